/*
 * Drives a shown MainForm through its menu items, buttons and filter boxes, then checks what each
 * job leaves behind: the row counts of the lists, the records in memory, files written in the
 * current directory, and the message boxes that Ui answers and records in Ui.Shown. Most tests
 * show a new form through Ui.Main and load a new sample folder through Ui.Load, which waits for
 * the scan worker before any assertion. Timers fill modal dialogs while the click that opened them
 * runs the dialog's message loop. The options test compiles a separate driver program and runs it
 * under mono, because the language is saved to that exe's own config.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Microsoft.CSharp;
using Xunit;

/// <summary>
/// The main window's own jobs: the duplicate-ID report, clearing all contracts, the searches and
/// advanced filters of the lists, the options, help, about and exit.
/// </summary>
public class MainWindowTests
{
    /// <summary>
    /// A sample folder with copies appended through the record writers: the first player as many
    /// times as asked, and the first club and the first nation once.
    /// </summary>
    private static string FolderWithCopies(int players)
    {
        // Build makes a new folder on each call, so the files rewritten below touch no other
        // test's data.
        string folder = SampleData.Build();
        // new int[players] holds that many zeros, so index 0, the first player, is appended once
        // per copy asked for; this file is read and written with its extra header byte.
        AppendCopies(Path.Combine(folder, "dPlayerContract.dat"), true, r => new PlayerRecord(r), (p, w) => p.Save(w), new int[players]);
        // Indexes 0 and 7 of the nine items are Northtown Football Club and First Nation, each
        // appended once; this file has no extra header byte.
        AppendCopies(Path.Combine(folder, "dCity.dat"), false, r => new ItemRecord(r), (i, w) => i.Save(w), 0, 7);
        return folder;
    }

    /// <summary>
    /// Reads every record of a data file whose count is a short, appends the records at the given
    /// indexes again, and rewrites the file with a zeroed 9-byte header, the new count and, when
    /// asked, the extra zero byte. Reading stops only at the stream's end, so the file must end
    /// right after its last record.
    /// </summary>
    private static void AppendCopies<T>(string file, bool extraByte, Func<BinaryReader, T> read, Action<T, BinaryWriter> save, params int[] copied)
    {
        List<T> records = new List<T>();
        using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
        {
            // Skips the header: 9 bytes plus the 2-byte count, plus 1 for the extra byte; the old
            // count is not needed because records are read to the end.
            r.ReadBytes(extraByte ? 12 : 11);
            while (r.BaseStream.Position < r.BaseStream.Length)
                records.Add(read(r));
        }
        // ToList takes the copies before AddRange runs, since inserting into a list while a Select
        // over it is still enumerating throws. With indexes 0 and 7 on nine items, the list grows
        // to eleven.
        records.AddRange(copied.Select(i => records[i]).ToList());
        using (BinaryWriter w = new BinaryWriter(File.Create(file)))
        {
            w.Write(new byte[9]);
            // Written as a 2-byte count, matching the 2 bytes skipped when reading.
            w.Write((short)records.Count);
            if (extraByte)
                w.Write((byte)0);
            records.ForEach(x => save(x, w));
        }
    }

    /// <summary>Raises a control's or menu item's Click as a click on it does.</summary>
    private static void Click(object control)
    {
        // Ui.Call takes the first method named OnClick with one parameter, which works for a
        // Control and for a ToolStripItem.
        Ui.Call(control, "OnClick", EventArgs.Empty);
    }

    /// <summary>Fills the advanced filter dialog's boxes in order once it shows, and presses OK.</summary>
    private static Timer FillFilterDialog(params string[] values)
    {
        // A WinForms timer ticks only while a message loop runs; the modal dialog's own loop
        // supplies one once the click opens it, and the timer checks every 50 ms.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // Ticks that come before the dialog is visible find nothing and wait for the next one.
            DialogForm dialog = Application.OpenForms.OfType<DialogForm>().FirstOrDefault(f => f.Visible);
            if (dialog == null)
                return;
            // Stopped before filling, so the boxes are filled and OK is pressed only once.
            timer.Stop();
            // Values go into boxes by index, so the i-th value fills the i-th box; more values
            // than boxes would throw inside the tick.
            TextBox[] boxes = Ui.Get<TextBox[]>(dialog, "boxes");
            for (int i = 0; i < values.Length; i++)
                boxes[i].Text = values[i];
            ((Button)dialog.AcceptButton).PerformClick();
        };
        timer.Start();
        // Returned so that the caller's using disposes it, which also stops it if no dialog ever
        // came up.
        return timer;
    }

    /// <summary>Presses and releases Enter in a box, as the keyboard sends it.</summary>
    private static void PressEnter(TextBox box)
    {
        // 0x100 and 0x101 are the Windows key-down and key-up messages; reading box.Handle creates
        // the box's window if it has none yet.
        foreach (int message in new[] { 0x100, 0x101 })
            Ui.Call(box, "WndProc", Message.Create(box.Handle, message, (IntPtr)Keys.Return, IntPtr.Zero));
    }

    private static string NewDirectory()
    {
        // A new GUID-named folder on each call, so report files left by earlier tests can't be
        // found here.
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"))).FullName;
    }

    /// <summary>
    /// Sets the process-wide current directory for the action and restores it in finally, even when
    /// the action throws. This relies on tests running one at a time, which Ui's assembly attribute
    /// turns on.
    /// </summary>
    private static void InDirectory(string directory, Action action)
    {
        string previous = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(directory);
        try
        {
            action();
        }
        finally
        {
            Directory.SetCurrentDirectory(previous);
        }
    }

    [Fact]
    public void DuplicateIdReportIsWrittenInTheCurrentDirectoryAndCountsTheCopies()
    {
        MainForm form = Ui.Main();
        Ui.Load(form, FolderWithCopies(1));
        string directory = NewDirectory();
        InDirectory(directory, () =>
        {
            // Answer clears Ui.Shown, so the assertion below sees only this job's messages.
            Ui.Answer(DialogResult.OK);
            Click(Ui.Get<ToolStripMenuItem>(form, "updateMenuItem"));
        });
        // The report is read from the directory that was current during the click.
        string[] lines = File.ReadAllLines(Path.Combine(directory, "-2052447068"));
        // Picture id 1001 with first and second name id 1 gives Alan Smith; the original and its
        // copy make two lines, and the club and its copy make two more.
        Assert.Equal(2, lines.Count(l => l == "1001 Alan Smith"));
        Assert.Equal(2, lines.Count(l => l.StartsWith("5001 Northtown Football Club")));
        Assert.Equal(new[] { "|-20524470861-20524463681-2052446399" }, Ui.Shown);
        form.Close();
    }

    [Theory]
    [InlineData("updateMenuItem")]
    [InlineData("refreshButton")]
    [InlineData("settingsContextItem")]
    public void JobsBeforeAFolderIsLoadedRefuseWithAMessage(string control)
    {
        MainForm form = Ui.Main();
        string directory = NewDirectory();
        // If a filter dialog opens, the timer presses OK on it with no values so that the click
        // returns; the using stops the timer either way.
        using (FillFilterDialog())
            InDirectory(directory, () => Click(Ui.Get<object>(form, control)));
        // The one message box is the refusal; beyond it, no report file is written and no load
        // starts.
        Assert.Single(Ui.Shown);
        Assert.False(File.Exists(Path.Combine(directory, "-2052447068")));
        Assert.False(Ui.Get<BackgroundWorker>(form, "loadWorker").IsBusy);
        form.Close();
    }

    [Fact]
    public void ClearAllContractsEmptiesEverySquadAndContractInMemory()
    {
        MainForm form = Ui.Main();
        // The sample has ten clubs and players, as the progress bar starts at ten.
        Ui.Load(form, SampleData.Build());
        // The asserts below check these list objects as they are read here.
        List<ItemRecord> clubs = Ui.Get<List<ItemRecord>>(form, "ClubOptions");
        List<PlayerRecord> players = Ui.Get<List<PlayerRecord>>(form, "Clubs3");
        Ui.Answer(DialogResult.OK);
        // The progress bar's maximum is already set when PerformClick returns, one step for each
        // club and each player.
        Ui.Get<Button>(form, "refreshButton").PerformClick();
        ProgressForm progress = Ui.Get<ProgressForm>(form, "progressForm");
        Assert.Equal(clubs.Count + players.Count, progress.progressBar.Maximum);
        // Pumps messages until the closing message has shown and the worker has ended, so its
        // completion can run on this thread.
        Ui.Until(() => Ui.Shown.Count > 0 && !Ui.Get<BackgroundWorker>(form, "loadWorker").IsBusy);
        Assert.False(progress.Visible);
        // Every club ends with an empty squad: a zero count and all 40 slots at -1, with the
        // list's length kept.
        Assert.All(clubs, c => Assert.True(c.Flags == 0 && c.Values.All(v => v == -1) && c.Values.Count == 40));
        Assert.All(players, p => Assert.True(p.Squad == -1 && p.ClubName == "" && p.Salary == 0 && p.Wage == 0
            && p.Origin.X == 1 && p.Origin.Y == 1900 && p.Destination.Y == 1900));
        form.Close();
    }

    [Theory]
    [InlineData(2, "filterTextBox1", "browseButton1", "OwnersListView", "NORTH")]
    [InlineData(4, "filterTextBox3", "browseButton3", "SquadsListView", "ACME")]
    [InlineData(5, "filterTextBox4", "browseButton4", "DirectorsListView", "SECOND")]
    [InlineData(6, "filterTextBox5", null, "FirstFastList", "ROSSI")]
    [InlineData(7, "filterTextBox6", null, "ContractedPlayersListView", "KLEIN")]
    public void EnterOrTheBrowseButtonSearchesTheListOfTheTabShown(int tab, string box, string button, string list, string text)
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        Ui.Get<TabControl>(form, "menuList").SelectedIndex = tab;
        TextBox filter = Ui.Get<TextBox>(form, box);
        ObjectListView rows = Ui.Get<ObjectListView>(form, list);
        // A text that matches no row first empties the list, so a single row found next shows that
        // the second search really ran.
        filter.Text = "nowhere";
        PressEnter(filter);
        Assert.Equal(0, rows.GetItemCount());
        filter.Text = text;
        // The last two tabs have no browse button, so Enter alone searches there.
        if (button == null)
            PressEnter(filter);
        else
            Ui.Get<Button>(form, button).PerformClick();
        Assert.Equal(1, rows.GetItemCount());
        form.Close();
    }

    [Theory]
    // Both ends of a range count; the boxes left empty set no limit.
    [InlineData(6, "settingsButton", "settingsContextItem", "FirstFastList", "footerLabel1", 2, "1002", "1003")]
    // The typed text is matched whatever its case.
    [InlineData(6, "settingsButton", "settingsContextItem", "FirstFastList", "footerLabel1", 1, "", "", "", "", "SOUTH")]
    [InlineData(7, "optionsButton", "optionsContextItem", "ContractedPlayersListView", "footerLabel2", 1, "1004", "1004")]
    public void AdvancedFilterDialogFiltersItsListAndShowsTheCount(int tab, string button, string item, string list, string footer, int shown, params string[] values)
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        Ui.Get<TabControl>(form, "menuList").SelectedIndex = tab;
        Ui.Get<Button>(form, button).PerformClick();
        // The values fill the dialog's boxes in order, and an empty string sets no limit. The
        // dialog is modal, so the timer does the typing while PerformClick waits.
        using (FillFilterDialog(values))
            Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
        Assert.Equal(shown, Ui.Get<ObjectListView>(form, list).GetItemCount());
        Assert.EndsWith(shown.ToString(), Ui.Get<Label>(form, footer).Text);
        form.Close();
    }

    /// <summary>
    /// Runs as its own program, so that the exe's .config is its own: the first start opens the
    /// options from the menu, picks the first language, ticks both options and saves.
    /// </summary>
    private const string OptionsDriver = @"
using System; using System.Linq; using System.Reflection; using System.Windows.Forms;
static class Driver
{
    static object Field(object o, string name) { return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }
    [STAThread] static void Main(string[] args)
    {
        MainForm form = new MainForm();
        form.Show();
        Console.Write(form.CultureName);
        if (args.Length == 0) return;
        Timer timer = new Timer { Interval = 50 };
        int opened = 0;
        timer.Tick += delegate
        {
            SettingsDialog dialog = Application.OpenForms.OfType<SettingsDialog>().FirstOrDefault(f => f.Visible);
            if (dialog == null) return;
            timer.Stop();
            ((ComboBox)Field(dialog, ""cmbLanguage"")).SelectedIndex = 0;
            // The second opening saves the language alone, and the ticks stay as they were.
            if (opened++ == 0)
            {
                ((CheckBox)Field(dialog, ""chkMatchLeave"")).Checked = true;
                ((CheckBox)Field(dialog, ""chkOpenLinks"")).Checked = true;
            }
            ((Button)Field(dialog, ""btnOptionSave"")).PerformClick();
        };
        for (int i = 0; i < 2; i++)
        {
            timer.Start();
            ((ToolStripMenuItem)Field(form, ""aboutMenuItem"")).PerformClick();
        }
        Console.Write("" "" + form.CultureName + "" "" + form.IsLeague + "" "" + form.SharpData);
    }
}";

    private static string Run(string exe, string argument)
    {
        // The driver runs under mono with the argument after its quoted path; only standard output
        // is captured.
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + argument) { UseShellExecute = false, RedirectStandardOutput = true };
        using (Process process = Process.Start(start))
        {
            // Reading all output before WaitForExit keeps a full output pipe from blocking the
            // child while the parent waits.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    [Fact]
    public void OptionsSaveTheLanguageInTheExeConfigAndTheNextStartReadsIt()
    {
        string directory = NewDirectory();
        // The driver and every dll it needs go into one fresh folder, so it loads them from beside
        // itself and its config is Driver.exe.config, not the test runner's.
        foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Concat(new[] { typeof(MainForm).Assembly.Location }))
            File.Copy(file, Path.Combine(directory, Path.GetFileName(file)));
        string exe = Path.Combine(directory, "Driver.exe");
        CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Windows.Forms.dll", typeof(MainForm).Assembly.Location }, exe) { GenerateExecutable = true };
        // Compiles against the framework assemblies and the program's assembly; any compile error
        // fails here, before a run.
        Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(parameters, OptionsDriver).Errors);
        // The program's own App.config, as a start before has left it: another language chosen.
        string config = File.ReadAllText(typeof(MainForm).Assembly.Location + ".config");
        // The program's config must contain exactly this setting text for the first run to start
        // in fr-FR.
        File.WriteAllText(exe + ".config", config.Replace("key=\"GameEditorLanguage\" value=\"en-GB\"", "key=\"GameEditorLanguage\" value=\"fr-FR\""));
        // Traced through: the start prints fr-FR from the config, the two saves pick the first
        // language, en-GB, and the first save ticks both options, printing True True.
        Assert.Equal("fr-FR en-GB True True", Run(exe, "options"));
        // A start without arguments only prints the language, which shows that the save reached
        // Driver.exe.config.
        Assert.Equal("en-GB", Run(exe, ""));
    }

    [Fact]
    public void LeagueOptionNamesEachCityAfterTheNearestPlaceOfTheModsFile()
    {
        MainForm form = Ui.Main();
        form.IsLeague = true;
        string directory = NewDirectory();
        // The XML sits under Mods/LatLong Data in a fresh directory, which is current during the
        // load, so a relative path finds it.
        Directory.CreateDirectory(Path.Combine(directory, "Mods", "LatLong Data"));
        File.WriteAllText(Path.Combine(directory, "Mods", "LatLong Data", "cityData.xml"), "<ArrayOfCityLocations>"
            + "<cityLocations><cityName>Manchester</cityName><latitude>53.48</latitude><longitude>-2.24</longitude></cityLocations>"
            + "<cityLocations><cityName>London</cityName><latitude>51.51</latitude><longitude>-0.13</longitude></cityLocations>"
            + "</ArrayOfCityLocations>");
        InDirectory(directory, () => Ui.Load(form, SampleData.Build()));
        // The first sample city, at 51.5 and -0.1, lies nearest London at 51.51 and -0.13; the
        // second, at 53.4 and -2.2, lies nearest Manchester. The names therefore follow the
        // cities' order, not the file's.
        Assert.Equal(new[] { "London", "Manchester" }, Ui.Get<List<CityRecord>>(form, "CityRecords2").Select(c => c.cityName));
        form.Close();
    }

    [Fact]
    public void LoadGroupsPlayersAndNationsWithEqualKeysTogether()
    {
        MainForm form = Ui.Main();
        Ui.Load(form, FolderWithCopies(1));
        List<PlayerRecord> players = Ui.Get<List<PlayerRecord>>(form, "Players");
        // The appended copy shares its original's keys, so each grouping has one entry fewer than
        // the list it comes from, and Alan Smith is named by a single group.
        Assert.Equal(players.Count - 1, form.NameGroups.Count);
        Assert.Single(form.NameGroups, g => g.Pname == "Alan Smith" && g.PersonNameID == 0);
        Assert.Equal(players.Count - 1, form.RoleGroups.Count);
        Assert.Single(form.AgeGroups, c => c.ClubId == 1001);
        Assert.Equal(Ui.Get<List<ItemRecord>>(form, "Directors").Count - 1, form.Positions.Count);
        form.Close();
    }

    [Theory]
    [InlineData(DialogResult.Yes, true)]
    [InlineData(DialogResult.No, false)]
    public void ExitClosesTheWindowOnlyWhenTheAnswerIsYes(DialogResult answer, bool closed)
    {
        MainForm form = Ui.Main();
        // The given answer goes to a box with more than one button; an OK-only box would get OK.
        Ui.Answer(answer);
        Click(Ui.Get<ToolStripMenuItem>(form, "exitMenuItem"));
        Assert.Single(Ui.Shown);
        Assert.Equal(closed, form.IsDisposed);
        form.Close();
    }

    [Theory]
    [InlineData("helpMenuItem", "-2052445927|-2052445890")]
    [InlineData("extraMenuItem", "-2052445635|-2052445612")]
    public void HelpAndAboutShowTheirMessage(string item, string shown)
    {
        MainForm form = Ui.Main();
        // Main has already cleared Ui.Shown, so the one entry is this item's message.
        Click(Ui.Get<ToolStripMenuItem>(form, item));
        Assert.Equal(new[] { shown }, Ui.Shown);
        form.Close();
    }
}
