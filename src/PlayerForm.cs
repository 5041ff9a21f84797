/*
 * Collects the values for one new player across several tab pages and hands them to the open
 * MainForm to be saved. The constructor fills the pick lists from lists held by that main window.
 * Several of those lists get a blank entry inserted, and each is sorted in place. The form can
 * also copy an existing player's values into its boxes as a template, which LoadPlayerDetails
 * does. butAddPlayer_Click checks the input, builds one CharacterRecord from the boxes, puts it in
 * Records and calls the main window's SaveAndReload. The identifier in Version and the two codes
 * passed in at construction feed the record's keys.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using RoundedGroupBoxesVB;

public sealed partial class PlayerForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Holds the designer-created components; Dispose releases it only when called with disposing
    /// true.
    /// </summary>
    private System.ComponentModel.IContainer componentContainer;

    /// <summary>
    /// Tab control whose SelectedTab is switched by OnPageListSelectedIndexChanged from the
    /// selection in resultList.
    /// </summary>
    private FlickerFreeTabControl settings;
    private System.Windows.Forms.TabPage personTab;
    private System.Windows.Forms.TableLayoutPanel personLayout;
    private System.Windows.Forms.ComboBox cityCombo;
    private System.Windows.Forms.ComboBox playerCombo;
    private System.Windows.Forms.ComboBox personNameCombo;
    private System.Windows.Forms.ComboBox nationalityCombo;
    private System.Windows.Forms.ComboBox callupCombo;
    private System.Windows.Forms.ComboBox listCombo;
    private System.Windows.Forms.ComboBox itemCombo;
    private System.Windows.Forms.ComboBox clubCombo;
    private System.Windows.Forms.Label personCaption1;
    private System.Windows.Forms.Label personCaption2;
    private System.Windows.Forms.Label personCaption3;
    private System.Windows.Forms.Label personCaption4;
    private System.Windows.Forms.Label personCaption5;
    private System.Windows.Forms.Label personCaption6;
    private System.Windows.Forms.Label personCaption7;
    private System.Windows.Forms.Label personCaption8;
    private System.Windows.Forms.Label personCaption9;
    private System.Windows.Forms.Label personCaption10;
    private System.Windows.Forms.Label personCaption11;
    private System.Windows.Forms.Label personCaption12;
    private System.Windows.Forms.Label personCaption13;
    private System.Windows.Forms.Label personCaption14;
    private System.Windows.Forms.Label personCaption15;
    private System.Windows.Forms.Label personCaption16;
    private System.Windows.Forms.Label personCaption17;
    private System.Windows.Forms.Label personCaption18;
    private System.Windows.Forms.Label personCaption19;
    private System.Windows.Forms.TextBox personText1;
    private System.Windows.Forms.TextBox personText2;
    private System.Windows.Forms.TextBox personText3;
    private System.Windows.Forms.TextBox personText4;
    private System.Windows.Forms.TextBox personText5;
    private System.Windows.Forms.TextBox personText6;
    private System.Windows.Forms.TextBox personText7;
    private System.Windows.Forms.TextBox personText8;
    private System.Windows.Forms.TextBox personText9;
    private System.Windows.Forms.TextBox personText10;
    private System.Windows.Forms.TextBox personText11;
    private System.Windows.Forms.Label searchCaption;
    private System.Windows.Forms.ComboBox searchCombo;
    private System.Windows.Forms.Button searchButton;
    private System.Windows.Forms.Label statusCaption;
    private System.Windows.Forms.TabPage detailTab;
    private System.Windows.Forms.TableLayoutPanel detailLayout;
    private System.Windows.Forms.Label detailCaption1;
    private System.Windows.Forms.Label detailCaption2;
    private System.Windows.Forms.Label detailCaption3;
    private System.Windows.Forms.Label detailCaption4;
    private System.Windows.Forms.Label detailCaption5;
    private System.Windows.Forms.Label detailCaption6;
    private System.Windows.Forms.Label detailCaption7;
    private System.Windows.Forms.Label detailCaption8;
    private System.Windows.Forms.Label detailCaption9;
    private System.Windows.Forms.Label detailCaption10;
    private System.Windows.Forms.Label detailCaption11;
    private System.Windows.Forms.Label detailCaption12;
    private System.Windows.Forms.TextBox detailText1;
    private System.Windows.Forms.TextBox detailText2;
    private System.Windows.Forms.TextBox detailText3;
    private System.Windows.Forms.TextBox detailText4;
    private System.Windows.Forms.TextBox detailText5;
    private System.Windows.Forms.TextBox detailText6;
    private System.Windows.Forms.TextBox detailText7;
    private System.Windows.Forms.TextBox detailText8;
    private System.Windows.Forms.TextBox detailText9;
    private System.Windows.Forms.TextBox detailText10;
    private System.Windows.Forms.TextBox detailText11;
    private System.Windows.Forms.TabPage extraTab;
    private System.Windows.Forms.TableLayoutPanel extraLayout;
    private System.Windows.Forms.TextBox extraText1;
    private System.Windows.Forms.TextBox extraText2;
    private System.Windows.Forms.TextBox extraText3;
    private System.Windows.Forms.TextBox extraText4;
    private System.Windows.Forms.TextBox extraText5;
    private System.Windows.Forms.TextBox extraText6;
    private System.Windows.Forms.TextBox extraText7;
    private System.Windows.Forms.TextBox extraText8;
    private System.Windows.Forms.TextBox extraText9;
    private System.Windows.Forms.Label extraCaption1;
    private System.Windows.Forms.Label extraCaption2;
    private System.Windows.Forms.Label extraCaption3;
    private System.Windows.Forms.Label extraCaption4;
    private System.Windows.Forms.Label extraCaption5;
    private System.Windows.Forms.Label extraCaption6;
    private System.Windows.Forms.Label extraCaption7;
    private System.Windows.Forms.Label extraCaption8;
    private System.Windows.Forms.Label extraCaption9;
    private System.Windows.Forms.Label extraCaption10;
    private System.Windows.Forms.TextBox extraTextLong;
    private System.Windows.Forms.Label extraCaptionA;
    private System.Windows.Forms.Label extraCaptionB;
    private System.Windows.Forms.TextBox extraTextB;
    private System.Windows.Forms.TabPage notesTab;
    private System.Windows.Forms.TableLayoutPanel notesLayout;
    private System.Windows.Forms.Label notesCaption1;
    private System.Windows.Forms.Label notesCaption2;
    private System.Windows.Forms.Label notesCaption3;
    private System.Windows.Forms.Label notesCaption4;
    private System.Windows.Forms.Label notesCaption5;
    private System.Windows.Forms.Label notesCaption6;
    private System.Windows.Forms.TextBox notesText1;
    private System.Windows.Forms.TextBox notesText2;
    private System.Windows.Forms.TextBox notesText3;
    private System.Windows.Forms.TextBox notesText4;
    private System.Windows.Forms.TextBox notesText5;
    private System.Windows.Forms.TabPage historyTab;
    private System.Windows.Forms.TabPage matchTab;
    private System.Windows.Forms.TableLayoutPanel matchLayout;
    private System.Windows.Forms.Label matchCaption1;
    private System.Windows.Forms.Label matchCaption2;
    private System.Windows.Forms.Label matchCaption3;
    private System.Windows.Forms.Label matchCaption4;
    private System.Windows.Forms.Label matchCaption5;
    private System.Windows.Forms.Label matchCaption6;
    private System.Windows.Forms.Label matchCaption7;
    private System.Windows.Forms.Label matchCaption8;
    private System.Windows.Forms.TextBox matchText1;
    private System.Windows.Forms.TextBox matchText2;
    private System.Windows.Forms.TextBox matchText3;
    private System.Windows.Forms.TextBox matchText4;
    private System.Windows.Forms.TextBox matchText5;
    private System.Windows.Forms.TextBox matchText6;
    private System.Windows.Forms.TextBox matchText7;
    private RoundedGroupBox filterGroup;
    /// <summary>
    /// List whose selected index, from 0 to 6, picks a tab page in OnPageListSelectedIndexChanged.
    /// </summary>
    private System.Windows.Forms.ListView resultList;
    private System.Windows.Forms.ColumnHeader nameColumn;
    private RoundedGroupBox selectionGroup;
    private System.Windows.Forms.TableLayoutPanel selectionLayout;
    private System.Windows.Forms.Label selectionCaption1;
    private System.Windows.Forms.Label selectionCaption2;
    private System.Windows.Forms.ComboBox selectionCombo;
    private System.Windows.Forms.Button selectionButton;
    private RoundedGroupBox actionGroup;
    private System.Windows.Forms.TableLayoutPanel actionLayout;
    private System.Windows.Forms.Label actionCaption1;
    private System.Windows.Forms.Label actionCaption2;
    private System.Windows.Forms.ComboBox actionCombo;
    private System.Windows.Forms.TabPage summaryTab;
    private System.Windows.Forms.TableLayoutPanel summaryLayout;
    private System.Windows.Forms.Label summaryCaption1;
    private System.Windows.Forms.Label summaryCaption2;
    private System.Windows.Forms.Label summaryCaption3;
    private System.Windows.Forms.Label summaryCaption4;
    private System.Windows.Forms.Label summaryCaption5;
    private System.Windows.Forms.Label summaryCaption6;
    private System.Windows.Forms.Label summaryCaption7;
    private System.Windows.Forms.TextBox summaryText1;
    private System.Windows.Forms.TextBox summaryText2;
    private System.Windows.Forms.TextBox summaryText3;
    private System.Windows.Forms.TextBox summaryText4;
    private System.Windows.Forms.TextBox summaryText5;
    private System.Windows.Forms.TextBox summaryText6;
    private System.Windows.Forms.Button applyButton;
    private System.Windows.Forms.Label browseCaption;
    private System.Windows.Forms.TextBox browsePathText;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.SplitContainer mainSplitter;
    /// <summary>
    /// When checked, personText1 can be edited by hand; when unchecked, the box shows the generated
    /// Version again.
    /// </summary>
    private System.Windows.Forms.CheckBox activeCheck;
    private System.Windows.Forms.SplitContainer detailSplitter;
    private System.Windows.Forms.ComboBox groupCombo;
    private System.Windows.Forms.ImageList iconList;
    private System.Windows.Forms.TableLayoutPanel gridLayout;
    private System.Windows.Forms.Label gridCaption1;
    private System.Windows.Forms.Label gridCaption2;
    private System.Windows.Forms.Label gridCaption3;
    private System.Windows.Forms.Label gridCaption4;
    private System.Windows.Forms.Label gridCaption5;
    private System.Windows.Forms.Label gridCaption6;
    private System.Windows.Forms.Label gridCaption7;
    private System.Windows.Forms.Label gridCaption8;
    private System.Windows.Forms.TextBox gridText1;
    private System.Windows.Forms.TextBox gridText2;
    private System.Windows.Forms.TextBox gridText3;
    private System.Windows.Forms.TextBox gridText4;
    private System.Windows.Forms.TextBox gridText5;
    private System.Windows.Forms.TextBox gridText6;
    private System.Windows.Forms.TextBox gridText7;
    private System.Windows.Forms.TextBox gridText8;
    private System.Windows.Forms.TextBox gridTextLong;
    private System.Windows.Forms.FlowLayoutPanel buttonPanel;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.TextBox statusText1;
    private System.Windows.Forms.TextBox statusText2;
    private System.Windows.Forms.TextBox statusText3;
    private System.Windows.Forms.Label statusCaption1;
    private System.Windows.Forms.Label statusCaption2;
    private System.Windows.Forms.Label statusCaption3;
    private System.Windows.Forms.Label statusCaption4;
    private System.Windows.Forms.Label statusCaption5;
    private System.Windows.Forms.Panel leftPanel;
    private System.Windows.Forms.Panel rightPanel;

    #region VARIABLES

    /// <summary>
    /// Resource lookup for the message texts, read together with culture in butAddPlayer_Click.
    /// </summary>
    private ResourceManager resources;
    /// <summary>
    /// Specific culture built from the main window's CultureName; each resource lookup passes it,
    /// so messages follow the main window's language.
    /// </summary>
    private CultureInfo culture;
    /// <summary>
    /// Set from userTeamId and saved unchanged as the new record's Id.
    /// </summary>
    public short PrimaryCode;
    /// <summary>
    /// Set from prospAmount; the save uses one above it as the key of the new attributes record.
    /// </summary>
    public short SecondaryCode;
    /// <summary>
    /// The new player's identifier, shown in personText1; the constructor makes it at least
    /// 1100000000.
    /// </summary>
    public int Version;
    /// <summary>
    /// Hides Control.Enabled with a plain field, so setting it after the save does not change
    /// whether the form's controls accept input.
    /// </summary>
    public new bool Enabled;
    public ushort Mode;
    public GridPoint RegionSet;
    public GridPoint CodeSet;
    public GridPoint StatusSet;
    /// <summary>
    /// Replaced by a one-item list holding the built record just before SaveAndReload is called.
    /// </summary>
    public List<CharacterRecord> Records;
    /// <summary>
    /// Data source of actionCombo; the selected entry's positionMask is saved as the record's
    /// Token.
    /// </summary>
    public List<PositionRecord> Positions;

    #endregion

    #region "INITIALIZE"

    /// <summary>
    /// Needs the main window to be open under the name looked up through Application.OpenForms,
    /// since every list here comes from it. InitializeComponent must run first because every later
    /// step touches the designer's controls.
    /// </summary>
    public PlayerForm(System.Windows.Forms.Control frmMain, short userTeamId, short prospAmount,
        int firstPlayerUid)
    {
        InitializeComponent();
        LoadLocalizedText();

        // The caller passes the main window's prospect amount; only the save reads it, as the base
        // for Skill1.
        this.SecondaryCode = prospAmount;
        this.Version = firstPlayerUid;
        // Picks the next identifier, with a floor. For example, firstPlayerUid 5 gives 1100000000,
        // and 1100000123 gives 1100000124.
        if (this.Version < 1100000000)
        {
            this.Version = 1100000000;
        }
        else
        {
            this.Version = (this.Version + 1);
        }

        // Kept for the save, where it becomes the record's Id without change.
        this.PrimaryCode = userTeamId;

        // Playing positions to select from
        this.Positions = new List<PositionRecord>() {
            new PositionRecord {position = string.Empty, positionMask = 38934},
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439165), positionMask = 35296
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439158), positionMask = 43024
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439151), positionMask = 43028
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439144), positionMask = 43024
            },
            new PositionRecord {position = StringResolver.DecodeString(-2052439441), positionMask = 38934},
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439434), positionMask = 47110
            },
            new PositionRecord {position = StringResolver.DecodeString(-2052439427), positionMask = 47126},
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439484), positionMask = 47127
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439477), positionMask = 38913
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439471), positionMask = 38918
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439513), positionMask = 38915
            },
            new PositionRecord
            {
                position = StringResolver.DecodeString(-2052439507), positionMask = 55306
            }
        };

        // Display and value members are set before DataSource, so the binding uses them from the
        // first item. The first entry has an empty position and is selected by default.
        this.actionCombo.DisplayMember = StringResolver.DecodeString(-2052439500);
        this.actionCombo.ValueMember = StringResolver.DecodeString(-2052439547);
        this.actionCombo.DataSource = this.Positions;


        // Assigning the unique player ID
        this.personText1.Text = System.Convert.ToString(this.Version);


        // Application.OpenForms looks the form up by name; the cast expects the MainForm type, and
        // the lists below are read from it.
        MainForm currentarchive = (MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)];

        // List.Sort reorders the list object returned by Links, so any other user of that same
        // list sees the new order.
        var links = currentarchive.Links;
        links.Sort(CompareByFirstName);

        // The save casts the selected item to FirstNameRecord and stores its FirstNameID as Level.
        this.searchCombo.DataSource = links;
        this.searchCombo.DisplayMember = StringResolver.DecodeString(-2052439534);
        this.searchCombo.ValueMember = StringResolver.DecodeString(-2052439322);


        // Sorted by surname with CompareBySurname; the selected SecondNameRecord's SecondNameID
        // becomes Strength in the save.
        var fixtures = currentarchive.Fixtures;
        fixtures.Sort(CompareBySurname);

        this.clubCombo.DataSource = fixtures;
        this.clubCombo.DisplayMember = StringResolver.DecodeString(-2052439308);
        this.clubCombo.ValueMember = StringResolver.DecodeString(-2052439304);

        var ks = currentarchive.Duties;
        // This inserts a blank entry with id -1 into the main window's list, unless an earlier
        // opening of the form left one there. The sort runs after the insert, so where the blank
        // ends up depends on how CompareByClubName orders empty names.
        if (!ks.Exists(x => x.Cname == string.Empty))
            ks.Insert(0, new CommonNameRecord {CommonNameID = -1, Cname = string.Empty});
        // Sorting after the insert means the blank's place is decided by the comparer, not by the
        // Insert(0, ...).
        ks.Sort(CompareByClubName);

        // The save stores the selected CommonNameID as Agility, so picking the blank entry saves
        // -1.
        this.groupCombo.DataSource = ks;
        this.groupCombo.DisplayMember = StringResolver.DecodeString(-2052439339);
        this.groupCombo.ValueMember = StringResolver.DecodeString(-2052439335);

        // One NamedCode per club, in the main window's order; this list is not sorted.
        foreach (ItemRecord club in currentarchive.Clubs)
        {
            this.itemCombo.Items.Add(new NamedCode(club.Category, club.Code));
        }

        // The empty string at index 0 is not a NamedCode, so the save's "as NamedCode" gives null
        // for it and stores -1 through SetSkill4.
        this.itemCombo.Items.Insert(0, string.Empty);

        // Adds only directors whose Name contains none of the four resolved strings; each item
        // carries the Category and Weight.
        for (int i = 0; i < currentarchive.Directors.Count; i++)
        {
            if (!currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434969)) &&
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434968)) &&
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434948)) &&
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434997)))
            {
                this.listCombo.Items.Add(new NamedCode(currentarchive.Directors[i].Category, currentarchive.Directors[i].Weight));
            }
        }

        // Setting Sorted after the adds makes the ComboBox reorder the items it already holds by
        // their display text.
        this.listCombo.Sorted = true;

        // Here an item is skipped only when the Name contains all four resolved strings. The code
        // is the director's position i in Directors, not a stored value.
        for (int i = 0; i < currentarchive.Directors.Count; i++)
        {
            if (!currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434969)) ||
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434968)) ||
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434948)) ||
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434997)))
            {
                this.callupCombo.Items
                    .Add(new TitledCode(currentarchive.Directors[i].Category, (short) i));
            }
        }

        // Sorting reorders the items, but each item keeps the index i it was built with.
        this.callupCombo.Sorted = true;


        var _nationNames = currentarchive.Positions;
        // Like the lists above, this inserts a blank row into the main window's own list once, and
        // then sorts it in place.
        if (!_nationNames.Exists(x => x.NationalityName == string.Empty))
            _nationNames.Insert(0, new NationalityRecord {NationalityName = string.Empty, NationCallup = 0});
        // Nationalities are ordered by name; the save treats whatever sits at index 0 after this
        // sort as the blank.
        _nationNames.Sort(CompareByNationality);

        // The save reads NationCallup from the selected record as Boots, or -1 when index 0 is
        // selected.
        this.nationalityCombo.DataSource = _nationNames;
        this.nationalityCombo.DisplayMember = StringResolver.DecodeString(-2052439370);
        this.nationalityCombo.ValueMember = StringResolver.DecodeString(-2052439424);

        // Built like itemCombo, but sorted and without a blank first item.
        foreach (ItemRecord club in currentarchive.Clubs)
        {
            this.cityCombo.Items.Add(new NamedCode(club.Category, club.Code));
        }

        this.cityCombo.Sorted = true;

        // Here the blank entry is given PersonNameID 0, yet the save still writes -1 when index 0
        // is selected.
        var _personalNames2 = currentarchive.NameGroups;
        if (!_personalNames2.Exists(x => x.Pname == string.Empty))
            _personalNames2.Insert(0, new PersonNameEntry {Pname = string.Empty, PersonNameID = 0});
        // Sorted in place by Pname, so the main window's NameGroups list is reordered too.
        _personalNames2.Sort(CompareByPersonName);

        // The selected PersonNameID becomes Skill5 in the save.
        this.personNameCombo.DataSource = _personalNames2;
        this.personNameCombo.DisplayMember = StringResolver.DecodeString(-2052439395);
        this.personNameCombo.ValueMember = StringResolver.DecodeString(-2052438687);

        // Same pattern as the name groups, with PersonNameRecord items from RoleGroups.
        var _personalNames3 = currentarchive.RoleGroups;
        if (!_personalNames3.Exists(x => x.Pname == string.Empty))
            _personalNames3.Insert(0, new PersonNameRecord {Pname = string.Empty, PersonNameID = 0});
        _personalNames3.Sort(ComparePlayerName);

        // Uses the same display and value member strings as personNameCombo; the selected
        // PersonNameID becomes Skill6.
        this.playerCombo.DataSource = _personalNames3;
        this.playerCombo.DisplayMember = StringResolver.DecodeString(-2052439395);
        this.playerCombo.ValueMember = StringResolver.DecodeString(-2052438687);
    }

    #endregion

    /// <summary>
    /// The components are released only for an explicit dispose; base.Dispose runs in both cases so
    /// the form's own handle is freed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (componentContainer != null))
        {
            componentContainer.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Must run before any message is shown, since butAddPlayer_Click reads resources and culture
    /// for every dialog.
    /// </summary>
    private void LoadLocalizedText()
    {
        MainForm currentarchive = (MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        // The language resources are found through this form's assembly, in the main window's
        // culture.
        this.resources = new ResourceManager(StringResolver.DecodeString(-2052432075), typeof(PlayerForm).Assembly);
        // CreateSpecificCulture turns a neutral name into a specific culture, for example "fr"
        // into a French culture for France.
        this.culture = CultureInfo.CreateSpecificCulture(currentarchive.CultureName);
    }

    /// <summary>
    /// Each comparer below orders by one name field with String.CompareTo, which compares by the
    /// current culture and reads the first record's field directly.
    /// </summary>
    private static int CompareByFirstName(FirstNameRecord first, FirstNameRecord second)
    {
        return first.Fname.CompareTo(second.Fname);
    }

    /// <summary>
    /// Used to order the Fixtures list that backs clubCombo.
    /// </summary>
    private static int CompareBySurname(SecondNameRecord first, SecondNameRecord second)
    {
        return first.Sname.CompareTo(second.Sname);
    }

    /// <summary>
    /// Orders the Duties list, including the blank entry inserted by the constructor.
    /// </summary>
    private static int CompareByClubName(CommonNameRecord first, CommonNameRecord second)
    {
        return first.Cname.CompareTo(second.Cname);
    }

    /// <summary>
    /// Orders the nationality list before it is bound to nationalityCombo.
    /// </summary>
    private static int CompareByNationality(NationalityRecord first, NationalityRecord second)
    {
        return first.NationalityName.CompareTo(second.NationalityName);
    }

    /// <summary>
    /// Orders the NameGroups list bound to personNameCombo.
    /// </summary>
    private static int CompareByPersonName(PersonNameEntry first, PersonNameEntry second)
    {
        return first.Pname.CompareTo(second.Pname);
    }

    /// <summary>
    /// Orders the RoleGroups list bound to playerCombo.
    /// </summary>
    private static int ComparePlayerName(PersonNameRecord first, PersonNameRecord second)
    {
        return first.Pname.CompareTo(second.Pname);
    }

    /// <summary>
    /// SelectedIndexChanged also fires when the old selection is cleared, with nothing selected.
    /// The check for exactly one item skips that call.
    /// </summary>
    private void OnPageListSelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.resultList.SelectedItems.Count == 1)
        {
            // The items open the pages in the order of the main window's player page list (rows 0
            // and 2-7), not in the order of the tabs.
            System.Windows.Forms.TabPage[] pages = { this.personTab, this.detailTab, this.matchTab, this.extraTab, this.notesTab, this.historyTab, this.summaryTab };
            // For example, selecting the item at index 2 opens matchTab. The array has seven
            // pages, so indices 0 to 6 are the ones this handles.
            this.settings.SelectedTab = pages[this.resultList.SelectedIndices[0]];
        }
    }

    /// <summary>
    /// Wired to the check box; the save reads personText1 whatever the check state, so a hand-typed
    /// identifier is used only while it is shown.
    /// </summary>
    private void ToggleTextEnabledState(object sender, EventArgs e)
    {
        // The box can only be edited while the check box is ticked.
        this.personText1.Enabled = this.activeCheck.Checked;
        // Unchecking restores the generated identifier.
        if (!this.activeCheck.Checked)
        {
            this.personText1.Text = System.Convert.ToString(this.Version);
        }
    }

    /// <summary>
    /// Closes without saving; nothing has been handed to the main window until the add button is
    /// used.
    /// </summary>
    private void OnCloseClicked(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Each handler below passes its own upper limit to ClampTextToMax; the limit is the only
    /// difference between them.
    /// </summary>
    private void ClampTextToMax31000000(object sender, EventArgs e)
    {
        ClampTextToMax(sender, 31000000);
    }

    private void ClampTextToMax300000(object sender, EventArgs e)
    {
        ClampTextToMax(sender, 300000);
    }

    private void ClampTextToMax10000(object sender, EventArgs e)
    {
        ClampTextToMax(sender, 10000);
    }

    private void ClampTextToMax200(object sender, EventArgs e)
    {
        ClampTextToMax(sender, 200);
    }

    /// <summary>
    /// 255 is the largest value a byte can hold, and the save reads many boxes with Convert.ToByte.
    /// </summary>
    private void ClampTextToMax255(object sender, EventArgs e)
    {
        ClampTextToMax(sender, 255);
    }

    private void ClampTextToMax20(object sender, EventArgs e)
    {
        ClampTextToMax(sender, 20);
    }

    /// <summary>
    /// A value above max is reset to max on leaving the box. Text that does not parse is left as
    /// it is.
    /// </summary>
    private static void ClampTextToMax(object sender, int max)
    {
        // The sender is expected to be a TextBox, since the handlers are attached to text boxes.
        System.Windows.Forms.TextBox textBox = sender as System.Windows.Forms.TextBox;
        int value;
        // Only an upper bound is applied. For example, with max 200 the text "250" becomes "200",
        // while "-5" and "abc" stay as typed.
        if (int.TryParse(textBox.Text, out value) && value > max)
        {
            textBox.Text = System.Convert.ToString(max);
        }
    }

    /// <summary>
    /// Lists the players of the main window's player page whose full name contains the typed
    /// text, so that one of them can be loaded as a template.
    /// </summary>
    private void FilterPlayersByName(object sender, EventArgs e)
    {
        MainForm currentarchive = (MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        this.selectionCombo.DataSource = currentarchive.Clubs3.FindAll(player => player.FullName.Contains(this.browsePathText.Text));
        // DisplayMember is set after the new DataSource so the names are shown from this list.
        this.selectionCombo.DisplayMember = "FullName";
        // The combo and its load button start disabled, and stay disabled until a search has been
        // run.
        this.selectionCombo.Enabled = true;
        this.selectionButton.Enabled = true;
    }

    /// <summary>
    /// Copies the chosen player's values into the boxes that the save reads them back from.
    /// </summary>
    private void LoadPlayerDetails(object sender, EventArgs e)
    {
        // Returns with nothing copied when no player is chosen, for example when the search found
        // none.
        PlayerRecord player = (PlayerRecord)this.selectionCombo.SelectedItem;
        if (player == null)
        {
            return;
        }
        PlayerAttributes stats = player.Stats;
        // Writes the pair as "Rest/Stamina", the form the save splits on '/'; for example Rest 3
        // and Stamina 7 give "3/7", saved as ClassCode 3 and Race 7.
        this.personText3.Text = player.Rest + "/" + player.Stamina;
        // Attributes 02 to 06 go to personText4 to personText8, which the save reads back as
        // Counter3, Counter5, Counter4, Counter1 and Counter2.
        this.personText4.Text = System.Convert.ToString(stats.Attribute02);
        this.personText5.Text = System.Convert.ToString(stats.Attribute04);
        this.personText6.Text = System.Convert.ToString(stats.Attribute03);
        this.personText7.Text = System.Convert.ToString(stats.Attribute05);
        this.personText8.Text = System.Convert.ToString(stats.Attribute06);
        // Wage and Salary are copied as whole amounts; the save divides them by 1000 and by 10.
        this.personText9.Text = System.Convert.ToString(player.Wage);
        this.personText10.Text = System.Convert.ToString(player.Salary);
        // Trait3 goes to detailText8, not to a match box; the save reads that box back as Draws.
        this.matchText1.Text = System.Convert.ToString(player.Trait1);
        this.matchText2.Text = System.Convert.ToString(player.Trait2);
        this.detailText8.Text = System.Convert.ToString(player.Trait3);
        this.matchText3.Text = System.Convert.ToString(player.Trait4);
        this.matchText4.Text = System.Convert.ToString(player.Trait5);
        this.matchText5.Text = System.Convert.ToString(player.Trait6);
        this.matchText6.Text = System.Convert.ToString(player.Trait7);
        this.matchText7.Text = System.Convert.ToString(player.Trait8);
        // The attribute boxes are filled in the same pairing the save reads them back. The
        // identifier, the birth date and the pick lists are left as they are, so the copied player
        // serves as a template.
        this.extraTextLong.Text = System.Convert.ToString(stats.Attribute07);
        this.extraText9.Text = System.Convert.ToString(stats.Attribute08);
        this.extraText8.Text = System.Convert.ToString(stats.Attribute09);
        this.extraText7.Text = System.Convert.ToString(stats.Attribute10);
        this.extraText6.Text = System.Convert.ToString(stats.Attribute11);
        this.extraText5.Text = System.Convert.ToString(stats.Attribute12);
        this.extraText4.Text = System.Convert.ToString(stats.Attribute13);
        this.extraText1.Text = System.Convert.ToString(stats.Attribute14);
        this.extraText3.Text = System.Convert.ToString(stats.Attribute15);
        this.extraText2.Text = System.Convert.ToString(stats.Attribute16);
        this.gridText1.Text = System.Convert.ToString(stats.Attribute21);
        this.gridText2.Text = System.Convert.ToString(stats.Attribute22);
        this.statusText1.Text = System.Convert.ToString(stats.Attribute23);
        this.gridText5.Text = System.Convert.ToString(stats.Attribute24);
        this.gridText7.Text = System.Convert.ToString(stats.Attribute26);
        this.gridText8.Text = System.Convert.ToString(stats.Attribute27);
        this.summaryText3.Text = System.Convert.ToString(stats.Attribute28);
        this.summaryText4.Text = System.Convert.ToString(stats.Attribute29);
        this.notesText1.Text = System.Convert.ToString(stats.Attribute30);
        this.summaryText1.Text = System.Convert.ToString(stats.Attribute31);
        this.summaryText5.Text = System.Convert.ToString(stats.Attribute32);
        this.summaryText2.Text = System.Convert.ToString(stats.Attribute33);
        this.summaryText6.Text = System.Convert.ToString(stats.Attribute34);
        this.detailText1.Text = System.Convert.ToString(stats.Attribute35);
        this.detailText10.Text = System.Convert.ToString(stats.Attribute36);
        this.detailText9.Text = System.Convert.ToString(stats.Attribute37);
        this.detailText5.Text = System.Convert.ToString(stats.Attribute38);
        this.gridText4.Text = System.Convert.ToString(stats.Attribute39);
        this.detailText4.Text = System.Convert.ToString(stats.Attribute40);
        this.detailText3.Text = System.Convert.ToString(stats.Attribute41);
        this.notesText3.Text = System.Convert.ToString(stats.Attribute42);
        this.notesText4.Text = System.Convert.ToString(stats.Attribute43);
        this.notesText5.Text = System.Convert.ToString(stats.Attribute44);
        this.detailText6.Text = System.Convert.ToString(stats.Attribute45);
        this.notesText2.Text = System.Convert.ToString(stats.Attribute46);
        this.gridTextLong.Text = System.Convert.ToString(stats.Attribute47);
        this.detailText11.Text = System.Convert.ToString(stats.Attribute48);
        this.gridText3.Text = System.Convert.ToString(stats.Attribute49);
        this.detailText7.Text = System.Convert.ToString(stats.Attribute50);
        this.detailText2.Text = System.Convert.ToString(stats.Attribute51);
        this.statusText3.Text = System.Convert.ToString(stats.Attribute52);
        this.gridText6.Text = System.Convert.ToString(stats.Attribute53);
        this.statusText2.Text = System.Convert.ToString(stats.Attribute54);
    }

    /// <summary>
    /// Builds one record from the boxes and hands it to the main window, which appends it to the
    /// player file and the attributes file and reloads. A bad birth date, a missing club or a
    /// ratio without its separator shows a message and keeps the form open.
    /// </summary>
    private void butAddPlayer_Click(object sender, EventArgs e)
    {
        System.DateTime birthday;
        // The date must match the resolved format exactly under the invariant culture, so the
        // user's regional date settings do not change what is accepted.
        if (!System.DateTime.TryParseExact(this.personText2.Text, StringResolver.DecodeString(-2052424812), CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday))
        {
            // Title and text come from the resources in the main window's culture.
            MessageDialog.ShowAnimated(this.resources.GetString(StringResolver.DecodeString(-2052425097), this.culture), this.resources.GetString(StringResolver.DecodeString(-2052432859), this.culture), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            return;
        }
        // Every item in listCombo is a NamedCode, so the cast succeeds whenever something is
        // selected; no selection gives null and a message.
        NamedCode club = (NamedCode)this.listCombo.SelectedItem;
        if (club == null)
        {
            MessageDialog.ShowAnimated(this.resources.GetString(StringResolver.DecodeString(-2052425148), this.culture), this.resources.GetString(StringResolver.DecodeString(-2052432859), this.culture), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            return;
        }
        // Unlike the club, no call-up may be chosen; null is saved as -1 below.
        TitledCode callup = (TitledCode)this.callupCombo.SelectedItem;
        // "as" is used because index 0 of itemCombo is a plain empty string, which gives null
        // here.
        NamedCode remarks = this.itemCombo.SelectedItem as NamedCode;
        // Only the first two parts are used: "3/7/9" gives ClassCode 3 and Race 7, while "37" has
        // one part and is rejected.
        string[] ratio = this.personText3.Text.Split('/');
        if (ratio.Length < 2)
        {
            MessageDialog.ShowAnimated(this.resources.GetString(StringResolver.DecodeString(-2052425097), this.culture), this.resources.GetString(StringResolver.DecodeString(-2052432859), this.culture), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            return;
        }
        // One shared value, day 0 of 1900, is used for the four date fields that have no value for
        // a new player.
        GridPoint emptyDate = new GridPoint(0, 1900);

        CharacterRecord record = new CharacterRecord();
        // The player file part, in the order of the file: the new Number, the identifier shown
        // in personText1, the three name ids and the birth date.
        record.Id = this.PrimaryCode;
        // The identifier is read back from the box, not from Version, so a value typed while
        // activeCheck is ticked is the one saved.
        record.Experience = System.Convert.ToInt32(this.personText1.Text);
        record.Level = System.Convert.ToInt16(((FirstNameRecord)this.searchCombo.SelectedItem).FirstNameID);
        record.Strength = System.Convert.ToInt16(((SecondNameRecord)this.clubCombo.SelectedItem).SecondNameID);
        record.Agility = System.Convert.ToInt16(((CommonNameRecord)this.groupCombo.SelectedItem).CommonNameID);
        // The day value comes from DateHelper.ToDay and the year is kept separately as a short.
        record.Weapon = new GridPoint(DateHelper.ToDay(birthday), (short)birthday.Year);
        record.Helmet = club.GetCode();
        // The call-up's code is the director's index taken when callupCombo was filled.
        record.Armor = callup == null ? (short)-1 : callup.GetCode();
        // Index 0 of the nationality, person name and player lists is the blank entry, saved as
        // -1.
        record.Boots = this.nationalityCombo.SelectedIndex != 0 ? System.Convert.ToInt16(((NationalityRecord)this.nationalityCombo.SelectedItem).NationCallup) : (short)-1;
        record.Mount = emptyDate;
        record.Pet = emptyDate;
        // Each half of the ratio must fit in a byte; "3/7" stores 3 and 7.
        record.ClassCode = System.Convert.ToByte(ratio[0]);
        record.Race = System.Convert.ToByte(ratio[1]);
        // The record is saved with Map set to -1.
        record.Map = -1;
        record.Guild = emptyDate;
        record.Party = emptyDate;
        // Salary is stored in units of 10 and the wage in units of 1000, as PlayerRecord.Save
        // does.
        record.Rank = System.Convert.ToInt16(System.Convert.ToInt32(this.personText10.Text) / 10);
        // Integer division drops the remainder: "25000" gives Score 25 and "999" gives 0; likewise
        // a salary of "1234" gives Rank 123.
        record.Score = System.Convert.ToUInt16(System.Convert.ToInt32(this.personText9.Text) / 1000);
        // The traits come from the same boxes LoadPlayerDetails fills from Trait1 to Trait8, each
        // read as a byte.
        record.Wins = System.Convert.ToByte(this.matchText1.Text);
        record.Losses = System.Convert.ToByte(this.matchText2.Text);
        record.Draws = System.Convert.ToByte(this.detailText8.Text);
        record.Streak = System.Convert.ToByte(this.matchText3.Text);
        record.Kills = System.Convert.ToByte(this.matchText4.Text);
        record.Deaths = System.Convert.ToByte(this.matchText5.Text);
        record.Assists = System.Convert.ToByte(this.matchText6.Text);
        record.Captures = System.Convert.ToByte(this.matchText7.Text);
        // Skill1 is the key of the new attributes record, one above the highest in use; the
        // player has no skill or coach record.
        record.Skill1 = (short)(this.SecondaryCode + 1);
        record.Skill2 = -1;
        record.Skill3 = -1;
        // Skill4 is set through a method, not a property; a remarks value of null, from the blank
        // first item, is saved as -1.
        record.SetSkill4(remarks == null ? (short)-1 : remarks.GetCode());
        // Index 0 is the blank entry whatever its PersonNameID, so it is saved as -1 here.
        record.Skill5 = this.personNameCombo.SelectedIndex != 0 ? System.Convert.ToInt16(((PersonNameEntry)this.personNameCombo.SelectedItem).PersonNameID) : (short)-1;
        record.Skill6 = this.playerCombo.SelectedIndex != 0 ? System.Convert.ToInt16(((PersonNameRecord)this.playerCombo.SelectedItem).PersonNameID) : (short)-1;
        // The attributes file part, in the order the main window writes it.
        record.Attribute1 = System.Convert.ToByte(this.gridText1.Text);
        record.Attribute2 = System.Convert.ToByte(this.gridText2.Text);
        record.Attribute3 = System.Convert.ToByte(this.gridText7.Text);
        record.Flag1 = System.Convert.ToByte(this.statusText3.Text);
        record.Flag2 = System.Convert.ToByte(this.gridText6.Text);
        record.Attribute5 = System.Convert.ToByte(this.statusText1.Text);
        record.Flag3 = System.Convert.ToByte(this.statusText2.Text);
        record.Attribute6 = System.Convert.ToByte(this.gridText5.Text);
        record.Attribute7 = System.Convert.ToByte(this.detailText9.Text);
        record.Attribute8 = System.Convert.ToByte(this.detailText3.Text);
        record.Attribute9 = System.Convert.ToByte(this.notesText3.Text);
        record.Attribute10 = System.Convert.ToByte(this.notesText5.Text);
        record.Attribute11 = System.Convert.ToByte(this.notesText4.Text);
        record.Attribute12 = System.Convert.ToByte(this.gridText8.Text);
        record.Attribute13 = System.Convert.ToByte(this.detailText11.Text);
        record.Attribute14 = System.Convert.ToByte(this.detailText1.Text);
        record.Attribute15 = System.Convert.ToByte(this.detailText6.Text);
        record.Attribute16 = System.Convert.ToByte(this.notesText2.Text);
        record.Attribute17 = System.Convert.ToByte(this.detailText5.Text);
        record.Attribute18 = System.Convert.ToByte(this.gridTextLong.Text);
        record.Attribute19 = System.Convert.ToByte(this.gridText3.Text);
        record.Attribute20 = System.Convert.ToByte(this.detailText10.Text);
        record.Attribute21 = System.Convert.ToByte(this.gridText4.Text);
        record.Attribute22 = System.Convert.ToByte(this.detailText4.Text);
        record.Attribute23 = System.Convert.ToByte(this.detailText2.Text);
        record.Attribute24 = System.Convert.ToByte(this.detailText7.Text);
        record.Attribute25 = System.Convert.ToByte(this.summaryText3.Text);
        record.Attribute26 = System.Convert.ToByte(this.summaryText4.Text);
        record.Attribute27 = System.Convert.ToByte(this.notesText1.Text);
        record.Attribute28 = System.Convert.ToByte(this.summaryText1.Text);
        record.Attribute29 = System.Convert.ToByte(this.summaryText5.Text);
        record.Attribute30 = System.Convert.ToByte(this.summaryText2.Text);
        record.Attribute31 = System.Convert.ToByte(this.summaryText6.Text);
        record.Attribute32 = System.Convert.ToByte(this.extraTextLong.Text);
        record.Attribute33 = System.Convert.ToByte(this.extraText9.Text);
        record.Attribute34 = System.Convert.ToByte(this.extraText8.Text);
        record.Attribute35 = System.Convert.ToByte(this.extraText7.Text);
        record.Attribute36 = System.Convert.ToByte(this.extraText6.Text);
        record.Attribute37 = System.Convert.ToByte(this.extraText5.Text);
        record.Attribute38 = System.Convert.ToByte(this.extraText4.Text);
        record.Attribute39 = System.Convert.ToByte(this.extraText1.Text);
        record.Attribute40 = System.Convert.ToByte(this.extraText3.Text);
        record.Attribute41 = System.Convert.ToByte(this.extraText2.Text);
        // The five counters are read as Int16 from personText4 to personText8, in the pairing that
        // LoadPlayerDetails fills.
        record.Counter1 = System.Convert.ToInt16(this.personText7.Text);
        record.Counter2 = System.Convert.ToInt16(this.personText8.Text);
        record.Counter3 = System.Convert.ToInt16(this.personText4.Text);
        record.Counter4 = System.Convert.ToInt16(this.personText6.Text);
        record.Counter5 = System.Convert.ToInt16(this.personText5.Text);
        // The selected position's mask is saved as Token; the default first entry has an empty
        // position but still carries a mask.
        record.Token = System.Convert.ToUInt16(((PositionRecord)this.actionCombo.SelectedItem).positionMask);

        // A new one-item list replaces any earlier one before SaveAndReload is called, so only
        // this record is present.
        this.Records = new List<CharacterRecord> { record };
        MainForm currentarchive = (MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        // Saving and reloading are both done by the main window; this form builds no file data
        // itself.
        currentarchive.SaveAndReload();
        // Sets the form's own Enabled field after the save.
        this.Enabled = true;
        // The success message is shown before Close, so the form stays open until the dialog is
        // dismissed.
        MessageDialog.ShowAnimated(this.resources.GetString(StringResolver.DecodeString(-2052428610), this.culture), this.resources.GetString(StringResolver.DecodeString(-2052432727), this.culture), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
        Close();
    }
}
