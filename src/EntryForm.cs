/*
 * Collects the fields of one new DataRecord on five tab pages and hands it on to the main form.
 * The constructor fills the pick lists from lists owned by the main form, which it looks up by
 * name in Application.OpenForms, and sorts several of those lists in place. The list view on the
 * left switches tabs, Leave handlers clamp the numeric text boxes, and the position box turns the
 * three coach-role boxes on or off. The save button runs SaveEntry, which checks the dates and
 * club, builds the record, asks the main form to reload and sets saved. The ID, event, session and
 * step values are fixed in the constructor, and SaveEntry writes them into the record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

public sealed class EntryForm : Form
{
    private System.ComponentModel.IContainer components;
    private FlickerFreeTabControl tabControl1;
    private TabPage tabPage1;
    private TableLayoutPanel tableLayoutPanel1;
    private ComboBox cB_Country;
    private ComboBox cB_BirthPlace;
    private ComboBox cB_SecondNationality;
    private ComboBox cB_NationalTeam;
    private ComboBox cB_Club;
    private ComboBox cB_Nationality;
    private ComboBox cB_Surname;
    private Label label_1;
    private Label label_2;
    private Label label_3;
    private Label label_4;
    private Label label_5;
    private Label label_6;
    private Label label_7;
    private Label label_8;
    private Label label_9;
    private Label label_10;
    private Label label_11;
    private Label label_12;
    private Label label_13;
    private Label label_14;
    private Label label_15;
    private Label label_16;
    private Label label_17;
    private Label label_18;
    private TextBox tB_ID;
    private TextBox tB_DateOfBirth;
    private TextBox tB_Expires;
    private TextBox textBox1;
    private TextBox textBox2;
    private TextBox textBox3;
    private TextBox textBox4;
    private TextBox textBox5;
    private TextBox textBox6;
    private TextBox textBox7;
    private TextBox textBox8;
    private Label label_19;
    private ComboBox cB_FirstName;
    private Label label_Title1;
    private Button button1;
    private Button bBtn_Back;
    private TabPage tabPage2;
    private TableLayoutPanel tableLayoutPanel2;
    private Label label_Title2;
    private Label label_21;
    private Label label_22;
    private Label label_23;
    private Label label_24;
    private TextBox textBox9;
    private TextBox textBox10;
    private TextBox textBox11;
    private TextBox textBox12;
    private TabPage tabPage3;
    private TableLayoutPanel tableLayoutPanel3;
    private Label label_Title3;
    private Label label_28;
    private Label label_29;
    private Label label_30;
    private Label label_31;
    private Label label_32;
    private Label label_33;
    private Label label_34;
    private TextBox textBox13;
    private TextBox textBox14;
    private TextBox textBox16;
    private TextBox textBox17;
    private TextBox textBox18;
    private TextBox textBox19;
    private TextBox textBox20;
    private Label label_35;
    private TextBox textBox15;
    private TabPage tabPage4;
    private TableLayoutPanel tableLayoutPanel4;
    private Label label_Title4;
    private Label label_36;
    private Label label_37;
    private Label label_38;
    private Label label_39;
    private Label label_40;
    private Label label_41;
    private Label label_42;
    private TextBox textBox21;
    private TextBox textBox22;
    private TextBox textBox23;
    private TextBox textBox24;
    private TextBox textBox25;
    private TextBox textBox26;
    private TextBox textBox27;
    private TabPage tabPage5;
    private TableLayoutPanel tableLayoutPanel5;
    private Label label_Title5;
    private Label label_43;
    private Label label_44;
    private Label label_45;
    private Label label_46;
    private Label label_47;
    private Label label_48;
    private TextBox textBox28;
    private TextBox textBox29;
    private TextBox textBox30;
    private TextBox textBox31;
    private TextBox textBox32;
    private TextBox textBox33;
    private RoundedGroupBoxesVB.RoundedGroupBox groupBox_4;
    private ListView listView1;
    private ColumnHeader columnHeader1;
    private SplitContainer splitContainer1;
    private CheckBox checkBox1;
    private ComboBox cB_CommonName;
    private Label label_49;
    private ImageList imageList1;
    private Label label_25;
    private Label label_26;
    private Label label_27;
    private ComboBox cB_CoachRole;
    private ComboBox cB_CoachRole2;
    private ComboBox cB_CoachRole3;
    private Label label_20;
    private ComboBox cB_Position;

    // DataMembers
    ResourceManager LocRM2;
    /// <summary>
    /// LocRM2 and CurrentCI2 are set by InitializeLocLanguage, and the message boxes in
    /// button1_Click and SaveEntry read them later, so they are non-null only after construction
    /// has finished.
    /// </summary>
    System.Globalization.CultureInfo CurrentCI2;
    /// <summary>
    /// eventId holds the constructor's position argument and is written unchanged into the record's
    /// first short slot.
    /// </summary>
    public Int16 eventId;
    /// <summary>
    /// sessionId holds the constructor's team argument; SaveEntry stores it plus one.
    /// </summary>
    public Int16 sessionId;
    /// <summary>
    /// lastNumber is the proposed ID shown in tB_ID. Unticking checkBox1 writes it back into the
    /// box, which drops any edited ID.
    /// </summary>
    public int lastNumber;
    /// <summary>
    /// sequenceStep is the constructor's flag plus one, so a flag of 0 is saved as 1.
    /// </summary>
    public short sequenceStep;
    /// <summary>
    /// saved becomes true only when a SaveEntry run gets through every check and conversion.
    /// button1_Click reads it to decide whether to confirm and close.
    /// </summary>
    public bool saved;
    /// <summary>
    /// birthDate is filled from the parsed birth date on each save. emptyDate is set to day 0 of
    /// 1900 and fills the four unused date slots.
    /// </summary>
    public GridPoint birthDate;
    public GridPoint emptyDate;
    public GridPoint pendingDate;
    /// <summary>
    /// pendingRecords is recreated at the start of each save, receives the new record and is
    /// cleared after the main form reloads.
    /// </summary>
    public List<DataRecord> pendingRecords;

    /// <summary>
    /// InitializeComponent must run before InitializeLocLanguage, because the second one overwrites
    /// the text of controls the first one creates. The parent argument is not read in the code
    /// shown.
    /// </summary>
    public EntryForm(Control parent, Int16 position, Int16 team, Int32 _ID, Int16 flag)
    {
        InitializeComponent();
        this.InitializeLocLanguage();
        sessionId = team;
        lastNumber = _ID;
        // IDs start at a fixed floor. An _ID of 5 gives 1100000000, and an _ID of 1100000005 gives
        // 1100000006, which is one past the highest ID passed in.
        if (lastNumber < 1100000000)
        {
            lastNumber = 1100000000;
        }
        else
        {
            lastNumber++;
        }
        eventId = position;
        // flag is an Int16, so flag + 1 is computed as an int and then cast back to short.
        sequenceStep = (short)(flag + 1);

        tB_ID.Text = Convert.ToString(lastNumber);

        // The FormCollection string indexer returns null when no open form has that name, so the
        // first member access below fails unless the main form is open.
        MainForm _Main = (MainForm)Application.OpenForms[(StringResolver.DecodeString(-2052435146))];
        List<FirstNameRecord> LocTempPeopleCountry = _Main.Links;
        // List.Sort reorders the main form's own list, because the list reference is shared; the
        // combo box is then bound to that same sorted instance.
        LocTempPeopleCountry.Sort(delegate(FirstNameRecord lp1, FirstNameRecord lp2) { return lp1.Fname.CompareTo(lp2.Fname); });
        cB_FirstName.DataSource = LocTempPeopleCountry;
        // SaveEntry reads SelectedValue through the ValueMember and converts it to Int16, so that
        // member must hold a number that fits in a short.
        cB_FirstName.DisplayMember = (StringResolver.DecodeString(-2052439534));
        cB_FirstName.ValueMember = (StringResolver.DecodeString(-2052439322));

        List<SecondNameRecord> LocTempPeopleSecondname = _Main.Fixtures;
        LocTempPeopleSecondname.Sort(delegate(SecondNameRecord lp1, SecondNameRecord lp2) { return lp1.Sname.CompareTo(lp2.Sname); });
        cB_Surname.DataSource = LocTempPeopleSecondname;
        cB_Surname.DisplayMember = (StringResolver.DecodeString(-2052439308));
        cB_Surname.ValueMember = (StringResolver.DecodeString(-2052439304));

        // The common-name box is bound like the first-name box, but its ValueMember must give -1
        // for the blank so that "no common name" is saved as -1.
        List<CommonNameRecord> LocTempPeopleCommon = _Main.Duties;
        CommonNameRecord LocTempPeopleCommonPlaceholder = new CommonNameRecord();
        LocTempPeopleCommonPlaceholder.CommonNameID = (-1);
        LocTempPeopleCommonPlaceholder.Cname = string.Empty;
        // A blank entry with ID -1 is added before sorting. Its empty Cname sorts first under an
        // ordinal-style CompareTo, so index 0 is normally the "no common name" choice. This
        // inserts into the main form's own list, so the blank is added only when no earlier
        // opening left one there.
        if (!LocTempPeopleCommon.Exists(x => x.Cname == string.Empty))
            LocTempPeopleCommon.Insert(0, LocTempPeopleCommonPlaceholder);
        LocTempPeopleCommon.Sort(delegate(CommonNameRecord lp1, CommonNameRecord lp2) { return lp1.Cname.CompareTo(lp2.Cname); });
        cB_CommonName.DataSource = LocTempPeopleCommon;
        cB_CommonName.DisplayMember = (StringResolver.DecodeString(-2052439339));
        cB_CommonName.ValueMember = (StringResolver.DecodeString(-2052439335));

        // Nationality items are built from the same list as the country box, with an empty string
        // put in as the first item. The box is disabled in the designer, and when nothing is
        // selected SaveEntry gets null here and writes -1.
        foreach (ItemRecord LocNation in _Main.Clubs)
        {
            cB_Nationality.Items.Add(new NamedCode(LocNation.Category, LocNation.Code));
        }
        cB_Nationality.Items.Insert(0, string.Empty);

        // The position source must enumerate KeyValuePair<byte, string> items, because SaveEntry
        // and the position handler cast SelectedItem to that type. The SelectedValueChanged
        // handler is already wired, so binding here can run it during construction and load the
        // coach roles.
        cB_Position.DataSource = new BindingSource(RoleLabels.ShortRoleNames, null);
        cB_Position.DisplayMember = (StringResolver.DecodeString(-2052430996));
        cB_Position.ValueMember = (StringResolver.DecodeString(-2052430992));

        // The two loops split the Directors list with the same four substring tests: entries whose
        // Name contains none of them go to the club box, and entries containing any of them go to
        // the national-team box. Each entry lands in exactly one box.
        for (int count = 0; count < _Main.Directors.Count; count++)
        {
            if (!_Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434969))
                && !_Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434968))
                && !_Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434948))
                && !_Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434997)))
                {
                    // Club items carry Weight as their code, and SaveEntry writes that code for
                    // the club.
                    cB_Club.Items.Add(new NamedCode(_Main.Directors[count].Category, _Main.Directors[count].Weight));
                }
        }

        // Setting Sorted after the items are added re-sorts them by display text. Each item keeps
        // its own code, so sorting does not change what is saved.
        cB_Club.Sorted = true;

        for (int count = 0; count < _Main.Directors.Count; count++)
        {
            if (_Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434969))
                || _Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434968))
                || _Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434948))
                || _Main.Directors[count].Name.Contains(StringResolver.DecodeString(-2052434997)))
            {
                // National-team items carry the entry's index in Directors as their code, cast to
                // short, so the saved value points back into that list and not to a field of the
                // entry.
                cB_NationalTeam.Items.Add(new TitledCode(_Main.Directors[count].Category, (short)count));
            }
        }
        
        cB_NationalTeam.Sorted = true;

        foreach (ItemRecord LocCommon in _Main.Clubs)
        {
            cB_Country.Items.Add(new NamedCode(LocCommon.Category, LocCommon.Code));
        }
        // The country box holds the same items as the nationality box, without the blank, and
        // sorted.
        cB_Country.Sorted = true;

        List<PersonNameEntry> LocTempPeopleStaffNames = _Main.NameGroups;
        PersonNameEntry LocNewStaffNameItem1 = new PersonNameEntry();
        LocNewStaffNameItem1.Pname = string.Empty;
        LocNewStaffNameItem1.PersonNameID = 0;
        // A blank entry with ID 0 is put at the head of the list, and SaveEntry treats index 0 as
        // "none" and writes -1. This also changes the main form's list in place, once, like the
        // common-name list above.
        if (!LocTempPeopleStaffNames.Exists(x => x.Pname == string.Empty))
            LocTempPeopleStaffNames.Insert(0, LocNewStaffNameItem1);
        LocTempPeopleStaffNames.Sort(delegate(PersonNameEntry lp1, PersonNameEntry lp2) { return lp1.Pname.CompareTo(lp2.Pname); });
        cB_SecondNationality.DataSource = LocTempPeopleStaffNames;
        // The second-nationality and birthplace boxes use the same display and value member
        // strings, because both record types expose a name and an ID member read through them.
        cB_SecondNationality.DisplayMember = (StringResolver.DecodeString(-2052439395));
        cB_SecondNationality.ValueMember = (StringResolver.DecodeString(-2052438687));

        List<PersonNameRecord> LocTempPeopleBirthplaces = _Main.RoleGroups;
        PersonNameRecord LocBirthplace = new PersonNameRecord();
        LocBirthplace.Pname = string.Empty;
        LocBirthplace.PersonNameID = 0;
        // The same once-only blank insertion as for the second-nationality list, so the birthplace
        // box also starts with an empty choice that SaveEntry turns into -1.
        if (!LocTempPeopleBirthplaces.Exists(x => x.Pname == string.Empty))
            LocTempPeopleBirthplaces.Insert(0, LocBirthplace);
        LocTempPeopleBirthplaces.Sort(delegate(PersonNameRecord lp1, PersonNameRecord lp2) { return lp1.Pname.CompareTo(lp2.Pname); });
        cB_BirthPlace.DataSource = LocTempPeopleBirthplaces;
        cB_BirthPlace.DisplayMember = (StringResolver.DecodeString(-2052439395));
        cB_BirthPlace.ValueMember = (StringResolver.DecodeString(-2052438687));
    }

    /// <summary>
    /// Disposes the designer container, which owns imageList1. The child controls are disposed by
    /// base.Dispose through the Controls tree.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It builds the five tab pages, each as a two-column table with labels on the
    /// left and inputs on the right, and five list view items that listView1_SelectedIndexChanged
    /// maps to those tabs by index. It also wires the range checks on leaving a box: textBox4 and
    /// textBox5 use textBox5_Leave with a ceiling of 200, textBox1 to textBox3 use textBox4_Leave
    /// with 10000, and textBox9 to textBox33 use textBox14_Leave with 0 to 20. The three coach-role
    /// boxes start disabled and unbound.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ListViewItem listViewItem1 = new ListViewItem(StringResolver.DecodeString(-2052431034), StringResolver.DecodeString(-2052434589));
        ListViewItem listViewItem2 = new ListViewItem(StringResolver.DecodeString(-2052431024), StringResolver.DecodeString(-2052438999));
        ListViewItem listViewItem3 = new ListViewItem(StringResolver.DecodeString(-2052438733), StringResolver.DecodeString(-2052435322));
        ListViewItem listViewItem4 = new ListViewItem(StringResolver.DecodeString(-2052438706), StringResolver.DecodeString(-2052438748));
        ListViewItem listViewItem5 = new ListViewItem(StringResolver.DecodeString(-2052431052), StringResolver.DecodeString(-2052438649));
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryForm));
        this.groupBox_4 = new RoundedGroupBoxesVB.RoundedGroupBox();
        this.listView1 = new ListView();
        this.columnHeader1 = new ColumnHeader();
        this.imageList1 = new ImageList(this.components);
        this.tabControl1 = new FlickerFreeTabControl();
        this.tabPage1 = new TabPage();
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.bBtn_Back = new Button();
        this.button1 = new Button();
        this.cB_Nationality = new ComboBox();
        this.cB_Surname = new ComboBox();
        this.label_1 = new Label();
        this.label_2 = new Label();
        this.label_3 = new Label();
        this.label_18 = new Label();
        this.tB_DateOfBirth = new TextBox();
        this.textBox8 = new TextBox();
        this.label_19 = new Label();
        this.cB_FirstName = new ComboBox();
        this.label_Title1 = new Label();
        this.splitContainer1 = new SplitContainer();
        this.tB_ID = new TextBox();
        this.checkBox1 = new CheckBox();
        this.label_17 = new Label();
        this.cB_CommonName = new ComboBox();
        this.label_49 = new Label();
        this.label_16 = new Label();
        this.label_15 = new Label();
        this.label_14 = new Label();
        this.label_13 = new Label();
        this.label_12 = new Label();
        this.label_11 = new Label();
        this.label_10 = new Label();
        this.label_9 = new Label();
        this.label_8 = new Label();
        this.label_7 = new Label();
        this.label_6 = new Label();
        this.label_5 = new Label();
        this.label_4 = new Label();
        this.textBox7 = new TextBox();
        this.textBox6 = new TextBox();
        this.cB_Country = new ComboBox();
        this.cB_BirthPlace = new ComboBox();
        this.cB_SecondNationality = new ComboBox();
        this.textBox5 = new TextBox();
        this.textBox4 = new TextBox();
        this.textBox3 = new TextBox();
        this.textBox2 = new TextBox();
        this.textBox1 = new TextBox();
        this.tB_Expires = new TextBox();
        this.cB_NationalTeam = new ComboBox();
        this.cB_Club = new ComboBox();
        this.label_20 = new Label();
        this.cB_Position = new ComboBox();
        this.tabPage2 = new TabPage();
        this.tableLayoutPanel2 = new TableLayoutPanel();
        this.label_Title2 = new Label();
        this.label_21 = new Label();
        this.label_22 = new Label();
        this.label_23 = new Label();
        this.label_24 = new Label();
        this.textBox9 = new TextBox();
        this.textBox10 = new TextBox();
        this.textBox11 = new TextBox();
        this.textBox12 = new TextBox();
        this.label_25 = new Label();
        this.label_26 = new Label();
        this.label_27 = new Label();
        this.cB_CoachRole = new ComboBox();
        this.cB_CoachRole2 = new ComboBox();
        this.cB_CoachRole3 = new ComboBox();
        this.tabPage3 = new TabPage();
        this.tableLayoutPanel3 = new TableLayoutPanel();
        this.label_Title3 = new Label();
        this.label_28 = new Label();
        this.label_29 = new Label();
        this.label_30 = new Label();
        this.label_31 = new Label();
        this.label_32 = new Label();
        this.label_33 = new Label();
        this.label_34 = new Label();
        this.textBox13 = new TextBox();
        this.textBox14 = new TextBox();
        this.textBox16 = new TextBox();
        this.textBox17 = new TextBox();
        this.textBox18 = new TextBox();
        this.textBox19 = new TextBox();
        this.textBox20 = new TextBox();
        this.label_35 = new Label();
        this.textBox15 = new TextBox();
        this.tabPage4 = new TabPage();
        this.tableLayoutPanel4 = new TableLayoutPanel();
        this.label_Title4 = new Label();
        this.label_36 = new Label();
        this.label_37 = new Label();
        this.label_38 = new Label();
        this.label_39 = new Label();
        this.label_40 = new Label();
        this.label_41 = new Label();
        this.label_42 = new Label();
        this.textBox21 = new TextBox();
        this.textBox22 = new TextBox();
        this.textBox23 = new TextBox();
        this.textBox24 = new TextBox();
        this.textBox25 = new TextBox();
        this.textBox26 = new TextBox();
        this.textBox27 = new TextBox();
        this.tabPage5 = new TabPage();
        this.tableLayoutPanel5 = new TableLayoutPanel();
        this.label_Title5 = new Label();
        this.label_43 = new Label();
        this.label_44 = new Label();
        this.label_45 = new Label();
        this.label_46 = new Label();
        this.label_47 = new Label();
        this.label_48 = new Label();
        this.textBox28 = new TextBox();
        this.textBox29 = new TextBox();
        this.textBox30 = new TextBox();
        this.textBox31 = new TextBox();
        this.textBox32 = new TextBox();
        this.textBox33 = new TextBox();
        this.groupBox_4.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.tableLayoutPanel3.SuspendLayout();
        this.tabPage4.SuspendLayout();
        this.tableLayoutPanel4.SuspendLayout();
        this.tabPage5.SuspendLayout();
        this.tableLayoutPanel5.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox_4
        // 
        this.groupBox_4.BackgroundColor = Color.FromArgb(236, 240, 243);
        this.groupBox_4.BackgroundColorGradient = Color.Transparent;
        this.groupBox_4.BackgroundGradientMode = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxGradientMode.None;
        this.groupBox_4.BorderColor = Color.FromArgb(18, 77, 146);
        this.groupBox_4.BorderWidth = 1F;
        this.groupBox_4.Caption = StringResolver.DecodeString(-2052431096);
        this.groupBox_4.CaptionAlignment = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCaptionAlignment.Left;
        this.groupBox_4.CaptionBackColor = Color.FromArgb(18, 77, 146);
        this.groupBox_4.CaptionHeight = 20;
        this.groupBox_4.CaptionPadding = new Padding(20);
        this.groupBox_4.CaptionVisible = true;
        this.groupBox_4.Controls.Add(this.listView1);
        this.groupBox_4.CornerRadius = 5;
        this.groupBox_4.Corners = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.All;
        this.groupBox_4.DropShadowThickness = 3;
        this.groupBox_4.DropShadowVisible = false;
        this.groupBox_4.Font = new Font(StringResolver.DecodeString(-2052435365), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.groupBox_4.ForeColor = Color.White;
        this.groupBox_4.Location = new Point(12, 35);
        this.groupBox_4.MinimumSize = new Size(10, 10);
        this.groupBox_4.Name = StringResolver.DecodeString(-2052435412);
        this.groupBox_4.Size = new Size(212, 705);
        this.groupBox_4.TabIndex = 3;
        this.groupBox_4.TabStop = false;
        // 
        // listView1
        // 
        this.listView1.BackColor = Color.FromArgb(236, 240, 243);
        this.listView1.BorderStyle = BorderStyle.None;
        this.listView1.Columns.AddRange(new ColumnHeader[] {
        this.columnHeader1});
        this.listView1.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.listView1.FullRowSelect = true;
        this.listView1.HeaderStyle = ColumnHeaderStyle.None;
        this.listView1.HideSelection = false;
        this.listView1.Items.AddRange(new ListViewItem[] {
        listViewItem1,
        listViewItem2,
        listViewItem3,
        listViewItem4,
        listViewItem5});
        this.listView1.Location = new Point(3, 27);
        this.listView1.Name = StringResolver.DecodeString(-2052435394);
        this.listView1.Scrollable = false;
        this.listView1.Size = new Size(206, 228);
        this.listView1.SmallImageList = this.imageList1;
        this.listView1.TabIndex = 1;
        this.listView1.TileSize = new Size(228, 35);
        this.listView1.UseCompatibleStateImageBehavior = false;
        this.listView1.View = View.Details;
        this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
        // 
        // columnHeader1
        // 
        this.columnHeader1.Width = 205;
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.DecodeString(-2052435443))));
        this.imageList1.TransparentColor = Color.Transparent;
        this.imageList1.Images.SetKeyName(0, StringResolver.DecodeString(-2052435030));
        this.imageList1.Images.SetKeyName(1, StringResolver.DecodeString(-2052435332));
        this.imageList1.Images.SetKeyName(2, StringResolver.DecodeString(-2052435217));
        this.imageList1.Images.SetKeyName(3, StringResolver.DecodeString(-2052435207));
        this.imageList1.Images.SetKeyName(4, StringResolver.DecodeString(-2052435255));
        this.imageList1.Images.SetKeyName(5, StringResolver.DecodeString(-2052435240));
        this.imageList1.Images.SetKeyName(6, StringResolver.DecodeString(-2052435273));
        this.imageList1.Images.SetKeyName(7, StringResolver.DecodeString(-2052435322));
        this.imageList1.Images.SetKeyName(8, StringResolver.DecodeString(-2052435307));
        this.imageList1.Images.SetKeyName(9, StringResolver.DecodeString(-2052435053));
        this.imageList1.Images.SetKeyName(10, StringResolver.DecodeString(-2052434589));
        this.imageList1.Images.SetKeyName(11, StringResolver.DecodeString(-2052438948));
        this.imageList1.Images.SetKeyName(12, StringResolver.DecodeString(-2052438748));
        this.imageList1.Images.SetKeyName(13, StringResolver.DecodeString(-2052438999));
        this.imageList1.Images.SetKeyName(14, StringResolver.DecodeString(-2052438553));
        this.imageList1.Images.SetKeyName(15, StringResolver.DecodeString(-2052438569));
        this.imageList1.Images.SetKeyName(16, StringResolver.DecodeString(-2052438923));
        this.imageList1.Images.SetKeyName(17, StringResolver.DecodeString(-2052438649));
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Controls.Add(this.tabPage5);
        this.tabControl1.Location = new Point(246, 5);
        this.tabControl1.Name = StringResolver.DecodeString(-2052430875);
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new Size(676, 739);
        this.tabControl1.TabIndex = 2;
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = Color.FromArgb(236, 240, 243);
        this.tabPage1.Controls.Add(this.tableLayoutPanel1);
        this.tabPage1.Location = new Point(4, 24);
        this.tabPage1.Name = StringResolver.DecodeString(-2052430857);
        this.tabPage1.Padding = new Padding(3);
        this.tabPage1.Size = new Size(668, 711);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = StringResolver.DecodeString(-2052433460);
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.4939F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.5061F));
        this.tableLayoutPanel1.Controls.Add(this.bBtn_Back, 1, 22);
        this.tableLayoutPanel1.Controls.Add(this.button1, 0, 22);
        this.tableLayoutPanel1.Controls.Add(this.cB_Nationality, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.cB_Surname, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.label_1, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.label_2, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.label_3, 0, 5);
        this.tableLayoutPanel1.Controls.Add(this.label_18, 0, 21);
        this.tableLayoutPanel1.Controls.Add(this.tB_DateOfBirth, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.textBox8, 1, 21);
        this.tableLayoutPanel1.Controls.Add(this.label_19, 0, 6);
        this.tableLayoutPanel1.Controls.Add(this.cB_FirstName, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.label_Title1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.label_17, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.cB_CommonName, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.label_49, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.label_16, 0, 20);
        this.tableLayoutPanel1.Controls.Add(this.label_15, 0, 19);
        this.tableLayoutPanel1.Controls.Add(this.label_14, 0, 18);
        this.tableLayoutPanel1.Controls.Add(this.label_13, 0, 17);
        this.tableLayoutPanel1.Controls.Add(this.label_12, 0, 16);
        this.tableLayoutPanel1.Controls.Add(this.label_11, 0, 15);
        this.tableLayoutPanel1.Controls.Add(this.label_10, 0, 14);
        this.tableLayoutPanel1.Controls.Add(this.label_9, 0, 13);
        this.tableLayoutPanel1.Controls.Add(this.label_8, 0, 12);
        this.tableLayoutPanel1.Controls.Add(this.label_7, 0, 11);
        this.tableLayoutPanel1.Controls.Add(this.label_6, 0, 10);
        this.tableLayoutPanel1.Controls.Add(this.label_5, 0, 9);
        this.tableLayoutPanel1.Controls.Add(this.label_4, 0, 8);
        this.tableLayoutPanel1.Controls.Add(this.textBox7, 1, 20);
        this.tableLayoutPanel1.Controls.Add(this.textBox6, 1, 19);
        this.tableLayoutPanel1.Controls.Add(this.cB_Country, 1, 18);
        this.tableLayoutPanel1.Controls.Add(this.cB_BirthPlace, 1, 17);
        this.tableLayoutPanel1.Controls.Add(this.cB_SecondNationality, 1, 16);
        this.tableLayoutPanel1.Controls.Add(this.textBox5, 1, 15);
        this.tableLayoutPanel1.Controls.Add(this.textBox4, 1, 14);
        this.tableLayoutPanel1.Controls.Add(this.textBox3, 1, 13);
        this.tableLayoutPanel1.Controls.Add(this.textBox2, 1, 12);
        this.tableLayoutPanel1.Controls.Add(this.textBox1, 1, 11);
        this.tableLayoutPanel1.Controls.Add(this.tB_Expires, 1, 10);
        this.tableLayoutPanel1.Controls.Add(this.cB_NationalTeam, 1, 9);
        this.tableLayoutPanel1.Controls.Add(this.cB_Club, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.label_20, 0, 7);
        this.tableLayoutPanel1.Controls.Add(this.cB_Position, 1, 7);
        this.tableLayoutPanel1.Location = new Point(6, 6);
        this.tableLayoutPanel1.Name = StringResolver.DecodeString(-2052433442);
        this.tableLayoutPanel1.RowCount = 23;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new Size(656, 699);
        this.tableLayoutPanel1.TabIndex = 1;
        // 
        // bBtn_Back
        // 
        this.bBtn_Back.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.bBtn_Back.BackColor = Color.White;
        this.bBtn_Back.FlatAppearance.BorderColor = Color.LightGray;
        this.bBtn_Back.FlatStyle = FlatStyle.Flat;
        this.bBtn_Back.Font = new Font(StringResolver.DecodeString(-2052435365), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.bBtn_Back.ForeColor = Color.Black;
        this.bBtn_Back.Location = new Point(519, 672);
        this.bBtn_Back.Margin = new Padding(2, 2, 1, 2);
        this.bBtn_Back.Name = StringResolver.DecodeString(-2052433706);
        this.bBtn_Back.Size = new Size(136, 25);
        this.bBtn_Back.TabIndex = 21;
        this.bBtn_Back.Text = StringResolver.DecodeString(-2052439221);
        this.bBtn_Back.TextAlign = ContentAlignment.MiddleLeft;
        this.bBtn_Back.UseVisualStyleBackColor = false;
        this.bBtn_Back.Click += new EventHandler(this.bBtn_Back_Click);
        // 
        // button1
        // 
        this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        this.button1.BackColor = Color.White;
        this.button1.FlatAppearance.BorderColor = Color.LightGray;
        this.button1.FlatStyle = FlatStyle.Flat;
        this.button1.Font = new Font(StringResolver.DecodeString(-2052435365), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.button1.ForeColor = Color.Black;
        this.button1.Location = new Point(2, 672);
        this.button1.Margin = new Padding(2, 2, 0, 2);
        this.button1.Name = StringResolver.DecodeString(-2052437660);
        this.button1.Size = new Size(136, 25);
        this.button1.TabIndex = 20;
        this.button1.Text = StringResolver.DecodeString(-2052430911);
        this.button1.TextAlign = ContentAlignment.MiddleLeft;
        this.button1.UseVisualStyleBackColor = false;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // cB_Nationality
        // 
        this.cB_Nationality.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_Nationality.Enabled = false;
        this.cB_Nationality.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_Nationality.FormattingEnabled = true;
        this.cB_Nationality.Location = new Point(307, 191);
        this.cB_Nationality.Name = StringResolver.DecodeString(-2052430882);
        this.cB_Nationality.Size = new Size(346, 25);
        this.cB_Nationality.TabIndex = 5;
        // 
        // cB_Surname
        // 
        this.cB_Surname.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_Surname.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_Surname.FormattingEnabled = true;
        this.cB_Surname.Location = new Point(307, 101);
        this.cB_Surname.Name = StringResolver.DecodeString(-2052430933);
        this.cB_Surname.Size = new Size(346, 25);
        this.cB_Surname.TabIndex = 2;
        // 
        // label_1
        // 
        this.label_1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_1.AutoSize = true;
        this.label_1.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_1.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_1.Location = new Point(3, 44);
        this.label_1.Name = StringResolver.DecodeString(-2052430969);
        this.label_1.Size = new Size(298, 17);
        this.label_1.TabIndex = 0;
        this.label_1.Text = StringResolver.DecodeString(-2052433866);
        // 
        // label_2
        // 
        this.label_2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_2.AutoSize = true;
        this.label_2.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_2.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_2.Location = new Point(3, 74);
        this.label_2.Name = StringResolver.DecodeString(-2052430955);
        this.label_2.Size = new Size(298, 17);
        this.label_2.TabIndex = 1;
        this.label_2.Text = StringResolver.DecodeString(-2052439201);
        // 
        // label_3
        // 
        this.label_3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_3.AutoSize = true;
        this.label_3.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_3.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_3.Location = new Point(3, 164);
        this.label_3.Name = StringResolver.DecodeString(-2052431263);
        this.label_3.Size = new Size(298, 17);
        this.label_3.TabIndex = 2;
        this.label_3.Text = StringResolver.DecodeString(-2052437038);
        // 
        // label_18
        // 
        this.label_18.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_18.AutoSize = true;
        this.label_18.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_18.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_18.Location = new Point(3, 644);
        this.label_18.Name = StringResolver.DecodeString(-2052431233);
        this.label_18.Size = new Size(298, 17);
        this.label_18.TabIndex = 18;
        this.label_18.Text = StringResolver.DecodeString(-2052438322);
        // 
        // tB_DateOfBirth
        // 
        this.tB_DateOfBirth.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.tB_DateOfBirth.BorderStyle = BorderStyle.FixedSingle;
        this.tB_DateOfBirth.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F);
        this.tB_DateOfBirth.Location = new Point(307, 161);
        this.tB_DateOfBirth.Name = StringResolver.DecodeString(-2052431288);
        this.tB_DateOfBirth.Size = new Size(346, 25);
        this.tB_DateOfBirth.TabIndex = 4;
        this.tB_DateOfBirth.Text = StringResolver.DecodeString(-2052436637);
        // 
        // textBox8
        // 
        this.textBox8.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox8.BorderStyle = BorderStyle.FixedSingle;
        this.textBox8.Enabled = false;
        this.textBox8.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox8.Location = new Point(307, 641);
        this.textBox8.Name = StringResolver.DecodeString(-2052431322);
        this.textBox8.Size = new Size(346, 25);
        this.textBox8.TabIndex = 19;
        this.textBox8.Text = StringResolver.DecodeString(-2052438342);
        // 
        // label_19
        // 
        this.label_19.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_19.AutoSize = true;
        this.label_19.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_19.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_19.Location = new Point(3, 194);
        this.label_19.Name = StringResolver.DecodeString(-2052431303);
        this.label_19.Size = new Size(298, 17);
        this.label_19.TabIndex = 30;
        this.label_19.Text = StringResolver.DecodeString(-2052437008);
        // 
        // cB_FirstName
        // 
        this.cB_FirstName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_FirstName.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_FirstName.FormattingEnabled = true;
        this.cB_FirstName.Location = new Point(307, 71);
        this.cB_FirstName.Name = StringResolver.DecodeString(-2052431338);
        this.cB_FirstName.Size = new Size(346, 25);
        this.cB_FirstName.TabIndex = 1;
        // 
        // label_Title1
        // 
        this.label_Title1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_Title1.AutoSize = true;
        this.label_Title1.Font = new Font(StringResolver.DecodeString(-2052435365), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_Title1.ForeColor = Color.RoyalBlue;
        this.label_Title1.Location = new Point(3, 8);
        this.label_Title1.Name = StringResolver.DecodeString(-2052431134);
        this.label_Title1.Size = new Size(298, 21);
        this.label_Title1.TabIndex = 41;
        this.label_Title1.Text = StringResolver.DecodeString(-2052431105);
        // 
        // splitContainer1
        // 
        this.splitContainer1.Location = new Point(304, 38);
        this.splitContainer1.Margin = new Padding(0);
        this.splitContainer1.Name = StringResolver.DecodeString(-2052433754);
        this.splitContainer1.Panel1.Controls.Add(this.tB_ID);
        this.splitContainer1.Panel2.Controls.Add(this.checkBox1);
        this.splitContainer1.Size = new Size(352, 30);
        this.splitContainer1.SplitterDistance = 321;
        this.splitContainer1.TabIndex = 45;
        // 
        // tB_ID
        // 
        this.tB_ID.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.tB_ID.BorderStyle = BorderStyle.FixedSingle;
        this.tB_ID.Enabled = false;
        this.tB_ID.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.tB_ID.Location = new Point(3, 3);
        this.tB_ID.Name = StringResolver.DecodeString(-2052437668);
        this.tB_ID.Size = new Size(315, 25);
        this.tB_ID.TabIndex = 19;
        // 
        // checkBox1
        // 
        this.checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.checkBox1.AutoSize = true;
        this.checkBox1.FlatStyle = FlatStyle.Flat;
        this.checkBox1.Location = new Point(3, 10);
        this.checkBox1.Name = StringResolver.DecodeString(-2052433777);
        this.checkBox1.Size = new Size(12, 11);
        this.checkBox1.TabIndex = 1;
        this.checkBox1.UseVisualStyleBackColor = true;
        this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
        // 
        // label_17
        // 
        this.label_17.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_17.AutoSize = true;
        this.label_17.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_17.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_17.Location = new Point(3, 104);
        this.label_17.Name = StringResolver.DecodeString(-2052431157);
        this.label_17.Size = new Size(298, 17);
        this.label_17.TabIndex = 17;
        this.label_17.Text = StringResolver.DecodeString(-2052439250);
        // 
        // cB_CommonName
        // 
        this.cB_CommonName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_CommonName.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_CommonName.FormattingEnabled = true;
        this.cB_CommonName.Location = new Point(307, 131);
        this.cB_CommonName.Name = StringResolver.DecodeString(-2052431193);
        this.cB_CommonName.Size = new Size(346, 25);
        this.cB_CommonName.TabIndex = 3;
        // 
        // label_49
        // 
        this.label_49.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_49.AutoSize = true;
        this.label_49.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_49.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_49.Location = new Point(3, 134);
        this.label_49.Name = StringResolver.DecodeString(-2052431181);
        this.label_49.Size = new Size(298, 17);
        this.label_49.TabIndex = 48;
        this.label_49.Text = StringResolver.DecodeString(-2052439236);
        // 
        // label_16
        // 
        this.label_16.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_16.AutoSize = true;
        this.label_16.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_16.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_16.Location = new Point(3, 614);
        this.label_16.Name = StringResolver.DecodeString(-2052431217);
        this.label_16.Size = new Size(298, 17);
        this.label_16.TabIndex = 16;
        this.label_16.Text = StringResolver.DecodeString(-2052431204);
        // 
        // label_15
        // 
        this.label_15.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_15.AutoSize = true;
        this.label_15.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_15.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_15.Location = new Point(3, 584);
        this.label_15.Name = StringResolver.DecodeString(-2052430495);
        this.label_15.Size = new Size(298, 17);
        this.label_15.TabIndex = 15;
        this.label_15.Text = StringResolver.DecodeString(-2052430996);
        // 
        // label_14
        // 
        this.label_14.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_14.AutoSize = true;
        this.label_14.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_14.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_14.Location = new Point(3, 554);
        this.label_14.Name = StringResolver.DecodeString(-2052430467);
        this.label_14.Size = new Size(298, 17);
        this.label_14.TabIndex = 14;
        this.label_14.Text = StringResolver.DecodeString(-2052437511);
        // 
        // label_13
        // 
        this.label_13.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_13.AutoSize = true;
        this.label_13.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_13.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_13.Location = new Point(3, 524);
        this.label_13.Name = StringResolver.DecodeString(-2052430505);
        this.label_13.Size = new Size(298, 17);
        this.label_13.TabIndex = 13;
        this.label_13.Text = StringResolver.DecodeString(-2052437587);
        // 
        // label_12
        // 
        this.label_12.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_12.AutoSize = true;
        this.label_12.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_12.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_12.Location = new Point(3, 494);
        this.label_12.Name = StringResolver.DecodeString(-2052430559);
        this.label_12.Size = new Size(298, 17);
        this.label_12.TabIndex = 12;
        this.label_12.Text = StringResolver.DecodeString(-2052437614);
        // 
        // label_11
        // 
        this.label_11.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_11.AutoSize = true;
        this.label_11.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_11.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_11.Location = new Point(3, 464);
        this.label_11.Name = StringResolver.DecodeString(-2052430531);
        this.label_11.Size = new Size(298, 17);
        this.label_11.TabIndex = 11;
        this.label_11.Text = StringResolver.DecodeString(-2052437891);
        // 
        // label_10
        // 
        this.label_10.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_10.AutoSize = true;
        this.label_10.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_10.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_10.Location = new Point(3, 434);
        this.label_10.Name = StringResolver.DecodeString(-2052430580);
        this.label_10.Size = new Size(298, 17);
        this.label_10.TabIndex = 10;
        this.label_10.Text = StringResolver.DecodeString(-2052437981);
        // 
        // label_9
        // 
        this.label_9.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_9.AutoSize = true;
        this.label_9.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_9.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_9.Location = new Point(3, 404);
        this.label_9.Name = StringResolver.DecodeString(-2052430565);
        this.label_9.Size = new Size(298, 17);
        this.label_9.TabIndex = 9;
        this.label_9.Text = StringResolver.DecodeString(-2052438007);
        // 
        // label_8
        // 
        this.label_8.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_8.AutoSize = true;
        this.label_8.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_8.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_8.Location = new Point(3, 374);
        this.label_8.Name = StringResolver.DecodeString(-2052430360);
        this.label_8.Size = new Size(298, 17);
        this.label_8.TabIndex = 8;
        this.label_8.Text = StringResolver.DecodeString(-2052437764);
        // 
        // label_7
        // 
        this.label_7.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_7.AutoSize = true;
        this.label_7.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_7.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_7.Location = new Point(3, 344);
        this.label_7.Name = StringResolver.DecodeString(-2052430395);
        this.label_7.Size = new Size(298, 17);
        this.label_7.TabIndex = 7;
        this.label_7.Text = StringResolver.DecodeString(-2052437855);
        // 
        // label_6
        // 
        this.label_6.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_6.AutoSize = true;
        this.label_6.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_6.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_6.Location = new Point(3, 314);
        this.label_6.Name = StringResolver.DecodeString(-2052430382);
        this.label_6.Size = new Size(298, 17);
        this.label_6.TabIndex = 6;
        this.label_6.Text = StringResolver.DecodeString(-2052430417);
        // 
        // label_5
        // 
        this.label_5.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_5.AutoSize = true;
        this.label_5.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_5.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_5.Location = new Point(3, 284);
        this.label_5.Name = StringResolver.DecodeString(-2052437212);
        this.label_5.Size = new Size(298, 17);
        this.label_5.TabIndex = 4;
        this.label_5.Text = StringResolver.DecodeString(-2052437186);
        // 
        // label_4
        // 
        this.label_4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_4.AutoSize = true;
        this.label_4.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_4.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_4.Location = new Point(3, 254);
        this.label_4.Name = StringResolver.DecodeString(-2052430458);
        this.label_4.Size = new Size(298, 17);
        this.label_4.TabIndex = 3;
        this.label_4.Text = StringResolver.DecodeString(-2052434919);
        // 
        // textBox7
        // 
        this.textBox7.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox7.BorderStyle = BorderStyle.FixedSingle;
        this.textBox7.Enabled = false;
        this.textBox7.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox7.Location = new Point(307, 611);
        this.textBox7.Name = StringResolver.DecodeString(-2052430447);
        this.textBox7.Size = new Size(346, 25);
        this.textBox7.TabIndex = 18;
        // 
        // textBox6
        // 
        this.textBox6.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox6.BorderStyle = BorderStyle.FixedSingle;
        this.textBox6.Enabled = false;
        this.textBox6.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox6.Location = new Point(307, 581);
        this.textBox6.Name = StringResolver.DecodeString(-2052430738);
        this.textBox6.Size = new Size(346, 25);
        this.textBox6.TabIndex = 17;
        // 
        // cB_Country
        // 
        this.cB_Country.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_Country.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_Country.FormattingEnabled = true;
        this.cB_Country.Location = new Point(307, 551);
        this.cB_Country.Name = StringResolver.DecodeString(-2052430726);
        this.cB_Country.Size = new Size(346, 25);
        this.cB_Country.TabIndex = 16;
        // 
        // cB_BirthPlace
        // 
        this.cB_BirthPlace.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_BirthPlace.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_BirthPlace.FormattingEnabled = true;
        this.cB_BirthPlace.Location = new Point(307, 521);
        this.cB_BirthPlace.Name = StringResolver.DecodeString(-2052430762);
        this.cB_BirthPlace.Size = new Size(346, 25);
        this.cB_BirthPlace.TabIndex = 15;
        // 
        // cB_SecondNationality
        // 
        this.cB_SecondNationality.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_SecondNationality.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_SecondNationality.FormattingEnabled = true;
        this.cB_SecondNationality.Location = new Point(307, 491);
        this.cB_SecondNationality.Name = StringResolver.DecodeString(-2052430815);
        this.cB_SecondNationality.Size = new Size(346, 25);
        this.cB_SecondNationality.TabIndex = 14;
        // 
        // textBox5
        // 
        this.textBox5.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox5.BorderStyle = BorderStyle.FixedSingle;
        this.textBox5.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox5.Location = new Point(307, 461);
        this.textBox5.Name = StringResolver.DecodeString(-2052430787);
        this.textBox5.Size = new Size(346, 25);
        this.textBox5.TabIndex = 13;
        this.textBox5.Text = StringResolver.DecodeString(-2052434095);
        this.textBox5.Leave += new EventHandler(this.textBox5_Leave);
        // 
        // textBox4
        // 
        this.textBox4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox4.BorderStyle = BorderStyle.FixedSingle;
        this.textBox4.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox4.Location = new Point(307, 431);
        this.textBox4.Name = StringResolver.DecodeString(-2052430836);
        this.textBox4.Size = new Size(346, 25);
        this.textBox4.TabIndex = 12;
        this.textBox4.Text = StringResolver.DecodeString(-2052434095);
        this.textBox4.Leave += new EventHandler(this.textBox5_Leave);
        // 
        // textBox3
        // 
        this.textBox3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox3.BorderStyle = BorderStyle.FixedSingle;
        this.textBox3.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox3.Location = new Point(307, 401);
        this.textBox3.Name = StringResolver.DecodeString(-2052430821);
        this.textBox3.Size = new Size(346, 25);
        this.textBox3.TabIndex = 11;
        this.textBox3.Text = StringResolver.DecodeString(-2052434095);
        this.textBox3.Leave += new EventHandler(this.textBox4_Leave);
        // 
        // textBox2
        // 
        this.textBox2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox2.BorderStyle = BorderStyle.FixedSingle;
        this.textBox2.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox2.Location = new Point(307, 371);
        this.textBox2.Name = StringResolver.DecodeString(-2052430606);
        this.textBox2.Size = new Size(346, 25);
        this.textBox2.TabIndex = 10;
        this.textBox2.Text = StringResolver.DecodeString(-2052434095);
        this.textBox2.Leave += new EventHandler(this.textBox4_Leave);
        // 
        // textBox1
        // 
        this.textBox1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox1.BorderStyle = BorderStyle.FixedSingle;
        this.textBox1.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox1.Location = new Point(307, 341);
        this.textBox1.Name = StringResolver.DecodeString(-2052430645);
        this.textBox1.Size = new Size(346, 25);
        this.textBox1.TabIndex = 9;
        this.textBox1.Text = StringResolver.DecodeString(-2052434095);
        this.textBox1.Leave += new EventHandler(this.textBox4_Leave);
        // 
        // tB_Expires
        // 
        this.tB_Expires.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.tB_Expires.BorderStyle = BorderStyle.FixedSingle;
        this.tB_Expires.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.tB_Expires.Location = new Point(307, 311);
        this.tB_Expires.Name = StringResolver.DecodeString(-2052430683);
        this.tB_Expires.Size = new Size(346, 25);
        this.tB_Expires.TabIndex = 8;
        this.tB_Expires.Text = StringResolver.DecodeString(-2052437267);
        // 
        // cB_NationalTeam
        // 
        this.cB_NationalTeam.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_NationalTeam.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_NationalTeam.FormattingEnabled = true;
        this.cB_NationalTeam.Location = new Point(307, 281);
        this.cB_NationalTeam.Name = StringResolver.DecodeString(-2052430670);
        this.cB_NationalTeam.Size = new Size(346, 25);
        this.cB_NationalTeam.TabIndex = 7;
        // 
        // cB_Club
        // 
        this.cB_Club.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_Club.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_Club.FormattingEnabled = true;
        this.cB_Club.Location = new Point(307, 251);
        this.cB_Club.Name = StringResolver.DecodeString(-2052430697);
        this.cB_Club.Size = new Size(346, 25);
        this.cB_Club.TabIndex = 6;
        // 
        // label_20
        // 
        this.label_20.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_20.AutoSize = true;
        this.label_20.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_20.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_20.Location = new Point(3, 224);
        this.label_20.Name = StringResolver.DecodeString(-2052429982);
        this.label_20.Size = new Size(298, 17);
        this.label_20.TabIndex = 31;
        this.label_20.Text = StringResolver.DecodeString(-2052429957);
        // 
        // cB_Position
        // 
        this.cB_Position.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_Position.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_Position.FormattingEnabled = true;
        this.cB_Position.Location = new Point(307, 221);
        this.cB_Position.Name = StringResolver.DecodeString(-2052430005);
        this.cB_Position.Size = new Size(346, 25);
        this.cB_Position.TabIndex = 6;
        this.cB_Position.SelectedValueChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = Color.FromArgb(236, 240, 243);
        this.tabPage2.Controls.Add(this.tableLayoutPanel2);
        this.tabPage2.Location = new Point(4, 24);
        this.tabPage2.Name = StringResolver.DecodeString(-2052430044);
        this.tabPage2.Padding = new Padding(3);
        this.tabPage2.Size = new Size(668, 711);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = StringResolver.DecodeString(-2052430019);
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel2.Controls.Add(this.label_Title2, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.label_21, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.label_22, 0, 2);
        this.tableLayoutPanel2.Controls.Add(this.label_23, 0, 3);
        this.tableLayoutPanel2.Controls.Add(this.label_24, 0, 4);
        this.tableLayoutPanel2.Controls.Add(this.textBox9, 1, 1);
        this.tableLayoutPanel2.Controls.Add(this.textBox10, 1, 2);
        this.tableLayoutPanel2.Controls.Add(this.textBox11, 1, 3);
        this.tableLayoutPanel2.Controls.Add(this.textBox12, 1, 4);
        this.tableLayoutPanel2.Controls.Add(this.label_25, 0, 5);
        this.tableLayoutPanel2.Controls.Add(this.label_26, 0, 6);
        this.tableLayoutPanel2.Controls.Add(this.label_27, 0, 7);
        this.tableLayoutPanel2.Controls.Add(this.cB_CoachRole, 1, 5);
        this.tableLayoutPanel2.Controls.Add(this.cB_CoachRole2, 1, 6);
        this.tableLayoutPanel2.Controls.Add(this.cB_CoachRole3, 1, 7);
        this.tableLayoutPanel2.Location = new Point(6, 6);
        this.tableLayoutPanel2.Name = StringResolver.DecodeString(-2052433172);
        this.tableLayoutPanel2.RowCount = 10;
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel2.Size = new Size(656, 669);
        this.tableLayoutPanel2.TabIndex = 0;
        // 
        // label_Title2
        // 
        this.label_Title2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_Title2.AutoSize = true;
        this.label_Title2.Font = new Font(StringResolver.DecodeString(-2052435365), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_Title2.ForeColor = Color.RoyalBlue;
        this.label_Title2.Location = new Point(3, 8);
        this.label_Title2.Name = StringResolver.DecodeString(-2052430066);
        this.label_Title2.Size = new Size(322, 21);
        this.label_Title2.TabIndex = 42;
        this.label_Title2.Text = StringResolver.DecodeString(-2052429852);
        // 
        // label_21
        // 
        this.label_21.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_21.AutoSize = true;
        this.label_21.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_21.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_21.Location = new Point(3, 44);
        this.label_21.Name = StringResolver.DecodeString(-2052429830);
        this.label_21.Size = new Size(322, 17);
        this.label_21.TabIndex = 43;
        this.label_21.Text = StringResolver.DecodeString(-2052429879);
        // 
        // label_22
        // 
        this.label_22.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_22.AutoSize = true;
        this.label_22.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_22.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_22.Location = new Point(3, 74);
        this.label_22.Name = StringResolver.DecodeString(-2052429913);
        this.label_22.Size = new Size(322, 17);
        this.label_22.TabIndex = 44;
        this.label_22.Text = StringResolver.DecodeString(-2052429904);
        // 
        // label_23
        // 
        this.label_23.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_23.AutoSize = true;
        this.label_23.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_23.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_23.Location = new Point(3, 104);
        this.label_23.Name = StringResolver.DecodeString(-2052429951);
        this.label_23.Size = new Size(322, 17);
        this.label_23.TabIndex = 45;
        this.label_23.Text = StringResolver.DecodeString(-2052429924);
        // 
        // label_24
        // 
        this.label_24.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_24.AutoSize = true;
        this.label_24.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_24.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_24.Location = new Point(3, 134);
        this.label_24.Name = StringResolver.DecodeString(-2052430232);
        this.label_24.Size = new Size(322, 17);
        this.label_24.TabIndex = 46;
        this.label_24.Text = StringResolver.DecodeString(-2052430268);
        // 
        // textBox9
        // 
        this.textBox9.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox9.BorderStyle = BorderStyle.FixedSingle;
        this.textBox9.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox9.Location = new Point(331, 41);
        this.textBox9.Name = StringResolver.DecodeString(-2052430241);
        this.textBox9.Size = new Size(322, 25);
        this.textBox9.TabIndex = 1;
        this.textBox9.Text = StringResolver.DecodeString(-2052434095);
        this.textBox9.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox10
        // 
        this.textBox10.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox10.BorderStyle = BorderStyle.FixedSingle;
        this.textBox10.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox10.Location = new Point(331, 71);
        this.textBox10.Name = StringResolver.DecodeString(-2052430290);
        this.textBox10.Size = new Size(322, 25);
        this.textBox10.TabIndex = 2;
        this.textBox10.Text = StringResolver.DecodeString(-2052434095);
        this.textBox10.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox11
        // 
        this.textBox11.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox11.BorderStyle = BorderStyle.FixedSingle;
        this.textBox11.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox11.Location = new Point(331, 101);
        this.textBox11.Name = StringResolver.DecodeString(-2052430329);
        this.textBox11.Size = new Size(322, 25);
        this.textBox11.TabIndex = 3;
        this.textBox11.Text = StringResolver.DecodeString(-2052434095);
        this.textBox11.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox12
        // 
        this.textBox12.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox12.BorderStyle = BorderStyle.FixedSingle;
        this.textBox12.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox12.Location = new Point(331, 131);
        this.textBox12.Name = StringResolver.DecodeString(-2052430318);
        this.textBox12.Size = new Size(322, 25);
        this.textBox12.TabIndex = 4;
        this.textBox12.Text = StringResolver.DecodeString(-2052434095);
        this.textBox12.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // label_25
        // 
        this.label_25.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_25.AutoSize = true;
        this.label_25.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_25.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_25.Location = new Point(3, 164);
        this.label_25.Name = StringResolver.DecodeString(-2052430098);
        this.label_25.Size = new Size(322, 17);
        this.label_25.TabIndex = 48;
        this.label_25.Text = StringResolver.DecodeString(-2052430138);
        // 
        // label_26
        // 
        this.label_26.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_26.AutoSize = true;
        this.label_26.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_26.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_26.Location = new Point(3, 194);
        this.label_26.Name = StringResolver.DecodeString(-2052430126);
        this.label_26.Size = new Size(322, 17);
        this.label_26.TabIndex = 49;
        this.label_26.Text = StringResolver.DecodeString(-2052430167);
        // 
        // label_27
        // 
        this.label_27.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_27.AutoSize = true;
        this.label_27.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_27.ForeColor = Color.FromArgb(64, 64, 64);
        this.label_27.Location = new Point(3, 224);
        this.label_27.Name = StringResolver.DecodeString(-2052430204);
        this.label_27.Size = new Size(322, 17);
        this.label_27.TabIndex = 50;
        this.label_27.Text = StringResolver.DecodeString(-2052430184);
        // 
        // cB_CoachRole
        // 
        this.cB_CoachRole.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_CoachRole.Enabled = false;
        this.cB_CoachRole.Font = new Font(StringResolver.DecodeString(-2052435365), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_CoachRole.FormattingEnabled = true;
        this.cB_CoachRole.Location = new Point(331, 162);
        this.cB_CoachRole.Name = StringResolver.DecodeString(-2052429456);
        this.cB_CoachRole.Size = new Size(322, 21);
        this.cB_CoachRole.TabIndex = 51;
        // 
        // cB_CoachRole2
        // 
        this.cB_CoachRole2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_CoachRole2.Enabled = false;
        this.cB_CoachRole2.Font = new Font(StringResolver.DecodeString(-2052435365), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_CoachRole2.FormattingEnabled = true;
        this.cB_CoachRole2.Location = new Point(331, 192);
        this.cB_CoachRole2.Name = StringResolver.DecodeString(-2052429496);
        this.cB_CoachRole2.Size = new Size(322, 21);
        this.cB_CoachRole2.TabIndex = 52;
        // 
        // cB_CoachRole3
        // 
        this.cB_CoachRole3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.cB_CoachRole3.Enabled = false;
        this.cB_CoachRole3.Font = new Font(StringResolver.DecodeString(-2052435365), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cB_CoachRole3.FormattingEnabled = true;
        this.cB_CoachRole3.Location = new Point(331, 222);
        this.cB_CoachRole3.Name = StringResolver.DecodeString(-2052429521);
        this.cB_CoachRole3.Size = new Size(322, 21);
        this.cB_CoachRole3.TabIndex = 53;
        // 
        // tabPage3
        // 
        this.tabPage3.BackColor = Color.FromArgb(236, 240, 243);
        this.tabPage3.Controls.Add(this.tableLayoutPanel3);
        this.tabPage3.Location = new Point(4, 24);
        this.tabPage3.Name = StringResolver.DecodeString(-2052429565);
        this.tabPage3.Size = new Size(668, 711);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = StringResolver.DecodeString(-2052425808);
        // 
        // tableLayoutPanel3
        // 
        this.tableLayoutPanel3.ColumnCount = 2;
        this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel3.Controls.Add(this.label_Title3, 0, 0);
        this.tableLayoutPanel3.Controls.Add(this.label_28, 0, 1);
        this.tableLayoutPanel3.Controls.Add(this.label_29, 0, 2);
        this.tableLayoutPanel3.Controls.Add(this.label_30, 0, 4);
        this.tableLayoutPanel3.Controls.Add(this.label_31, 0, 5);
        this.tableLayoutPanel3.Controls.Add(this.label_32, 0, 6);
        this.tableLayoutPanel3.Controls.Add(this.label_33, 0, 7);
        this.tableLayoutPanel3.Controls.Add(this.label_34, 0, 8);
        this.tableLayoutPanel3.Controls.Add(this.textBox13, 1, 1);
        this.tableLayoutPanel3.Controls.Add(this.textBox14, 1, 2);
        this.tableLayoutPanel3.Controls.Add(this.textBox16, 1, 4);
        this.tableLayoutPanel3.Controls.Add(this.textBox17, 1, 5);
        this.tableLayoutPanel3.Controls.Add(this.textBox18, 1, 6);
        this.tableLayoutPanel3.Controls.Add(this.textBox19, 1, 7);
        this.tableLayoutPanel3.Controls.Add(this.textBox20, 1, 8);
        this.tableLayoutPanel3.Controls.Add(this.label_35, 0, 3);
        this.tableLayoutPanel3.Controls.Add(this.textBox15, 1, 3);
        this.tableLayoutPanel3.Location = new Point(6, 6);
        this.tableLayoutPanel3.Name = StringResolver.DecodeString(-2052425841);
        this.tableLayoutPanel3.RowCount = 10;
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel3.Size = new Size(656, 634);
        this.tableLayoutPanel3.TabIndex = 1;
        // 
        // label_Title3
        // 
        this.label_Title3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_Title3.AutoSize = true;
        this.label_Title3.Font = new Font(StringResolver.DecodeString(-2052435365), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_Title3.ForeColor = Color.RoyalBlue;
        this.label_Title3.Location = new Point(3, 8);
        this.label_Title3.Name = StringResolver.DecodeString(-2052429542);
        this.label_Title3.Size = new Size(322, 21);
        this.label_Title3.TabIndex = 23;
        this.label_Title3.Text = StringResolver.DecodeString(-2052426115);
        // 
        // label_28
        // 
        this.label_28.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_28.AutoSize = true;
        this.label_28.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_28.Location = new Point(3, 44);
        this.label_28.Name = StringResolver.DecodeString(-2052429328);
        this.label_28.Size = new Size(322, 17);
        this.label_28.TabIndex = 25;
        this.label_28.Text = StringResolver.DecodeString(-2052426208);
        // 
        // label_29
        // 
        this.label_29.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_29.AutoSize = true;
        this.label_29.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_29.Location = new Point(3, 74);
        this.label_29.Name = StringResolver.DecodeString(-2052429365);
        this.label_29.Size = new Size(322, 17);
        this.label_29.TabIndex = 26;
        this.label_29.Text = StringResolver.DecodeString(-2052426219);
        // 
        // label_30
        // 
        this.label_30.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_30.AutoSize = true;
        this.label_30.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_30.Location = new Point(3, 134);
        this.label_30.Name = StringResolver.DecodeString(-2052429405);
        this.label_30.Size = new Size(322, 17);
        this.label_30.TabIndex = 27;
        this.label_30.Text = StringResolver.DecodeString(-2052425985);
        // 
        // label_31
        // 
        this.label_31.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_31.AutoSize = true;
        this.label_31.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_31.Location = new Point(3, 164);
        this.label_31.Name = StringResolver.DecodeString(-2052429380);
        this.label_31.Size = new Size(322, 17);
        this.label_31.TabIndex = 28;
        this.label_31.Text = StringResolver.DecodeString(-2052426023);
        // 
        // label_32
        // 
        this.label_32.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_32.AutoSize = true;
        this.label_32.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_32.Location = new Point(3, 194);
        this.label_32.Name = StringResolver.DecodeString(-2052429420);
        this.label_32.Size = new Size(322, 17);
        this.label_32.TabIndex = 29;
        this.label_32.Text = StringResolver.DecodeString(-2052426112);
        // 
        // label_33
        // 
        this.label_33.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_33.AutoSize = true;
        this.label_33.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_33.Location = new Point(3, 224);
        this.label_33.Name = StringResolver.DecodeString(-2052429718);
        this.label_33.Size = new Size(322, 17);
        this.label_33.TabIndex = 30;
        this.label_33.Text = StringResolver.DecodeString(-2052425346);
        // 
        // label_34
        // 
        this.label_34.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_34.AutoSize = true;
        this.label_34.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_34.Location = new Point(3, 254);
        this.label_34.Name = StringResolver.DecodeString(-2052429746);
        this.label_34.Size = new Size(322, 17);
        this.label_34.TabIndex = 31;
        this.label_34.Text = StringResolver.DecodeString(-2052425436);
        // 
        // textBox13
        // 
        this.textBox13.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox13.BorderStyle = BorderStyle.FixedSingle;
        this.textBox13.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox13.Location = new Point(331, 41);
        this.textBox13.Name = StringResolver.DecodeString(-2052429736);
        this.textBox13.Size = new Size(322, 25);
        this.textBox13.TabIndex = 1;
        this.textBox13.Text = StringResolver.DecodeString(-2052434095);
        this.textBox13.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox14
        // 
        this.textBox14.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox14.BorderStyle = BorderStyle.FixedSingle;
        this.textBox14.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox14.Location = new Point(331, 71);
        this.textBox14.Name = StringResolver.DecodeString(-2052429772);
        this.textBox14.Size = new Size(322, 25);
        this.textBox14.TabIndex = 2;
        this.textBox14.Text = StringResolver.DecodeString(-2052434095);
        this.textBox14.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox16
        // 
        this.textBox16.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox16.BorderStyle = BorderStyle.FixedSingle;
        this.textBox16.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox16.Location = new Point(331, 131);
        this.textBox16.Name = StringResolver.DecodeString(-2052429811);
        this.textBox16.Size = new Size(322, 25);
        this.textBox16.TabIndex = 4;
        this.textBox16.Text = StringResolver.DecodeString(-2052434095);
        this.textBox16.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox17
        // 
        this.textBox17.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox17.BorderStyle = BorderStyle.FixedSingle;
        this.textBox17.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox17.Location = new Point(331, 161);
        this.textBox17.Name = StringResolver.DecodeString(-2052429593);
        this.textBox17.Size = new Size(322, 25);
        this.textBox17.TabIndex = 5;
        this.textBox17.Text = StringResolver.DecodeString(-2052434095);
        this.textBox17.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox18
        // 
        this.textBox18.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox18.BorderStyle = BorderStyle.FixedSingle;
        this.textBox18.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox18.Location = new Point(331, 191);
        this.textBox18.Name = StringResolver.DecodeString(-2052429584);
        this.textBox18.Size = new Size(322, 25);
        this.textBox18.TabIndex = 6;
        this.textBox18.Text = StringResolver.DecodeString(-2052434095);
        this.textBox18.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox19
        // 
        this.textBox19.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox19.BorderStyle = BorderStyle.FixedSingle;
        this.textBox19.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox19.Location = new Point(331, 221);
        this.textBox19.Name = StringResolver.DecodeString(-2052429620);
        this.textBox19.Size = new Size(322, 25);
        this.textBox19.TabIndex = 7;
        this.textBox19.Text = StringResolver.DecodeString(-2052434095);
        this.textBox19.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox20
        // 
        this.textBox20.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox20.BorderStyle = BorderStyle.FixedSingle;
        this.textBox20.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox20.Location = new Point(331, 251);
        this.textBox20.Name = StringResolver.DecodeString(-2052429660);
        this.textBox20.Size = new Size(322, 25);
        this.textBox20.TabIndex = 8;
        this.textBox20.Text = StringResolver.DecodeString(-2052434095);
        this.textBox20.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // label_35
        // 
        this.label_35.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_35.AutoSize = true;
        this.label_35.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_35.Location = new Point(3, 104);
        this.label_35.Name = StringResolver.DecodeString(-2052429633);
        this.label_35.Size = new Size(322, 17);
        this.label_35.TabIndex = 32;
        this.label_35.Text = StringResolver.DecodeString(-2052436986);
        // 
        // textBox15
        // 
        this.textBox15.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox15.BorderStyle = BorderStyle.FixedSingle;
        this.textBox15.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox15.Location = new Point(331, 101);
        this.textBox15.Name = StringResolver.DecodeString(-2052429678);
        this.textBox15.Size = new Size(322, 25);
        this.textBox15.TabIndex = 3;
        this.textBox15.Text = StringResolver.DecodeString(-2052434095);
        this.textBox15.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // tabPage4
        // 
        this.tabPage4.BackColor = Color.FromArgb(236, 240, 243);
        this.tabPage4.Controls.Add(this.tableLayoutPanel4);
        this.tabPage4.Location = new Point(4, 24);
        this.tabPage4.Name = StringResolver.DecodeString(-2052428938);
        this.tabPage4.Size = new Size(668, 711);
        this.tabPage4.TabIndex = 3;
        this.tabPage4.Text = StringResolver.DecodeString(-2052436674);
        // 
        // tableLayoutPanel4
        // 
        this.tableLayoutPanel4.ColumnCount = 2;
        this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel4.Controls.Add(this.label_Title4, 0, 0);
        this.tableLayoutPanel4.Controls.Add(this.label_36, 0, 1);
        this.tableLayoutPanel4.Controls.Add(this.label_37, 0, 2);
        this.tableLayoutPanel4.Controls.Add(this.label_38, 0, 3);
        this.tableLayoutPanel4.Controls.Add(this.label_39, 0, 4);
        this.tableLayoutPanel4.Controls.Add(this.label_40, 0, 5);
        this.tableLayoutPanel4.Controls.Add(this.label_41, 0, 6);
        this.tableLayoutPanel4.Controls.Add(this.label_42, 0, 7);
        this.tableLayoutPanel4.Controls.Add(this.textBox21, 1, 1);
        this.tableLayoutPanel4.Controls.Add(this.textBox22, 1, 2);
        this.tableLayoutPanel4.Controls.Add(this.textBox23, 1, 3);
        this.tableLayoutPanel4.Controls.Add(this.textBox24, 1, 4);
        this.tableLayoutPanel4.Controls.Add(this.textBox25, 1, 5);
        this.tableLayoutPanel4.Controls.Add(this.textBox26, 1, 6);
        this.tableLayoutPanel4.Controls.Add(this.textBox27, 1, 7);
        this.tableLayoutPanel4.Location = new Point(6, 6);
        this.tableLayoutPanel4.Name = StringResolver.DecodeString(-2052434600);
        this.tableLayoutPanel4.RowCount = 9;
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel4.Size = new Size(656, 634);
        this.tableLayoutPanel4.TabIndex = 2;
        // 
        // label_Title4
        // 
        this.label_Title4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_Title4.AutoSize = true;
        this.label_Title4.Font = new Font(StringResolver.DecodeString(-2052435365), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_Title4.ForeColor = Color.RoyalBlue;
        this.label_Title4.Location = new Point(3, 8);
        this.label_Title4.Name = StringResolver.DecodeString(-2052428991);
        this.label_Title4.Size = new Size(322, 21);
        this.label_Title4.TabIndex = 23;
        this.label_Title4.Text = StringResolver.DecodeString(-2052436505);
        // 
        // label_36
        // 
        this.label_36.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_36.AutoSize = true;
        this.label_36.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_36.Location = new Point(3, 44);
        this.label_36.Name = StringResolver.DecodeString(-2052429017);
        this.label_36.Size = new Size(322, 17);
        this.label_36.TabIndex = 25;
        this.label_36.Text = StringResolver.DecodeString(-2052428993);
        // 
        // label_37
        // 
        this.label_37.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_37.AutoSize = true;
        this.label_37.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_37.Location = new Point(3, 74);
        this.label_37.Name = StringResolver.DecodeString(-2052429042);
        this.label_37.Size = new Size(322, 17);
        this.label_37.TabIndex = 26;
        this.label_37.Text = StringResolver.DecodeString(-2052428825);
        // 
        // label_38
        // 
        this.label_38.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_38.AutoSize = true;
        this.label_38.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_38.Location = new Point(3, 104);
        this.label_38.Name = StringResolver.DecodeString(-2052428801);
        this.label_38.Size = new Size(322, 17);
        this.label_38.TabIndex = 27;
        this.label_38.Text = StringResolver.DecodeString(-2052428841);
        // 
        // label_39
        // 
        this.label_39.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_39.AutoSize = true;
        this.label_39.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_39.Location = new Point(3, 134);
        this.label_39.Name = StringResolver.DecodeString(-2052428895);
        this.label_39.Size = new Size(322, 17);
        this.label_39.TabIndex = 28;
        this.label_39.Text = StringResolver.DecodeString(-2052428872);
        // 
        // label_40
        // 
        this.label_40.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_40.AutoSize = true;
        this.label_40.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_40.Location = new Point(3, 164);
        this.label_40.Name = StringResolver.DecodeString(-2052428912);
        this.label_40.Size = new Size(322, 17);
        this.label_40.TabIndex = 29;
        this.label_40.Text = StringResolver.DecodeString(-2052429208);
        // 
        // label_41
        // 
        this.label_41.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_41.AutoSize = true;
        this.label_41.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_41.Location = new Point(3, 194);
        this.label_41.Name = StringResolver.DecodeString(-2052429245);
        this.label_41.Size = new Size(322, 17);
        this.label_41.TabIndex = 30;
        this.label_41.Text = StringResolver.DecodeString(-2052435749);
        // 
        // label_42
        // 
        this.label_42.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_42.AutoSize = true;
        this.label_42.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_42.Location = new Point(3, 224);
        this.label_42.Name = StringResolver.DecodeString(-2052429222);
        this.label_42.Size = new Size(322, 17);
        this.label_42.TabIndex = 31;
        this.label_42.Text = StringResolver.DecodeString(-2052429261);
        // 
        // textBox21
        // 
        this.textBox21.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox21.BorderStyle = BorderStyle.FixedSingle;
        this.textBox21.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox21.Location = new Point(331, 41);
        this.textBox21.Name = StringResolver.DecodeString(-2052429302);
        this.textBox21.Size = new Size(322, 25);
        this.textBox21.TabIndex = 1;
        this.textBox21.Text = StringResolver.DecodeString(-2052434095);
        this.textBox21.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox22
        // 
        this.textBox22.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox22.BorderStyle = BorderStyle.FixedSingle;
        this.textBox22.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox22.Location = new Point(331, 71);
        this.textBox22.Name = StringResolver.DecodeString(-2052429087);
        this.textBox22.Size = new Size(322, 25);
        this.textBox22.TabIndex = 2;
        this.textBox22.Text = StringResolver.DecodeString(-2052434095);
        this.textBox22.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox23
        // 
        this.textBox23.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox23.BorderStyle = BorderStyle.FixedSingle;
        this.textBox23.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox23.Location = new Point(331, 101);
        this.textBox23.Name = StringResolver.DecodeString(-2052429061);
        this.textBox23.Size = new Size(322, 25);
        this.textBox23.TabIndex = 3;
        this.textBox23.Text = StringResolver.DecodeString(-2052434095);
        this.textBox23.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox24
        // 
        this.textBox24.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox24.BorderStyle = BorderStyle.FixedSingle;
        this.textBox24.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox24.Location = new Point(331, 131);
        this.textBox24.Name = StringResolver.DecodeString(-2052429101);
        this.textBox24.Size = new Size(322, 25);
        this.textBox24.TabIndex = 4;
        this.textBox24.Text = StringResolver.DecodeString(-2052434095);
        this.textBox24.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox25
        // 
        this.textBox25.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox25.BorderStyle = BorderStyle.FixedSingle;
        this.textBox25.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox25.Location = new Point(331, 161);
        this.textBox25.Name = StringResolver.DecodeString(-2052429142);
        this.textBox25.Size = new Size(322, 25);
        this.textBox25.TabIndex = 5;
        this.textBox25.Text = StringResolver.DecodeString(-2052434095);
        this.textBox25.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox26
        // 
        this.textBox26.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox26.BorderStyle = BorderStyle.FixedSingle;
        this.textBox26.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox26.Location = new Point(331, 191);
        this.textBox26.Name = StringResolver.DecodeString(-2052429182);
        this.textBox26.Size = new Size(322, 25);
        this.textBox26.TabIndex = 6;
        this.textBox26.Text = StringResolver.DecodeString(-2052434095);
        this.textBox26.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox27
        // 
        this.textBox27.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox27.BorderStyle = BorderStyle.FixedSingle;
        this.textBox27.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox27.Location = new Point(331, 221);
        this.textBox27.Name = StringResolver.DecodeString(-2052429159);
        this.textBox27.Size = new Size(322, 25);
        this.textBox27.TabIndex = 7;
        this.textBox27.Text = StringResolver.DecodeString(-2052434095);
        this.textBox27.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // tabPage5
        // 
        this.tabPage5.BackColor = Color.FromArgb(236, 240, 243);
        this.tabPage5.Controls.Add(this.tableLayoutPanel5);
        this.tabPage5.Location = new Point(4, 24);
        this.tabPage5.Name = StringResolver.DecodeString(-2052428430);
        this.tabPage5.Size = new Size(668, 711);
        this.tabPage5.TabIndex = 4;
        this.tabPage5.Text = StringResolver.DecodeString(-2052428465);
        // 
        // tableLayoutPanel5
        // 
        this.tableLayoutPanel5.ColumnCount = 2;
        this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel5.Controls.Add(this.label_Title5, 0, 0);
        this.tableLayoutPanel5.Controls.Add(this.label_43, 0, 1);
        this.tableLayoutPanel5.Controls.Add(this.label_44, 0, 2);
        this.tableLayoutPanel5.Controls.Add(this.label_45, 0, 3);
        this.tableLayoutPanel5.Controls.Add(this.label_46, 0, 4);
        this.tableLayoutPanel5.Controls.Add(this.label_47, 0, 5);
        this.tableLayoutPanel5.Controls.Add(this.label_48, 0, 6);
        this.tableLayoutPanel5.Controls.Add(this.textBox28, 1, 1);
        this.tableLayoutPanel5.Controls.Add(this.textBox29, 1, 2);
        this.tableLayoutPanel5.Controls.Add(this.textBox30, 1, 3);
        this.tableLayoutPanel5.Controls.Add(this.textBox31, 1, 4);
        this.tableLayoutPanel5.Controls.Add(this.textBox32, 1, 5);
        this.tableLayoutPanel5.Controls.Add(this.textBox33, 1, 6);
        this.tableLayoutPanel5.Location = new Point(6, 6);
        this.tableLayoutPanel5.Name = StringResolver.DecodeString(-2052434170);
        this.tableLayoutPanel5.RowCount = 9;
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel5.Size = new Size(656, 634);
        this.tableLayoutPanel5.TabIndex = 2;
        // 
        // label_Title5
        // 
        this.label_Title5.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_Title5.AutoSize = true;
        this.label_Title5.Font = new Font(StringResolver.DecodeString(-2052435365), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_Title5.ForeColor = Color.RoyalBlue;
        this.label_Title5.Location = new Point(3, 8);
        this.label_Title5.Name = StringResolver.DecodeString(-2052428460);
        this.label_Title5.Size = new Size(322, 21);
        this.label_Title5.TabIndex = 23;
        this.label_Title5.Text = StringResolver.DecodeString(-2052428498);
        // 
        // label_43
        // 
        this.label_43.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_43.AutoSize = true;
        this.label_43.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_43.Location = new Point(3, 44);
        this.label_43.Name = StringResolver.DecodeString(-2052428539);
        this.label_43.Size = new Size(322, 17);
        this.label_43.TabIndex = 25;
        this.label_43.Text = StringResolver.DecodeString(-2052435765);
        // 
        // label_44
        // 
        this.label_44.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_44.AutoSize = true;
        this.label_44.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_44.Location = new Point(3, 74);
        this.label_44.Name = StringResolver.DecodeString(-2052428515);
        this.label_44.Size = new Size(322, 17);
        this.label_44.TabIndex = 26;
        this.label_44.Text = StringResolver.DecodeString(-2052428300);
        // 
        // label_45
        // 
        this.label_45.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_45.AutoSize = true;
        this.label_45.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_45.Location = new Point(3, 104);
        this.label_45.Name = StringResolver.DecodeString(-2052428349);
        this.label_45.Size = new Size(322, 17);
        this.label_45.TabIndex = 27;
        this.label_45.Text = StringResolver.DecodeString(-2052428325);
        // 
        // label_46
        // 
        this.label_46.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_46.AutoSize = true;
        this.label_46.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_46.Location = new Point(3, 134);
        this.label_46.Name = StringResolver.DecodeString(-2052428374);
        this.label_46.Size = new Size(322, 17);
        this.label_46.TabIndex = 28;
        this.label_46.Text = StringResolver.DecodeString(-2052428412);
        // 
        // label_47
        // 
        this.label_47.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_47.AutoSize = true;
        this.label_47.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_47.Location = new Point(3, 164);
        this.label_47.Name = StringResolver.DecodeString(-2052428394);
        this.label_47.Size = new Size(322, 17);
        this.label_47.TabIndex = 29;
        this.label_47.Text = StringResolver.DecodeString(-2052428704);
        // 
        // label_48
        // 
        this.label_48.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.label_48.AutoSize = true;
        this.label_48.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label_48.Location = new Point(3, 194);
        this.label_48.Name = StringResolver.DecodeString(-2052428686);
        this.label_48.Size = new Size(322, 17);
        this.label_48.TabIndex = 30;
        this.label_48.Text = StringResolver.DecodeString(-2052428725);
        // 
        // textBox28
        // 
        this.textBox28.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox28.BorderStyle = BorderStyle.FixedSingle;
        this.textBox28.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox28.Location = new Point(331, 41);
        this.textBox28.Name = StringResolver.DecodeString(-2052428708);
        this.textBox28.Size = new Size(322, 25);
        this.textBox28.TabIndex = 1;
        this.textBox28.Text = StringResolver.DecodeString(-2052434095);
        this.textBox28.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox29
        // 
        this.textBox29.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox29.BorderStyle = BorderStyle.FixedSingle;
        this.textBox29.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox29.Location = new Point(331, 71);
        this.textBox29.Name = StringResolver.DecodeString(-2052428748);
        this.textBox29.Size = new Size(322, 25);
        this.textBox29.TabIndex = 2;
        this.textBox29.Text = StringResolver.DecodeString(-2052434095);
        this.textBox29.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox30
        // 
        this.textBox30.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox30.BorderStyle = BorderStyle.FixedSingle;
        this.textBox30.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox30.Location = new Point(331, 101);
        this.textBox30.Name = StringResolver.DecodeString(-2052428789);
        this.textBox30.Size = new Size(322, 25);
        this.textBox30.TabIndex = 3;
        this.textBox30.Text = StringResolver.DecodeString(-2052434095);
        this.textBox30.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox31
        // 
        this.textBox31.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox31.BorderStyle = BorderStyle.FixedSingle;
        this.textBox31.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox31.Location = new Point(331, 131);
        this.textBox31.Name = StringResolver.DecodeString(-2052428573);
        this.textBox31.Size = new Size(322, 25);
        this.textBox31.TabIndex = 4;
        this.textBox31.Text = StringResolver.DecodeString(-2052434095);
        this.textBox31.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox32
        // 
        this.textBox32.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox32.BorderStyle = BorderStyle.FixedSingle;
        this.textBox32.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox32.Location = new Point(331, 161);
        this.textBox32.Name = StringResolver.DecodeString(-2052428547);
        this.textBox32.Size = new Size(322, 25);
        this.textBox32.TabIndex = 5;
        this.textBox32.Text = StringResolver.DecodeString(-2052434095);
        this.textBox32.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // textBox33
        // 
        this.textBox33.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBox33.BorderStyle = BorderStyle.FixedSingle;
        this.textBox33.Font = new Font(StringResolver.DecodeString(-2052435365), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBox33.Location = new Point(331, 191);
        this.textBox33.Name = StringResolver.DecodeString(-2052428585);
        this.textBox33.Size = new Size(322, 25);
        this.textBox33.TabIndex = 6;
        this.textBox33.Text = StringResolver.DecodeString(-2052434095);
        this.textBox33.Leave += new EventHandler(this.textBox14_Leave);
        // 
        // EntryForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(236, 240, 243);
        this.ClientSize = new Size(931, 750);
        this.Controls.Add(this.groupBox_4);
        this.Controls.Add(this.tabControl1);
        this.DoubleBuffered = true;
        this.Font = new Font(StringResolver.DecodeString(-2052435365), 9F);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.DecodeString(-2052432482))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.DecodeString(-2052428640);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.DecodeString(-2052431096);
        this.groupBox_4.ResumeLayout(false);
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel1.PerformLayout();
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        this.tabPage2.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        this.tabPage3.ResumeLayout(false);
        this.tableLayoutPanel3.ResumeLayout(false);
        this.tableLayoutPanel3.PerformLayout();
        this.tabPage4.ResumeLayout(false);
        this.tableLayoutPanel4.ResumeLayout(false);
        this.tableLayoutPanel4.PerformLayout();
        this.tabPage5.ResumeLayout(false);
        this.tableLayoutPanel5.ResumeLayout(false);
        this.tableLayoutPanel5.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Each call makes a new BindingSource over the three role collections, so each rebind resets
    /// the boxes to their first item. Like the position box, their items must be
    /// KeyValuePair&lt;byte, string&gt;, because SaveEntry reads their Key.
    /// </summary>
    private void LoadCoachRoles()
    {
        cB_CoachRole.DataSource = new BindingSource(RoleLabels.CoachRoles, null);
        cB_CoachRole.DisplayMember = (StringResolver.DecodeString(-2052430996));
        cB_CoachRole.ValueMember = (StringResolver.DecodeString(-2052430992));

        cB_CoachRole2.DataSource = new BindingSource(RoleLabels.StatusNames, null);
        cB_CoachRole2.DisplayMember = (StringResolver.DecodeString(-2052430996));
        cB_CoachRole2.ValueMember = (StringResolver.DecodeString(-2052430992));

        cB_CoachRole3.DataSource = new BindingSource(RoleLabels.LevelNames, null);
        cB_CoachRole3.DisplayMember = (StringResolver.DecodeString(-2052430996));
        cB_CoachRole3.ValueMember = (StringResolver.DecodeString(-2052430992));

    }

    /// <summary>
    /// SaveEntry has no try block. A FormatException or OverflowException from one of its field
    /// conversions leaves this handler before the message, and the form stays open.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        SaveEntry();
        if(saved == true)
        {
            // On success the confirmation is shown in the culture chosen in InitializeLocLanguage,
            // and the form is then closed through the back button's handler.
            MessageDialog.ShowAnimated(LocRM2.GetString(StringResolver.DecodeString(-2052428610), CurrentCI2), LocRM2.GetString(StringResolver.DecodeString(-2052432727), CurrentCI2), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            bBtn_Back_Click(null, null);
        }
    }

    /// <summary>
    /// Checks run in this order: birth date, club, then expiry format. Each failed check shows a
    /// message and returns before a record exists, and saved is left unchanged. After the checks,
    /// every field is converted with Convert, so bad text in any box throws instead of returning.
    /// </summary>
    public void SaveEntry()
    {
        pendingRecords = new List<DataRecord>();
        KeyValuePair<byte, string> ComboBox_16x16_12_PosItem = (KeyValuePair<byte, string>)cB_Position.SelectedItem;
        // When a role box is unbound, the fallback is default(KeyValuePair), whose Key is 0 and
        // Value is null.
        KeyValuePair<byte, string> ComboBox_16x16_12_ItemCoachRole = (KeyValuePair<byte, string>)(cB_CoachRole.SelectedItem ?? new KeyValuePair<byte, string>());
        KeyValuePair<byte, string> ComboBox_16x16_12_ItemCoachRole2 = (KeyValuePair<byte, string>)(cB_CoachRole2.SelectedItem ?? new KeyValuePair<byte, string>());
        KeyValuePair<byte, string> ComboBox_16x16_12_ItemCoachRole3 = (KeyValuePair<byte, string>)(cB_CoachRole3.SelectedItem ?? new KeyValuePair<byte, string>());
        DateTime PlayerDateOfBirthStringHolder;
        // TryParseExact with the invariant culture only checks the text. Its result is not used,
        // and the date is parsed again below under a culture built from a resolved name.
        bool ConvertedPlayerDateOfBirthString = DateTime.TryParseExact(tB_DateOfBirth.Text, StringResolver.DecodeString(-2052424812), CultureInfo.InvariantCulture, DateTimeStyles.None, out PlayerDateOfBirthStringHolder);
        DateTime PlayerDateOfBirthString;
        if (ConvertedPlayerDateOfBirthString)
        {
            PlayerDateOfBirthString = DateTime.ParseExact(tB_DateOfBirth.Text, StringResolver.DecodeString(-2052424812), new CultureInfo((StringResolver.DecodeString(-2052425117))));

            // The day is stored by the rule DateHelper.ToDate reads it back with.
            birthDate = new GridPoint(DateHelper.ToDay(PlayerDateOfBirthString), (Int16)(PlayerDateOfBirthString.Year));
        }
        else
        {
            // A birth date that does not match the format shows the bad-date message and stops
            // here.
            MessageDialog.ShowAnimated(LocRM2.GetString(StringResolver.DecodeString(-2052425097), CurrentCI2), LocRM2.GetString(StringResolver.DecodeString(-2052432859), CurrentCI2), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            return;
        }

        NamedCode LocClubItem = (NamedCode)cB_Club.SelectedItem;
        // A club is required; nothing is selected until the user picks one, because the box starts
        // empty.
        if (LocClubItem == null)
        {
            MessageDialog.ShowAnimated(LocRM2.GetString(StringResolver.DecodeString(-2052425148), CurrentCI2), LocRM2.GetString(StringResolver.DecodeString(-2052432859), CurrentCI2), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            return;
        }

        // The national team is optional; with no selection the cast gives null and -1 is saved.
        TitledCode LocNationalTeam = (TitledCode)cB_NationalTeam.SelectedItem;
        emptyDate = new GridPoint(Convert.ToInt16(0), Convert.ToInt16(1900));
        // The expiry text must split into at least two parts that each fit in a byte. A missing
        // separator shows the bad-date message and stops the save, as a bad birth date does.
        string[] DateSplit = tB_Expires.Text.Split('/');
        if (DateSplit.Length < 2)
        {
            MessageDialog.ShowAnimated(LocRM2.GetString(StringResolver.DecodeString(-2052425097), CurrentCI2), LocRM2.GetString(StringResolver.DecodeString(-2052432859), CurrentCI2), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.One, MessageDialog.MessageDefault.Zero);
            return;
        }
        NamedCode LocNationalityItem = (NamedCode)cB_Nationality.SelectedItem;
        PersonNameEntry SecondNationalityNameItem = null;
        // Index 0 is the blank placeholder added in the constructor. With no selection,
        // SelectedIndex is -1, the cast yields null, and the result is also -1.
        if(Convert.ToInt16(cB_SecondNationality.SelectedIndex) != 0)
        {
            SecondNationalityNameItem = (PersonNameEntry)cB_SecondNationality.SelectedItem;
        }
        PersonNameRecord BirthplaceNameItem = null;
        if(Convert.ToInt16(cB_BirthPlace.SelectedIndex) != 0)
        {
            BirthplaceNameItem = (PersonNameRecord)cB_BirthPlace.SelectedItem;
        }

        List<DataRecord> OurPlayers = pendingRecords;
        DataRecord NewPlayer = new DataRecord();
        NewPlayer.SetShortValue01(eventId);
        // tB_ID holds lastNumber unless checkBox1 allowed an edit; text that is not a number
        // throws FormatException here.
        NewPlayer.SetIntValue01(Convert.ToInt32(tB_ID.Text));
        NewPlayer.SetShortValue02(Convert.ToInt16(cB_FirstName.SelectedValue));
        NewPlayer.SetShortValue03(Convert.ToInt16(cB_Surname.SelectedValue));
        NewPlayer.SetShortValue04(Convert.ToInt16(cB_CommonName.SelectedValue));
        NewPlayer.SetPointValue01(birthDate);
        NewPlayer.SetShortValue05(LocClubItem.GetCode());
        // Stores the Directors index that the constructor gave the national-team item, or -1 when
        // none is chosen.
        NewPlayer.SetShortValue06(LocNationalTeam == null ? Convert.ToInt16(-1) : LocNationalTeam.GetCode());
        NewPlayer.SetShortValue07(Convert.ToInt16(-1));
        NewPlayer.SetByteValue01(Convert.ToByte(0));
        NewPlayer.SetPointValue02(emptyDate);
        NewPlayer.SetPointValue03(emptyDate);
        // Only the first two parts are read. "5/20" gives 5 and 20, "1/2/3" gives 1 and 2, and
        // "5/2025" throws OverflowException, because 2025 does not fit in a byte.
        NewPlayer.SetByteValue02(Convert.ToByte(DateSplit[0]));
        NewPlayer.SetByteValue03(Convert.ToByte(DateSplit[1]));
        NewPlayer.SetShortValue08(Convert.ToInt16(-1));
        // Stores the byte key of the chosen position. The display text is not saved.
        NewPlayer.SetByteValue04(Convert.ToByte(ComboBox_16x16_12_PosItem.Key));
        NewPlayer.SetPointValue04(emptyDate);
        NewPlayer.SetPointValue05(emptyDate);
        NewPlayer.SetShortValue09(Convert.ToInt16(0));
        NewPlayer.SetUshortValue01(Convert.ToUInt16(0));
        // The eight boxes on the third tab fill byte slots 05 to 12 in their on-screen order,
        // textBox13 to textBox20.
        NewPlayer.SetByteValue05(Convert.ToByte(textBox13.Text));
        NewPlayer.SetByteValue06(Convert.ToByte(textBox14.Text));
        NewPlayer.SetByteValue07(Convert.ToByte(textBox15.Text));
        NewPlayer.SetByteValue08(Convert.ToByte(textBox16.Text));
        NewPlayer.SetByteValue09(Convert.ToByte(textBox17.Text));
        NewPlayer.SetByteValue10(Convert.ToByte(textBox18.Text));
        NewPlayer.SetByteValue11(Convert.ToByte(textBox19.Text));
        NewPlayer.SetByteValue12(Convert.ToByte(textBox20.Text));
        NewPlayer.SetShortValue10(Convert.ToInt16(-1));
        NewPlayer.SetShortValue11(Convert.ToInt16(sessionId + 1));
        NewPlayer.SetShortValue12(LocNationalityItem == null ? Convert.ToInt16(-1) : LocNationalityItem.GetCode());
        NewPlayer.SetShortValue13(SecondNationalityNameItem == null ? Convert.ToInt16(-1) : Convert.ToInt16(SecondNationalityNameItem.PersonNameID));
        NewPlayer.SetShortValue14(BirthplaceNameItem == null ? Convert.ToInt16(-1) : Convert.ToInt16(BirthplaceNameItem.PersonNameID));
        // The first-tab number boxes go in the order textBox4, textBox5, textBox1, textBox3,
        // textBox2. Their Leave handlers set upper limits only, so a negative such as -5 passes
        // and is saved as -5.
        NewPlayer.SetShortValue15(Convert.ToInt16(textBox4.Text));
        NewPlayer.SetShortValue16(Convert.ToInt16(textBox5.Text));
        NewPlayer.SetShortValue17(Convert.ToInt16(textBox1.Text));
        NewPlayer.SetShortValue18(Convert.ToInt16(textBox3.Text));
        NewPlayer.SetShortValue19(Convert.ToInt16(textBox2.Text));
        // Boxes from the second, fourth and fifth tabs are mixed into slots 13 to 29 in a fixed
        // order. Moving a line here changes which box fills which slot of the record.
        NewPlayer.SetByteValue13(Convert.ToByte(textBox28.Text));
        NewPlayer.SetByteValue14(Convert.ToByte(textBox22.Text));
        NewPlayer.SetByteValue15(Convert.ToByte(textBox10.Text));
        NewPlayer.SetByteValue16(Convert.ToByte(textBox9.Text));
        NewPlayer.SetByteValue17(Convert.ToByte(textBox29.Text));
        NewPlayer.SetByteValue18(Convert.ToByte(textBox21.Text));
        NewPlayer.SetByteValue19(Convert.ToByte(textBox30.Text));
        NewPlayer.SetByteValue20(Convert.ToByte(textBox23.Text));
        NewPlayer.SetByteValue21(Convert.ToByte(textBox24.Text));
        NewPlayer.SetByteValue22(Convert.ToByte(textBox25.Text));
        NewPlayer.SetByteValue23(Convert.ToByte(textBox31.Text));
        NewPlayer.SetByteValue24(Convert.ToByte(textBox26.Text));
        NewPlayer.SetByteValue25(Convert.ToByte(textBox32.Text));
        NewPlayer.SetByteValue26(Convert.ToByte(textBox11.Text));
        NewPlayer.SetByteValue27(Convert.ToByte(textBox33.Text));
        NewPlayer.SetByteValue28(Convert.ToByte(textBox27.Text));
        NewPlayer.SetByteValue29(Convert.ToByte(textBox12.Text));
        // Byte slot 30 is always written as the constant 4.
        NewPlayer.SetByteValue30(Convert.ToByte(4));
        NewPlayer.SetShortValue20(sequenceStep);
        // The coach-role boxes are bound only by LoadCoachRoles. While they are unbound,
        // SelectedItem is null, and the three role keys are saved as 0.
        NewPlayer.SetByteValue31(ComboBox_16x16_12_ItemCoachRole.Key);
        NewPlayer.SetByteValue32(ComboBox_16x16_12_ItemCoachRole2.Key);
        NewPlayer.SetByteValue33(ComboBox_16x16_12_ItemCoachRole3.Key);
        // OurPlayers is the same list as pendingRecords, so the new record is the only item in it
        // when ReloadDatabase is called, and it is cleared right after.
        OurPlayers.Add(NewPlayer);
        MainForm MainSettings = (MainForm)Application.OpenForms[(StringResolver.DecodeString(-2052435146))];
        MainSettings.ReloadDatabase();
        pendingRecords.Clear();
        saved = true;
    }

    private void listView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The check for exactly one selected item skips the event raised while the old item is
        // deselected, when the count is 0.
        if (listView1.SelectedItems.Count == 1)
        {
            // Indices 0 to 4 follow the order of the five list view items; any other index changes
            // nothing.
            switch (listView1.SelectedIndices[0])
            {
                case 0:
                    tabControl1.SelectedTab = tabPage1;
                    break;
                case 1:
                    tabControl1.SelectedTab = tabPage2;
                    break;
                case 2:
                    tabControl1.SelectedTab = tabPage3;
                    break;
                case 3:
                    tabControl1.SelectedTab = tabPage4;
                    break;
                case 4:
                    tabControl1.SelectedTab = tabPage5;
                    break;
            }
        }
    }

    /// <summary>
    /// Also called directly from button1_Click with null arguments, which this handler does not
    /// read.
    /// </summary>
    private void bBtn_Back_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void textBox4_Leave(object sender, EventArgs e)
    {
        // It is wired only to TextBoxes, so the as-cast is not null when the handler runs.
        TextBox LocField = sender as TextBox;

        // Values above 10000 and text that is not a number within the Int16 range are reset on
        // leaving the box.
        short value;
        // For example, "12000" and "abc" are replaced, while "-50" stays as typed.
        if (!short.TryParse(LocField.Text, out value) || value > 10000)
        {
            LocField.Text = StringResolver.DecodeString(-2052432742);
        }
    }

    private void textBox5_Leave(object sender, EventArgs e)
    {
        // It is attached to textBox4 and textBox5, whose values fill short slots 15 and 16.
        TextBox LocField = sender as TextBox;

        short value;
        // The same check with a ceiling of 200 and no lower bound: "250" is replaced, while "-3"
        // stays.
        if (!short.TryParse(LocField.Text, out value) || value > 200)
        {
            LocField.Text = StringResolver.DecodeString(-2052425012);
        }
    }

    private void textBox14_Leave(object sender, EventArgs e)
    {
        TextBox LocField = sender as TextBox;

        // This is the shared ceiling of 20 for the attribute boxes on the other tabs. Values from
        // 0 to 20 are kept as typed; negatives, which Convert.ToByte cannot take, are reset too.
        short value;
        // For example, "21" and "-1" are replaced. "07" parses as 7 and stays as typed, and
        // Convert.ToByte later reads it as 7.
        if (!short.TryParse(LocField.Text, out value) || value > 20 || value < 0)
        {
            LocField.Text = StringResolver.DecodeString(-2052432642);
        }
    }

    private void textBox17_Leave(object sender, EventArgs e)
    {
        TextBox LocField = sender as TextBox;

        // Its ceiling is 255, the largest byte. Unlike the handlers above, it reads the text with
        // Convert.ToInt16 instead of TryParse.
        if (Convert.ToInt16(LocField.Text) > 255)
        {
            LocField.Text = StringResolver.DecodeString(-2052425006);
        }
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
        // Ticking the box lets the user type their own ID, which SaveEntry then parses as the
        // record ID.
        if (checkBox1.Checked)
        {
            tB_ID.Enabled = true;
        }

        // Unticking disables the box again and restores lastNumber, so an edited ID is dropped.
        if (!checkBox1.Checked)
        {
            tB_ID.Enabled = false;
            tB_ID.Text = Convert.ToString(lastNumber);
        }
    }

    /// <summary>
    /// The main form must already be open, because its CultureName chooses the culture.
    /// CreateSpecificCulture turns a neutral name into a specific culture. The ResourceManager and
    /// culture are kept in fields for the save messages.
    /// </summary>
    private void InitializeLocLanguage()
    {
        var LocEx = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        string LocLang = LocEx.CultureName;
        // The resource set is located through EntryForm's assembly, with the culture taken
        // from the main form.
        LocRM2 = new System.Resources.ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
        CultureInfo LocCI = System.Globalization.CultureInfo.CreateSpecificCulture(LocLang);
        CurrentCI2 = LocCI;
        // The form caption and the group box caption read the same resource key.
        this.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428662), LocCI);
        label_1.Text = LocRM2.GetString(StringResolver.DecodeString(-2052432329), LocCI);
        label_2.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424341), LocCI);
        label_3.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424328), LocCI);
        label_4.Text = LocRM2.GetString(StringResolver.DecodeString(-2052439587), LocCI);
        label_5.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424373), LocCI);
        label_6.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427931), LocCI);
        label_7.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424425), LocCI);
        label_8.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424218), LocCI);
        label_9.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424204), LocCI);
        label_10.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424256), LocCI);
        label_11.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424236), LocCI);
        label_12.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424232), LocCI);
        label_13.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424280), LocCI);
        label_14.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424315), LocCI);
        label_15.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427916), LocCI);
        label_16.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424606), LocCI);
        label_17.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424588), LocCI);
        label_18.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424640), LocCI);
        label_19.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424613), LocCI);
        label_20.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427963), LocCI);
        label_Title1.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427949), LocCI);
        button1.Text = LocRM2.GetString(StringResolver.DecodeString(-2052439827), LocCI);
        bBtn_Back.Text = LocRM2.GetString(StringResolver.DecodeString(-2052439701), LocCI);
        label_Title2.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427987), LocCI);
        label_21.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428028), LocCI);
        label_22.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428024), LocCI);
        label_23.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427802), LocCI);
        label_24.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427786), LocCI);
        label_Title3.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424183), LocCI);
        label_28.Text = LocRM2.GetString(StringResolver.DecodeString(-2052423953), LocCI);
        label_29.Text = LocRM2.GetString(StringResolver.DecodeString(-2052423952), LocCI);
        label_30.Text = LocRM2.GetString(StringResolver.DecodeString(-2052423986), LocCI);
        label_31.Text = LocRM2.GetString(StringResolver.DecodeString(-2052423971), LocCI);
        label_32.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424021), LocCI);
        label_33.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424004), LocCI);
        label_34.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424042), LocCI);
        label_35.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424532), LocCI);
        label_Title4.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424698), LocCI);
        label_36.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427838), LocCI);
        label_37.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427810), LocCI);
        label_38.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427862), LocCI);
        label_39.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427902), LocCI);
        label_40.Text = LocRM2.GetString(StringResolver.DecodeString(-2052427880), LocCI);
        label_41.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428171), LocCI);
        label_42.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428223), LocCI);
        label_Title5.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428250), LocCI);
        label_43.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428240), LocCI);
        label_44.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428275), LocCI);
        label_45.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428263), LocCI);
        label_46.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428042), LocCI);
        label_47.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428091), LocCI);
        label_48.Text = LocRM2.GetString(StringResolver.DecodeString(-2052428076), LocCI);
        groupBox_4.Caption = LocRM2.GetString(StringResolver.DecodeString(-2052428662), LocCI);
        label_49.Text = LocRM2.GetString(StringResolver.DecodeString(-2052424298), LocCI);
        // Each list view item gets a fixed prefix plus the same resource string as its tab's title
        // label, so the left-hand menu and the page headings always show the same text.
        listView1.Items[0].Text = StringResolver.DecodeString(-2052431930) + LocRM2.GetString(StringResolver.DecodeString(-2052427949), LocCI);
        listView1.Items[1].Text = StringResolver.DecodeString(-2052431930) + LocRM2.GetString(StringResolver.DecodeString(-2052427987), LocCI);
        listView1.Items[2].Text = StringResolver.DecodeString(-2052431930) + LocRM2.GetString(StringResolver.DecodeString(-2052424183), LocCI);
        listView1.Items[3].Text = StringResolver.DecodeString(-2052431930) + LocRM2.GetString(StringResolver.DecodeString(-2052424698), LocCI);
        listView1.Items[4].Text = StringResolver.DecodeString(-2052431930) + LocRM2.GetString(StringResolver.DecodeString(-2052428250), LocCI);
    }


    /// <summary>
    /// Wired to SelectedValueChanged of cB_Position. The position's display text is compared with
    /// two resolved strings: any other position binds and enables the three role boxes, while those
    /// two unbind and disable them.
    /// </summary>
    private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox SpecificComboBox = sender as ComboBox;
        KeyValuePair<byte, string> LocPosItem = (KeyValuePair<byte, string>)SpecificComboBox.SelectedItem;
        string LocPos = LocPosItem.Value;
        if (LocPos != (StringResolver.DecodeString(-2052435855)) && LocPos != (StringResolver.DecodeString(-2052435916)))
        {
            // LoadCoachRoles rebinds on every change, so switching between two positions that both
            // enable roles resets all three role choices.
            LoadCoachRoles();
            cB_CoachRole.Enabled = true;
            cB_CoachRole2.Enabled = true;
            cB_CoachRole3.Enabled = true;

        }
        else
        {
            // Clearing DataSource empties the boxes, so SaveEntry falls back to role keys of 0 for
            // these positions.
            cB_CoachRole.DataSource = null;
            cB_CoachRole2.DataSource = null;
            cB_CoachRole3.DataSource = null;
            cB_CoachRole.Enabled = false;
            cB_CoachRole2.Enabled = false;
            cB_CoachRole3.Enabled = false;
        }
    }

}
