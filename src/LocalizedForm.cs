/*
 * Builds an editor window for one player: the constructor takes a player record, its attribute
 * set, a club item and a control, then fills every tab from them. Lookup lists (names, clubs,
 * competitions, nationalities, staff) come from the open MainForm. Each list is sorted and usually
 * given one blank choice, then preselected either by ID through data binding or by a name-prefix
 * search with FindString. Plain numeric and date values go into text boxes as strings. The close
 * button saves the player before closing the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

public sealed partial class LocalizedForm : Form
{
    System.Resources.ResourceManager resourceManager;
    CultureInfo cultureInfo;
    PlayerRecord playerRecord;
    PlayerAttributes details;
    ItemRecord club;
    Control boardControl;
    int currentClubId;
    /// <summary>
    /// The club code at the moment the form opened, or -1 when no club was passed; the constructor
    /// compares it with the player's Squad to decide whether the partner-club controls start
    /// active.
    /// </summary>
    int originalClubId;
    /// <summary>
    /// Copy of the player's PictureID taken when the form opens; PictureIdBox shows the same number
    /// as text.
    /// </summary>
    int pictureId;

    System.ComponentModel.IContainer components;
    FlickerFreeTabControl helper;
    TabPage personalTab;
    TableLayoutPanel personalLayout;
    TabPage contactTab;
    TabPage detailsTab;
    Label TextLabel01;
    Label TextLabel02;
    Label TextLabel03;
    Label TextLabel04;
    Label TextLabel05;
    Label TextLabel06;
    Label TextLabel07;
    Label TextLabel08;
    Label TextLabel09;
    Label TextLabel10;
    Label TextLabel11;
    Label TextLabel12;
    Label TextLabel13;
    Label TextLabel14;
    Label TextLabel15;
    Label TextLabel16;
    TextBox BirthDateBox;
    TextBox RatioBox;
    TextBox FirstStatBox;
    TextBox ThirdStatBox;
    TextBox SecondStatBox;
    TextBox FirstRatingBox;
    TextBox SecondRatingBox;
    ComboBox OtherClubComboBox;
    ComboBox FamilyNameComboBox;
    ComboBox GivenNameComboBox;
    ComboBox NationalityComboBox;
    ComboBox CountryComboBox;
    ComboBox ClubComboBox;
    ComboBox FamilyNameSelectBox;
    ComboBox GivenNameSelectBox;
    Button ActionButton01;
    TableLayoutPanel contactLayout;
    Label TextLabel17;
    Label TextLabel18;
    Label TextLabel19;
    Label TextLabel20;
    Label TextLabel21;
    Label TextLabel22;
    Label TextLabel23;
    Label TextLabel24;
    Label TextLabel25;
    Label TextLabel26;
    TextBox DedBox;
    TextBox DefBox;
    TextBox DeeBox;
    TextBox DecBox;
    TextBox DebBox;
    TextBox DeaBox;
    TextBox DdzBox;
    TextBox DdyBox;
    TextBox DdxBox;
    TextBox DdwBox;
    Label TextLabel27;
    Label TextLabel28;
    TextBox contactBox11;
    Label TextLabel29;
    TableLayoutPanel detailLayout;
    Label TextLabel30;
    Label TextLabel31;
    Label TextLabel32;
    Label TextLabel33;
    Label TextLabel34;
    Label TextLabel35;
    Label TextLabel36;
    Label TextLabel37;
    Label TextLabel38;
    Label TextLabel39;
    Label TextLabel40;
    Label TextLabel41;
    TabPage statsTab;
    TabPage notesTab;
    TabPage historyTab;
    TextBox DeyBox;
    TextBox DfoBox;
    TextBox DfeBox;
    TextBox DfdBox;
    TextBox DfbBox;
    TextBox DfiBox;
    TextBox DfnBox;
    TextBox DcdBox;
    TextBox DfaBox;
    TextBox DezBox;
    TextBox DflBox;
    TableLayoutPanel medicalLayout;
    Label TextLabel42;
    Label TextLabel43;
    Label TextLabel44;
    Label TextLabel45;
    Label TextLabel46;
    Label TextLabel47;
    TextBox DetBox;
    TextBox DfjBox;
    TextBox DffBox;
    TextBox DfgBox;
    TextBox DfhBox;
    TableLayoutPanel financeLayout;
    Label TextLabel48;
    Label TextLabel49;
    Label TextLabel50;
    Label TextLabel51;
    Label TextLabel52;
    Label TextLabel53;
    Label TextLabel54;
    Label TextLabel55;
    Label TextLabel56;
    Label TextLabel57;
    Label TextLabel58;
    TextBox DekBox;
    TextBox DelBox;
    TextBox DfmBox;
    TextBox DfcBox;
    TextBox DemBox;
    TextBox DenBox;
    TextBox DfqBox;
    TextBox DepBox;
    TextBox DeqBox;
    TextBox DfkBox;
    TableLayoutPanel statsLayout;
    Label TextLabel59;
    Label TextLabel60;
    Label TextLabel61;
    Label TextLabel62;
    Label TextLabel63;
    Label TextLabel64;
    Label TextLabel65;
    Label TextLabel66;
    TextBox DcbBox;
    TextBox DccBox;
    TextBox DceBox;
    TextBox DcfBox;
    TextBox DcgBox;
    TextBox DchBox;
    TextBox DciBox;
    TabPage teamTab;
    TableLayoutPanel teamLayout;
    Label TextLabel67;
    Label TextLabel68;
    ComboBox ClubSelectComboBox;
    Label TextLabel69;
    TextBox StartDateBox;
    Label TextLabel70;
    TextBox DbtBox;
    Label TextLabel71;
    TextBox DbsBox;
    Label TextLabel72;
    TextBox EndDateBox;
    Label TextLabel73;
    CheckBox PartnerCheckBox;
    ComboBox PartnerClubComboBox;
    Label TextLabel74;
    FlowLayoutPanel teamButtonPanel;
    Button ActionButton02;
    TabPage reviewTab;
    TableLayoutPanel reviewLayout;
    Label TextLabel75;
    Label TextLabel76;
    Label TextLabel77;
    Label TextLabel78;
    Label TextLabel79;
    Label TextLabel80;
    Label TextLabel81;
    TextBox DeuBox;
    TextBox DewBox;
    TextBox DerBox;
    TextBox DesBox;
    TextBox DevBox;
    TextBox DexBox;
    Label TextLabel82;
    ComboBox FullNameComboBox;
    FlowLayoutPanel reviewButtonPanel;
    Button ActionButton03;
    Button ActionButton04;
    FlowLayoutPanel savePanel;
    Button ActionButton05;
    Button ActionButton06;
    FlowLayoutPanel clearPanel;
    Button ActionButton07;
    Button ActionButton08;
    FlowLayoutPanel exportPanel;
    Button ActionButton09;
    Button ActionButton10;
    FlowLayoutPanel importPanel;
    Button ActionButton11;
    Button ActionButton12;
    FlowLayoutPanel deletePanel;
    Button ActionButton13;
    Button ActionButton14;
    FlowLayoutPanel closePanel;
    Button ActionButton15;
    Button ActionButton16;
    SplitContainer mainSplit;
    TextBox PictureIdBox;
    CheckBox PictureIdCheckBox;
    Label TextLabel83;
    CheckBox ExemptCheckBox;
    Label TextLabel84;
    CheckBox OverrideCheckBox;
    Label TextLabel85;
    TextBox DfrBox;
    Label TextLabel86;
    TextBox DfpBox;
    Panel leftPanel;
    Panel rightPanel;

    /// <summary>
    /// InitializeComponent must run first because ApplyLocalizedText and every later line write
    /// into controls it creates. Only after both run are the arguments stored and the lists bound.
    /// </summary>
    public LocalizedForm(PlayerRecord eplay, PlayerAttributes eplay2, ItemRecord club, Control IM)
    {
        InitializeComponent();
        ApplyLocalizedText();
        playerRecord = eplay;
        details = eplay2;
        this.club = club;
        boardControl = IM;
        pictureId = eplay.PictureID;
        currentClubId = eplay.Squad;
        // A null club yields -1, so the partner-club branch below is entered for any Squad other
        // than -1.
        originalClubId = club != null ? club.Code : -1;
        PictureIdBox.Text = Convert.ToString(eplay.PictureID);
        // This looks up the open form by the main form's name key. If no such form is open, the indexer
        // returns null and the first member access below throws NullReferenceException. The cast
        // also fails if that form is not a MainForm.
        MainForm me = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];


        // The first names come from the main form's Links list. A blank entry with ID -1 is
        // inserted only when no empty name exists, so a list that already has one gets no second
        // blank.
        List<FirstNameRecord> Flist = me.Links;
        if (!Flist.Exists(x => x.Fname == string.Empty))
            Flist.Insert(0, new FirstNameRecord { FirstNameID = -1, Fname = string.Empty });
        // The empty string sorts before every non-empty name, so after sorting any blank entry is
        // at the top of the list.
        Flist.Sort((a, b) => a.Fname.CompareTo(b.Fname));
        // DataSource is assigned before DisplayMember and ValueMember; SelectedValue then matches
        // against FirstNameID.
        GivenNameSelectBox.DataSource = Flist;
        GivenNameSelectBox.DisplayMember = "Fname";
        GivenNameSelectBox.ValueMember = "FirstNameID";
        // The ID to preselect is read from BirthYear. The Exists check means an ID missing from
        // the list leaves the selection at the binding's default instead of setting an unknown
        // value.
        int CurrentName1 = eplay.BirthYear;
        bool FNExists = Flist.Exists(FirstName => FirstName.FirstNameID.Equals(CurrentName1));
        if (FNExists == true)
            GivenNameSelectBox.SelectedValue = CurrentName1;


        // Same pattern as the first-name list: blank entry with ID -1, sort, bind, then select by
        // SecondNameID taken from ContractYears when that ID is present.
        List<SecondNameRecord> Slist = me.Fixtures;
        if (!Slist.Exists(x => x.Sname == string.Empty))
            Slist.Insert(0, new SecondNameRecord { SecondNameID = -1, Sname = string.Empty });
        Slist.Sort((a, b) => a.Sname.CompareTo(b.Sname));
        FamilyNameSelectBox.DataSource = Slist;
        FamilyNameSelectBox.DisplayMember = "Sname";
        FamilyNameSelectBox.ValueMember = "SecondNameID";
        int CurrentName2 = eplay.ContractYears;
        bool SNExists = Slist.Exists(SecondName => SecondName.SecondNameID.Equals(CurrentName2));
        if (SNExists == true)
            FamilyNameSelectBox.SelectedValue = CurrentName2;

        // Same pattern again for common names, selecting by CommonNameID taken from Experience
        // when it is present.
        List<CommonNameRecord> Clist = me.Duties;
        if (!Clist.Exists(x => x.Cname == string.Empty))
            Clist.Insert(0, new CommonNameRecord { CommonNameID = -1, Cname = string.Empty });
        Clist.Sort((a, b) => a.Cname.CompareTo(b.Cname));
        FullNameComboBox.DataSource = Clist;
        FullNameComboBox.DisplayMember = "Cname";
        FullNameComboBox.ValueMember = "CommonNameID";
        int CurrentName3 = eplay.Experience;
        bool CNExists = Clist.Exists(CommonName => CommonName.CommonNameID.Equals(CurrentName3));
        if (CNExists == true)
            FullNameComboBox.SelectedValue = CurrentName3;

        // Position holds a year and a 0-based day of the year, read as every form reads it. For
        // example, year 1990 and day 31 give 01/02/1990, and day 0 gives 01/01/1990.
        DateTime ddate = DateHelper.ToDate(eplay.Position.X, eplay.Position.Y);
        // In a custom format string the "/" is replaced by the current culture's date separator,
        // so the text may show dots or dashes on some systems.
        BirthDateBox.Text = ddate.ToString("dd/MM/yyyy");

        // Clubs are added in the main form's order and this box is not sorted. The blank string
        // inserted at index 0 shifts every club down by one.
        foreach (ItemRecord G in me.Clubs)
        {
            ClubSelectComboBox.Items.Add(new NamedCode(G.Category, G.Code));
        }
        ClubSelectComboBox.Items.Insert(0, string.Empty);
        // FindString does a case-insensitive prefix match and returns -1 when nothing matches; a
        // SelectedIndex of -1 leaves the box with no selection.
        ClubSelectComboBox.SelectedIndex = ClubSelectComboBox.FindString(eplay.ClubName);

        for (int i = 0; i < me.Directors.Count; i++)
        {
            // Contains is case-sensitive, so only directors whose Name holds "Cup", "Playoff",
            // "Friendlies" or "MSL" with exactly that casing are left out; the same filter is
            // repeated for the country box.
            if (!me.Directors[i].Name.Contains("Cup") && !me.Directors[i].Name.Contains("Playoff") && !me.Directors[i].Name.Contains("Friendlies") && !me.Directors[i].Name.Contains("MSL"))
            {
                ClubComboBox.Items.Add(new NamedCode(me.Directors[i].Category, me.Directors[i].Weight));
            }
        }
        // Setting Sorted after the items are added re-sorts them, and it happens before FindString
        // so the returned index refers to the sorted order.
        ClubComboBox.Sorted = true;
        ClubComboBox.SelectedIndex = ClubComboBox.FindString(eplay.Nation);

        for (int i = 0; i < me.Directors.Count; i++)
        {
            if (!me.Directors[i].Name.Contains("Cup") && !me.Directors[i].Name.Contains("Playoff") && !me.Directors[i].Name.Contains("Friendlies") && !me.Directors[i].Name.Contains("MSL"))
            {
                // The value stored is i, the position in the full Directors list, not the position
                // within this filtered, sorted box. For example, if entries 0 and 1 are filtered
                // out, the first country added carries 2.
                CountryComboBox.Items.Add(new TitledCode(me.Directors[i].Category, (short)i));
            }
        }
        // The blank country carries -1 and is sorted along with the rest.
        CountryComboBox.Items.Add(new TitledCode(string.Empty, -1));
        CountryComboBox.Sorted = true;
        CountryComboBox.SelectedIndex = CountryComboBox.FindString(eplay.Language);
        // Nationalities follow the blank-and-sort pattern, but the blank's value is 0 and the
        // selection is found by prefix match on LoanClub rather than by ID.
        List<NationalityRecord> tNatList = me.Positions;
        if (!tNatList.Exists(x => x.NationalityName == string.Empty))
            tNatList.Insert(0, new NationalityRecord { NationalityName = string.Empty, NationCallup = 0 });
        tNatList.Sort((a, b) => a.NationalityName.CompareTo(b.NationalityName));
        NationalityComboBox.DataSource = tNatList;
        NationalityComboBox.DisplayMember = "NationalityName";
        NationalityComboBox.ValueMember = "NationCallup";
        NationalityComboBox.SelectedIndex = NationalityComboBox.FindString(eplay.LoanClub);
        // Rest and Stamina share one box separated by a slash; for example, 3 and 5 show as "3/5".
        RatioBox.Text = eplay.Rest.ToString() + '/' + eplay.Stamina.ToString();
        SecondStatBox.Text = eplay2.Attribute03.ToString();
        FirstStatBox.Text = eplay2.Attribute02.ToString();
        ThirdStatBox.Text = eplay2.Attribute04.ToString();
        FirstRatingBox.Text = eplay2.Attribute05.ToString();
        SecondRatingBox.Text = eplay2.Attribute06.ToString();

        // Unlike ClubSelectComboBox, this box gets no blank entry, so a Remarks value with no
        // matching club leaves it unselected.
        foreach (ItemRecord G in me.Clubs)
        {
            OtherClubComboBox.Items.Add(new NamedCode(G.Category, G.Code));
        }
        OtherClubComboBox.Sorted = true;
        OtherClubComboBox.SelectedIndex = OtherClubComboBox.FindString(eplay.Remarks);

        // The two staff-name lists use 0, not -1, as the value of their blank entry, and both
        // select by prefix match on a text field of the player record.
        List<PersonNameEntry> ManagerList = me.NameGroups;
        if (!ManagerList.Exists(x => x.Pname == string.Empty))
            ManagerList.Insert(0, new PersonNameEntry { Pname = string.Empty , PersonNameID = 0 });
        ManagerList.Sort((a, b) => a.Pname.CompareTo(b.Pname));
        GivenNameComboBox.DataSource = ManagerList;
        GivenNameComboBox.DisplayMember = "Pname";
        GivenNameComboBox.ValueMember = "PersonNameID";
        GivenNameComboBox.SelectedIndex = GivenNameComboBox.FindString(eplay.Comments);

        List<PersonNameRecord> CoachList = me.RoleGroups;
        if (!CoachList.Exists(x => x.Pname == string.Empty))
            CoachList.Insert(0, new PersonNameRecord { Pname = string.Empty, PersonNameID = 0 });
        CoachList.Sort((a, b) => a.Pname.CompareTo(b.Pname));
        FamilyNameComboBox.DataSource = CoachList;
        FamilyNameComboBox.DisplayMember = "Pname";
        FamilyNameComboBox.ValueMember = "PersonNameID";
        FamilyNameComboBox.SelectedIndex = FamilyNameComboBox.FindString(eplay.Summary);

        // Each box shows exactly one attribute. The pairing is set by these assignments, not by
        // the order of the names, for example DedBox takes Attribute14 and DeeBox Attribute15.
        DdwBox.Text = Convert.ToString(eplay2.Attribute07);
        DdxBox.Text = Convert.ToString(eplay2.Attribute08);
        DdyBox.Text = Convert.ToString(eplay2.Attribute09);
        DdzBox.Text = Convert.ToString(eplay2.Attribute10);
        DeaBox.Text = Convert.ToString(eplay2.Attribute11);
        DebBox.Text = Convert.ToString(eplay2.Attribute12);
        DecBox.Text = Convert.ToString(eplay2.Attribute13);
        DeeBox.Text = Convert.ToString(eplay2.Attribute15);
        DefBox.Text = Convert.ToString(eplay2.Attribute16);
        DedBox.Text = Convert.ToString(eplay2.Attribute14);
        contactBox11.Text = Convert.ToString(eplay.Memo);
        DeyBox.Text = Convert.ToString(eplay2.Attribute35);
        DflBox.Text = Convert.ToString(eplay2.Attribute48);
        DezBox.Text = Convert.ToString(eplay2.Attribute36);
        DfaBox.Text = Convert.ToString(eplay2.Attribute37);
        DcdBox.Text = Convert.ToString(eplay.Trait3);
        DfnBox.Text = Convert.ToString(eplay2.Attribute50);
        DfiBox.Text = Convert.ToString(eplay2.Attribute45);
        DfbBox.Text = Convert.ToString(eplay2.Attribute38);
        DfdBox.Text = Convert.ToString(eplay2.Attribute40);
        DfeBox.Text = Convert.ToString(eplay2.Attribute41);
        DfoBox.Text = Convert.ToString(eplay2.Attribute51);
        DetBox.Text = Convert.ToString(eplay2.Attribute30);
        DfjBox.Text = Convert.ToString(eplay2.Attribute46);
        DffBox.Text = Convert.ToString(eplay2.Attribute42);
        DfgBox.Text = Convert.ToString(eplay2.Attribute43);
        DfhBox.Text = Convert.ToString(eplay2.Attribute44);
        DekBox.Text = Convert.ToString(eplay2.Attribute21);
        DelBox.Text = Convert.ToString(eplay2.Attribute22);
        DfmBox.Text = Convert.ToString(eplay2.Attribute49);
        DemBox.Text = Convert.ToString(eplay2.Attribute23);
        DfrBox.Text = Convert.ToString(eplay2.Attribute54);
        DfcBox.Text = Convert.ToString(eplay2.Attribute39);
        DenBox.Text = Convert.ToString(eplay2.Attribute24);
        DfqBox.Text = Convert.ToString(eplay2.Attribute53);
        DfpBox.Text = Convert.ToString(eplay2.Attribute52);
        DepBox.Text = Convert.ToString(eplay2.Attribute26);
        DeqBox.Text = Convert.ToString(eplay2.Attribute27);
        DfkBox.Text = Convert.ToString(eplay2.Attribute47);
        DcbBox.Text = Convert.ToString(eplay.Trait1);
        DccBox.Text = Convert.ToString(eplay.Trait2);
        DceBox.Text = Convert.ToString(eplay.Trait4);
        DcfBox.Text = Convert.ToString(eplay.Trait5);
        DcgBox.Text = Convert.ToString(eplay.Trait6);
        DchBox.Text = Convert.ToString(eplay.Trait7);
        DciBox.Text = Convert.ToString(eplay.Trait8);
        DbsBox.Text = eplay.Salary.ToString();
        DbtBox.Text = eplay.Wage.ToString();
        // The (int) casts drop any fractional part of the coordinates before the date is built, so
        // 12.9 becomes 12.
        StartDateBox.Text = DateHelper.ToDate((int)eplay.Destination.X, (int)eplay.Destination.Y).ToString("dd/MM/yyyy");
        EndDateBox.Text = DateHelper.ToDate((int)eplay.Origin.X, (int)eplay.Origin.Y).ToString("dd/MM/yyyy");
        // When the player's Squad differs from the club code captured at open, the partner-club
        // option starts checked and enabled. Its list is filled only on this path, so otherwise it
        // stays empty.
        if (eplay.Squad != originalClubId)
        {
            PartnerCheckBox.Checked = true;
            PartnerClubComboBox.Enabled = true;
            foreach (ItemRecord G in me.Clubs)
            {
                PartnerClubComboBox.Items.Add(new NamedCode(G.Category, G.Code));
            }
            PartnerClubComboBox.Items.Insert(0, string.Empty);
            // With no club, index 0 selects the blank entry inserted just above. With a club, its
            // Category is searched by prefix and may give -1 if not found.
            PartnerClubComboBox.SelectedIndex = club != null ? PartnerClubComboBox.FindString(club.Category) : 0;
        }
        // The override box is only ever set to checked here; when Attribute18 is false it keeps
        // whatever state the designer gave it.
        if (eplay.Stats.Attribute18)
        {
            OverrideCheckBox.Checked = true;
        }

        DeuBox.Text = Convert.ToString(eplay2.Attribute31);
        DewBox.Text = Convert.ToString(eplay2.Attribute33);
        DerBox.Text = Convert.ToString(eplay2.Attribute28);
        DesBox.Text = Convert.ToString(eplay2.Attribute29);
        DevBox.Text = Convert.ToString(eplay2.Attribute32);
        DexBox.Text = Convert.ToString(eplay2.Attribute34);
    }

    #region EventHandlers

    /// <summary>
    /// SavePlayer runs first, while the form is still open, and runs every time this handler fires;
    /// there is no confirmation or cancel step before Close.
    /// </summary>
    private void HandleCloseClick(object sender, EventArgs e)
    {
        SavePlayer();
        Close();
    }

    #endregion

}
