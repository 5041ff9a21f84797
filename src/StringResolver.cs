using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Stand-in for the original string table, which the build hid from a reader and which is gone.
/// Every key resolves to its own digits, so a name that is set and looked up through the same key
/// still meets; no hidden text is decoded here. The few keys without which a job cannot run at
/// all get a value of the kind the code needs: the value the program's visible code uses for the
/// same purpose, or a neutral one where it holds none.
/// </summary>
public static class StringResolver
{
    private static readonly Dictionary<int, string> Needed = new Dictionary<int, string>
    {
        // The culture the program runs under; the loader uses "en-GB" (MainForm.Load.cs:22).
        { -2052425117, "en-GB" },
        // The game's current date, parsed with Convert.ToDateTime under that culture: today's date.
        { -2052452847, DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) },
        // The app setting of the language, which the options dialog saves as "GameEditorLanguage"
        // (SettingsDialog.cs:65).
        { -2052447240, "GameEditorLanguage" },
        // The birth-date pattern that dates are written and parsed with (LocalizedForm.cs:296).
        { -2052424812, "dd/MM/yyyy" },
        // The pattern names are checked against; nothing visible holds one, so it accepts any text.
        { -2052407274, "" },
        // The members the new-staff and new-player forms bind their name lists by, whose selected
        // value the save reads (LocalizedForm.cs:260-288).
        { -2052439534, "Fname" },
        { -2052439322, "FirstNameID" },
        { -2052439308, "Sname" },
        { -2052439304, "SecondNameID" },
        { -2052439339, "Cname" },
        { -2052439335, "CommonNameID" },
        // The data files that the savers write and the loader opens under these names
        // (MainForm.Load.cs).
        { -2052452644, "/dCoaching.dat" },
        { -2052452735, "/dCountry.dat" },
        { -2052443798, "/dCity.dat" },
        { -2052443902, "/dStadium.dat" },
        { -2052443660, "/dPitch.dat" },
        { -2052443687, "/dPlayer.dat" },
        { -2052443754, "/dPlayerContract.dat" },
        { -2052444037, "/dClubManager.dat" },
        { -2052443931, "/dClubCoach.dat" },
        // The three name files that the loader opens by key alone: a file inside the data folder.
        { -2052443960, "/-2052443960" },
        { -2052444027, "/-2052444027" },
        { -2052443280, "/-2052443280" },
        // The duplicate-ID report, which is written to the current directory joined with this
        // name (MainForm.Handlers.cs:149): a file inside that directory.
        { -2052447068, "/-2052447068" },
        // The export folder, which is joined to the working directory, and the files written into
        // it (MainForm.Export.cs:26-188): a folder inside that directory and files inside the folder.
        { -2052445717, "/-2052445717" },
        { -2052445733, "/-2052445733" },
        { -2052445813, "/-2052445813" },
        { -2052446139, "/-2052446139" },
        { -2052446146, "/-2052446146" },
        { -2052445970, "/-2052445970" },
        { -2052445986, "/-2052445986" },
        { -2052446067, "/-2052446067" },
        { -2052445315, "/-2052445315" },
        { -2052445398, "/-2052445398" },
        { -2052445434, "/-2052445434" },
        { -2052445423, "/-2052445423" },
        { -2052445204, "/-2052445204" },
        { -2052445274, "/-2052445274" },
        // What the reloads join first and second names with; the loader joins them with " "
        // (MainForm.Load.cs:372).
        { -2052455992, " " },
        // The members the add-character form binds its position, nationality and person-name lists
        // by (PlayerForm.cs:305-306, 405-406, 425-426, 437-438), as the player editor binds the
        // same record types (LocalizedForm.cs:344-382).
        { -2052439500, "position" },
        { -2052439547, "positionMask" },
        { -2052439370, "NationalityName" },
        { -2052439424, "NationCallup" },
        { -2052439395, "Pname" },
        { -2052438687, "PersonNameID" },
        // The starting text of the new-staff form's number boxes, which its save converts to
        // numbers (EntryForm.cs:2205-2240); the score label that starts with it shows 0
        // (MainForm.cs:343).
        { -2052434095, "0" },
        // The values a number box is set back to when it leaves its range, which the saves then
        // convert: the limit each check compares with (TeamEditorForm.cs:1879, 1884, 1903;
        // EntryForm.cs:2293, 2305, 2318; RecordEditorForm.cs:153).
        { -2052432742, "10000" },
        { -2052425012, "200" },
        { -2052432642, "20" },
        { -2052432018, "1" },
    };

    public static string DecodeString(int key)
    {
        string value;
        if (Needed.TryGetValue(key, out value))
            return value;
        return key.ToString(CultureInfo.InvariantCulture);
    }
}
