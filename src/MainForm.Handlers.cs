/*
 * Event handlers for the main window. They report a background worker's progress and result, bind
 * the value getters of the list columns, and apply text or dialog-driven filters to the lists.
 * They also move between sections and tab pages, embed record editors inside tab pages, and open
 * modal dialogs. The panel on the left has one visible slot at (3, 28) and a parking spot at (3,
 * 256): opening an editor disables DetailListView and moves a side list into the slot, and
 * RefreshLists reverses this. Several navigation handlers find another open form by name and
 * switch a tab control inside it, so those forms must already be open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Handles the worker's progress reports: ProgressBar.Value throws ArgumentOutOfRangeException
    /// outside the bar's Minimum..Maximum range, so the worker must report percentages within it,
    /// and a UserState that is not a string leaves the label empty.
    /// </summary>
    private void UpdateProgress(object sender, ProgressChangedEventArgs e)
    {
        progressForm.progressBar.Value = e.ProgressPercentage;
        progressForm.messageLabel.Text = e.UserState as string;
    }

    private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Runs on the UI thread when the worker ends, so the form controls can be touched here.
        // A load that threw shows its error in place of the done message.
        progressForm.Hide();
        if (e.Error != null)
        {
            // The exception text is the message, with an empty caption, and the footer label is
            // left unchanged.
            MessageDialog.ShowAnimated(e.Error.Message, string.Empty, MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.OK, MessageDialog.MessageDefault.Button1);
            return;
        }
        // The footer shows a localized prefix directly followed by FolderName, with nothing
        // inserted between them.
        groupFooterLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446980), culture) + FolderName;
        MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052447030), culture), Resources.GetString(StringResolver.DecodeString(-2052432727), culture),
            MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Middle);
    }

    /// <summary>
    /// Gives each ObjectListView column a delegate that the list calls with a row's model object to
    /// get that cell's value, in place of reflection on a property name. Columns not assigned here
    /// keep whatever aspect setup they already have.
    /// </summary>
    private void BindColumnAspectGetters()
    {
        nameColumn5.AspectGetter = GetPictureIdValue;
        clubColumn3.AspectGetter = GetFullNameValue;
        dateColumn5.AspectGetter = GetRecordCodeValue;
        dateColumn3.AspectGetter = GetSecondaryReference;
        statusColumn4.AspectGetter = GetClubNameValue;
        roleColumn3.AspectGetter = GetTertiaryValue;
        rankColumn4.AspectGetter = GetQuaternaryValue;
        nameColumn6.AspectGetter = GetPictureIdObject;
        clubColumn4.AspectGetter = GetFullNameObject;
        dateColumn4.AspectGetter = GetDdpText;
        statusColumn5.AspectGetter = GetNestedDakValue;
        typeColumn3.AspectGetter = GetDbmObject;
        extraColumn1.AspectGetter = GetCoachingTypeText;
        roleColumn2.AspectGetter = GetNestedDagValue;
        rankColumn3.AspectGetter = GetNestedDahValue;
        // An exception in any of these nine assignments is swallowed. The assignments after the
        // throwing one inside the block are skipped, while the ones after the block still run.
        try
        {
            nameColumn.AspectGetter = GetNationalityCodeValue;
            clubColumn.AspectGetter = GetNationalityTagValue;
            dateColumn.AspectGetter = GetNationalityNameValue;
            statusColumn.AspectGetter = GetNationalityGroupValue;
            typeColumn.AspectGetter = GetNationalityRegionValue;
            hiddenColumn1.AspectGetter = GetNationalityStatusValue;
            hiddenColumn2.AspectGetter = GetNationalityOrderValue;
            hiddenColumn3.AspectGetter = GetNationalityRankValue;
            hiddenColumn4.AspectGetter = GetNationalityLevelValue;
        }
        catch { }
        nameColumn4.AspectGetter = GetNationalityCodeObject;
        dateColumn2.AspectGetter = GetNationalityNameObject;
        typeColumn2.AspectGetter = GetNationalityRegionObject;
        statusColumn3.AspectGetter = GetNationalityGroupObject;
        nameColumn3.AspectGetter = GetExtraKeyValue;
        roleColumn.AspectGetter = GetExtraFirstValue;
        rankColumn2.AspectGetter = GetExtraSecondValue;
        statusColumn2.AspectGetter = GetExtraThirdValue;
        // This column gets no getter, only an empty AspectName.
        nameColumn2.AspectName = string.Empty;
        clubColumn2.AspectGetter = GetSideOneValue;
        rankColumn.AspectGetter = GetSideTwoValue;
    }

    /// <summary>
    /// Drops the menu just under the button's bottom-left corner (offset 0, button height, in the
    /// button's coordinates), then gives focus back to the form.
    /// </summary>
    private void ShowFirstPopup(object sender, EventArgs e)
    {
        mainContextMenu.Show(okButton, new Point(0, okButton.Height));
        this.Focus();
    }

    private void ShowSecondPopup(object sender, EventArgs e)
    {
        listContextMenu.Show(cancelButton, new Point(0, cancelButton.Height));
        this.Focus();
    }

    private void ShowThirdPopup(object sender, EventArgs e)
    {
        dataContextMenu.Show(helpButton, new Point(0, helpButton.Height));
        this.Focus();
    }

    /// <summary>
    /// A new SettingsDialog is created on each click and kept in OptionsDialog. ShowDialog blocks
    /// until the user closes it, so the lines after it run only once the dialog is gone.
    /// </summary>
    private void OpenTopLevelDialog(object sender, EventArgs e)
    {
        OptionsDialog = new SettingsDialog(this.TopLevelControl);
        OptionsDialog.TopLevel = true;
        OptionsDialog.ShowDialog();
        OptionsDialog.BringToFront();
    }

    /// <summary>
    /// Attributes being non-null serves as the check that data is loaded. Without it only a
    /// localized warning is shown and no file is written.
    /// </summary>
    private void ExportMergedReport(object sender, EventArgs e)
    {
        if (Attributes != null)
        {
            // Groups players by picture ID and keeps every player after the first of a group, so
            // only picture IDs used more than once leave anything here.
            List<PlayerRecord> groupedPlayers = Players
                .GroupBy<PlayerRecord, int>(GetPictureIdNumber)
                .SelectMany<IGrouping<int, PlayerRecord>, PlayerRecord>(CreateClubPictureRecord)
                .ToList();

            // Joins every player against the extra copies. If both key selectors yield the picture
            // ID, a picture ID held by three players gives two grouped entries and 3 × 2 = 6
            // joined rows, so each of those three players appears twice in the output.
            List<PlayerRecord> sortedPlayers = Players
                .Join<PlayerRecord, PlayerRecord, int, JoinResult<PlayerRecord, PlayerRecord>>(groupedPlayers, GetPictureIdOrdinal, GetPictureIdIndex, BuildPlayerPair)
                .OrderBy<JoinResult<PlayerRecord, PlayerRecord>, int>(GetNationalityTuplePrimaryCode)
                .Select<JoinResult<PlayerRecord, PlayerRecord>, PlayerRecord>(GetPlayerPairFirst)
                .ToList();

            // The clubs are treated the same way, grouped by Serial so only repeated serials are
            // kept.
            List<ItemRecord> groupedClubs = Clubs
                .GroupBy<ItemRecord, int>(GetNationalityCodeNumber)
                .SelectMany<IGrouping<int, ItemRecord>, ItemRecord>(CreateClubPictureRecord)
                .ToList();

            // Same join, ordering and projection as for players, applied to clubs and their
            // repeated keys.
            List<ItemRecord> sortedClubs = Clubs
                .Join<ItemRecord, ItemRecord, int, JoinResult<ItemRecord, ItemRecord>>(groupedClubs, GetNationalityCodeCount, GetNationalityCodeIndex, BuildNationalityTuple)
                .OrderBy<JoinResult<ItemRecord, ItemRecord>, int>(GetNationalityTuplePrimaryCode)
                .Select<JoinResult<ItemRecord, ItemRecord>, ItemRecord>(GetNationalityTupleFirst)
                .ToList();

            // These counts are taken from the grouped lists, not the sorted ones, so they count the
            // extra copies, not every listed row.
            int count1 = groupedPlayers.Count();
            // With the example above, the three players sharing one picture ID add 2 to count1,
            // while six rows are written for them.
            int count2 = groupedClubs.Count();

            // The current working directory can differ from the executable's folder. The path is
            // built by plain concatenation, so the appended string must begin with its own
            // separator.
            string basestring = Directory.GetCurrentDirectory();

            // File.CreateText overwrites an existing file of the same name, so each export
            // replaces the previous report.
            using (StreamWriter outputFile = File.CreateText(basestring + StringResolver.DecodeString(-2052447068)))
            {
                outputFile.WriteLine(StringResolver.DecodeString(-2052447042));
                outputFile.WriteLine(StringResolver.DecodeString(-2052455992));
                foreach (PlayerRecord player in sortedPlayers)
                {
                    // Each row is the ID, then the same resolved string that is also written alone
                    // as the divider lines, then the name.
                    outputFile.WriteLine(Convert.ToString(player.PictureID) + StringResolver.DecodeString(-2052455992) + Convert.ToString(player.FullName));
                }
                outputFile.WriteLine(StringResolver.DecodeString(-2052455992));
                outputFile.WriteLine(StringResolver.DecodeString(-2052447089));
                outputFile.WriteLine(StringResolver.DecodeString(-2052455992));
                foreach (ItemRecord club in sortedClubs)
                {
                    // Club rows follow the same layout: Serial, separator, Name.
                    outputFile.WriteLine(Convert.ToString(club.Serial) + StringResolver.DecodeString(-2052455992) + Convert.ToString(club.Name));
                }
                outputFile.Flush();
                outputFile.Close();
            }

            // The message is assembled from five parts: a text, the player extra count, a text,
            // the club extra count, and a closing text.
            MessageDialog.ShowAnimated(string.Format("{0}{1}{2}{3}{4}", StringResolver.DecodeString(-2052447086),
                                                        count1,
                                                        StringResolver.DecodeString(-2052446368),
                                                        count2,
                                                        StringResolver.DecodeString(-2052446399)),
                Resources.GetString(StringResolver.DecodeString(-2052432859), culture),
                   MessageDialog.MessageIcon.OK,
                   MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Middle);
        }
        else
        {
            MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052439664), culture), Resources.GetString(StringResolver.DecodeString(-2052451677), culture),
                MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Middle);
        }
    }

    /// <summary>
    /// Each call builds a fresh filter from the box's current text. An empty-text filter is set
    /// first and then the real one, so the list always receives a new filter object before Refresh
    /// redraws it.
    /// </summary>
    private void ApplyTextFilterA(object sender, EventArgs e)
    {
        String filter = filterTextBox1.Text;
        OwnersListView.ModelFilter = new ListFilters.MultiFieldTextFilter(string.Empty);
        OwnersListView.ModelFilter = new ListFilters.MultiFieldTextFilter(filter);
        OwnersListView.Refresh();
    }

    private void ApplyTextFilterB(object sender, EventArgs e)
    {
        // Same pattern as ApplyTextFilterA, for FirstFastList with a name filter.
        String filter = filterTextBox5.Text;
        FirstFastList.ModelFilter = new ListFilters.PersonNameFilter(string.Empty);
        FirstFastList.ModelFilter = new ListFilters.PersonNameFilter(filter);
        FirstFastList.Refresh();
    }

    /// <summary>
    /// Called from outside this class. The dialog must be open under the resolved form name,
    /// because OpenForms returns null for an unknown name and reading f.Filter1 would then throw
    /// NullReferenceException.
    /// </summary>
    internal void ApplyFormFilterA()
    {
        if (Attributes != null)
        {
            DialogForm f = (DialogForm)Application.OpenForms[StringResolver.DecodeString(-2052452862)];
            // Thirty values are passed in the order Filter1 to Filter30. AdvancedMemberFilter's
            // parameters must keep this order.
            FirstFastList.ModelFilter = new ListFilters.AdvancedMemberFilter(f.Filter1, f.Filter2, f.Filter3, f.Filter4, f.Filter5,
                f.Filter6, f.Filter7, f.Filter8, f.Filter9, f.Filter10, f.Filter11, f.Filter12, f.Filter13, f.Filter14, f.Filter15,
                f.Filter16, f.Filter17, f.Filter18, f.Filter19, f.Filter20, f.Filter21, f.Filter22, f.Filter23, f.Filter24, f.Filter25,
                f.Filter26, f.Filter27, f.Filter28, f.Filter29, f.Filter30);

            FirstFastList.Refresh();
            // The count is read after Refresh, so it is the number of rows left by the new filter,
            // not the full model count.
            int counter = FirstFastList.GetItemCount();
            footerLabel1.Text = Resources.GetString(StringResolver.DecodeString(-2052446459), culture) + Convert.ToString(counter);
        }
        else
        {
            MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052439664), culture), Resources.GetString(StringResolver.DecodeString(-2052451677), culture),
                MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Middle);
        }
    }

    /// <summary>
    /// Same pattern for DirectorsListView with a name filter.
    /// </summary>
    private void ApplyTextFilterC(object sender, EventArgs e)
    {
        String filter = filterTextBox4.Text;
        DirectorsListView.ModelFilter = new ListFilters.NameTextFilter(string.Empty);
        DirectorsListView.ModelFilter = new ListFilters.NameTextFilter(filter);
        DirectorsListView.Refresh();
    }

    /// <summary>
    /// Same pattern for SquadsListView, filtering on description text.
    /// </summary>
    private void ApplyTextFilterD(object sender, EventArgs e)
    {
        String filter = filterTextBox3.Text;
        SquadsListView.ModelFilter = new ListFilters.DescriptionTextFilter(string.Empty);
        SquadsListView.ModelFilter = new ListFilters.DescriptionTextFilter(filter);
        SquadsListView.Refresh();
    }

    /// <summary>
    /// Same pattern for ContractedPlayersListView with a person filter.
    /// </summary>
    private void ApplyTextFilterE(object sender, EventArgs e)
    {
        String filter = filterTextBox6.Text;
        ContractedPlayersListView.ModelFilter = new ListFilters.PersonTextFilter(string.Empty);
        ContractedPlayersListView.ModelFilter = new ListFilters.PersonTextFilter(filter);
        ContractedPlayersListView.Refresh();
    }

    /// <summary>
    /// Like ApplyFormFilterA but with nineteen values in a BasicMemberFilter for
    /// ContractedPlayersListView. It has the same requirement that the dialog form be open.
    /// </summary>
    internal void ApplyFormFilterB()
    {
        if (Attributes != null)
        {
            DialogForm f = (DialogForm)Application.OpenForms[StringResolver.DecodeString(-2052452862)];
            ContractedPlayersListView.ModelFilter = new ListFilters.BasicMemberFilter(f.Filter1, f.Filter2, f.Filter3, f.Filter4, f.Filter5,
                f.Filter6, f.Filter7, f.Filter8, f.Filter9, f.Filter10, f.Filter11, f.Filter12, f.Filter13, f.Filter14, f.Filter15,
                f.Filter16, f.Filter17, f.Filter18, f.Filter19);

            ContractedPlayersListView.Refresh();
            int counter = ContractedPlayersListView.GetItemCount();
            // The footer shows a localized prefix followed by the number of rows the filter
            // leaves.
            footerLabel2.Text = Resources.GetString(StringResolver.DecodeString(-2052446436), culture) + Convert.ToString(counter);
        }
        else
        {
            MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052439664), culture), Resources.GetString(StringResolver.DecodeString(-2052451677), culture),
                MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Middle);
        }
    }

    /// <summary>
    /// Only a Yes answer closes the window. Any other result, including dismissing the dialog,
    /// leaves it open.
    /// </summary>
    private void ConfirmExit(object sender, EventArgs e)
    {
        DialogResult concluded = MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052446219), culture), Resources.GetString(StringResolver.DecodeString(-2052446272), culture),
            MessageDialog.MessageIcon.YesNo, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Middle);
        if (concluded == DialogResult.Yes)
        {
            this.Close();
        }
    }

    private void OnSectionSelected(object sender, EventArgs e)
    {
        // Acts only when exactly one item is selected. An empty selection, seen while the
        // selection is changing, is ignored, and indices other than 0 and 1 do nothing.
        if (DetailListView.SelectedItems.Count == 1)
        {
            int ind;

            ind = DetailListView.SelectedIndices[0];
            int c = ind;
            switch (c)
            {
                case 0:
                    HiddenListView.Visible = false;
                    NavigationTree.Visible = true;
                    // The tree takes the top slot while the hidden list is parked lower down.
                    NavigationTree.Location = new Point(3, 28);
                    NavigationTree.ExpandAll();
                    // Requires the tree to have at least one root node with at least one child;
                    // otherwise Nodes[0] throws ArgumentOutOfRangeException.
                    NavigationTree.SelectedNode = NavigationTree.Nodes[0].Nodes[0];
                    // The null event arguments make SelectTreeSection choose index 0, which opens
                    // the home tab.
                    this.SelectTreeSection(null, null);
                    HiddenListView.Location = new Point(3, 256);
                    break;
                case 1:
                    HiddenListView.Visible = true;
                    NavigationTree.Visible = false;
                    HiddenListView.Location = new Point(3, 28);
                    NavigationTree.Location = new Point(3, 256);
                    HiddenListView.SelectedItems.Clear();
                    // Selecting the first row and then calling OnSubsectionSelected directly makes
                    // the tab switch happen at once, here the owners tab for row 0.
                    HiddenListView.Items[0].Selected = true;
                    this.OnSubsectionSelected(null, null);
                    break;
            }
        }
    }

    private void OnSubsectionSelected(object sender, EventArgs e)
    {
        // Maps list rows 0 to 5 onto six tab pages of menuList. Any other row leaves the current
        // tab selected.
        if (HiddenListView.SelectedItems.Count == 1)
        {
            int k;

            k = HiddenListView.SelectedIndices[0];
            int c = k;
            switch (c)
            {
                case 0:
                    menuList.SelectedTab = ownersTabPage;
                    break;
                case 1:
                    menuList.SelectedTab = clubsTabPage;
                    break;
                case 2:
                    menuList.SelectedTab = TabKits;
                    break;
                case 3:
                    menuList.SelectedTab = TabClubs;
                    break;
                case 4:
                    menuList.SelectedTab = TabPlayers;
                    break;
                case 5:
                    menuList.SelectedTab = TabAssistants;
                    break;
            }
        }
    }

    /// <summary>
    /// Switches the open TeamEditorForm to the tab whose index equals the selected row, so row 2
    /// shows tab 2. The editor form must be open, or the cast of a null lookup leads to a
    /// NullReferenceException.
    /// </summary>
    private void NavigateToPage(object sender, EventArgs e)
    {
        if (SquadList.SelectedItems.Count == 1)
        {
            int k;

            k = SquadList.SelectedIndices[0];
            switch (k)
            {
                case 0:
                    {
                        TeamEditorForm f = (TeamEditorForm)Application.OpenForms[StringResolver.DecodeString(-2052451766)];
                        int n;

                        n = 0;
                        // With searchAllChildren set to false, only the form's direct children are
                        // searched, so the tab control must sit directly on the form. If it is not
                        // found, nothing changes.
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052434573), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 1:
                    {
                        TeamEditorForm f = (TeamEditorForm)Application.OpenForms[StringResolver.DecodeString(-2052451766)];
                        int n;

                        n = 1;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052434573), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 2:
                    {
                        TeamEditorForm f = (TeamEditorForm)Application.OpenForms[StringResolver.DecodeString(-2052451766)];
                        int n;

                        n = 2;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052434573), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
            }
        }
    }

    private void OnPlaceholderClickA(object sender, EventArgs e)
    {
    }

    private void OnPlaceholderClickB(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Drives the open LocalizedForm's tab control, with rows mapped to tabs out of order: rows 0
    /// to 7 select tabs 0, 6, 1, 5, 2, 3, 4 and 7. For example, selecting row 3 shows tab 5.
    /// </summary>
    private void NavigateToStepB(object sender, EventArgs e)
    {
        if (PlayerDetailList.SelectedItems.Count == 1)
        {
            int k;

            k = PlayerDetailList.SelectedIndices[0];
            switch (k)
            {
                case 0:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 0;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 1:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 6;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 2:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 1;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 3:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 5;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 4:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 2;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 5:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 3;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 6:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 4;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 7:
                    {
                        LocalizedForm f = (LocalizedForm)Application.OpenForms[StringResolver.DecodeString(-2052455305)];
                        int n;
                        n = 7;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052438109), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Drives the open EntryForm's tab control with rows 0 to 4 mapped to tabs 0 to 4 one to one.
    /// Any other row does nothing.
    /// </summary>
    private void NavigateToStepC(object sender, EventArgs e)
    {
        if (AssistantDetailList.SelectedItems.Count == 1)
        {
            int k;

            k = AssistantDetailList.SelectedIndices[0];
            switch (k)
            {
                case 0:
                    {
                        EntryForm f = (EntryForm)Application.OpenForms[StringResolver.DecodeString(-2052428640)];
                        int n;
                        n = 0;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052430875), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 1:
                    {
                        EntryForm f = (EntryForm)Application.OpenForms[StringResolver.DecodeString(-2052428640)];
                        int n;
                        n = 1;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052430875), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 2:
                    {
                        EntryForm f = (EntryForm)Application.OpenForms[StringResolver.DecodeString(-2052428640)];
                        int n;
                        n = 2;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052430875), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 3:
                    {
                        EntryForm f = (EntryForm)Application.OpenForms[StringResolver.DecodeString(-2052428640)];
                        int n;
                        n = 3;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052430875), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
                case 4:
                    {
                        EntryForm f = (EntryForm)Application.OpenForms[StringResolver.DecodeString(-2052428640)];
                        int n;
                        n = 4;
                        Control[] found = f.Controls.Find(StringResolver.DecodeString(-2052430875), false);
                        if (0 < found.Length)
                        {
                            FlickerFreeTabControl tabs = (FlickerFreeTabControl)found[0];
                            tabs.SelectedIndex = n;
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// A null e comes from the direct call in OnSectionSelected and selects the home tab.
    /// </summary>
    private void SelectTreeSection(object sender, TreeViewEventArgs e)
    {
        int index = 0;
        if (e == null)
        {
            index = 0;
        }
        else if (e.Node.Level != 0)
        {
            // A child node's position among its siblings picks the tab. A child at position 3 or
            // higher matches no case and leaves the tab unchanged.
            index = e.Node.Index;
        }
        else
        {
            // Root nodes map to 9, which matches no case, so clicking a root node never changes
            // the tab.
            index = 9;
        }
        switch (index)
        {
            case 0:
                menuList.SelectedTab = homeTabPage;
                break;
            case 1:
                menuList.SelectedTab = infoTabPage;
                break;
            case 2:
                menuList.SelectedTab = otherTabPage;
                break;
        }
    }

    /// <summary>
    /// Reacts only to a double click on an actual cell, since Column is null when the click is
    /// outside any column.
    /// </summary>
    private void OpenCellEditor(object sender, CellClickEventArgs e)
    {
        if (e.ClickCount == 2 && e.Column != null)
        {
            ItemRecord nationality = (ItemRecord)e.Model;
            FixedRecord record = Referees.Find(r => r.Id == nationality.Wisdom);
            // The nationality's Wisdom must match a Referees Id, and that record's Kind, cast to
            // int, must be a valid index into Awards, or the editor cannot be built.
            var award = Awards[(int)record.Kind];
            // The explicit short cast runs unchecked by default, so a count above 32767 wraps: for
            // example, 40000 becomes -25536.
            short position = (short)Nations.Count;
            DetailListView.Enabled = false;

            teamEditor = new TeamEditorForm(nationality, Referees.Find(r => r.Id == nationality.Wisdom), this.TopLevelControl, Awards[(int)record.Kind], position);
            // With TopLevel false the editor becomes a child control drawn inside ownersTabPage
            // instead of a separate window. This must be set before Parent is assigned.
            teamEditor.TopLevel = false;
            teamEditor.Parent = ownersTabPage;
            teamEditor.Show();
            teamEditor.BringToFront();

            // The caption shows the nationality's name. SquadList replaces the hidden list in the
            // top slot until RefreshLists hides it again.
            InfoGroupBox.Caption = nationality.Name;
            HiddenListView.Visible = false;
            HiddenListView.Location = new Point(3, 256);
            SquadList.Location = new Point(3, 28);
            SquadList.Visible = true;
        }
    }

    private void OnSquadsCellClick(object sender, CellClickEventArgs e)
    {
        if (e.ClickCount == 2 && e.Column != null)
        {
            KitRecord kit = (KitRecord)e.Model;
            // The first argument is not read by the editor; the clicked kit is passed for both.
            kitEditor = new RecordEditorForm(kit, kit, this.TopLevelControl);
            // The editor is embedded in TabKits, with the sponsor as caption and KitDetailList as
            // the side list.
            ShowEditor(kitEditor, TabKits, kit.Sponsor, KitDetailList);
        }
    }

    private void OnDirectorsCellClick(object sender, CellClickEventArgs e)
    {
        if (e.ClickCount == 2 && e.Column != null)
        {
            ItemRecord club = (ItemRecord)e.Model;
            // As in OpenCellEditor, the club's stadium record must exist and its Kind must index
            // Awards.
            FixedRecord record = Referees.Find(r => r.Id == club.Wisdom);
            // Nations.Count goes through the same unchecked short cast as in OpenCellEditor.
            clubEditor = new TeamEditorForm(club, record, this.TopLevelControl, Awards[(int)record.Kind], (short)Nations.Count);
            ShowEditor(clubEditor, TabClubs, club.Name, ClubDetailList);
        }
    }

    private void OnFirstListCellClick(object sender, CellClickEventArgs e)
    {
        if (e.ClickCount == 2 && e.Column != null)
        {
            PlayerRecord player = (PlayerRecord)e.Model;
            // The club whose squad slots hold the player's number; the editor compares its Code
            // with Squad to tell a loan.
            ItemRecord club = Clubs.Find(c => c.Values.Contains(player.Number));
            playerEditor = new LocalizedForm(player, player.Stats, club, this.TopLevelControl);
            ShowEditor(playerEditor, TabPlayers, player.FullName, PlayerDetailList);
        }
    }

    private void OnContractedCellClick(object sender, CellClickEventArgs e)
    {
        // Each Max call needs its Where to leave at least one element, since Max over an empty
        // sequence of a non-nullable number throws InvalidOperationException.
        if (e.ClickCount == 2 && e.Column != null)
        {
            // The new staff record takes the next player number, and the highest skill-record id,
            // picture id and coach-record id in use.
            assistantEditor = new EntryForm(this.TopLevelControl, CurrentSeason, Assistants.Where(HasPositiveCount).Max(GetCountValue),
                Players.Where(HasPositivePictureId).Max(GetPictureIdCopy), Nations.Where(HasPositiveRating).Max(GetRatingValue));
            // The entry form hands nothing back when it closes, so the main window is restored here.
            assistantEditor.FormClosed += delegate { RefreshLists(); };
            ShowEditor(assistantEditor, TabAssistants, assistantEditor.Text, AssistantDetailList);
        }
    }

    /// <summary>
    /// Embeds an editor in its tab as OpenCellEditor does: the section list off, the editor's side
    /// list in the hidden list's place.
    /// </summary>
    private void ShowEditor(Form editor, TabPage tab, string caption, Control sideList)
    {
        // DetailListView is disabled so the section cannot change while an editor occupies a tab.
        // RefreshLists enables it again.
        DetailListView.Enabled = false;
        // TopLevel must be false before Parent is set, because a top-level form cannot be parented
        // to a control.
        editor.TopLevel = false;
        editor.Parent = tab;
        editor.Show();
        editor.BringToFront();
        InfoGroupBox.Caption = caption;
        HiddenListView.Visible = false;
        HiddenListView.Location = new Point(3, 256);
        // The side list takes the top slot that the hidden list just left.
        sideList.Location = new Point(3, 28);
        sideList.Visible = true;
    }

    /// <summary>
    /// Called by the embedded editors when they close: adds their change count to Score.
    /// </summary>
    public void ReportChanges(int changeCount)
    {
        // Score totals the counts from every editor closed so far, so a negative count lowers it.
        // The label always shows the running total.
        Score += changeCount;
        ScoreLabel.Text = Convert.ToString(Score);
    }

    /// <summary>
    /// Undoes what opening an embedded editor did to the main window and refreshes the lists.
    /// </summary>
    public void RefreshLists()
    {
        // All five side lists are hidden whichever one was shown, so this works for every kind of
        // editor.
        DetailListView.Enabled = true;
        SquadList.Visible = false;
        ClubDetailList.Visible = false;
        KitDetailList.Visible = false;
        PlayerDetailList.Visible = false;
        AssistantDetailList.Visible = false;
        // The hidden list returns to the top slot. The tree's visibility is not touched here.
        HiddenListView.Location = new Point(3, 28);
        HiddenListView.Visible = true;
        InfoGroupBox.Caption = Resources.GetString(StringResolver.DecodeString(-2052446303), culture);
        // The five data lists are redrawn so edits made in an editor appear in them.
        OwnersListView.Refresh();
        DirectorsListView.Refresh();
        SquadsListView.Refresh();
        FirstFastList.Refresh();
        ContractedPlayersListView.Refresh();
    }

    public void closeFormNull()
    {
        // Clears the reference to the player editor before restoring the window.
        playerEditor = null;
        RefreshLists();
    }

    private void OnExportMenuItemClick(object sender, EventArgs e)
    {
        // A new ProgressForm is shown on each click. RunWorkerAsync throws
        // InvalidOperationException if exportWorker is still busy from an earlier run.
        progressDialog = new ProgressForm();
        progressDialog.Show();
        exportWorker.RunWorkerAsync();
    }

    private void OnViewMenuItemClick(object sender, EventArgs e)
    {
        // Passes the highest positive Level among the attributes and the highest positive picture
        // flag among the players. Attributes must be loaded, and each filtered sequence must be
        // non-empty for Max.
        TeamSelectDialog = new PlayerForm(this, CurrentSeason, Attributes.Where(HasLevelPositive).Max(GetLevelValue), Players.Where(HasPositivePictureIdFlag).Max(GetPictureIdFlag));
        TeamSelectDialog.ShowDialog();
    }

    private void OnToolsMenuItemClick(object sender, EventArgs e)
    {
        // Passes four maxima taken over positive values only: city IDs from Awards, quotas from
        // Referees, and two values from Clubs. Each filtered sequence must be non-empty for Max.
        SeasonDialog = new CityPlacementForm(this, Awards.Where(HasPositiveCityId).Max(GetCityIdValue), Referees.Where(HasPositiveQuota).Max(GetQuotaValue),
            Clubs.Where(HasPositiveNationalityCode).Max(GetNationalityCodeRaw), Clubs.Where(HasPositiveCallup).Max(GetNationalityCallup));
        SeasonDialog.ShowDialog();
    }

    private void OnEditMenuItemClick(object sender, EventArgs e)
    {
        // The import dialog receives the live player and club lists and is shown modally.
        new ImportForm(Players, Clubs).ShowDialog();
    }
}
