using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using RoundedGroupBoxesVB;

public sealed partial class PlayerForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer componentContainer;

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

    private ResourceManager resources;
    private CultureInfo culture;
    public short PrimaryCode;
    public short SecondaryCode;
    public int Version;
    public new bool Enabled;
    public ushort Mode;
    public GridPoint RegionSet;
    public GridPoint CodeSet;
    public GridPoint StatusSet;
    public List<CharacterRecord> Records;
    public List<PositionRecord> Positions;

    #endregion

    #region "INITIALIZE"

    /// <summary>
    /// Builds the new-player form. It reads its pick lists from the open main window, so that
    /// window must be open when this runs.
    /// </summary>
    public PlayerForm(System.Windows.Forms.Control frmMain, short userTeamId, short prospAmount,
        int firstPlayerUid)
    {
        InitializeComponent();
        LoadLocalizedText();

        // SecondaryCode keeps the prospect amount and PrimaryCode keeps the user team id. The
        // constructor only stores them.
        this.SecondaryCode = prospAmount;
        // Version holds the identifier for the new player. Values below 1100000000 are raised to
        // that floor. Any other value is taken as the highest one in use and gets one added. For
        // example, 1100000041 becomes 1100000042, and 5 becomes 1100000000.
        this.Version = firstPlayerUid;
        if (this.Version < 1100000000)
        {
            this.Version = 1100000000;
        }
        else
        {
            // There is no overflow check here. If firstPlayerUid is int.MaxValue, the sum wraps to
            // a negative number in an unchecked context.
            this.Version = (this.Version + 1);
        }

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

        // DisplayMember and ValueMember are set before DataSource, so binding takes both into
        // account in a single pass.
        this.actionCombo.DisplayMember = StringResolver.DecodeString(-2052439500);
        this.actionCombo.ValueMember = StringResolver.DecodeString(-2052439547);
        this.actionCombo.DataSource = this.Positions;


        // Assigning the unique player ID
        this.personText1.Text = System.Convert.ToString(this.Version);


        // The main window is looked up by name among the open forms. If no form has that name, the
        // indexer returns null and the member access below throws. A form of a different type
        // fails the cast.
        MainForm currentarchive = (MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)];

        // Sort works in place on the main window's own list, so the order there changes too.
        var links = currentarchive.Links;
        links.Sort(CompareByFirstName);

        this.searchCombo.DataSource = links;
        this.searchCombo.DisplayMember = StringResolver.DecodeString(-2052439534);
        this.searchCombo.ValueMember = StringResolver.DecodeString(-2052439322);


        var fixtures = currentarchive.Fixtures;
        fixtures.Sort(CompareBySurname);

        this.clubCombo.DataSource = fixtures;
        this.clubCombo.DisplayMember = StringResolver.DecodeString(-2052439308);
        this.clubCombo.ValueMember = StringResolver.DecodeString(-2052439304);

        var ks = currentarchive.Duties;
        // This inserts a blank entry with id -1 into the main window's list, and it happens every
        // time the form is built. Opening the form repeatedly therefore adds another blank row
        // each time. The sort runs after the insert, so where the blank ends up depends on how
        // CompareByClubName orders empty names.
        ks.Insert(0, new CommonNameRecord {CommonNameID = -1, Cname = string.Empty});
        ks.Sort(CompareByClubName);

        this.groupCombo.DataSource = ks;
        this.groupCombo.DisplayMember = StringResolver.DecodeString(-2052439339);
        this.groupCombo.ValueMember = StringResolver.DecodeString(-2052439335);

        foreach (ItemRecord club in currentarchive.Clubs)
        {
            // The club list gets no sorting step. Its items stay in the order of the main window's
            // Clubs list, with a blank placed first by the insert below.
            this.itemCombo.Items.Add(new NamedCode(club.Category, club.Code));
        }

        // The empty string goes in ahead of the first club so that "no selection" can be picked.
        // The list holds both strings and NamedCode objects, so code reading SelectedItem has to
        // handle either type.
        this.itemCombo.Items.Insert(0, string.Empty);

        for (int i = 0; i < currentarchive.Directors.Count; i++)
        {
            // A director goes into listCombo only if its name contains none of the four decoded
            // substrings. The item keeps Weight as its code.
            if (!currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434969)) &&
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434968)) &&
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434948)) &&
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434997)))
            {
                this.listCombo.Items.Add(new NamedCode(currentarchive.Directors[i].Category, currentarchive.Directors[i].Weight));
            }
        }

        // Sorting is switched on after the items are added, and the existing items are re-sorted
        // at that point. The blank-first ordering used by other lists does not apply here.
        this.listCombo.Sorted = true;

        for (int i = 0; i < currentarchive.Directors.Count; i++)
        {
            // This test uses OR. A director is skipped only if its name contains all four
            // substrings at once, so this list is much wider than listCombo. Each item keeps the
            // director's index in Directors, cast to short, which means that list must hold no
            // more than 32767 entries for the codes to stay valid.
            if (!currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434969)) ||
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434968)) ||
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434948)) ||
                !currentarchive.Directors[i].Name.Contains(StringResolver.DecodeString(-2052434997)))
            {
                this.callupCombo.Items
                    .Add(new TitledCode(currentarchive.Directors[i].Category, (short) i));
            }
        }

        // With Sorted on, the display order no longer matches the Directors order. The stored
        // index has to be used to find the record.
        this.callupCombo.Sorted = true;


        var _nationNames = currentarchive.Positions;
        // Like the lists above, this inserts a blank row into the main window's own list each time
        // the form is created, and then sorts it in place.
        _nationNames.Insert(0, new NationalityRecord {NationalityName = string.Empty, NationCallup = 0});
        _nationNames.Sort(CompareByNationality);

        this.nationalityCombo.DataSource = _nationNames;
        this.nationalityCombo.DisplayMember = StringResolver.DecodeString(-2052439370);
        this.nationalityCombo.ValueMember = StringResolver.DecodeString(-2052439424);

        foreach (ItemRecord club in currentarchive.Clubs)
        {
            // This is the same club data as itemCombo, but here it is sorted and has no blank
            // entry.
            this.cityCombo.Items.Add(new NamedCode(club.Category, club.Code));
        }

        this.cityCombo.Sorted = true;

        var _personalNames2 = currentarchive.NameGroups;
        // The blank entry has id 0 and is inserted before sorting, into the shared NameGroups
        // list.
        _personalNames2.Insert(0, new PersonNameEntry {Pname = string.Empty, PersonNameID = 0});
        _personalNames2.Sort(CompareByPersonName);

        this.personNameCombo.DataSource = _personalNames2;
        this.personNameCombo.DisplayMember = StringResolver.DecodeString(-2052439395);
        this.personNameCombo.ValueMember = StringResolver.DecodeString(-2052438687);

        var _personalNames3 = currentarchive.RoleGroups;
        // The blank entry has id 0 and goes into the shared RoleGroups list. This combo uses the
        // same display and value member names as personNameCombo, so the two record types are
        // expected to expose matching member names.
        _personalNames3.Insert(0, new PersonNameRecord {Pname = string.Empty, PersonNameID = 0});
        _personalNames3.Sort(ComparePlayerName);

        this.playerCombo.DataSource = _personalNames3;
        this.playerCombo.DisplayMember = StringResolver.DecodeString(-2052439395);
        this.playerCombo.ValueMember = StringResolver.DecodeString(-2052438687);
    }

    #endregion

    /// <summary>
    /// Disposes the designer component container when disposing is true, then passes the call to
    /// the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (componentContainer != null))
        {
            componentContainer.Dispose();
        }
        base.Dispose(disposing);
    }
}
