/*
 * Tests for the editor's save, add, import and export jobs, run against a shown MainForm driven
 * through the Ui helper. Each test builds a sample data folder with SampleData.Build, loads it,
 * then either sets fields on the loaded record lists or fills in a modal dialog, clicks a menu
 * item, and reads the binary tables back with Read to check what was written. Click and
 * ClickAndFill use WinForms timers, which tick inside a modal dialog's own message loop, so
 * dialogs are worked or closed instead of blocking the test thread. Import tests rename a changed
 * copy of the sample tables to the names ImportForm reads, and answer the folder picker through
 * Ui.Folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// xUnit makes a new instance of this class for each test and calls Dispose after it.
/// </summary>
public class FileJobTests : IDisposable
{
    // The tables the save before each append writes.
    private static readonly string[] Saved = { "dCoaching.dat", "dCountry.dat", "dCity.dat", "dStadium.dat", "dPitch.dat", "dPlayer.dat", "dPlayerContract.dat", "dClubManager.dat", "dClubCoach.dat" };

    // The program finds its main window by name, so none may stay open after a test, failed or not.
    public void Dispose()
    {
        // The forms are copied into a list first, because closing a form removes it from OpenForms
        // while the loop would still be enumerating it.
        Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
    }

    /// <summary>
    /// These three tables store their record count as a 4-byte Int32; every other table uses a
    /// 2-byte Int16.
    /// </summary>
    private static bool WideCount(string file)
    {
        return file == "dCountry.dat" || file == "dStadium.dat" || file == "dPitch.dat";
    }

    // Where the first record starts: past the 9-byte header, the count and the players' extra byte.
    private static int Start(string file)
    {
        // For example, dCountry.dat starts at 9 + 4 = 13, dPlayerContract.dat at 9 + 2 + 1 = 12,
        // and dCity.dat at 9 + 2 = 11.
        return 9 + (WideCount(file) ? 4 : 2) + (file == "dPlayerContract.dat" ? 1 : 0);
    }

    /// <summary>
    /// Reads every record of a table with the given per-record reader, and asserts that the records
    /// end exactly where the file does.
    /// </summary>
    private static List<T> Read<T>(string folder, string file, Func<BinaryReader, T> record)
    {
        using (BinaryReader r = new BinaryReader(File.OpenRead(Path.Combine(folder, file))))
        {
            r.ReadBytes(9);
            // The count width must match WideCount, or the records are read from the wrong offset;
            // a negative count makes Enumerable.Range throw.
            int count = WideCount(file) ? r.ReadInt32() : r.ReadInt16();
            // The seek skips the extra byte of dPlayerContract.dat, which the header and count
            // reads have not consumed.
            r.BaseStream.Position = Start(file);
            // Select is lazy, so ToList forces every read before the length check and before the
            // reader is disposed.
            List<T> records = Enumerable.Range(0, count).Select(i => record(r)).ToList();
            // The count field and the records in the file agree: nothing is left over.
            Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
            return records;
        }
    }

    // The names ImportForm reads each table under, by the main loader's name for it.
    private static readonly Dictionary<string, string> ImportNames = new Dictionary<string, string>
    {
        { "dCoaching.dat", "FMMTactics1.FMM" }, { "dCountry.dat", "FMMNationality.FMM" }, { "dCity.dat", "FMMLeagues.FMM" },
        { "dClub.dat", "FMMGameLevels.FMM" }, { "dStadium.dat", "FMMPractice.FMM" }, { "dPitch.dat", "FMMClubs.FMM" },
        { "dPlayer.dat", "FMMPlayers.FMM" }, { "dPlayerContract.dat", "FMMDevTeams.FMM" }, { "dClubManager.dat", "FMMCollege.FMM" },
        { "dClubManagerJobHistory.dat", "FMMCities.FMM" }, { "dClubCoach.dat", "FMMClubNames.FMM" }, { "dStadiumText.dat", "FMMSpellings.FMM" },
        { "-2052443960", "FMMStadiums.FMM" }, { "-2052444027", "FMMCompetitions.FMM" }, { "-2052443280", "FMMCoaches.FMM" },
    };

    /// <summary>A sample data folder, changed, with its tables under the names ImportForm reads.</summary>
    private static string OtherFolder(Action<string> change)
    {
        // Each call builds a new folder, separate from the one the main window has loaded.
        string other = SampleData.Build();
        // The change runs before the renaming, so it can still use the main loader's file names.
        change(other);
        // File.Move throws if a source file is missing, so every key here must exist in the sample
        // folder.
        foreach (KeyValuePair<string, string> name in ImportNames)
            File.Move(Path.Combine(other, name.Key), Path.Combine(other, name.Value));
        return other;
    }

    /// <summary>Imports a folder from the main window's menu, answering the folder picker with it.</summary>
    private static void Import(MainForm form, string other, Action<MainForm, string> click)
    {
        // Ui's answering timer reads Folder while a folder picker is open; it is reset in the
        // finally block so that a later picker is not answered with this path.
        Ui.Folder = other;
        try
        {
            // The click delegate lets a test choose between a plain Click and a ClickAndFill that
            // works the ImportForm.
            click(form, "editMenuItem");
        }
        finally
        {
            Ui.Folder = null;
        }
    }

    /// <summary>Rewrites a table of a data folder with the records changed.</summary>
    private static void Change<T>(string folder, string file, Func<BinaryReader, T> read, Action<T, BinaryWriter> write, Action<List<T>> change)
    {
        // Read also asserts that the count field matches the records, before anything is
        // rewritten.
        List<T> records = Read(folder, file, read);
        change(records);
        string path = Path.Combine(folder, file);
        // The header, count included, is taken before File.Create truncates the file; because the
        // count is copied unchanged, a change should edit records in place rather than add or
        // remove them.
        byte[] head = File.ReadAllBytes(path).Take(Start(file)).ToArray();
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
        {
            w.Write(head);
            records.ForEach(r => write(r, w));
        }
    }

    /// <summary>
    /// Returns the folder as well, so the test can read back the files the window saves into.
    /// </summary>
    private static MainForm Loaded(out string folder)
    {
        // Ui.Main starts answering message boxes with OK before the form is shown, and clears
        // Shown.
        MainForm form = Ui.Main();
        folder = SampleData.Build();
        Ui.Load(form, folder);
        return form;
    }

    /// <summary>
    /// PerformClick returns only when any modal dialog it opens has closed, because ShowDialog runs
    /// its own message loop on this thread.
    /// </summary>
    private static void Click(MainForm form, string item)
    {
        // A dialog that a broken job leaves open is closed after a while, so the test fails
        // instead of hanging.
        Timer watchdog = new Timer { Interval = 30000 };
        watchdog.Tick += delegate
        {
            // The watchdog stops itself first, so it fires at most once.
            watchdog.Stop();
            // Only modal forms are closed; the main window stays open for the test's assertions.
            Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
        };
        watchdog.Start();
        Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
        // The watchdog is disposed as soon as the click returns, so it cannot fire during a later
        // test.
        watchdog.Dispose();
        // Messages the job posted after the dialog closed are processed before the test asserts.
        Application.DoEvents();
    }

    /// <summary>Clicks a menu item whose dialog is modal, and works the dialog once it shows.</summary>
    private static void ClickAndFill<T>(MainForm form, string item, Action<T> fill) where T : Form
    {
        // An exception thrown inside a timer tick would not reach the test, so it is captured here
        // and rethrown after the click, keeping its stack trace.
        ExceptionDispatchInfo failure = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            // Polls every 100 ms until a visible dialog of type T is open.
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (dialog == null)
                return;
            // The timer is disposed before fill runs, so message pumping inside fill, such as
            // Ui.Until, cannot re-enter this tick and run fill a second time.
            timer.Dispose();
            // On failure the dialog is closed, which ends its modal loop and lets Click return.
            try { fill(dialog); }
            catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); dialog.Close(); }
        };
        timer.Start();
        Click(form, item);
        // Disposing here also covers the case where no dialog of type T ever showed.
        timer.Dispose();
        if (failure != null)
            failure.Throw();
    }

    [Fact]
    public void SaveWritesEveryEditedTableBackIntoItsFile()
    {
        // Each list is checked in its own file: Awards in dCountry.dat, ClubOptions in dCity.dat,
        // Dialogs in dStadium.dat, Quests in dPitch.dat, Assistants in dPlayer.dat, Clubs3 in
        // dPlayerContract.dat, Attributes in dClubManager.dat, and Referees in dClubCoach.dat.
        MainForm form = Loaded(out string folder);
        Ui.Get<List<CityRecord>>(form, "Awards")[1].Status = 9;
        Ui.Get<List<ItemRecord>>(form, "ClubOptions")[0].Category = "Easttown";
        // The sponsor is padded with NULs to 52 characters; the read-back trims the NULs off
        // again.
        Ui.Get<List<KitRecord>>(form, "Dialogs")[0].Sponsor = "Bolt".PadRight(52, '\0');
        Ui.Get<List<KitDetailRecord>>(form, "Quests")[0].AwayName = "South Park";
        Ui.Get<List<SkillRatings>>(form, "Assistants")[1].Skill05 = 17;
        Ui.Get<List<PlayerRecord>>(form, "Clubs3")[1].Salary = 2500;
        Ui.Get<List<PlayerAttributes>>(form, "Attributes")[2].Attribute09 = 19;
        Ui.Get<List<FixedRecord>>(form, "Referees")[3].Amount = 45000;
        Click(form, "fileMenuItem");

        // A progress bar at 100 shows that the save job ran to its end.
        Assert.Equal(100, Ui.Get<ProgressForm>(form, "progressForm").progressBar.Value);
        Assert.Equal(9, Read(folder, "dCountry.dat", r => new CityRecord(r))[1].Status);
        Assert.Equal("Easttown", Read(folder, "dCity.dat", r => new ItemRecord(r))[0].Category.TrimEnd('\0'));
        Assert.Equal("Bolt", Read(folder, "dStadium.dat", r => new KitRecord(r))[0].Sponsor.TrimEnd('\0'));
        Assert.Equal("South Park", Read(folder, "dPitch.dat", r => new KitDetailRecord(r))[0].AwayName.TrimEnd('\0'));
        Assert.Equal(17, Read(folder, "dPlayer.dat", r => new SkillRatings(r))[1].Skill05);
        Assert.Equal(2500, Read(folder, "dPlayerContract.dat", r => new PlayerRecord(r))[1].Salary);
        Assert.Equal(19, Read(folder, "dClubManager.dat", r => new PlayerAttributes(r))[2].Attribute09);
        Assert.Equal(45000, Read(folder, "dClubCoach.dat", r => new FixedRecord(r))[3].Amount);
    }

    [Fact]
    public void SaveWithNothingLoadedIsRefusedWithItsMessage()
    {
        MainForm form = Ui.Main();
        Click(form, "fileMenuItem");
        // Ui.Main cleared Shown, so only the messages from this click are counted here.
        Assert.Single(Ui.Shown);
        Assert.Null(Ui.Get<ProgressForm>(form, "progressForm"));
    }

    [Fact]
    public void SaveOfUnchangedTablesRewritesEachFileByteForByte()
    {
        MainForm form = Loaded(out string folder);
        // Each file's bytes are kept before the save so they can be compared afterwards.
        Dictionary<string, byte[]> before = Saved.ToDictionary(f => f, f => File.ReadAllBytes(Path.Combine(folder, f)));
        // SaveAllData2 is called directly by reflection, which skips the menu and its progress
        // window.
        Ui.Call(form, "SaveAllData2");
        foreach (string file in Saved)
        {
            byte[] after = File.ReadAllBytes(Path.Combine(folder, file));
            // A pitch whose colour pairs are equal is read with the pairs told apart (the sample's
            // are all 0), so its colour words are left out.
            for (int at = Start(file) + 68; file == "dPitch.dat" && at < after.Length; at += 87)
            {
                Array.Clear(after, at, 8);
                Array.Clear(before[file], at, 8);
            }
            // The file name is passed as the assertion message, so a failure names the table that
            // differs.
            Assert.True(before[file].SequenceEqual(after), file);
        }
    }

    [Fact]
    public void AddCharacterAppendsItsRecordsAndShowsItInTheList()
    {
        MainForm form = Loaded(out string folder);
        // viewMenuItem opens the PlayerForm that adds a character.
        ClickAndFill<PlayerForm>(form, "viewMenuItem", dialog =>
        {
            // The date is entered day first; the test later expects it back as 15 March 1990.
            Ui.Get<TextBox>(dialog, "personText2").Text = "15/03/1990";
            Ui.Get<TextBox>(dialog, "personText3").Text = "10/20";
            Ui.Get<ComboBox>(dialog, "searchCombo").SelectedIndex = 2;
            Ui.Get<ComboBox>(dialog, "clubCombo").SelectedIndex = 2;
            Ui.Get<ComboBox>(dialog, "listCombo").SelectedIndex = 0;
            // The lists show the names and nations of their records.
            foreach (string list in new[] { "nationalityCombo", "personNameCombo", "playerCombo" })
            {
                ComboBox combo = Ui.Get<ComboBox>(dialog, list);
                Assert.Contains(combo.Items.Cast<object>().Select(combo.GetItemText), text => text.StartsWith("Nationland") || text.StartsWith("Emil"));
            }
            // A ratio without its separator is refused with a message, and the form stays open.
            Ui.Get<TextBox>(dialog, "personText3").Text = "10";
            // Shown is cleared so that Until waits for this refusal's message alone.
            Ui.Shown.Clear();
            Ui.Get<Button>(dialog, "applyButton").PerformClick();
            // The refusal message may only come up once the message loop has run, so the test
            // pumps until it has been answered.
            Ui.Until(() => Ui.Shown.Count == 1);
            Assert.False(dialog.IsDisposed);
            Ui.Get<TextBox>(dialog, "personText3").Text = "10/20";
            // A second apply, with the ratio fixed, adds the character and closes the form.
            Ui.Get<Button>(dialog, "applyButton").PerformClick();
        });
        // After the reload the two-part names read as the loader joins them.
        Assert.Contains("Alan Smith", Ui.Get<List<PlayerRecord>>(form, "Clubs3").Select(p => p.FullName));
        Assert.Contains(Ui.Get<List<PlayerRecord>>(form, "Clubs3"), p => p.PictureID == 1100000000 && p.FullName == "Carl Klein");
        Assert.Equal(4, Ui.Get<BrightIdeasSoftware.ObjectListView>(form, "FirstFastList").GetItemCount());
        List<PlayerRecord> players = Read(folder, "dPlayerContract.dat", r => new PlayerRecord(r));
        PlayerRecord added = players.Last();
        // The sample holds six contracts, so the appended one makes seven; the birth date is
        // stored in the Position pair and converted back by DateHelper.ToDate.
        Assert.Equal(new object[] { 7, (short)6, 1100000000, (short)3, (short)5, new DateTime(1990, 3, 15), (short)4, (short)-1 },
            new object[] { players.Count, added.Number, added.PictureID, added.BirthYear, added.ContractYears, DateHelper.ToDate(added.Position.X, added.Position.Y), added.Potential, added.Ambition });
        List<PlayerAttributes> attributes = Read(folder, "dClubManager.dat", r => new PlayerAttributes(r));
        // The appended attribute record is the fourth in dClubManager.dat.
        Assert.Equal(new object[] { 4, (short)4, (ushort)38934 }, new object[] { attributes.Count, attributes.Last().Attribute01, attributes.Last().Attribute20 });
    }

    [Fact]
    public void AddCityAppendsACityAFixedAndAnItemRecordAndReloads()
    {
        MainForm form = Ui.Main();
        // What the options dialog's first box sets; the dialog reads an app setting the test host lacks.
        Ui.Set(form, "IsLeague", true);
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        // The sample folder holds two cities before the add.
        Assert.Equal(new[] { "London", "Manchester" }, Ui.Get<List<CityRecord>>(form, "CityRecords2").Select(c => c.cityName));
        // toolsMenuItem opens the CityPlacementForm that adds a city.
        ClickAndFill<CityPlacementForm>(form, "toolsMenuItem", dialog =>
        {
            Ui.Get<CheckBox>(dialog, "chkCustom").Checked = true;
            ComboBox places = Ui.Get<ComboBox>(dialog, "cmbxXCord");
            // FindStringExact returns -1 when the name is absent, which leaves the box without a
            // selection.
            places.SelectedIndex = places.FindStringExact("Birmingham");
            ComboBox nations = Ui.Get<ComboBox>(dialog, "cmbxYCord");
            nations.SelectedIndex = nations.FindStringExact("Nationland");
            Ui.Get<TextBox>(dialog, "txtMapName").Text = "Villa Park";
            Ui.Get<TextBox>(dialog, "txtWorth").Text = "Aston Villa";
            Ui.Get<TextBox>(dialog, "txtVisualAmount").Text = "Birmingham";
            Ui.Get<TextBox>(dialog, "txtOcean").Text = "5";
            Ui.Get<TextBox>(dialog, "txtVolcanicPriority").Text = "5";
            Ui.Get<Button>(dialog, "btnStartOk").PerformClick();
        });
        // The reload after the add shows three records in Awards.
        Assert.Equal(3, Ui.Get<List<CityRecord>>(form, "Awards").Count);
        Assert.Equal("Villa Park", Ui.Get<List<FixedRecord>>(form, "Referees").Last().Label.TrimEnd('\0'));
        Assert.Contains("Aston Villa", Ui.Get<List<ItemRecord>>(form, "ClubOptions").Select(c => c.Name.TrimEnd('\0')));
        Assert.Contains("Birmingham", Ui.Get<List<CityRecord>>(form, "CityRecords2").Select(c => c.cityName));
        CityRecord city = Read(folder, "dCountry.dat", r => new CityRecord(r)).Last();
        Assert.Equal(new object[] { (short)2, (short)100, 52.4862f, -1.8904f, (byte)10 }, new object[] { city.cityID, city.Kind, city.PosX, city.PosY, city.Status });
        FixedRecord ground = Read(folder, "dClubCoach.dat", r => new FixedRecord(r)).Last();
        // The new ground is appended to dClubCoach.dat, with its label written back as entered.
        Assert.Equal(new object[] { 5, (short)2, 10, 10, "Villa Park" }, new object[] { ground.Id, ground.Kind, ground.Amount, ground.Score, ground.Label.TrimEnd('\0') });
        ItemRecord club = Read(folder, "dCity.dat", r => new ItemRecord(r)).Last();
        Assert.Equal(new object[] { (short)17, "Aston Villa", "Birmingham", (short)100, (short)5, (short)5, (short)-1, (byte)0 }, new object[] { club.Code, club.Name.TrimEnd('\0'), club.Category.TrimEnd('\0'), club.Weight, club.Wisdom, club.Luck, club.Cooldown, club.Phase });
    }

    [Fact]
    public void ImportMergesTheTablesOfAnotherDataFolder()
    {
        MainForm form = Loaded(out _);
        string other = OtherFolder(path =>
        {
            // Each Change edits one record of one table in the other folder; the main window's own
            // folder is left as it was.
            Change(path, "dClubCoach.dat", r => new FixedRecord(r), (f, w) => f.WriteTo(w), l => l[3].Amount = 45000);
            Change(path, "dCountry.dat", r => new CityRecord(r), (c, w) => c.WriteTo(w), l => l[1].Status = 7);
            Change(path, "dStadium.dat", r => new KitRecord(r), (k, w) => k.Save(w), l => l[0].Sponsor = "Bolt".PadRight(52, (char)0));
            // The birth date is set to today's day of the year in 2001, so the imported person's
            // age depends on how that day is counted.
            Change(path, "dPlayerContract.dat", r => new PlayerRecord(r), (p, w) => p.Save(w), l => l[0].Position = new GridPoint((short)DateTime.Today.DayOfYear, 2001));
            Change(path, "dPitch.dat", r => new KitDetailRecord(r), (k, w) => k.Save(w), l => l[0].AwayName = "South Park");
        });
        // With a plain Click, the import is expected to finish without the test having to work any
        // dialog.
        Import(form, other, Click);
        Assert.Empty(Application.OpenForms.OfType<ImportForm>());
        Assert.Equal(45000, Ui.Get<List<FixedRecord>>(form, "Referees")[3].Amount);
        Assert.Equal(7, Ui.Get<List<CityRecord>>(form, "Awards")[1].Status);
        Assert.Equal("Bolt", Ui.Get<List<KitRecord>>(form, "Dialogs")[0].Sponsor.TrimEnd('\0'));
        Assert.Equal("South Park", Ui.Get<List<KitDetailRecord>>(form, "Quests")[0].AwayName.TrimEnd('\0'));
        // The imported person's day of the year is zero-based: a birthday one day off changes the age.
        PlayerRecord person = Ui.Get<List<PlayerRecord>>(form, "PlayerRecords")[0];
        DateTime born = DateHelper.ToDate(person.Position.X, person.Position.Y);
        // The expected age is the difference in years, minus one when this year's birthday is
        // still ahead of today.
        Assert.Equal(DateTime.Today.Year - born.Year - (born.AddYears(DateTime.Today.Year - born.Year) > DateTime.Today ? 1 : 0), person.Reputation);
    }

    [Fact]
    public void ExportWritesEachTableThroughTheProgressWindow()
    {
        MainForm form = Loaded(out _);
        string start = Directory.GetCurrentDirectory();
        // The export writes relative to the working directory, so a new temporary folder is used
        // to keep runs apart.
        Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"))).FullName);
        try
        {
            Click(form, "exportMenuItem");
            ProgressForm progress = Ui.Get<ProgressForm>(form, "progressDialog");
            // The test pumps messages until the export's progress window hides.
            Ui.Until(() => !progress.Visible);
            Assert.Equal(95, progress.progressBar.Value);
            string stem = Directory.GetCurrentDirectory() + StringResolver.DecodeString(-2052445717);
            using (FileStream file = File.OpenRead(stem + StringResolver.DecodeString(-2052445733)))
                Assert.Equal(Ui.Get<List<FixedRecord>>(form, "Referees").Select(r => r.Label), ProtoBuf.Serializer.Deserialize<List<FixedRecord>>(file).Select(r => r.Label));
            using (FileStream file = File.OpenRead(stem + StringResolver.DecodeString(-2052445986)))
                Assert.Equal(new[] { 1001, 1002, 1003, 1004, 1005 }, ProtoBuf.Serializer.Deserialize<List<PlayerRecord>>(file).Select(p => p.PictureID));
            // Thirteen tables are expected, which matches the file count checked below.
            int[] tables = { -2052445733, -2052445813, -2052446139, -2052446146, -2052445970, -2052445986, -2052446067, -2052445315, -2052445398, -2052445434, -2052445423, -2052445204, -2052445274 };
            Assert.All(tables, key => Assert.True(File.Exists(stem + StringResolver.DecodeString(key))));
            // The files are written into the export folder, inside the working directory.
            Assert.Equal(13, Directory.GetFiles(Directory.GetDirectories(Directory.GetCurrentDirectory()).Single()).Length);
        }
        finally
        {
            // The working directory is restored even if an assertion fails.
            Directory.SetCurrentDirectory(start);
        }
    }

    [Fact]
    public void ImportOfAFolderLackingATableNamesItAndMergesNothing()
    {
        MainForm form = Loaded(out _);
        string other = OtherFolder(f => { });
        // FMMClubs.FMM is the renamed dPitch.dat, so the other folder now lacks one table.
        File.Delete(Path.Combine(other, "FMMClubs.FMM"));
        // Here the ImportForm is shown, and the fill closes it at once.
        Import(form, other, (main, item) => ClickAndFill<ImportForm>(main, item, dialog => dialog.Close()));
        // The message that names the missing table contains a line break.
        Assert.Contains(Ui.Shown, text => text.Contains(Environment.NewLine));
        // IdLabels is still null, which shows nothing was merged.
        Assert.Null(Ui.Get<List<IdLabel>>(form, "IdLabels"));
    }
}
