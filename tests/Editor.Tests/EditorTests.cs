/*
 * Drives the main form end to end through its editors and checks what reaches the data files. Each
 * test builds a sample folder, loads it, and opens an editor by double-clicking a list row. It
 * then types into the editor's controls and presses its save button, and the file menu writes the
 * data back. The files are then reread with BinaryReader, record by record. DoubleClick goes
 * through the list's protected OnMouseDoubleClick, which raises CellClick with a click count of 2
 * for the cell under the point. Where a test clears Ui.Shown and later expects it empty, any
 * message recorded in between fails it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

public class EditorTests
{
    /// <summary>Double-clicks the first cell of a row of a list on its tab, as a user opens an editor.</summary>
    private static void DoubleClick(MainForm form, string list, string tab, int row)
    {
        // The tab is selected first, and the following DoEvents lets the list lay out and fetch
        // its rows before their bounds are read.
        Ui.Get<TabControl>(form, "menuList").SelectedTab = Ui.Get<TabPage>(form, tab);
        ObjectListView view = Ui.Get<ObjectListView>(form, list);
        Application.DoEvents();
        // In virtual mode, Items[row] is built on demand from the shown (filtered) models, so row
        // counts rows after filtering.
        Rectangle cell = view.Items[row].SubItems[0].Bounds;
        // The point lies 2 pixels inside the first cell, so the list's hit test finds the row and
        // column 0. Ui.Call reaches the protected handler directly, without real mouse input.
        Ui.Call(view, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
        // Lets the messages posted by the click's handler run before the caller looks up the
        // editor it opened.
        Application.DoEvents();
    }

    /// <summary>Reads every record of a data file the way the loader does: past the header and count.</summary>
    private static List<T> Read<T>(string folder, string file, int skip, Func<BinaryReader, T> record)
    {
        // Reads fixed records until the stream ends exactly. A file that ends partway through a
        // record makes BinaryReader throw EndOfStreamException, so the test fails.
        using (BinaryReader r = new BinaryReader(File.OpenRead(Path.Combine(folder, file))))
        {
            // Callers that check the count read it as an Int16 at byte 9. With skip 11, that count
            // fills bytes 9 and 10 and the records start at byte 11.
            r.ReadBytes(skip);
            List<T> all = new List<T>();
            while (r.BaseStream.Position < r.BaseStream.Length)
                all.Add(record(r));
            return all;
        }
    }

    /// <summary>Takes the next colour dialog with OK (Mono's gives it no accept button for Ui.Answer).</summary>
    private static void AcceptColorDialog()
    {
        // ShowDialog blocks the test thread, so this timer's ticks run inside the dialog's own
        // message loop and poll for it every 50 ms.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // The dialog is found by its runtime type name, because the form has no name or field
            // to look up.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
            if (dialog != null)
            {
                // The timer is disposed before the result is set, so no later tick touches a
                // closing form.
                timer.Dispose();
                // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
                dialog.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
    }

    private static void Save(MainForm form)
    {
        // The tests read the files straight after this call, so they depend on the menu item's
        // click handler writing before it returns.
        Ui.Get<ToolStripMenuItem>(form, "fileMenuItem").PerformClick();
    }

    /// <summary>
    /// Both lists open a TeamEditorForm, held in a different field for each. Row and name choose
    /// the club and its new name.
    /// </summary>
    [Theory]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", 0, "Northtown Rovers")]
    [InlineData("DirectorsListView", "TabClubs", "clubEditor", 1, "Second Republic")]
    public void ClubSavedThroughTheTeamEditorReadsBackFromTheFile(string list, string tab, string field, int row, string name)
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        // Cleared after loading, so the empty check after saving covers only the edit and the
        // save.
        Ui.Shown.Clear();
        DoubleClick(form, list, tab, row);
        TeamEditorForm editor = Ui.Get<TeamEditorForm>(form, field);
        Ui.Get<TextBox>(editor, "nameBox").Text = name;
        Ui.Get<Button>(editor, "saveButton").PerformClick();
        Assert.True(editor.IsDisposed);
        // The detail list is disabled while an editor is open, as the side-list test checks, and
        // closing the editor must enable it again.
        Assert.True(Ui.Get<ListView>(form, "DetailListView").Enabled);
        Save(form);
        Assert.Equal(new string[0], Ui.Shown);
        // Names sit NUL-padded in fixed-width fields, so the trailing NULs are trimmed before
        // comparing.
        Assert.Contains(name, Read(folder, "dCity.dat", 11, r => new ItemRecord(r)).Select(i => i.Name.TrimEnd('\0')));
        form.Close();
    }

    [Fact]
    public void KitSavedThroughTheKitEditorReadsBackFromTheFile()
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        DoubleClick(form, "SquadsListView", "TabKits", 0);
        RecordEditorForm editor = Ui.Get<RecordEditorForm>(form, "kitEditor");
        Ui.Get<TextBox>(editor, "textBoxDescription").Text = "Globex";
        Ui.Get<TextBox>(editor, "textBoxColor").Text = "7";
        // The colour dialog opens on the swatch's colour; taking it with OK gives the kit that colour.
        Label primary = Ui.Get<Label>(editor, "labelColor1Text");
        primary.BackColor = Color.FromArgb(0, 132, 0);
        // The dialog must be armed first, because OnClick opens it modally and returns only once
        // it closes.
        AcceptColorDialog();
        Ui.Call(primary, "OnClick", EventArgs.Empty);
        Ui.Get<Button>(editor, "buttonAccept").PerformClick();
        Assert.Equal(2, form.Score);
        // The edit must update the one existing kit record, not append a second one.
        Assert.Single(form.KitRecords);
        Save(form);
        // The kit file has a 13-byte lead-in before its records, and it holds exactly one kit.
        KitRecord kit = Read(folder, "dStadium.dat", 13, r => new KitRecord(r)).Single();
        Assert.Equal("Globex", kit.Sponsor.TrimEnd('\0'));
        Assert.Equal(7, kit.Variant);
        // The mask drops the alpha byte. FromArgb(0, 132, 0) is 0x008400, because 132 is 0x84. The
        // secondary colour stays white.
        Assert.Equal(new[] { 0x008400, 0xFFFFFF }, new[] { kit.PrimaryColor.ToArgb() & 0xFFFFFF, kit.SecondaryColor.ToArgb() & 0xFFFFFF });
        form.Close();
    }

    [Fact]
    public void PlayerSavedThroughThePlayerEditorReadsBackFromTheFiles()
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        Ui.Shown.Clear();
        DoubleClick(form, "FirstFastList", "TabPlayers", 0);
        LocalizedForm editor = Ui.Get<LocalizedForm>(form, "playerEditor");
        // The stored day is zero-based both ways: day 31 of 1990 shows as 1 February.
        Assert.Equal("01/02/1990", Ui.Get<TextBox>(editor, "BirthDateBox").Text);
        // Days after February of a leap year are stored as their zero-based day of that year.
        Ui.Get<TextBox>(editor, "BirthDateBox").Text = "15/05/1992";
        // 2028 is a leap year, so this date lands on a day of the year shifted by 29 February.
        Ui.Get<TextBox>(editor, "StartDateBox").Text = "30/06/2028";
        Ui.Get<TextBox>(editor, "FirstRatingBox").Text = "140";
        // ActionButton01 is the save button of the editor's first tab.
        Ui.Get<Button>(editor, "ActionButton01").PerformClick();
        Assert.True(editor.IsDisposed);
        Assert.True(Ui.Get<ListView>(form, "DetailListView").Enabled);
        Assert.Equal(new string[0], Ui.Shown);
        Save(form);
        // Player records begin after a 12-byte lead-in. The saved player is found by Number, not
        // by position in the file.
        PlayerRecord player = Read(folder, "dPlayerContract.dat", 12, r => new PlayerRecord(r)).Single(p => p.Number == 0);
        // 15 May 1992 is day 31+29+31+30+15 = 136, stored zero-based as 135. 30 June 2028 is day
        // 31+29+31+30+31+30 = 182, stored as 181.
        Assert.Equal(new[] { 135, 1992, 181, 2028 }, new[] { (int)player.Position.X, player.Position.Y, player.Destination.X, player.Destination.Y });
        // The rating typed as 140 lands in Attribute05 of the attributes row whose Attribute01 is
        // 1.
        Assert.Equal(140, Read(folder, "dClubManager.dat", 11, r => new PlayerAttributes(r)).Single(a => a.Attribute01 == 1).Attribute05);
        // Reopening the editor reads the stored days back, so both dates must convert back to the
        // same text.
        DoubleClick(form, "FirstFastList", "TabPlayers", 0);
        editor = Ui.Get<LocalizedForm>(form, "playerEditor");
        Assert.Equal(new[] { "15/05/1992", "30/06/2028" }, new[] { Ui.Get<TextBox>(editor, "BirthDateBox").Text, Ui.Get<TextBox>(editor, "StartDateBox").Text });
        form.Close();
    }

    [Theory]
    // Alan Smith (0) takes the nickname Zico; Carl Berg (2) has his cleared.
    [InlineData(0, 1, "Zico")]
    [InlineData(2, -1, "Carl Berg")]
    public void NicknameChosenOnSaveNamesThePlayer(int row, int nickname, string name)
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        DoubleClick(form, "FirstFastList", "TabPlayers", row);
        LocalizedForm editor = Ui.Get<LocalizedForm>(form, "playerEditor");
        // A SelectedValue of -1 picks the entry that clears the nickname, so the full name falls
        // back to the player's own name.
        Ui.Get<ComboBox>(editor, "FullNameComboBox").SelectedValue = nickname;
        Ui.Get<Button>(editor, "ActionButton01").PerformClick();
        // This check assumes the row index equals the player's Number in the sample data.
        Assert.Equal(name, form.Players.Single(p => p.Number == row).FullName);
        form.Close();
    }

    [Fact]
    public void StaffSavedThroughTheEntryFormAppendsRowsThatReadBackWhole()
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        DoubleClick(form, "ContractedPlayersListView", "TabAssistants", 0);
        EntryForm editor = Ui.Get<EntryForm>(form, "assistantEditor");
        // A February date of a leap year is stored as ToDate reads it back.
        Ui.Get<TextBox>(editor, "tB_DateOfBirth").Text = "15/02/1992";
        // The expiry's two parts are stored separately, as Rest (70) and Stamina (180).
        Ui.Get<TextBox>(editor, "tB_Expires").Text = "70/180";
        Ui.Get<ComboBox>(editor, "cB_Club").SelectedIndex = 0;
        // The value typed here is stored as the new skills row's Skill05.
        Ui.Get<TextBox>(editor, "textBox1").Text = "900";
        // A coach (role code 2) gets the three coach combos, whose keys go to the coach row.
        Ui.Get<ComboBox>(editor, "cB_Position").SelectedIndex = 1;
        Ui.Get<ComboBox>(editor, "cB_CoachRole").SelectedIndex = 2;
        Ui.Get<ComboBox>(editor, "cB_CoachRole2").SelectedIndex = 1;
        Ui.Get<Button>(editor, "button1").PerformClick();
        Assert.True(editor.IsDisposed);
        // The save appends one row to each file and raises its count; each count covers exactly
        // the records that follow it, the new one last.
        List<PlayerRecord> players = Read(folder, "dPlayerContract.dat", 12, r => new PlayerRecord(r));
        List<SkillRatings> skills = Read(folder, "dPlayer.dat", 11, r => new SkillRatings(r));
        List<CoachRecord> coaches = Read(folder, "dCoaching.dat", 11, r => new CoachRecord(r));
        // Each file's Int16 count at byte 9 must equal the number of records read after it: seven
        // players, three skills rows, three coach rows.
        Assert.Equal(new[] { 7, 3, 3 }, new[] { "dPlayerContract.dat", "dPlayer.dat", "dCoaching.dat" }.Select(f => (int)BitConverter.ToInt16(File.ReadAllBytes(Path.Combine(folder, f)), 9)));
        Assert.Equal(new[] { 7, 3, 3 }, new[] { players.Count, skills.Count, coaches.Count });
        PlayerRecord player = players.Last();
        // The new player takes Number 6, the next after 0 to 5. 15 February 1992 is day 31+15 =
        // 46, stored zero-based as 45.
        Assert.Equal(new[] { 6, 1100000000, 45, 1992, 70, 180, 2, -1, 3, 3 }, new[] { player.Number, player.PictureID, player.Position.X, player.Position.Y, player.Rest, player.Stamina, player.Handedness, player.Potential, player.Ceiling, player.Floor });
        Assert.Equal(new[] { 3, 900 }, new[] { (int)skills.Last().Skill01, skills.Last().Skill05 });
        // Kind 3 is the new coach row's id, the next after the two rows already in the file.
        Assert.Equal(new[] { 3, 3, 2, 1 }, new[] { (int)coaches.Last().Kind, coaches.Last().Level, coaches.Last().Rank, coaches.Last().Grade });
        Assert.Contains(form.ContractedPlayers, p => p.Number == 6);
        Save(form);
        // Save writes every player back once, those on neither list too.
        Assert.Equal(Enumerable.Range(0, 7), Read(folder, "dPlayerContract.dat", 12, r => (int)new PlayerRecord(r).Number));
        form.Close();
    }

    [Theory]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", 1, 11, 11)]
    // A national team is not among the clubs; its slot takes the coach, who keeps his club.
    [InlineData("DirectorsListView", "TabClubs", "clubEditor", 0, 100, -1)]
    public void StaffSlotGivenToACoachWithoutARowAppendsOneThatReadsBack(string list, string tab, string field, int row, int code, int squad)
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        // Floor -1 leaves this player with no coach row, so filling the slot must create one.
        form.ContractedPlayers.Single(p => p.Number == 4).Floor = -1;
        DoubleClick(form, list, tab, row);
        TeamEditorForm editor = Ui.Get<TeamEditorForm>(form, field);
        // The staff slots are on the editor's third tab. DoEvents lets that page create its
        // controls before the combo is used.
        Ui.Get<TabControl>(editor, "tabControl").SelectedIndex = 2;
        Application.DoEvents();
        ComboBox slot = Ui.Get<ComboBox>(editor, "slot1Combo");
        slot.SelectedIndex = slot.Items.Cast<NameCodePair>().ToList().FindIndex(n => n.GetCode() == 4);
        Ui.Get<Button>(editor, "saveButton3").PerformClick();
        Save(form);
        // The new coach row takes the next id, and the count before the rows says three.
        Assert.Equal(new[] { 1, 2, 3 }, Read(folder, "dCoaching.dat", 11, r => new CoachRecord(r)).Select(c => (int)c.Kind));
        Assert.Equal(3, BitConverter.ToInt16(File.ReadAllBytes(Path.Combine(folder, "dCoaching.dat")), 9));
        PlayerRecord coach = Read(folder, "dPlayerContract.dat", 12, r => new PlayerRecord(r)).Single(p => p.Number == 4);
        // Floor 3 points the player at the appended coach row. Squad is 11 for the club case and
        // stays -1 for the national team, whose coach keeps his club.
        Assert.Equal(new[] { 3, squad, 20 }, new[] { (int)coach.Floor, coach.Squad, coach.Handedness });
        // The team's ExtraA holds the Number of the player in slot 1, and the empty entry sets it
        // back to -1.
        Assert.Equal(4, Read(folder, "dCity.dat", 11, r => new ItemRecord(r)).Single(i => i.Code == code).ExtraA);
        // The empty entry then clears the slot again.
        Ui.Load(form, folder);
        DoubleClick(form, list, tab, row);
        editor = Ui.Get<TeamEditorForm>(form, field);
        Ui.Get<TabControl>(editor, "tabControl").SelectedIndex = 2;
        Application.DoEvents();
        slot = Ui.Get<ComboBox>(editor, "slot1Combo");
        slot.SelectedIndex = slot.Items.Cast<NameCodePair>().ToList().FindIndex(n => n.GetCode() == -1);
        Ui.Get<Button>(editor, "saveButton3").PerformClick();
        Save(form);
        Assert.Equal(-1, Read(folder, "dCity.dat", 11, r => new ItemRecord(r)).Single(i => i.Code == code).ExtraA);
        form.Close();
    }

    [Fact]
    public void NationalTeamsManagerIsChosenChangedAndReleasedAndEveryClubStays()
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        // Dario Dupont (3) is at Northtown (10), Emil Klein (4) at no club; 30000 is the release
        // entry. The manager's Range is his place in the players, which the loader names him by.
        foreach (int[] step in new[] { new[] { 3, 3 }, new[] { 4, 4 }, new[] { 30000, -1 } })
        {
            DoubleClick(form, "DirectorsListView", "TabClubs", 0);
            TeamEditorForm editor = Ui.Get<TeamEditorForm>(form, "clubEditor");
            ComboBox manager = Ui.Get<ComboBox>(editor, "playerCombo");
            // The combo mixes NamedCode entries with other items, so the index is found by type
            // and code. FindIndex gives -1 if the code is absent.
            manager.SelectedIndex = manager.Items.Cast<object>().ToList().FindIndex(o => o is NamedCode && ((NamedCode)o).GetCode() == step[0]);
            // Pre-answers, with Yes, the question the save may ask. The OK afterwards covers a
            // message shown while saving.
            Ui.Answer(DialogResult.Yes);
            Ui.Get<Button>(editor, "saveButton").PerformClick();
            Save(form);
            Ui.Answer(DialogResult.OK);
            Ui.Load(form, folder);
            Assert.Equal(step[1], form.Directors.Single(t => t.Code == 100).Range);
            // Choosing or releasing the manager must leave each contracted player's squad as it
            // was: 10 for one and -1 for the other.
            Assert.Equal(new[] { 10, -1 }, form.ContractedPlayers.Select(p => (int)p.Squad));
            // Only the national team's Range changes; every club keeps -1.
            Assert.All(form.Clubs, c => Assert.Equal(-1, c.Range));
        }
        form.Close();
    }

    [Theory]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", "SquadList", 2, "tabControl", 2)]
    [InlineData("FirstFastList", "TabPlayers", "playerEditor", "PlayerDetailList", 1, "helper", 6)]
    [InlineData("ContractedPlayersListView", "TabAssistants", "assistantEditor", "AssistantDetailList", 3, "tabControl1", 3)]
    public void SideListRowSelectsTheEditorsTab(string list, string tab, string field, string side, int row, string tabs, int page)
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        DoubleClick(form, list, tab, 0);
        ListView sideList = Ui.Get<ListView>(form, side);
        Assert.True(sideList.Visible);
        // The editor disables the main detail list while it is open.
        Assert.False(Ui.Get<ListView>(form, "DetailListView").Enabled);
        sideList.Items[row].Selected = true;
        Application.DoEvents();
        // Each row of the side list selects one page of the editor's tab control, for example row
        // 1 of the player list selects page 6.
        Assert.Equal(page, Ui.Get<TabControl>(Ui.Get<Form>(form, field), tabs).SelectedIndex);
        form.Close();
    }

    [Theory]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", "luckBox", "", "100")]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", "luckBox", "20000", "10000")]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", "tierBox", "0", "1")]
    [InlineData("SquadsListView", "TabKits", "kitEditor", "textBoxColor", "25", "20")]
    [InlineData("FirstFastList", "TabPlayers", "playerEditor", "FirstRatingBox", "250", "200")]
    [InlineData("ContractedPlayersListView", "TabAssistants", "assistantEditor", "textBox4", "300", "200")]
    // Text that is not a number is set back to the limit too.
    [InlineData("SquadsListView", "TabKits", "kitEditor", "textBoxColor", "", "20")]
    [InlineData("FirstFastList", "TabPlayers", "playerEditor", "FirstRatingBox", "x", "200")]
    [InlineData("ContractedPlayersListView", "TabAssistants", "assistantEditor", "textBox4", "", "200")]
    // A kit text longer than its field in the file (52 and 27 bytes) is set back to the kit's own.
    [InlineData("SquadsListView", "TabKits", "kitEditor", "textBoxDescription", "Sponsor text of fifty-three characters, one too many!", "Acme")]
    [InlineData("SquadsListView", "TabKits", "kitEditor", "textBoxSubfile", "Maker of twenty-eight chars!", "Stripes")]
    public void BoxOutOfItsRangeIsSetBackOnLeaving(string list, string tab, string field, string box, string typed, string kept)
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        DoubleClick(form, list, tab, 0);
        TextBox text = Ui.Get<TextBox>(Ui.Get<Form>(form, field), box);
        text.Text = typed;
        // Range checks run on OnLeave, so calling it stands in for the user moving focus away.
        Ui.Call(text, "OnLeave", EventArgs.Empty);
        // Kit texts are NUL-padded to their field length, so the NULs are trimmed before
        // comparing.
        Assert.Equal(kept, text.Text.TrimEnd('\0'));
        form.Close();
    }

    [Theory]
    [InlineData("OwnersListView", "ownersTabPage", "teamEditor", "saveButton")]
    [InlineData("DirectorsListView", "TabClubs", "clubEditor", "saveButton")]
    [InlineData("SquadsListView", "TabKits", "kitEditor", "buttonAccept")]
    [InlineData("FirstFastList", "TabPlayers", "playerEditor", "ActionButton01")]
    [InlineData("ContractedPlayersListView", "TabAssistants", "assistantEditor", "button1")]
    public void EditorsSaveButtonScrollsIntoItsTab(string list, string tab, string field, string button)
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        DoubleClick(form, list, tab, 0);
        TabPage page = Ui.Get<TabPage>(form, tab);
        Button save = Ui.Get<Button>(Ui.Get<Form>(form, field), button);
        // Scrolled towards the button as far as the scroll bars go, as a user drags them.
        Point at = page.PointToClient(save.PointToScreen(Point.Empty));
        page.AutoScrollPosition = at;
        Rectangle shown = page.RectangleToClient(save.RectangleToScreen(save.ClientRectangle));
        // The whole button must lie inside the page's visible client area after scrolling.
        Assert.True(page.ClientRectangle.Contains(shown), shown + " in " + page.ClientRectangle);
        form.Close();
    }

    [Theory]
    [InlineData("31/02/1981", "70/180")]
    // An expiry without its separator is refused the same way.
    [InlineData("15/02/1992", "70")]
    public void StaffWithABadBirthDateIsRefusedAndAppendsNothing(string birth, string expires)
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        Ui.Shown.Clear();
        DoubleClick(form, "ContractedPlayersListView", "TabAssistants", 0);
        EntryForm editor = Ui.Get<EntryForm>(form, "assistantEditor");
        Ui.Get<TextBox>(editor, "tB_DateOfBirth").Text = birth;
        Ui.Get<TextBox>(editor, "tB_Expires").Text = expires;
        Ui.Get<ComboBox>(editor, "cB_Club").SelectedIndex = 0;
        Ui.Get<Button>(editor, "button1").PerformClick();
        // Waits for the refusal message to be recorded, which may come after PerformClick returns.
        Ui.Until(() => Ui.Shown.Count == 1);
        Assert.False(editor.IsDisposed);
        // The player file's count stays at the sample's 6, so nothing was appended.
        Assert.Equal(6, BitConverter.ToInt16(File.ReadAllBytes(Path.Combine(folder, "dPlayerContract.dat")), 9));
        form.Close();
    }

    [Fact]
    public void PruneThenReleaseAllTakesAPlayerWhoLeftOffTheClubOnce()
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        // Alan Smith (0) has left Northtown (10), which still lists him.
        form.Clubs3.Single(p => p.Number == 0).Squad = 11;
        DoubleClick(form, "OwnersListView", "ownersTabPage", 0);
        TeamEditorForm editor = Ui.Get<TeamEditorForm>(form, "teamEditor");
        Ui.Get<Button>(editor, "pruneButton").PerformClick();
        Ui.Get<Button>(editor, "releaseAllButton").PerformClick();
        Save(form);
        ItemRecord club = Read(folder, "dCity.dat", 11, r => new ItemRecord(r)).Single(c => c.Code == 10);
        // After pruning and releasing all, club 10's Flags must be 1 and its Values list must keep
        // 40 entries. This shows the departed player was taken off only once.
        Assert.Equal(new[] { 1, 40 }, new[] { (int)club.Flags, club.Values.Count });
        form.Close();
    }

    [Theory]
    [InlineData(0)]
    // A club with exactly two free places takes the player, as a first loan there does.
    [InlineData(37)]
    public void PlayerMovedToAnotherClubLeavesOneSquadForTheOther(int taken)
    {
        MainForm form = Ui.Main();
        string folder = SampleData.Build();
        Ui.Load(form, folder);
        ItemRecord southport = form.Clubs.Single(c => c.Code == 11);
        // taken codes from 100 upward replace as many entries after index 0 of club 11's Values.
        // The list keeps its length, and Flags rises by the same count: 37 leaves two free places.
        short[] others = Enumerable.Range(100, taken).Select(n => (short)n).ToArray();
        southport.Values.RemoveRange(1, taken);
        southport.Values.InsertRange(1, others);
        southport.Flags += (byte)taken;
        DoubleClick(form, "FirstFastList", "TabPlayers", 0);
        LocalizedForm editor = Ui.Get<LocalizedForm>(form, "playerEditor");
        Ui.Get<ListView>(form, "PlayerDetailList").Items[1].Selected = true;
        Application.DoEvents();
        ComboBox club = Ui.Get<ComboBox>(editor, "ClubSelectComboBox");
        club.SelectedIndex = club.Items.Cast<object>().ToList().FindIndex(o => o is NamedCode && ((NamedCode)o).GetCode() == 11);
        // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the handler
        // is called directly, as a user's pick would call it.
        Ui.Call(club, "OnSelectionChangeCommitted", EventArgs.Empty);
        // The save button of the tab the side list opened.
        Ui.Get<Button>(editor, "ActionButton13").PerformClick();
        Save(form);
        Assert.Equal(11, Read(folder, "dPlayerContract.dat", 12, r => new PlayerRecord(r)).Single(p => p.Number == 0).Squad);
        List<ItemRecord> clubs = Read(folder, "dCity.dat", 11, r => new ItemRecord(r));
        Assert.Equal(new short[] { 3 }, clubs.Single(c => c.Code == 10).Values.Where(v => v != -1));
        // Club 11 keeps its first entry and the inserted codes, and the moved player, Number 0, is
        // added after them.
        Assert.Equal(new short[] { 1 }.Concat(others).Concat(new short[] { 0 }), clubs.Single(c => c.Code == 11).Values.Where(v => v != -1));
        // Club 10's Flags drops to 1 and club 11's becomes 2 + taken, for example 39 when taken is
        // 37.
        Assert.Equal(new[] { 1, 2 + taken }, new[] { 10, 11 }.Select(code => (int)clubs.Single(c => c.Code == code).Flags));
        form.Close();
    }
}
