/*
 * Edits one team record in a borderless, always-on-top Windows Forms dialog with three tabs. It
 * also moves players and staff between that team and the clubs held by the main form. The
 * constructor copies the record's values into the controls and snapshots some of them in static
 * fields. Most edits stay in the controls until a Save button runs ApplyChanges, which writes them
 * back in a fixed order. The colour swatches, the prune and release-all buttons and clearing the
 * cooldown box write to the records at once, so Cancel does not undo them. Closing the dialog by
 * any path reports to the main form and refreshes its lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;

public sealed class TeamEditorForm : Form
{
    #region Vars

    private IContainer components;
    private TableLayoutPanel detailsLayout;
    private Label detailsHeaderLabel;
    private Label nameLabel;
    private Label kitPreviewLabel;
    private Label color4Label;
    private Label color3Label;
    private Label color2Label;
    private Label color1Label;
    private Label clubSwapLabel;
    private Label playerLabel;
    private Label categoryLabel;
    private Label luckLabel;
    private Label tierLabel;
    private Label optionLabel;
    private Label serialLabel;
    private TextBox nameBox;
    private TextBox categoryBox;
    private TextBox luckBox;
    private TextBox tierBox;
    private ComboBox optionCombo;
    private ComboBox clubSwapCombo;
    private ComboBox playerCombo;
    private Button saveButton;
    private Button releaseAllButton;
    /// <summary>
    /// The four swatches share colorSwatch_Click, which tells them apart by Name. Their BackColor
    /// mirrors ColorA to ColorD of the team.
    /// </summary>
    private Label color1Swatch;
    private Label color2Swatch;
    private Label color3Swatch;
    private Label color4Swatch;
    private Label kindLabel;
    private ComboBox kindCombo;
    private TableLayoutPanel kitPreviewLayout;
    private Label firstKitLabel;
    private Label secondKitLabel;
    private FlickerFreeTabControl tabControl;
    private TabPage detailsTab;
    private TabPage dimensionsTab;
    private TableLayoutPanel dimensionsLayout;
    private Label dimensionsHeaderLabel;
    private Label amountLabel;
    private TextBox amountBox;
    private Label scoreLabel;
    private TextBox scoreBox;
    private Label depthLabel;
    private TextBox depthBox;
    private Label heightLabel;
    private TextBox heightBox;
    private Label widthLabel;
    private TextBox widthBox;
    private Label statusLabel;
    private TextBox statusBox;
    private Label cooldownLabel;
    private CheckBox cooldownCheck;
    private Label cooldownClubLabel;
    private ComboBox cooldownClubCombo;
    private FlowLayoutPanel detailsButtonPanel;
    private Button cancelButton;
    private FlowLayoutPanel dimensionsButtonPanel;
    private Button saveButton2;
    private Button cancelButton2;
    private FlowLayoutPanel detailsActionPanel;
    private Button pruneButton;
    private SplitContainer serialSplit;
    /// <summary>
    /// serialBox starts disabled and is enabled only through serialUnlockCheck. ApplyDetails reads
    /// it whether it is enabled or not.
    /// </summary>
    private TextBox serialBox;
    private CheckBox serialUnlockCheck;
    private Label directorLabel;
    private ComboBox directorCombo;
    private Label recordNameLabel;
    private TextBox recordNameBox;
    private TabPage staffTab;
    private TableLayoutPanel staffLayout;
    private Label staffHeaderLabel;
    private FlowLayoutPanel staffButtonPanel;
    private Button saveButton3;
    private Button cancelButton3;
    private Label slot1Label;
    private Label slot2Label;
    private Label slot3Label;
    private Label slot4Label;
    private Label slot5Label;
    private ComboBox slot1Combo;
    private ComboBox slot2Combo;
    private ComboBox slot3Combo;
    private ComboBox slot4Combo;
    private ComboBox slot5Combo;

    /// <summary>
    /// Set by LoadResources and read by Localize, so LoadResources must run before any Localize
    /// call.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci;

    /// <summary>
    /// The record under edit. The Apply methods and several handlers change this object in place.
    /// </summary>
    ItemRecord team;
    /// <summary>
    /// Null when the team has no city record; see PopulateCity.
    /// </summary>
    CityRecord city;
    /// <summary>
    /// May be null. PopulateDimensions then disables amountBox and scoreBox, and ApplyDimensions
    /// skips the record.
    /// </summary>
    FixedRecord fixedRecord;
    /// <summary>
    /// The handlers cast this to MainForm to reach Clubs, Clubs3 and ContractedPlayers, so the
    /// owner passed in must be that form.
    /// </summary>
    Control ownerControl;

    /// <summary>
    /// Snapshot of the team taken by StoreOriginalValues at load. The fields are static, so every
    /// editor instance shares them and opening another editor overwrites them. SwapClubs copies the
    /// Saved ratings, Weight, Description and Mode into the target club, so it sends the load-time
    /// values and not any edited in this dialog.
    /// </summary>
    public static string SavedClubName;
    public static int SavedPrimaryRating;
    public static int SavedSecondaryRating;
    public static int SavedTertiaryRating;
    public static int SavedStatus;
    public static int SavedAssistantId;
    public static string SavedAssistantName;
    /// <summary>
    /// Scratch values that SwapClubs fills from the chosen club before copying them into the edited
    /// team.
    /// </summary>
    public static int PendingPrimaryRating;
    public static int PendingSecondaryRating;
    public static int PendingTertiaryRating;
    public static int PendingAssistantId;
    public static int PendingStatus;
    public static string PendingAssistantName;
    /// <summary>
    /// The team's Note at load. Whether it is empty decides which of AssignPlayer, SwapPlayer and
    /// ReleasePlayer can act on save.
    /// </summary>
    public static string SelectedPlayerFullName;
    public static string PendingClubName;

    /// <summary>
    /// Passed to the main form's ReportChanges when the dialog closes.
    /// </summary>
    public int ChangeCount;
    /// <summary>
    /// The last number handed out to staff without a Floor. Each slot method that fills such a
    /// player uses NextSquadNumber + 1 and then increments it. Starting from 40, two such players
    /// saved together get 41 and 42.
    /// </summary>
    public short NextSquadNumber;

    /// <summary>
    /// The serial at load. Unchecking serialUnlockCheck puts it back into serialBox.
    /// </summary>
    int originalSerial;

    /// <summary>
    /// Player numbers in the five staff slots at load, with -1 for an empty slot. The slot methods
    /// compare the new selection against these.
    /// </summary>
    short slot1Id;
    short slot2Id;
    short slot3Id;
    short slot4Id;
    short slot5Id;

    /// <summary>
    /// Set by slotCombo_SelectedIndexChanged once a slot combo's selection changes. They are never
    /// reset while the dialog is open.
    /// </summary>
    bool slot1Changed;
    bool slot2Changed;
    bool slot3Changed;
    bool slot4Changed;
    bool slot5Changed;

    /// <summary>
    /// Players found in Clubs3 for each entry of team.Values that is not -1. An entry is null when
    /// no player has that number.
    /// </summary>
    public List<PlayerRecord> MatchedPlayers;

    #endregion

    public TeamEditorForm(ItemRecord team, FixedRecord fixedRecord, Control owner, CityRecord city, short nextSquadNumber)
    {
        InitializeComponent();
        LoadResources();

        this.team = team;
        ownerControl = owner;
        this.fixedRecord = fixedRecord;
        this.city = city;
        NextSquadNumber = nextSquadNumber;

        // The main form is looked up by its form name, as LoadResources also does, so it must be
        // open before this dialog is constructed.
        MainForm f = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];

        // Reads this.team, so it must follow the field assignments above. It fills the static
        // snapshot that SwapClubs and the player methods read on save.
        StoreOriginalValues(team);
        PopulateDetails(team);
        FindMatchedPlayers(f);
        PopulateDimensions(team);
        PopulateDirectors(team, f);
        PopulateClubs(f);
        PopulatePlayers(f);
        PopulateCooldownClubs(team, f);
        PopulateColors(team);
        PopulateCity();
        PopulateStaffSlots(team, f);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer

    /// <summary>
    /// Builds the three tabs: details in a 22-row table, dimensions and staff in 9-row tables.
    /// colorSwatch_Click and slotCombo_SelectedIndexChanged compare against the Name values set
    /// here, so a renamed swatch or slot combo is no longer recognised there. The three Save
    /// buttons share saveButton_Click and the three Cancel buttons share cancelButton_Click.
    /// LoadResources later replaces the Text of most labels and buttons; the tab captions, the
    /// staff tab's buttons and the form title keep the values set here. cooldownClubCombo and
    /// serialBox start disabled.
    /// </summary>
    private void InitializeComponent()
    {
        string fontFamily = StringResolver.DecodeString(-2052435365);

        tabControl = new FlickerFreeTabControl();
        detailsTab = new TabPage();
        detailsLayout = new TableLayoutPanel();
        cooldownClubCombo = new ComboBox();
        cooldownClubLabel = new Label();
        detailsHeaderLabel = new Label();
        nameLabel = new Label();
        categoryLabel = new Label();
        serialLabel = new Label();
        nameBox = new TextBox();
        categoryBox = new TextBox();
        detailsButtonPanel = new FlowLayoutPanel();
        saveButton = new Button();
        cancelButton = new Button();
        detailsActionPanel = new FlowLayoutPanel();
        releaseAllButton = new Button();
        pruneButton = new Button();
        serialSplit = new SplitContainer();
        serialBox = new TextBox();
        serialUnlockCheck = new CheckBox();
        kindLabel = new Label();
        optionLabel = new Label();
        tierLabel = new Label();
        luckLabel = new Label();
        kindCombo = new ComboBox();
        optionCombo = new ComboBox();
        tierBox = new TextBox();
        luckBox = new TextBox();
        directorLabel = new Label();
        directorCombo = new ComboBox();
        cooldownLabel = new Label();
        cooldownCheck = new CheckBox();
        clubSwapLabel = new Label();
        playerLabel = new Label();
        color1Label = new Label();
        color2Label = new Label();
        color3Label = new Label();
        color4Label = new Label();
        kitPreviewLabel = new Label();
        clubSwapCombo = new ComboBox();
        playerCombo = new ComboBox();
        color1Swatch = new Label();
        color2Swatch = new Label();
        color3Swatch = new Label();
        color4Swatch = new Label();
        kitPreviewLayout = new TableLayoutPanel();
        secondKitLabel = new Label();
        firstKitLabel = new Label();
        dimensionsTab = new TabPage();
        dimensionsLayout = new TableLayoutPanel();
        dimensionsHeaderLabel = new Label();
        dimensionsButtonPanel = new FlowLayoutPanel();
        saveButton2 = new Button();
        cancelButton2 = new Button();
        statusLabel = new Label();
        widthLabel = new Label();
        heightLabel = new Label();
        depthLabel = new Label();
        scoreLabel = new Label();
        amountLabel = new Label();
        statusBox = new TextBox();
        widthBox = new TextBox();
        heightBox = new TextBox();
        depthBox = new TextBox();
        scoreBox = new TextBox();
        amountBox = new TextBox();
        recordNameLabel = new Label();
        recordNameBox = new TextBox();
        staffTab = new TabPage();
        staffLayout = new TableLayoutPanel();
        staffHeaderLabel = new Label();
        staffButtonPanel = new FlowLayoutPanel();
        saveButton3 = new Button();
        cancelButton3 = new Button();
        slot1Label = new Label();
        slot2Label = new Label();
        slot3Label = new Label();
        slot4Label = new Label();
        slot5Label = new Label();
        slot1Combo = new ComboBox();
        slot2Combo = new ComboBox();
        slot3Combo = new ComboBox();
        slot4Combo = new ComboBox();
        slot5Combo = new ComboBox();
        tabControl.SuspendLayout();
        detailsTab.SuspendLayout();
        detailsLayout.SuspendLayout();
        detailsButtonPanel.SuspendLayout();
        detailsActionPanel.SuspendLayout();
        ((ISupportInitialize)(serialSplit)).BeginInit();
        serialSplit.Panel1.SuspendLayout();
        serialSplit.Panel2.SuspendLayout();
        serialSplit.SuspendLayout();
        kitPreviewLayout.SuspendLayout();
        dimensionsTab.SuspendLayout();
        dimensionsLayout.SuspendLayout();
        dimensionsButtonPanel.SuspendLayout();
        staffTab.SuspendLayout();
        staffLayout.SuspendLayout();
        staffButtonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        tabControl.Controls.Add(detailsTab);
        tabControl.Controls.Add(dimensionsTab);
        tabControl.Controls.Add(staffTab);
        tabControl.Location = new Point(12, 2);
        tabControl.Name = StringResolver.DecodeString(-2052434573);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(676, 707);
        tabControl.TabIndex = 1;
        // 
        // detailsTab
        // 
        detailsTab.BackColor = Color.FromArgb(236, 240, 243);
        detailsTab.Controls.Add(detailsLayout);
        detailsTab.Location = new Point(4, 22);
        detailsTab.Name = StringResolver.DecodeString(-2052433423);
        detailsTab.Padding = new Padding(3);
        detailsTab.Size = new Size(668, 681);
        detailsTab.TabIndex = 0;
        detailsTab.Text = StringResolver.DecodeString(-2052433460);
        // 
        // detailsLayout
        // 
        detailsLayout.ColumnCount = 2;
        detailsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        detailsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        detailsLayout.Controls.Add(cooldownClubCombo, 1, 10);
        detailsLayout.Controls.Add(cooldownClubLabel, 0, 10);
        detailsLayout.Controls.Add(detailsHeaderLabel, 0, 0);
        detailsLayout.Controls.Add(nameLabel, 0, 2);
        detailsLayout.Controls.Add(categoryLabel, 0, 3);
        detailsLayout.Controls.Add(serialLabel, 0, 1);
        detailsLayout.Controls.Add(nameBox, 1, 2);
        detailsLayout.Controls.Add(categoryBox, 1, 3);
        detailsLayout.Controls.Add(detailsButtonPanel, 1, 21);
        detailsLayout.Controls.Add(detailsActionPanel, 0, 21);
        detailsLayout.Controls.Add(serialSplit, 1, 1);
        detailsLayout.Controls.Add(kindLabel, 0, 8);
        detailsLayout.Controls.Add(optionLabel, 0, 7);
        detailsLayout.Controls.Add(tierLabel, 0, 6);
        detailsLayout.Controls.Add(luckLabel, 0, 5);
        detailsLayout.Controls.Add(kindCombo, 1, 8);
        detailsLayout.Controls.Add(optionCombo, 1, 7);
        detailsLayout.Controls.Add(tierBox, 1, 6);
        detailsLayout.Controls.Add(luckBox, 1, 5);
        detailsLayout.Controls.Add(directorLabel, 0, 4);
        detailsLayout.Controls.Add(directorCombo, 1, 4);
        detailsLayout.Controls.Add(cooldownLabel, 0, 9);
        detailsLayout.Controls.Add(cooldownCheck, 1, 9);
        detailsLayout.Controls.Add(clubSwapLabel, 0, 11);
        detailsLayout.Controls.Add(playerLabel, 0, 12);
        detailsLayout.Controls.Add(color1Label, 0, 13);
        detailsLayout.Controls.Add(color2Label, 0, 14);
        detailsLayout.Controls.Add(color3Label, 0, 15);
        detailsLayout.Controls.Add(color4Label, 0, 16);
        detailsLayout.Controls.Add(kitPreviewLabel, 0, 17);
        detailsLayout.Controls.Add(clubSwapCombo, 1, 11);
        detailsLayout.Controls.Add(playerCombo, 1, 12);
        detailsLayout.Controls.Add(color1Swatch, 1, 13);
        detailsLayout.Controls.Add(color2Swatch, 1, 14);
        detailsLayout.Controls.Add(color3Swatch, 1, 15);
        detailsLayout.Controls.Add(color4Swatch, 1, 16);
        detailsLayout.Controls.Add(kitPreviewLayout, 1, 17);
        detailsLayout.Location = new Point(6, 6);
        detailsLayout.Name = StringResolver.DecodeString(-2052433442);
        detailsLayout.RowCount = 22;
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        detailsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        detailsLayout.Size = new Size(656, 669);
        detailsLayout.TabIndex = 0;
        // 
        // cooldownClubCombo
        // 
        cooldownClubCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cooldownClubCombo.Enabled = false;
        cooldownClubCombo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cooldownClubCombo.FormattingEnabled = true;
        cooldownClubCombo.Location = new Point(331, 312);
        cooldownClubCombo.Name = StringResolver.DecodeString(-2052428126);
        cooldownClubCombo.Size = new Size(322, 21);
        cooldownClubCombo.TabIndex = 101;
        // 
        // cooldownClubLabel
        // 
        cooldownClubLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cooldownClubLabel.AutoSize = true;
        cooldownClubLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cooldownClubLabel.ForeColor = Color.FromArgb(64, 64, 64);
        cooldownClubLabel.Location = new Point(3, 314);
        cooldownClubLabel.Name = StringResolver.DecodeString(-2052428101);
        cooldownClubLabel.Size = new Size(322, 17);
        cooldownClubLabel.TabIndex = 100;
        cooldownClubLabel.Text = StringResolver.DecodeString(-2052428140);
        cooldownClubLabel.Visible = false;
        // 
        // detailsHeaderLabel
        // 
        detailsHeaderLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        detailsHeaderLabel.AutoSize = true;
        detailsHeaderLabel.Font = new Font(fontFamily, 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        detailsHeaderLabel.ForeColor = Color.RoyalBlue;
        detailsHeaderLabel.Location = new Point(3, 8);
        detailsHeaderLabel.Name = StringResolver.DecodeString(-2052433482);
        detailsHeaderLabel.Size = new Size(322, 21);
        detailsHeaderLabel.TabIndex = 42;
        detailsHeaderLabel.Text = StringResolver.DecodeString(-2052433532);
        // 
        // nameLabel
        // 
        nameLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        nameLabel.AutoSize = true;
        nameLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        nameLabel.ForeColor = Color.FromArgb(64, 64, 64);
        nameLabel.Location = new Point(3, 74);
        nameLabel.Name = StringResolver.DecodeString(-2052433519);
        nameLabel.Size = new Size(322, 17);
        nameLabel.TabIndex = 43;
        nameLabel.Text = StringResolver.DecodeString(-2052433809);
        // 
        // categoryLabel
        // 
        categoryLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        categoryLabel.AutoSize = true;
        categoryLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        categoryLabel.ForeColor = Color.FromArgb(64, 64, 64);
        categoryLabel.Location = new Point(3, 104);
        categoryLabel.Name = StringResolver.DecodeString(-2052433793);
        categoryLabel.Size = new Size(322, 17);
        categoryLabel.TabIndex = 58;
        categoryLabel.Text = StringResolver.DecodeString(-2052433848);
        // 
        // serialLabel
        // 
        serialLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        serialLabel.AutoSize = true;
        serialLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        serialLabel.ForeColor = Color.FromArgb(64, 64, 64);
        serialLabel.Location = new Point(3, 44);
        serialLabel.Name = StringResolver.DecodeString(-2052438452);
        serialLabel.Size = new Size(322, 17);
        serialLabel.TabIndex = 63;
        serialLabel.Text = StringResolver.DecodeString(-2052433866);
        // 
        // nameBox
        // 
        nameBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        nameBox.BorderStyle = BorderStyle.FixedSingle;
        nameBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        nameBox.Location = new Point(331, 72);
        nameBox.Name = StringResolver.DecodeString(-2052433914);
        nameBox.Size = new Size(322, 22);
        nameBox.TabIndex = 1;
        nameBox.Leave += new EventHandler(nameBox_Leave);
        // 
        // categoryBox
        // 
        categoryBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        categoryBox.BorderStyle = BorderStyle.FixedSingle;
        categoryBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        categoryBox.Location = new Point(331, 102);
        categoryBox.Name = StringResolver.DecodeString(-2052433900);
        categoryBox.Size = new Size(322, 22);
        categoryBox.TabIndex = 2;
        categoryBox.Leave += new EventHandler(categoryBox_Leave);
        // 
        // detailsButtonPanel
        // 
        detailsButtonPanel.Controls.Add(saveButton);
        detailsButtonPanel.Controls.Add(cancelButton);
        detailsButtonPanel.FlowDirection = FlowDirection.RightToLeft;
        detailsButtonPanel.Location = new Point(331, 638);
        detailsButtonPanel.Margin = new Padding(3, 0, 0, 0);
        detailsButtonPanel.Name = StringResolver.DecodeString(-2052433683);
        detailsButtonPanel.Size = new Size(323, 31);
        detailsButtonPanel.TabIndex = 102;
        // 
        // saveButton
        // 
        saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        saveButton.BackColor = Color.White;
        saveButton.FlatAppearance.BorderColor = Color.Silver;
        saveButton.FlatStyle = FlatStyle.Flat;
        saveButton.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        saveButton.ForeColor = Color.Black;
        saveButton.Location = new Point(186, 2);
        saveButton.Margin = new Padding(2, 2, 1, 2);
        saveButton.Name = StringResolver.DecodeString(-2052437660);
        saveButton.Size = new Size(136, 25);
        saveButton.TabIndex = 13;
        saveButton.Text = StringResolver.DecodeString(-2052434556);
        saveButton.TextAlign = ContentAlignment.MiddleLeft;
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += new EventHandler(saveButton_Click);
        // 
        // cancelButton
        // 
        cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton.BackColor = Color.White;
        cancelButton.FlatAppearance.BorderColor = Color.Silver;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cancelButton.ForeColor = Color.Black;
        cancelButton.Location = new Point(47, 2);
        cancelButton.Margin = new Padding(2, 2, 1, 2);
        cancelButton.Name = StringResolver.DecodeString(-2052433706);
        cancelButton.Size = new Size(136, 25);
        cancelButton.TabIndex = 45;
        cancelButton.Text = StringResolver.DecodeString(-2052434847);
        cancelButton.TextAlign = ContentAlignment.MiddleLeft;
        cancelButton.UseVisualStyleBackColor = false;
        cancelButton.Click += new EventHandler(cancelButton_Click);
        // 
        // detailsActionPanel
        // 
        detailsActionPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        detailsActionPanel.Controls.Add(releaseAllButton);
        detailsActionPanel.Controls.Add(pruneButton);
        detailsActionPanel.Location = new Point(3, 638);
        detailsActionPanel.Margin = new Padding(3, 0, 0, 0);
        detailsActionPanel.Name = StringResolver.DecodeString(-2052434469);
        detailsActionPanel.Size = new Size(325, 31);
        detailsActionPanel.TabIndex = 103;
        // 
        // releaseAllButton
        // 
        releaseAllButton.BackColor = Color.White;
        releaseAllButton.FlatAppearance.BorderColor = Color.Silver;
        releaseAllButton.FlatStyle = FlatStyle.Flat;
        releaseAllButton.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        releaseAllButton.ForeColor = Color.Black;
        releaseAllButton.Location = new Point(2, 2);
        releaseAllButton.Margin = new Padding(2);
        releaseAllButton.Name = StringResolver.DecodeString(-2052451997);
        releaseAllButton.Size = new Size(136, 25);
        releaseAllButton.TabIndex = 84;
        releaseAllButton.Text = StringResolver.DecodeString(-2052451970);
        releaseAllButton.TextAlign = ContentAlignment.MiddleLeft;
        releaseAllButton.UseVisualStyleBackColor = false;
        releaseAllButton.Click += new EventHandler(releaseAllButton_Click);
        // 
        // pruneButton
        // 
        pruneButton.BackColor = Color.White;
        pruneButton.FlatAppearance.BorderColor = Color.Silver;
        pruneButton.FlatStyle = FlatStyle.Flat;
        pruneButton.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        pruneButton.ForeColor = Color.Black;
        pruneButton.Location = new Point(142, 2);
        pruneButton.Margin = new Padding(2);
        pruneButton.Name = StringResolver.DecodeString(-2052452021);
        pruneButton.Size = new Size(136, 25);
        pruneButton.TabIndex = 104;
        pruneButton.Text = StringResolver.DecodeString(-2052452059);
        pruneButton.TextAlign = ContentAlignment.MiddleLeft;
        pruneButton.UseVisualStyleBackColor = false;
        pruneButton.Click += new EventHandler(pruneButton_Click);
        // 
        // serialSplit
        // 
        serialSplit.Location = new Point(328, 38);
        serialSplit.Margin = new Padding(0);
        serialSplit.Name = StringResolver.DecodeString(-2052437713);
        serialSplit.Panel1.Controls.Add(serialBox);
        serialSplit.Panel2.Controls.Add(serialUnlockCheck);
        serialSplit.Size = new Size(328, 30);
        serialSplit.SplitterDistance = 299;
        serialSplit.TabIndex = 105;
        // 
        // serialBox
        // 
        serialBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        serialBox.BorderStyle = BorderStyle.FixedSingle;
        serialBox.Enabled = false;
        serialBox.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        serialBox.Location = new Point(3, 3);
        serialBox.Name = StringResolver.DecodeString(-2052433744);
        serialBox.Size = new Size(293, 25);
        serialBox.TabIndex = 19;
        // 
        // serialUnlockCheck
        // 
        serialUnlockCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        serialUnlockCheck.AutoSize = true;
        serialUnlockCheck.FlatStyle = FlatStyle.Flat;
        serialUnlockCheck.Location = new Point(3, 10);
        serialUnlockCheck.Name = StringResolver.DecodeString(-2052433777);
        serialUnlockCheck.Size = new Size(12, 11);
        serialUnlockCheck.TabIndex = 1;
        serialUnlockCheck.UseVisualStyleBackColor = true;
        serialUnlockCheck.CheckedChanged += new EventHandler(serialUnlockCheck_CheckedChanged);
        // 
        // kindLabel
        // 
        kindLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        kindLabel.AutoSize = true;
        kindLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        kindLabel.ForeColor = Color.FromArgb(64, 64, 64);
        kindLabel.Location = new Point(3, 254);
        kindLabel.Name = StringResolver.DecodeString(-2052433022);
        kindLabel.Size = new Size(322, 17);
        kindLabel.TabIndex = 89;
        kindLabel.Text = StringResolver.DecodeString(-2052432994);
        // 
        // optionLabel
        // 
        optionLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        optionLabel.AutoSize = true;
        optionLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        optionLabel.ForeColor = Color.FromArgb(64, 64, 64);
        optionLabel.Location = new Point(3, 224);
        optionLabel.Name = StringResolver.DecodeString(-2052433292);
        optionLabel.Size = new Size(322, 17);
        optionLabel.TabIndex = 55;
        optionLabel.Text = StringResolver.DecodeString(-2052433343);
        // 
        // tierLabel
        // 
        tierLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        tierLabel.AutoSize = true;
        tierLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        tierLabel.ForeColor = Color.FromArgb(64, 64, 64);
        tierLabel.Location = new Point(3, 194);
        tierLabel.Name = StringResolver.DecodeString(-2052433318);
        tierLabel.Size = new Size(322, 17);
        tierLabel.TabIndex = 56;
        tierLabel.Text = StringResolver.DecodeString(-2052433356);
        // 
        // luckLabel
        // 
        luckLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        luckLabel.AutoSize = true;
        luckLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        luckLabel.ForeColor = Color.FromArgb(64, 64, 64);
        luckLabel.Location = new Point(3, 164);
        luckLabel.Name = StringResolver.DecodeString(-2052433403);
        luckLabel.Size = new Size(322, 17);
        luckLabel.TabIndex = 57;
        luckLabel.Text = StringResolver.DecodeString(-2052433379);
        // 
        // kindCombo
        // 
        kindCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        kindCombo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        kindCombo.FormattingEnabled = true;
        kindCombo.Items.AddRange(new object[] {
            StringResolver.DecodeString(-2052432580),
            StringResolver.DecodeString(-2052432631),
            StringResolver.DecodeString(-2052432415)});
        kindCombo.Location = new Point(331, 252);
        kindCombo.Name = StringResolver.DecodeString(-2052432397);
        kindCombo.Size = new Size(322, 21);
        kindCombo.TabIndex = 90;
        // 
        // optionCombo
        // 
        optionCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        optionCombo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        optionCombo.FormattingEnabled = true;
        optionCombo.Items.AddRange(new object[] {
            StringResolver.DecodeString(-2052435124),
            StringResolver.DecodeString(-2052434774),
            StringResolver.DecodeString(-2052434753)});
        optionCombo.Location = new Point(331, 222);
        optionCombo.Name = StringResolver.DecodeString(-2052432429);
        optionCombo.Size = new Size(322, 21);
        optionCombo.TabIndex = 5;
        // 
        // tierBox
        // 
        tierBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        tierBox.BorderStyle = BorderStyle.FixedSingle;
        tierBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        tierBox.Location = new Point(331, 192);
        tierBox.Name = StringResolver.DecodeString(-2052432468);
        tierBox.Size = new Size(322, 22);
        tierBox.TabIndex = 4;
        tierBox.Leave += new EventHandler(tierBox_Leave);
        // 
        // luckBox
        // 
        luckBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        luckBox.BorderStyle = BorderStyle.FixedSingle;
        luckBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        luckBox.Location = new Point(331, 162);
        luckBox.Name = StringResolver.DecodeString(-2052432506);
        luckBox.Size = new Size(322, 22);
        luckBox.TabIndex = 3;
        luckBox.Leave += new EventHandler(luckBox_Leave);
        // 
        // directorLabel
        // 
        directorLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        directorLabel.AutoSize = true;
        directorLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        directorLabel.ForeColor = Color.FromArgb(64, 64, 64);
        directorLabel.Location = new Point(3, 134);
        directorLabel.Name = StringResolver.DecodeString(-2052452047);
        directorLabel.Size = new Size(322, 17);
        directorLabel.TabIndex = 106;
        directorLabel.Text = StringResolver.DecodeString(-2052452083);
        // 
        // directorCombo
        // 
        directorCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        directorCombo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        directorCombo.FormattingEnabled = true;
        directorCombo.Location = new Point(331, 132);
        directorCombo.Name = StringResolver.DecodeString(-2052451866);
        directorCombo.Size = new Size(322, 21);
        directorCombo.TabIndex = 107;
        // 
        // cooldownLabel
        // 
        cooldownLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cooldownLabel.AutoSize = true;
        cooldownLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cooldownLabel.ForeColor = Color.FromArgb(64, 64, 64);
        cooldownLabel.Location = new Point(3, 284);
        cooldownLabel.Name = StringResolver.DecodeString(-2052451843);
        cooldownLabel.Size = new Size(322, 17);
        cooldownLabel.TabIndex = 98;
        cooldownLabel.Text = StringResolver.DecodeString(-2052451896);
        // 
        // cooldownCheck
        // 
        cooldownCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cooldownCheck.AutoSize = true;
        cooldownCheck.FlatStyle = FlatStyle.Flat;
        cooldownCheck.Location = new Point(334, 287);
        cooldownCheck.Margin = new Padding(6, 3, 3, 3);
        cooldownCheck.Name = StringResolver.DecodeString(-2052451929);
        cooldownCheck.Size = new Size(319, 11);
        cooldownCheck.TabIndex = 99;
        cooldownCheck.UseVisualStyleBackColor = true;
        cooldownCheck.CheckedChanged += new EventHandler(cooldownCheck_CheckedChanged);
        // 
        // clubSwapLabel
        // 
        clubSwapLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        clubSwapLabel.AutoSize = true;
        clubSwapLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        clubSwapLabel.ForeColor = Color.FromArgb(64, 64, 64);
        clubSwapLabel.Location = new Point(3, 344);
        clubSwapLabel.Name = StringResolver.DecodeString(-2052451917);
        clubSwapLabel.Size = new Size(322, 17);
        clubSwapLabel.TabIndex = 51;
        clubSwapLabel.Text = StringResolver.DecodeString(-2052451967);
        // 
        // playerLabel
        // 
        playerLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        playerLabel.AutoSize = true;
        playerLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        playerLabel.ForeColor = Color.FromArgb(64, 64, 64);
        playerLabel.Location = new Point(3, 374);
        playerLabel.Name = StringResolver.DecodeString(-2052451940);
        playerLabel.Size = new Size(322, 17);
        playerLabel.TabIndex = 52;
        playerLabel.Text = StringResolver.DecodeString(-2052452237);
        // 
        // color1Label
        // 
        color1Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        color1Label.AutoSize = true;
        color1Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color1Label.ForeColor = Color.FromArgb(64, 64, 64);
        color1Label.Location = new Point(3, 404);
        color1Label.Name = StringResolver.DecodeString(-2052432941);
        color1Label.Size = new Size(322, 17);
        color1Label.TabIndex = 50;
        color1Label.Text = StringResolver.DecodeString(-2052432977);
        // 
        // color2Label
        // 
        color2Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        color2Label.AutoSize = true;
        color2Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color2Label.ForeColor = Color.FromArgb(64, 64, 64);
        color2Label.Location = new Point(3, 434);
        color2Label.Name = StringResolver.DecodeString(-2052432924);
        color2Label.Size = new Size(322, 17);
        color2Label.TabIndex = 49;
        color2Label.Text = StringResolver.DecodeString(-2052432912);
        // 
        // color3Label
        // 
        color3Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        color3Label.AutoSize = true;
        color3Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color3Label.ForeColor = Color.FromArgb(64, 64, 64);
        color3Label.Location = new Point(3, 464);
        color3Label.Name = StringResolver.DecodeString(-2052433099);
        color3Label.Size = new Size(322, 17);
        color3Label.TabIndex = 47;
        color3Label.Text = StringResolver.DecodeString(-2052433151);
        // 
        // color4Label
        // 
        color4Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        color4Label.AutoSize = true;
        color4Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color4Label.ForeColor = Color.FromArgb(64, 64, 64);
        color4Label.Location = new Point(3, 494);
        color4Label.Name = StringResolver.DecodeString(-2052433082);
        color4Label.Size = new Size(322, 17);
        color4Label.TabIndex = 46;
        color4Label.Text = StringResolver.DecodeString(-2052433070);
        // 
        // kitPreviewLabel
        // 
        kitPreviewLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        kitPreviewLabel.AutoSize = true;
        kitPreviewLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        kitPreviewLabel.ForeColor = Color.FromArgb(64, 64, 64);
        kitPreviewLabel.Location = new Point(3, 524);
        kitPreviewLabel.Name = StringResolver.DecodeString(-2052452277);
        kitPreviewLabel.Size = new Size(322, 17);
        kitPreviewLabel.TabIndex = 45;
        kitPreviewLabel.Text = StringResolver.DecodeString(-2052433048);
        // 
        // clubSwapCombo
        // 
        clubSwapCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        clubSwapCombo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        clubSwapCombo.FormattingEnabled = true;
        clubSwapCombo.Location = new Point(331, 342);
        clubSwapCombo.Name = StringResolver.DecodeString(-2052452317);
        clubSwapCombo.Size = new Size(322, 21);
        clubSwapCombo.TabIndex = 11;
        // 
        // playerCombo
        // 
        playerCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        playerCombo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        playerCombo.FormattingEnabled = true;
        playerCombo.Location = new Point(331, 372);
        playerCombo.Name = StringResolver.DecodeString(-2052452303);
        playerCombo.Size = new Size(322, 21);
        playerCombo.TabIndex = 12;
        // 
        // color1Swatch
        // 
        color1Swatch.Anchor = AnchorStyles.Left;
        color1Swatch.BorderStyle = BorderStyle.FixedSingle;
        color1Swatch.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color1Swatch.ForeColor = Color.FromArgb(64, 64, 64);
        color1Swatch.Location = new Point(331, 401);
        color1Swatch.Name = StringResolver.DecodeString(-2052432603);
        color1Swatch.Size = new Size(155, 24);
        color1Swatch.TabIndex = 85;
        color1Swatch.Click += new EventHandler(colorSwatch_Click);
        // 
        // color2Swatch
        // 
        color2Swatch.Anchor = AnchorStyles.Left;
        color2Swatch.BorderStyle = BorderStyle.FixedSingle;
        color2Swatch.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color2Swatch.ForeColor = Color.FromArgb(64, 64, 64);
        color2Swatch.Location = new Point(331, 431);
        color2Swatch.Name = StringResolver.DecodeString(-2052432562);
        color2Swatch.Size = new Size(155, 24);
        color2Swatch.TabIndex = 86;
        color2Swatch.Click += new EventHandler(colorSwatch_Click);
        // 
        // color3Swatch
        // 
        color3Swatch.Anchor = AnchorStyles.Left;
        color3Swatch.BorderStyle = BorderStyle.FixedSingle;
        color3Swatch.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color3Swatch.ForeColor = Color.FromArgb(64, 64, 64);
        color3Swatch.Location = new Point(331, 461);
        color3Swatch.Name = StringResolver.DecodeString(-2052432521);
        color3Swatch.Size = new Size(155, 24);
        color3Swatch.TabIndex = 87;
        color3Swatch.Click += new EventHandler(colorSwatch_Click);
        // 
        // color4Swatch
        // 
        color4Swatch.Anchor = AnchorStyles.Left;
        color4Swatch.BorderStyle = BorderStyle.FixedSingle;
        color4Swatch.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        color4Swatch.ForeColor = Color.FromArgb(64, 64, 64);
        color4Swatch.Location = new Point(331, 491);
        color4Swatch.Name = StringResolver.DecodeString(-2052433264);
        color4Swatch.Size = new Size(155, 24);
        color4Swatch.TabIndex = 88;
        color4Swatch.Click += new EventHandler(colorSwatch_Click);
        // 
        // kitPreviewLayout
        // 
        kitPreviewLayout.ColumnCount = 2;
        kitPreviewLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.84615F));
        kitPreviewLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.15385F));
        kitPreviewLayout.Controls.Add(secondKitLabel, 0, 0);
        kitPreviewLayout.Controls.Add(firstKitLabel, 0, 0);
        kitPreviewLayout.Location = new Point(328, 518);
        kitPreviewLayout.Margin = new Padding(0, 0, 3, 0);
        kitPreviewLayout.Name = StringResolver.DecodeString(-2052433172);
        kitPreviewLayout.RowCount = 1;
        kitPreviewLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        kitPreviewLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        kitPreviewLayout.Size = new Size(325, 30);
        kitPreviewLayout.TabIndex = 97;
        // 
        // secondKitLabel
        // 
        secondKitLabel.Anchor = AnchorStyles.Left;
        secondKitLabel.BorderStyle = BorderStyle.FixedSingle;
        secondKitLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        secondKitLabel.ForeColor = Color.FromArgb(64, 64, 64);
        secondKitLabel.Location = new Point(164, 2);
        secondKitLabel.Margin = new Padding(3, 0, 0, 0);
        secondKitLabel.Name = StringResolver.DecodeString(-2052433212);
        secondKitLabel.Size = new Size(155, 25);
        secondKitLabel.TabIndex = 80;
        secondKitLabel.Text = StringResolver.DecodeString(-2052433188);
        secondKitLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // firstKitLabel
        // 
        firstKitLabel.Anchor = AnchorStyles.Left;
        firstKitLabel.BorderStyle = BorderStyle.FixedSingle;
        firstKitLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        firstKitLabel.ForeColor = Color.FromArgb(64, 64, 64);
        firstKitLabel.Location = new Point(3, 2);
        firstKitLabel.Margin = new Padding(3, 0, 0, 0);
        firstKitLabel.Name = StringResolver.DecodeString(-2052433238);
        firstKitLabel.Size = new Size(155, 25);
        firstKitLabel.TabIndex = 79;
        firstKitLabel.Text = StringResolver.DecodeString(-2052433278);
        firstKitLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // dimensionsTab
        // 
        dimensionsTab.BackColor = Color.FromArgb(236, 240, 243);
        dimensionsTab.Controls.Add(dimensionsLayout);
        dimensionsTab.Location = new Point(4, 22);
        dimensionsTab.Name = StringResolver.DecodeString(-2052452340);
        dimensionsTab.Padding = new Padding(3);
        dimensionsTab.Size = new Size(668, 681);
        dimensionsTab.TabIndex = 1;
        dimensionsTab.Text = StringResolver.DecodeString(-2052434124);
        // 
        // dimensionsLayout
        // 
        dimensionsLayout.ColumnCount = 2;
        dimensionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        dimensionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        dimensionsLayout.Controls.Add(dimensionsHeaderLabel, 0, 0);
        dimensionsLayout.Controls.Add(dimensionsButtonPanel, 1, 8);
        dimensionsLayout.Controls.Add(statusLabel, 0, 7);
        dimensionsLayout.Controls.Add(widthLabel, 0, 6);
        dimensionsLayout.Controls.Add(heightLabel, 0, 5);
        dimensionsLayout.Controls.Add(depthLabel, 0, 4);
        dimensionsLayout.Controls.Add(scoreLabel, 0, 3);
        dimensionsLayout.Controls.Add(amountLabel, 0, 2);
        dimensionsLayout.Controls.Add(statusBox, 1, 7);
        dimensionsLayout.Controls.Add(widthBox, 1, 6);
        dimensionsLayout.Controls.Add(heightBox, 1, 5);
        dimensionsLayout.Controls.Add(depthBox, 1, 4);
        dimensionsLayout.Controls.Add(scoreBox, 1, 3);
        dimensionsLayout.Controls.Add(amountBox, 1, 2);
        dimensionsLayout.Controls.Add(recordNameLabel, 0, 1);
        dimensionsLayout.Controls.Add(recordNameBox, 1, 1);
        dimensionsLayout.Location = new Point(6, 6);
        dimensionsLayout.Name = StringResolver.DecodeString(-2052434170);
        dimensionsLayout.RowCount = 9;
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        dimensionsLayout.Size = new Size(656, 669);
        dimensionsLayout.TabIndex = 0;
        // 
        // dimensionsHeaderLabel
        // 
        dimensionsHeaderLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        dimensionsHeaderLabel.AutoSize = true;
        dimensionsHeaderLabel.Font = new Font(fontFamily, 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dimensionsHeaderLabel.ForeColor = Color.RoyalBlue;
        dimensionsHeaderLabel.Location = new Point(3, 8);
        dimensionsHeaderLabel.Name = StringResolver.DecodeString(-2052434146);
        dimensionsHeaderLabel.Size = new Size(322, 21);
        dimensionsHeaderLabel.TabIndex = 43;
        dimensionsHeaderLabel.Text = StringResolver.DecodeString(-2052433943);
        // 
        // dimensionsButtonPanel
        // 
        dimensionsButtonPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        dimensionsButtonPanel.Controls.Add(saveButton2);
        dimensionsButtonPanel.Controls.Add(cancelButton2);
        dimensionsButtonPanel.FlowDirection = FlowDirection.RightToLeft;
        dimensionsButtonPanel.Location = new Point(331, 638);
        dimensionsButtonPanel.Margin = new Padding(3, 0, 0, 0);
        dimensionsButtonPanel.Name = StringResolver.DecodeString(-2052433981);
        dimensionsButtonPanel.Size = new Size(323, 31);
        dimensionsButtonPanel.TabIndex = 103;
        // 
        // saveButton2
        // 
        saveButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        saveButton2.BackColor = Color.White;
        saveButton2.FlatAppearance.BorderColor = Color.Silver;
        saveButton2.FlatStyle = FlatStyle.Flat;
        saveButton2.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        saveButton2.ForeColor = Color.Black;
        saveButton2.Location = new Point(186, 2);
        saveButton2.Margin = new Padding(2, 2, 1, 2);
        saveButton2.Name = StringResolver.DecodeString(-2052452121);
        saveButton2.Size = new Size(136, 25);
        saveButton2.TabIndex = 13;
        saveButton2.Text = StringResolver.DecodeString(-2052434556);
        saveButton2.TextAlign = ContentAlignment.MiddleLeft;
        saveButton2.UseVisualStyleBackColor = false;
        saveButton2.Click += new EventHandler(saveButton_Click);
        // 
        // cancelButton2
        // 
        cancelButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton2.BackColor = Color.White;
        cancelButton2.FlatAppearance.BorderColor = Color.Silver;
        cancelButton2.FlatStyle = FlatStyle.Flat;
        cancelButton2.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cancelButton2.ForeColor = Color.Black;
        cancelButton2.Location = new Point(47, 2);
        cancelButton2.Margin = new Padding(2, 2, 1, 2);
        cancelButton2.Name = StringResolver.DecodeString(-2052452110);
        cancelButton2.Size = new Size(136, 25);
        cancelButton2.TabIndex = 45;
        cancelButton2.Text = StringResolver.DecodeString(-2052434847);
        cancelButton2.TextAlign = ContentAlignment.MiddleLeft;
        cancelButton2.UseVisualStyleBackColor = false;
        cancelButton2.Click += new EventHandler(cancelButton_Click);
        // 
        // statusLabel
        // 
        statusLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        statusLabel.AutoSize = true;
        statusLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        statusLabel.ForeColor = Color.FromArgb(64, 64, 64);
        statusLabel.Location = new Point(3, 224);
        statusLabel.Name = StringResolver.DecodeString(-2052434708);
        statusLabel.Size = new Size(322, 17);
        statusLabel.TabIndex = 96;
        statusLabel.Text = StringResolver.DecodeString(-2052434748);
        // 
        // widthLabel
        // 
        widthLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        widthLabel.AutoSize = true;
        widthLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        widthLabel.ForeColor = Color.FromArgb(64, 64, 64);
        widthLabel.Location = new Point(3, 194);
        widthLabel.Name = StringResolver.DecodeString(-2052433986);
        widthLabel.Size = new Size(322, 17);
        widthLabel.TabIndex = 66;
        widthLabel.Text = StringResolver.DecodeString(-2052434026);
        // 
        // heightLabel
        // 
        heightLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        heightLabel.AutoSize = true;
        heightLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        heightLabel.ForeColor = Color.FromArgb(64, 64, 64);
        heightLabel.Location = new Point(3, 164);
        heightLabel.Name = StringResolver.DecodeString(-2052434323);
        heightLabel.Size = new Size(322, 17);
        heightLabel.TabIndex = 64;
        heightLabel.Text = StringResolver.DecodeString(-2052434362);
        // 
        // depthLabel
        // 
        depthLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        depthLabel.AutoSize = true;
        depthLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        depthLabel.ForeColor = Color.FromArgb(64, 64, 64);
        depthLabel.Location = new Point(3, 134);
        depthLabel.Name = StringResolver.DecodeString(-2052434339);
        depthLabel.Size = new Size(322, 17);
        depthLabel.TabIndex = 62;
        depthLabel.Text = StringResolver.DecodeString(-2052434378);
        // 
        // scoreLabel
        // 
        scoreLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        scoreLabel.AutoSize = true;
        scoreLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        scoreLabel.ForeColor = Color.FromArgb(64, 64, 64);
        scoreLabel.Location = new Point(3, 104);
        scoreLabel.Name = StringResolver.DecodeString(-2052434419);
        scoreLabel.Size = new Size(322, 17);
        scoreLabel.TabIndex = 57;
        scoreLabel.Text = StringResolver.DecodeString(-2052434202);
        // 
        // amountLabel
        // 
        amountLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        amountLabel.AutoSize = true;
        amountLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        amountLabel.ForeColor = Color.FromArgb(64, 64, 64);
        amountLabel.Location = new Point(3, 74);
        amountLabel.Name = StringResolver.DecodeString(-2052434235);
        amountLabel.Size = new Size(322, 17);
        amountLabel.TabIndex = 55;
        amountLabel.Text = StringResolver.DecodeString(-2052434211);
        // 
        // statusBox
        // 
        statusBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        statusBox.BorderStyle = BorderStyle.FixedSingle;
        statusBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        statusBox.Location = new Point(331, 222);
        statusBox.Name = StringResolver.DecodeString(-2052434055);
        statusBox.Size = new Size(322, 22);
        statusBox.TabIndex = 97;
        // 
        // widthBox
        // 
        widthBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        widthBox.BorderStyle = BorderStyle.FixedSingle;
        widthBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        widthBox.Location = new Point(331, 192);
        widthBox.Name = StringResolver.DecodeString(-2052434250);
        widthBox.Size = new Size(322, 22);
        widthBox.TabIndex = 67;
        // 
        // heightBox
        // 
        heightBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        heightBox.BorderStyle = BorderStyle.FixedSingle;
        heightBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        heightBox.Location = new Point(331, 162);
        heightBox.Name = StringResolver.DecodeString(-2052434290);
        heightBox.Size = new Size(322, 22);
        heightBox.TabIndex = 65;
        // 
        // depthBox
        // 
        depthBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        depthBox.BorderStyle = BorderStyle.FixedSingle;
        depthBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        depthBox.Location = new Point(331, 132);
        depthBox.Name = StringResolver.DecodeString(-2052433565);
        depthBox.Size = new Size(322, 22);
        depthBox.TabIndex = 63;
        // 
        // scoreBox
        // 
        scoreBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        scoreBox.BorderStyle = BorderStyle.FixedSingle;
        scoreBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        scoreBox.Location = new Point(331, 102);
        scoreBox.Name = StringResolver.DecodeString(-2052433544);
        scoreBox.Size = new Size(322, 22);
        scoreBox.TabIndex = 58;
        // 
        // amountBox
        // 
        amountBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        amountBox.BorderStyle = BorderStyle.FixedSingle;
        amountBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        amountBox.Location = new Point(331, 72);
        amountBox.Name = StringResolver.DecodeString(-2052433573);
        amountBox.Size = new Size(322, 22);
        amountBox.TabIndex = 56;
        // 
        // recordNameLabel
        // 
        recordNameLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        recordNameLabel.AutoSize = true;
        recordNameLabel.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        recordNameLabel.ForeColor = Color.FromArgb(64, 64, 64);
        recordNameLabel.Location = new Point(3, 44);
        recordNameLabel.Name = StringResolver.DecodeString(-2052433614);
        recordNameLabel.Size = new Size(322, 17);
        recordNameLabel.TabIndex = 104;
        recordNameLabel.Text = StringResolver.DecodeString(-2052433655);
        // 
        // recordNameBox
        // 
        recordNameBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        recordNameBox.BorderStyle = BorderStyle.FixedSingle;
        recordNameBox.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        recordNameBox.Location = new Point(331, 42);
        recordNameBox.Name = StringResolver.DecodeString(-2052433434);
        recordNameBox.Size = new Size(322, 22);
        recordNameBox.TabIndex = 105;
        // 
        // staffTab
        // 
        staffTab.BackColor = Color.FromArgb(236, 240, 243);
        staffTab.Controls.Add(staffLayout);
        staffTab.Location = new Point(4, 22);
        staffTab.Name = StringResolver.DecodeString(-2052452160);
        staffTab.Size = new Size(668, 681);
        staffTab.TabIndex = 2;
        staffTab.Text = StringResolver.DecodeString(-2052452133);
        // 
        // staffLayout
        // 
        staffLayout.ColumnCount = 2;
        staffLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        staffLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        staffLayout.Controls.Add(staffHeaderLabel, 0, 0);
        staffLayout.Controls.Add(staffButtonPanel, 1, 8);
        staffLayout.Controls.Add(slot1Label, 0, 1);
        staffLayout.Controls.Add(slot2Label, 0, 2);
        staffLayout.Controls.Add(slot3Label, 0, 3);
        staffLayout.Controls.Add(slot4Label, 0, 4);
        staffLayout.Controls.Add(slot5Label, 0, 5);
        staffLayout.Controls.Add(slot1Combo, 1, 1);
        staffLayout.Controls.Add(slot2Combo, 1, 2);
        staffLayout.Controls.Add(slot3Combo, 1, 3);
        staffLayout.Controls.Add(slot4Combo, 1, 4);
        staffLayout.Controls.Add(slot5Combo, 1, 5);
        staffLayout.Location = new Point(6, 6);
        staffLayout.Name = StringResolver.DecodeString(-2052434600);
        staffLayout.RowCount = 9;
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        staffLayout.Size = new Size(656, 669);
        staffLayout.TabIndex = 1;
        // 
        // staffHeaderLabel
        // 
        staffHeaderLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        staffHeaderLabel.AutoSize = true;
        staffHeaderLabel.Font = new Font(fontFamily, 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        staffHeaderLabel.ForeColor = Color.RoyalBlue;
        staffHeaderLabel.Location = new Point(3, 8);
        staffHeaderLabel.Name = StringResolver.DecodeString(-2052452179);
        staffHeaderLabel.Size = new Size(322, 21);
        staffHeaderLabel.TabIndex = 43;
        staffHeaderLabel.Text = StringResolver.DecodeString(-2052452166);
        // 
        // staffButtonPanel
        // 
        staffButtonPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        staffButtonPanel.Controls.Add(saveButton3);
        staffButtonPanel.Controls.Add(cancelButton3);
        staffButtonPanel.FlowDirection = FlowDirection.RightToLeft;
        staffButtonPanel.Location = new Point(331, 638);
        staffButtonPanel.Margin = new Padding(3, 0, 0, 0);
        staffButtonPanel.Name = StringResolver.DecodeString(-2052452202);
        staffButtonPanel.Size = new Size(323, 31);
        staffButtonPanel.TabIndex = 103;
        // 
        // saveButton3
        // 
        saveButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        saveButton3.BackColor = Color.White;
        saveButton3.FlatAppearance.BorderColor = Color.Silver;
        saveButton3.FlatStyle = FlatStyle.Flat;
        saveButton3.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        saveButton3.ForeColor = Color.Black;
        saveButton3.Location = new Point(186, 2);
        saveButton3.Margin = new Padding(2, 2, 1, 2);
        saveButton3.Name = StringResolver.DecodeString(-2052451473);
        saveButton3.Size = new Size(136, 25);
        saveButton3.TabIndex = 13;
        saveButton3.Text = StringResolver.DecodeString(-2052434556);
        saveButton3.TextAlign = ContentAlignment.MiddleLeft;
        saveButton3.UseVisualStyleBackColor = false;
        saveButton3.Click += new EventHandler(saveButton_Click);
        // 
        // cancelButton3
        // 
        cancelButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton3.BackColor = Color.White;
        cancelButton3.FlatAppearance.BorderColor = Color.Silver;
        cancelButton3.FlatStyle = FlatStyle.Flat;
        cancelButton3.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cancelButton3.ForeColor = Color.Black;
        cancelButton3.Location = new Point(47, 2);
        cancelButton3.Margin = new Padding(2, 2, 1, 2);
        cancelButton3.Name = StringResolver.DecodeString(-2052434004);
        cancelButton3.Size = new Size(136, 25);
        cancelButton3.TabIndex = 45;
        cancelButton3.Text = StringResolver.DecodeString(-2052434847);
        cancelButton3.TextAlign = ContentAlignment.MiddleLeft;
        cancelButton3.UseVisualStyleBackColor = false;
        cancelButton3.Click += new EventHandler(cancelButton_Click);
        // 
        // slot1Label
        // 
        slot1Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot1Label.AutoSize = true;
        slot1Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot1Label.ForeColor = Color.FromArgb(64, 64, 64);
        slot1Label.Location = new Point(3, 44);
        slot1Label.Name = StringResolver.DecodeString(-2052451471);
        slot1Label.Size = new Size(322, 17);
        slot1Label.TabIndex = 113;
        slot1Label.Text = StringResolver.DecodeString(-2052435951);
        // 
        // slot2Label
        // 
        slot2Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot2Label.AutoSize = true;
        slot2Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot2Label.ForeColor = Color.FromArgb(64, 64, 64);
        slot2Label.Location = new Point(3, 74);
        slot2Label.Name = StringResolver.DecodeString(-2052451507);
        slot2Label.Size = new Size(322, 17);
        slot2Label.TabIndex = 114;
        slot2Label.Text = StringResolver.DecodeString(-2052451545);
        // 
        // slot3Label
        // 
        slot3Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot3Label.AutoSize = true;
        slot3Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot3Label.ForeColor = Color.FromArgb(64, 64, 64);
        slot3Label.Location = new Point(3, 104);
        slot3Label.Name = StringResolver.DecodeString(-2052451529);
        slot3Label.Size = new Size(322, 17);
        slot3Label.TabIndex = 115;
        slot3Label.Text = StringResolver.DecodeString(-2052451583);
        // 
        // slot4Label
        // 
        slot4Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot4Label.AutoSize = true;
        slot4Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot4Label.ForeColor = Color.FromArgb(64, 64, 64);
        slot4Label.Location = new Point(3, 134);
        slot4Label.Name = StringResolver.DecodeString(-2052451567);
        slot4Label.Size = new Size(322, 17);
        slot4Label.TabIndex = 116;
        slot4Label.Text = StringResolver.DecodeString(-2052451351);
        // 
        // slot5Label
        // 
        slot5Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot5Label.AutoSize = true;
        slot5Label.Font = new Font(fontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot5Label.ForeColor = Color.FromArgb(64, 64, 64);
        slot5Label.Location = new Point(3, 164);
        slot5Label.Name = StringResolver.DecodeString(-2052451385);
        slot5Label.Size = new Size(322, 17);
        slot5Label.TabIndex = 117;
        slot5Label.Text = StringResolver.DecodeString(-2052451376);
        // 
        // slot1Combo
        // 
        slot1Combo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot1Combo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot1Combo.FormattingEnabled = true;
        slot1Combo.Location = new Point(331, 42);
        slot1Combo.Name = StringResolver.DecodeString(-2052451409);
        slot1Combo.Size = new Size(322, 21);
        slot1Combo.TabIndex = 118;
        slot1Combo.SelectedIndexChanged += new EventHandler(slotCombo_SelectedIndexChanged);
        // 
        // slot2Combo
        // 
        slot2Combo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot2Combo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot2Combo.FormattingEnabled = true;
        slot2Combo.Location = new Point(331, 72);
        slot2Combo.Name = StringResolver.DecodeString(-2052451451);
        slot2Combo.Size = new Size(322, 21);
        slot2Combo.TabIndex = 119;
        slot2Combo.SelectedIndexChanged += new EventHandler(slotCombo_SelectedIndexChanged);
        // 
        // slot3Combo
        // 
        slot3Combo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot3Combo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot3Combo.FormattingEnabled = true;
        slot3Combo.Location = new Point(331, 102);
        slot3Combo.Name = StringResolver.DecodeString(-2052451437);
        slot3Combo.Size = new Size(322, 21);
        slot3Combo.TabIndex = 120;
        slot3Combo.SelectedIndexChanged += new EventHandler(slotCombo_SelectedIndexChanged);
        // 
        // slot4Combo
        // 
        slot4Combo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot4Combo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot4Combo.FormattingEnabled = true;
        slot4Combo.Location = new Point(331, 132);
        slot4Combo.Name = StringResolver.DecodeString(-2052451743);
        slot4Combo.Size = new Size(322, 21);
        slot4Combo.TabIndex = 121;
        slot4Combo.SelectedIndexChanged += new EventHandler(slotCombo_SelectedIndexChanged);
        // 
        // slot5Combo
        // 
        slot5Combo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        slot5Combo.Font = new Font(fontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        slot5Combo.FormattingEnabled = true;
        slot5Combo.Location = new Point(331, 162);
        slot5Combo.Name = StringResolver.DecodeString(-2052451715);
        slot5Combo.Size = new Size(322, 21);
        slot5Combo.TabIndex = 122;
        slot5Combo.SelectedIndexChanged += new EventHandler(slotCombo_SelectedIndexChanged);
        // 
        // TeamEditorForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(236, 240, 243);
        this.ClientSize = new Size(700, 721);
        this.Controls.Add(tabControl);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.DecodeString(-2052451766);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.DecodeString(-2052451752);
        this.TopMost = true;
        this.FormClosed += new FormClosedEventHandler(TeamEditorForm_FormClosed);
        tabControl.ResumeLayout(false);
        detailsTab.ResumeLayout(false);
        detailsLayout.ResumeLayout(false);
        detailsLayout.PerformLayout();
        detailsButtonPanel.ResumeLayout(false);
        detailsActionPanel.ResumeLayout(false);
        serialSplit.Panel1.ResumeLayout(false);
        serialSplit.Panel1.PerformLayout();
        serialSplit.Panel2.ResumeLayout(false);
        serialSplit.Panel2.PerformLayout();
        ((ISupportInitialize)(serialSplit)).EndInit();
        serialSplit.ResumeLayout(false);
        kitPreviewLayout.ResumeLayout(false);
        dimensionsTab.ResumeLayout(false);
        dimensionsLayout.ResumeLayout(false);
        dimensionsLayout.PerformLayout();
        dimensionsButtonPanel.ResumeLayout(false);
        staffTab.ResumeLayout(false);
        staffLayout.ResumeLayout(false);
        staffLayout.PerformLayout();
        staffButtonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    #region Default Functions

    private string Localize(int key)
    {
        // Decodes the key into a resource name and looks it up for the culture chosen in
        // LoadResources.
        return rm.GetString(StringResolver.DecodeString(key), ci);
    }

    private void LoadResources()
    {
        MainForm f = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        string fmLang = f.CultureName;

        // The resource base name is resolved against the assembly that contains EntryForm.
        rm = new ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
        // The main form's CultureName decides the language. CreateSpecificCulture turns a neutral
        // name such as "fr" into a specific culture such as "fr-FR".
        ci = CultureInfo.CreateSpecificCulture(fmLang);

        // Overwrites the designer text with the localised strings. cancelButton and cancelButton2
        // share one key, and the staff tab's buttons are not touched.
        detailsHeaderLabel.Text = Localize(-2052431952);
        nameLabel.Text = Localize(-2052431989);
        kitPreviewLabel.Text = Localize(-2052432219);
        color4Label.Text = Localize(-2052432170);
        color3Label.Text = Localize(-2052432185);
        color2Label.Text = Localize(-2052432152);
        color1Label.Text = Localize(-2052432359);
        clubSwapLabel.Text = Localize(-2052451111);
        playerLabel.Text = Localize(-2052451145);
        categoryLabel.Text = Localize(-2052431975);
        luckLabel.Text = Localize(-2052432266);
        tierLabel.Text = Localize(-2052432318);
        optionLabel.Text = Localize(-2052432304);
        serialLabel.Text = Localize(-2052432329);
        saveButton.Text = Localize(-2052439827);
        releaseAllButton.Text = Localize(-2052451198);
        kindLabel.Text = Localize(-2052432379);
        firstKitLabel.Text = Localize(-2052432207);
        secondKitLabel.Text = Localize(-2052432243);
        dimensionsHeaderLabel.Text = Localize(-2052431912);
        amountLabel.Text = Localize(-2052439685);
        scoreLabel.Text = Localize(-2052439721);
        depthLabel.Text = Localize(-2052439776);
        heightLabel.Text = Localize(-2052439747);
        widthLabel.Text = Localize(-2052439798);
        statusLabel.Text = Localize(-2052439635);
        cooldownLabel.Text = Localize(-2052451183);
        cooldownClubLabel.Text = Localize(-2052450462);
        cancelButton.Text = Localize(-2052439701);
        saveButton2.Text = Localize(-2052432231);
        cancelButton2.Text = Localize(-2052439701);
        pruneButton.Text = Localize(-2052450433);
        directorLabel.Text = Localize(-2052450487);
        recordNameLabel.Text = Localize(-2052439675);
        staffHeaderLabel.Text = Localize(-2052450528);
        slot1Label.Text = Localize(-2052450499);
        slot2Label.Text = Localize(-2052450541);
        slot3Label.Text = Localize(-2052450335);
        slot4Label.Text = Localize(-2052450305);
        slot5Label.Text = Localize(-2052450357);
    }

    private void StoreOriginalValues(ItemRecord team)
    {
        // The constructor passes the same object as this.team, so both reads see the record as it
        // was at load. optionCombo is disabled here and stays read-only.
        originalSerial = team.Serial;
        optionCombo.Enabled = false;
        SavedPrimaryRating = this.team.Strength;
        SavedSecondaryRating = this.team.Vitality;
        SavedTertiaryRating = this.team.Agility;
        SavedAssistantId = this.team.Weight;
        SavedAssistantName = this.team.Description;
        SavedStatus = this.team.Mode;
        SelectedPlayerFullName = this.team.Note;
        SavedClubName = this.team.Name;
    }

    private void PopulateDetails(ItemRecord team)
    {
        serialBox.Text = System.Convert.ToString(team.Serial);
        nameBox.Text = System.Convert.ToString(team.Name);
        categoryBox.Text = System.Convert.ToString(team.Category);
        luckBox.Text = System.Convert.ToString(team.Luck);
        tierBox.Text = System.Convert.ToString(team.Tier);
        // Kind 1, 2 and 3 select the three kindCombo items in order. Kind 0 gives -1, which leaves
        // the combo empty, and ApplyDetails maps an empty combo back to 0.
        kindCombo.SelectedIndex = team.Kind - 1;
    }

    private void FindMatchedPlayers(MainForm f)
    {
        MatchedPlayers = new List<PlayerRecord>();
        // Each number in team.Values other than -1 is looked up in Clubs3, and a number with no
        // match adds null. For example, Values {12, -1, 40} with no player 40 gives {player 12,
        // null}. pruneButton_Click skips the nulls and then removes them.
        foreach (short id in team.Values)
        {
            if (id != -1)
            {
                PlayerRecord player = f.Clubs3.Find(x => x.Number == id);
                MatchedPlayers.Add(player);
            }
        }
    }

    private void PopulateDimensions(ItemRecord team)
    {
        widthBox.Text = System.Convert.ToString(team.Width);
        heightBox.Text = System.Convert.ToString(team.Height);
        depthBox.Text = System.Convert.ToString(team.Depth);
        // Amount, Score and Label exist only on a fixed record. Without one, the two numeric boxes
        // are disabled and ApplyDimensions skips them.
        if (fixedRecord != null)
        {
            recordNameBox.Text = fixedRecord.Label.ToString();
            amountBox.Text = fixedRecord.Amount.ToString();
            scoreBox.Text = fixedRecord.Score.ToString();
            return;
        }
        amountBox.Enabled = false;
        scoreBox.Enabled = false;
    }

    private void PopulateDirectors(ItemRecord team, MainForm f)
    {
        for (int i = 0; i < f.Directors.Count; i++)
        {
            ItemRecord director = f.Directors[i];
            // Directors whose Name contains any of the four decoded strings are left out of the
            // list.
            if (!director.Name.Contains(StringResolver.DecodeString(-2052434969))
                && !director.Name.Contains(StringResolver.DecodeString(-2052434968))
                && !director.Name.Contains(StringResolver.DecodeString(-2052434948))
                && !director.Name.Contains(StringResolver.DecodeString(-2052434997)))
            {
                // The label is the director's Category and the code is the director's Weight.
                // ApplyDirector writes these into team.Description and team.Weight, which is why
                // the selection below is found by team.Description.
                directorCombo.Items.Add(new NamedCode(director.Category, director.Weight));
            }
        }
        directorCombo.Sorted = true;
        // FindString matches the start of an item's text without regard to case and returns -1
        // when nothing matches. With no selection, ApplyDirector gets a null SelectedItem, its
        // call throws into its catch, and Weight and Description stay unchanged.
        directorCombo.SelectedIndex = directorCombo.FindString(team.Description);
    }

    private void PopulateClubs(MainForm f)
    {
        foreach (ItemRecord club in f.Clubs)
        {
            clubSwapCombo.Items.Add(new NamedCode(club.Name, club.Code));
        }
        // The empty entry stands for no swap. It sorts ahead of every non-empty name, so index 0
        // is empty and SwapClubs acts only on an index above 0.
        clubSwapCombo.Items.Insert(0, string.Empty);
        clubSwapCombo.Sorted = true;
        clubSwapCombo.SelectedIndex = 0;
    }

    private void PopulatePlayers(MainForm f)
    {
        foreach (PlayerRecord p in f.ContractedPlayers)
        {
            if (p.FullName != null)
            {
                playerCombo.Items.Add(new NamedCode(p.FullName, p.Number));
            }
        }
        // Index 0 is again the empty entry. The extra entry with code 30000 is the release choice:
        // ReleasePlayer acts when the combo shows its text, and SwapPlayer skips it.
        playerCombo.Items.Insert(0, string.Empty);
        playerCombo.Items.Add(new NamedCode(StringResolver.DecodeString(-2052435855), 30000));
        playerCombo.Sorted = true;
        playerCombo.SelectedIndex = 0;
    }

    private void PopulateCooldownClubs(ItemRecord team, MainForm f)
    {
        List<NamedCode> clubs = new List<NamedCode>();
        foreach (ItemRecord club in f.Clubs)
        {
            clubs.Add(new NamedCode(club.Name, club.Code));
        }
        cooldownClubCombo.Sorted = true;
        // DisplayMember and ValueMember are set before DataSource so the binding uses them from
        // the start.
        cooldownClubCombo.DisplayMember = StringResolver.DecodeString(-2052439198);
        cooldownClubCombo.ValueMember = StringResolver.DecodeString(-2052451800);
        cooldownClubCombo.DataSource = clubs;
        // Binding a list selects its first item, so the selection is cleared afterwards and the
        // combo starts with no club.
        cooldownClubCombo.SelectedIndex = -1;

        // A Cooldown above 0 holds the Code of a club. The matching club is selected by its label.
        // If no club has that code, current is null and the combo is left without a selection.
        if (team.Cooldown > 0)
        {
            NamedCode current = clubs.Find(x => x.GetCode() == team.Cooldown);
            // Setting Checked raises cooldownCheck_CheckedChanged, which also enables the combo.
            cooldownCheck.Checked = true;
            cooldownClubCombo.Enabled = true;
            cooldownClubCombo.SelectedIndex = current != null ? cooldownClubCombo.FindString(current.GetLabel()) : -1;
        }
    }

    private void PopulateColors(ItemRecord team)
    {
        // Colours are shown with alpha forced to 255, so a stored colour with a lower alpha still
        // displays opaque. The kit preview draws ColorA on ColorB and ColorC on ColorD.
        // colorSwatch_Click repeats these eight lines after a change.
        color1Swatch.BackColor = Color.FromArgb(255, team.ColorA);
        color2Swatch.BackColor = Color.FromArgb(255, team.ColorB);
        color3Swatch.BackColor = Color.FromArgb(255, team.ColorC);
        color4Swatch.BackColor = Color.FromArgb(255, team.ColorD);
        firstKitLabel.ForeColor = Color.FromArgb(255, team.ColorA);
        firstKitLabel.BackColor = Color.FromArgb(255, team.ColorB);
        secondKitLabel.ForeColor = Color.FromArgb(255, team.ColorC);
        secondKitLabel.BackColor = Color.FromArgb(255, team.ColorD);
    }

    private void PopulateCity()
    {
        if (city != null)
        {
            statusBox.Text = System.Convert.ToString(city.Status);
            return;
        }
        // With no city, the status box stays empty and disabled. ApplyDimensions tests
        // statusBox.Enabled, not city, before writing Status.
        statusBox.Enabled = false;
    }

    private void PopulateStaffSlots(ItemRecord team, MainForm f)
    {
        // These load-time numbers are what the slot methods compare a new choice against.
        slot1Id = team.ExtraA;
        slot2Id = team.ExtraB;
        slot3Id = team.ExtraC;
        slot4Id = team.ExtraD;
        slot5Id = team.ExtraE;

        // The first entry, empty with code -1, means no one. Choosing it makes a slot method clear
        // the slot.
        List<NameCodePair> entries = new List<NameCodePair> { new NameCodePair(string.Empty, -1) };
        foreach (PlayerRecord p in f.ContractedPlayers)
        {
            // Players with Handedness 16 or 17 are not offered.
            if (p.Handedness != 16 && p.Handedness != 17)
            {
                entries.Add(new NameCodePair(p.GetRoleNote(), p.Number));
            }
        }
        slot1Combo.Sorted = true;
        slot1Combo.DataSource = entries;
        slot2Combo.Sorted = true;
        // Each combo after the first gets its own copy of the list. Combos bound to one list
        // instance in a form share one binding position, so they would all move together.
        slot2Combo.DataSource = new List<NameCodePair>(entries);
        slot3Combo.Sorted = true;
        slot3Combo.DataSource = new List<NameCodePair>(entries);
        slot4Combo.Sorted = true;
        slot4Combo.DataSource = new List<NameCodePair>(entries);
        slot5Combo.Sorted = true;
        slot5Combo.DataSource = new List<NameCodePair>(entries);

        // A slot holding -1 keeps the binding's default selection. Otherwise the holder is found
        // in ContractedPlayers and selected by the start of their role note.
        if (team.ExtraA != -1)
        {
            PlayerRecord p1 = f.ContractedPlayers.Find(x => x.Number == team.ExtraA);
            slot1Combo.SelectedIndex = slot1Combo.FindString(p1.GetRoleNote());
        }
        if (team.ExtraB != -1)
        {
            PlayerRecord p2 = f.ContractedPlayers.Find(x => x.Number == team.ExtraB);
            slot2Combo.SelectedIndex = slot2Combo.FindString(p2.GetRoleNote());
        }
        if (team.ExtraC != -1)
        {
            PlayerRecord p3 = f.ContractedPlayers.Find(x => x.Number == team.ExtraC);
            slot3Combo.SelectedIndex = slot3Combo.FindString(p3.GetRoleNote());
        }
        if (team.ExtraD != -1)
        {
            PlayerRecord p4 = f.ContractedPlayers.Find(x => x.Number == team.ExtraD);
            slot4Combo.SelectedIndex = slot4Combo.FindString(p4.GetRoleNote());
        }
        if (team.ExtraE != -1)
        {
            PlayerRecord p5 = f.ContractedPlayers.Find(x => x.Number == team.ExtraE);
            slot5Combo.SelectedIndex = slot5Combo.FindString(p5.GetRoleNote());
        }
    }

    #endregion

    #region Players

    private void releaseAllButton_Click(object sender, EventArgs e)
    {
        // Prunes first, which shows its own message before the one at the end and drops matched
        // players who are already at another club.
        pruneButton_Click(null, null);
        // Every entry is set to -1 rather than removed, so the list keeps its length.
        for (int i = team.Values.Count - 1; i >= 0; i--)
        {
            if (team.Values[i] != -1)
            {
                team.Values[i] = -1;
            }
        }
        MatchedPlayers.Clear();

        MainForm f = (MainForm)ownerControl;
        // Collects the players whose Squad is this team's code and takes each off any club whose
        // Values lists them. Like pruning, this appends -1 to keep the list length. Because
        // team.Values was cleared above, only lists other than the edited team's can still match.
        List<PlayerRecord> squad = f.Clubs3.Where(x => x.Squad == team.Code).ToList();
        foreach (PlayerRecord p in squad)
        {
            foreach (ItemRecord club in f.Clubs)
            {
                if (club.Values.Contains(p.Number))
                {
                    club.Flags--;
                    club.Values.Remove(p.Number);
                    club.Values.Add(-1);
                }
            }
        }
        // These players then lose their club, and both grid points are reset to (0, 1900). All of
        // this writes to shared records at once, so Cancel does not undo it.
        foreach (PlayerRecord p in f.Clubs3)
        {
            if (p.Squad == team.Code)
            {
                p.Squad = -1;
                p.ClubName = string.Empty;
                p.Origin = new GridPoint(0, 1900);
                p.Destination = new GridPoint(0, 1900);
            }
        }
        MessageDialog.ShowAnimated(Localize(-2052451777), Localize(-2052432727), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
    }

    private void pruneButton_Click(object sender, EventArgs e)
    {
        foreach (PlayerRecord p in MatchedPlayers)
        {
            // A matched player whose Squad is not this team is removed from team.Values, with -1
            // appended so the number of entries stays the same, and Flags drops by one. For
            // example, Values {12, 40, -1} with player 40 now elsewhere becomes {12, -1, -1}, and
            // Flags goes from 2 to 1.
            if (p != null && p.Squad != team.Code)
            {
                team.Flags--;
                team.Values.Remove(p.Number);
                team.Values.Add(-1);
            }
        }
        // The same test then drops those players and any nulls from MatchedPlayers, so a second
        // click writes nothing more to team.Values.
        MatchedPlayers.RemoveAll(p => p == null || p.Squad != team.Code);
        MessageDialog.ShowAnimated(Localize(-2052451821), Localize(-2052432727), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
    }

    #endregion

    #region Colours

    private void colorSwatch_Click(object sender, EventArgs e)
    {
        ColorConverter converter = new ColorConverter();
        ColorDialog dlg = new ColorDialog();
        dlg.SolidColorOnly = true;
        dlg.AnyColor = true;
        dlg.FullOpen = true;
        dlg.CustomColors = LookupTables.Indices;
        Label l = sender as Label;
        dlg.Color = l.BackColor;
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            Label lab = (Label)sender;
            string name = lab.Name;
            // The sender's Name, one of the four given to the swatches by the designer, picks
            // which colour and which Palette entry change. The Color and its RGB555 form in
            // Palette are written together straight into the team, so Cancel does not undo them.
            if (name == StringResolver.DecodeString(-2052432603))
            {
                team.ColorA = dlg.Color;
                team.Palette[0] = ColorConversion.ColorToRgb555(converter, dlg.Color);
            }
            else if (name == StringResolver.DecodeString(-2052432562))
            {
                team.ColorB = dlg.Color;
                team.Palette[1] = ColorConversion.ColorToRgb555(converter, dlg.Color);
            }
            else if (name == StringResolver.DecodeString(-2052432521))
            {
                team.ColorC = dlg.Color;
                team.Palette[2] = ColorConversion.ColorToRgb555(converter, dlg.Color);
            }
            else if (name == StringResolver.DecodeString(-2052433264))
            {
                team.ColorD = dlg.Color;
                team.Palette[3] = ColorConversion.ColorToRgb555(converter, dlg.Color);
            }
            color1Swatch.BackColor = Color.FromArgb(255, team.ColorA);
            color2Swatch.BackColor = Color.FromArgb(255, team.ColorB);
            color3Swatch.BackColor = Color.FromArgb(255, team.ColorC);
            color4Swatch.BackColor = Color.FromArgb(255, team.ColorD);
            firstKitLabel.ForeColor = Color.FromArgb(255, team.ColorA);
            firstKitLabel.BackColor = Color.FromArgb(255, team.ColorB);
            secondKitLabel.ForeColor = Color.FromArgb(255, team.ColorC);
            secondKitLabel.BackColor = Color.FromArgb(255, team.ColorD);
        }
        // Runs whether or not the dialog returned OK, so custom colours edited in a cancelled
        // dialog are kept. Clone stores a separate array in LookupTables.Indices.
        LookupTables.Indices = (int[])dlg.CustomColors.Clone();
    }

    #endregion

    #region Validation

    private void luckBox_Leave(object sender, EventArgs e)
    {
        int testInput;
        // A number above 10000 or below 1 is replaced by one of two fixed strings. Text that is
        // not a whole number is replaced by the record's current Luck, and a number in range
        // stays. ApplyDetails later converts the text with Convert.ToInt16.
        if (int.TryParse(luckBox.Text, out testInput))
        {
            if (testInput > 10000)
            {
                luckBox.Text = StringResolver.DecodeString(-2052432742);
            }

            if (testInput < 1)
            {
                luckBox.Text = StringResolver.DecodeString(-2052432018);
            }
        }
        else
        {
            luckBox.Text = team.Luck.ToString();
        }
    }

    private void tierBox_Leave(object sender, EventArgs e)
    {
        int testInput;
        // Same scheme as luckBox_Leave with an upper bound of 20. ApplyDetails converts this box
        // with Convert.ToByte.
        if (int.TryParse(tierBox.Text, out testInput))
        {
            if (testInput > 20)
            {
                tierBox.Text = StringResolver.DecodeString(-2052432642);
            }

            if (testInput < 1)
            {
                tierBox.Text = StringResolver.DecodeString(-2052432018);
            }
        }
        else
        {
            tierBox.Text = team.Tier.ToString();
        }
    }

    private void nameBox_Leave(object sender, EventArgs e)
    {
        int charCount = nameBox.Text.Length;

        // 51 matches the length ApplyNames pads the name to. A longer name triggers a message and
        // the record's current name is put back.
        if (charCount > 51)
        {
            MessageDialog.ShowAnimated(Localize(-2052451607), Localize(-2052432859), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);

            nameBox.Text = team.Name.ToString();
        }

        // This test only warns and leaves the text as typed.
        if (!DateHelper.IsMatch(nameBox.Text))
        {
            MessageDialog.ShowAnimated(Localize(-2052432064), Localize(-2052432859), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void categoryBox_Leave(object sender, EventArgs e)
    {
        int charCount = categoryBox.Text.Length;

        // 26 matches the length ApplyNames pads the short name to. A longer text triggers a
        // message and the record's value is put back; the pattern test below only warns.
        if (charCount > 26)
        {
            MessageDialog.ShowAnimated(Localize(-2052451648), Localize(-2052432859), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);

            categoryBox.Text = team.Category.ToString();
        }

        if (!DateHelper.IsMatch(categoryBox.Text))
        {
            MessageDialog.ShowAnimated(Localize(-2052432064), Localize(-2052432859), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    #endregion

    #region Save/Cancel

    private void saveButton_Click(object sender, EventArgs e)
    {
        // ApplyChanges runs before Close. Close raises FormClosed, which reports to the main form.
        ApplyChanges();
        MainForm f = (MainForm)TopLevelControl;
        Close();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        // Closes without applying the controls. Changes that handlers already wrote to the records
        // stay.
        MainForm f = (MainForm)TopLevelControl;
        Close();
    }

    /// <summary>
    /// The order matters. ApplyDetails and ApplyNames rewrite team.Name before SwapClubs,
    /// AssignPlayer, SwapPlayer and ReleasePlayer run. Those and the slot methods work on the
    /// edited team itself, a club or a national team. Each Apply method catches its own
    /// exceptions, so one failure does not stop the later ones.
    /// </summary>
    private void ApplyChanges()
    {
        ApplyDetails();
        ApplyNames();
        ApplyDimensions();
        ApplyDirector();
        ApplyCooldown();
        SwapClubs();
        AssignPlayer();
        SwapPlayer();
        ReleasePlayer();
        // The slot methods run in order 1 to 5 and share NextSquadNumber, so new staff saved
        // together get consecutive numbers.
        ApplyFirstSlot((NameCodePair)slot1Combo.SelectedItem);
        ApplySecondSlot((NameCodePair)slot2Combo.SelectedItem);
        ApplyThirdSlot((NameCodePair)slot3Combo.SelectedItem);
        ApplyFourthSlot((NameCodePair)slot4Combo.SelectedItem);
        ApplyFifthSlot((NameCodePair)slot5Combo.SelectedItem);
    }

    #endregion

    #region Club Details

    private void ApplyNames()
    {
        try
        {
            int len = team.Name.Length;
            // len + (51 - len) is always 51, so the typed name is padded with '\0' to 51
            // characters. PadRight does not cut a longer text. For example, "Abc" becomes "Abc"
            // followed by 48 '\0'.
            int spaces = 51 - len;

            int newSize = len + spaces;

            // The round trip through code page 1252 replaces characters outside that code page
            // with its fallback characters before the name is stored.
            byte[] bytesName = Encoding.GetEncoding(1252).GetBytes(nameBox.Text.PadRight(newSize, '\0'));
            team.Name = Encoding.GetEncoding(1252).GetString(bytesName);

            int shortLen = team.Category.Length;
            // The short name is padded the same way, to 26 characters.
            int shortSpaces = 26 - shortLen;

            int shortSize = shortLen + shortSpaces;

            byte[] bytesShort = Encoding.GetEncoding(1252).GetBytes(categoryBox.Text.PadRight(shortSize, '\0'));
            team.Category = Encoding.GetEncoding(1252).GetString(bytesShort);
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052451660) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void ApplyDimensions()
    {
        try
        {
            // The conversions run in order inside one try, so a bad value stops the rest. With a
            // valid width and heightBox holding "x", only Width is written. An empty box also
            // throws.
            team.Width = Convert.ToInt32(widthBox.Text);
            team.Height = Convert.ToInt32(heightBox.Text);
            team.Depth = Convert.ToInt32(depthBox.Text);
            if (fixedRecord != null)
            {
                fixedRecord.Amount = Convert.ToInt32(amountBox.Text);
                fixedRecord.Score = Convert.ToInt32(scoreBox.Text);

                int len = fixedRecord.Label.Length;
                int spaces = 51 - len;

                int newSize = len + spaces;

                // The label is padded to 51 characters, like the team name.
                byte[] bytesName = Encoding.GetEncoding(1252).GetBytes(recordNameBox.Text.PadRight(newSize, '\0'));
                fixedRecord.Label = Encoding.GetEncoding(1252).GetString(bytesName);
            }
            if (statusBox.Enabled)
            {
                // Convert.ToByte accepts 0 to 255. Anything else throws into the catch after the
                // earlier fields have been written.
                city.Status = Convert.ToByte(statusBox.Text);
            }
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052451698) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void ApplyDetails()
    {
        try
        {
            // serialBox is read even while disabled. While locked it still holds the load-time
            // serial, so the serial is written back unchanged. Luck must fit a short and Tier a
            // byte; a failure skips every field after it.
            team.Serial = Convert.ToInt32(serialBox.Text);
            team.Luck = Convert.ToInt16(luckBox.Text);
            team.Tier = Convert.ToByte(tierBox.Text);

            byte pVal;
            string kindText = kindCombo.Text;
            // The combo text is matched against its three item strings for Kind 1, 2 or 3. Any
            // other text, including none, gives 0.
            if (kindText == StringResolver.DecodeString(-2052432580))
            {
                pVal = 1;
            }
            else if (kindText == StringResolver.DecodeString(-2052432631))
            {
                pVal = 2;
            }
            else if (kindText == StringResolver.DecodeString(-2052432415))
            {
                pVal = 3;
            }
            else
            {
                pVal = 0;
            }

            team.Kind = Convert.ToByte(pVal);
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052451686) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void ApplyDirector()
    {
        try
        {
            NamedCode director = (NamedCode)directorCombo.SelectedItem;
            team.Weight = director.GetCode();
            team.Description = director.GetLabel();
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052450959) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void ApplyCooldown()
    {
        try
        {
            // Only a checked box with a chosen club writes anything, and Group is reset to 0 with
            // it. A checked box with no club leaves Cooldown as it was. Clearing happens at once
            // in cooldownCheck_CheckedChanged.
            if (cooldownCheck.Checked && cooldownClubCombo.SelectedIndex != -1)
            {
                NamedCode club = (NamedCode)cooldownClubCombo.SelectedItem;
                short id = club.GetCode();
                team.Cooldown = id;
                team.Group = 0;
            }
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052450999) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void SwapClubs()
    {
        try
        {
            if (clubSwapCombo.SelectedIndex > 0)
            {
                DialogResult reValue = MessageDialog.ShowAnimated(Localize(-2052451039), Localize(-2052451065), MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
                // Only Yes swaps. No shows a message, and any other answer does nothing.
                if (reValue == DialogResult.Yes)
                {
                    MainForm f = (MainForm)ownerControl;
                    string firstClubName = clubSwapCombo.SelectedItem.ToString();
                    // If no club has that name, Find returns null and the read below throws into
                    // the catch before either record is changed.
                    ItemRecord other = f.Clubs.Find(x => x.Name == firstClubName);
                    PendingPrimaryRating = other.Strength;
                    PendingSecondaryRating = other.Vitality;
                    PendingTertiaryRating = other.Agility;
                    PendingAssistantId = other.Weight;
                    PendingAssistantName = other.Description;
                    PendingStatus = other.Mode;

                    string secondClubName = clubSwapCombo.SelectedItem.ToString();
                    ItemRecord current = team;
                    ItemRecord target = f.Clubs.Find(x => x.Name == secondClubName);

                    // The edited team takes the chosen club's ratings, Weight, Description and
                    // Mode, and the club gets the team's load-time values. ApplyDirector ran
                    // earlier in ApplyChanges, so a director picked in this dialog is replaced by
                    // the club's.
                    current.Strength = Convert.ToInt16(PendingPrimaryRating);
                    current.Vitality = Convert.ToInt16(PendingSecondaryRating);
                    current.Agility = Convert.ToInt16(PendingTertiaryRating);
                    current.Weight = Convert.ToInt16(PendingAssistantId);
                    current.Mode = Convert.ToByte(PendingStatus);
                    current.Description = PendingAssistantName;

                    target.Strength = Convert.ToInt16(SavedPrimaryRating);
                    target.Vitality = Convert.ToInt16(SavedSecondaryRating);
                    target.Agility = Convert.ToInt16(SavedTertiaryRating);
                    target.Weight = Convert.ToInt16(SavedAssistantId);
                    target.Mode = Convert.ToByte(SavedStatus);
                    target.Description = SavedAssistantName;
                }
                else if (reValue == DialogResult.No)
                {
                    MessageDialog.ShowAnimated(Localize(-2052451052), Localize(-2052450835), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052450822) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void AssignPlayer()
    {
        try
        {
            // Acts only when the team had no player at load and a non-empty entry is chosen.
            if (string.IsNullOrEmpty(SelectedPlayerFullName) && playerCombo.SelectedIndex > 0)
            {
                DialogResult reValue = MessageDialog.ShowAnimated(Localize(-2052450860), Localize(-2052450904), MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
                if (reValue == DialogResult.Yes)
                {
                    NamedCode selected = (NamedCode)playerCombo.SelectedItem;
                    string candidateName = selected.GetLabel();
                    MainForm f = (MainForm)ownerControl;
                    ItemRecord current = team;
                    // The player is found by full name, so two contracted players with the same
                    // name resolve to the first.
                    PlayerRecord player = f.ContractedPlayers.Find(x => x.FullName == candidateName);
                    if (player.Squad != -1 && team.Phase == 0)
                    {
                        ItemRecord previous = f.Clubs.Find(x => x.Code == player.Squad);
                        // If the player is already at another club, that club's Range and Note are
                        // cleared before the player moves, so two clubs never point at the same
                        // player. A national team's manager keeps his club.
                        previous.Range = -1;
                        previous.Note = string.Empty;
                    }
                    // BindToTeam moves the player only for a club team. Note and Range on the team
                    // are set either way.
                    BindToTeam(player);
                    current.Note = player.FullName;
                    current.Range = player.Number;
                }
            }
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052450942) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void SwapPlayer()
    {
        try
        {
            // Needs a player at load and a chosen entry other than the empty and release entries.
            if (!string.IsNullOrEmpty(SelectedPlayerFullName) && playerCombo.SelectedIndex > 0 && playerCombo.Text != StringResolver.DecodeString(-2052435855))
            {
                DialogResult reValue = MessageDialog.ShowAnimated(Localize(-2052451231), Localize(-2052450904), MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
                if (reValue == DialogResult.Yes)
                {
                    NamedCode selected = (NamedCode)playerCombo.SelectedItem;
                    string candidateName = selected.GetLabel();
                    MainForm f = (MainForm)ownerControl;
                    ItemRecord current = team;
                    PlayerRecord oldPlayer = f.ContractedPlayers.Find(x => x.FullName == SelectedPlayerFullName);
                    PlayerRecord newPlayer = f.ContractedPlayers.Find(x => x.FullName == candidateName);
                    // A national team's managers keep their clubs, so only the team changes.
                    if (team.Phase != 0)
                    {
                        current.Note = newPlayer.FullName;
                        current.Range = newPlayer.Number;
                        return;
                    }
                    // For a club team, the result depends on the new player's club. For example,
                    // if team A (Code 3) holds P1 and P2 is at club B (Code 7), A gets P2 and B
                    // gets P1. P1.Squad becomes 7 and P2.Squad becomes 3.
                    ItemRecord otherClub = f.Clubs.Find(x => x.Code == newPlayer.Squad);

                    if (newPlayer.Squad != -1)
                    {
                        current.Note = newPlayer.FullName;
                        current.Range = newPlayer.Number;
                        otherClub.Note = oldPlayer.FullName;
                        otherClub.Range = oldPlayer.Number;
                        oldPlayer.Squad = otherClub.Code;
                        oldPlayer.ClubName = otherClub.Name;
                        newPlayer.Squad = current.Code;
                        newPlayer.ClubName = current.Name;
                    }
                    // A free new player replaces an old one who has a club, and the old one
                    // becomes free. After the first branch, newPlayer.Squad holds current.Code.
                    // When both players are free, neither branch writes anything.
                    if (newPlayer.Squad == -1 && oldPlayer.Squad > -1)
                    {
                        current.Note = newPlayer.FullName;
                        current.Range = newPlayer.Number;
                        oldPlayer.Squad = -1;
                        oldPlayer.ClubName = string.Empty;
                        newPlayer.Squad = current.Code;
                        newPlayer.ClubName = current.Name;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052451261) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    private void ReleasePlayer()
    {
        try
        {
            // Runs when the release entry is chosen and the team had a player at load. The team's
            // Note and Range are cleared for any team, club or national.
            if (!string.IsNullOrEmpty(SelectedPlayerFullName) && playerCombo.Text == StringResolver.DecodeString(-2052435855))
            {
                DialogResult reValue = MessageDialog.ShowAnimated(Localize(-2052451240), Localize(-2052450904), MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
                if (reValue == DialogResult.Yes)
                {
                    MainForm f = (MainForm)ownerControl;
                    ItemRecord current = team;
                    PlayerRecord player = f.ContractedPlayers.Find(x => x.FullName == SelectedPlayerFullName);
                    current.Note = string.Empty;
                    current.Range = -1;
                    // A national team's manager keeps his club.
                    if (team.Phase == 0)
                    {
                        player.Squad = -1;
                        player.ClubName = string.Empty;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageDialog.ShowAnimated(Localize(-2052451677), StringResolver.DecodeString(-2052451271) + ex.Message, MessageDialog.MessageIcon.Question, MessageDialog.MessageButtons.Auto, MessageDialog.MessageDefault.Second);
        }
    }

    #endregion

    #region Staff Slots

    /// <summary>
    /// Detaches a player from their club. Destination becomes GridPoint(1, 1900), and the role note
    /// becomes the full name plus a fixed suffix. A national team's staff keep their clubs and
    /// their contracts, so its release leaves the player as they are.
    /// </summary>
    private void ReleaseFromStaff(PlayerRecord player)
    {
        if (team.Phase != 0)
        {
            return;
        }
        player.Squad = -1;
        player.ClubName = string.Empty;
        player.Destination = new GridPoint(1, 1900);
        player.SetRoleNote(player.FullName + StringResolver.DecodeString(-2052451304));
    }

    /// <summary>
    /// Binds a player to the edited team. Every loader looks a player's Squad up among the clubs,
    /// so a national team holds its staff in its slots alone and the player keeps their club.
    /// </summary>
    private void BindToTeam(PlayerRecord player)
    {
        if (team.Phase == 0)
        {
            player.Squad = team.Code;
            player.ClubName = team.Name;
        }
    }

    private string BuildRoleNote(PlayerRecord player)
    {
        // Reads ClubName as BindToTeam left it. For a club team, that is the edited team's name as
        // ApplyNames stored it earlier in ApplyChanges; for a national team, it is the player's
        // own club.
        return player.FullName + StringResolver.DecodeString(-2052451083) + player.ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + StringResolver.DecodeString(-2052451131);
    }

    /// <summary>
    /// The five slot methods follow one pattern. They only act when the combo was touched and the
    /// chosen code differs from the id stored at load. Choosing the empty entry (code -1) releases
    /// the previous holder, clears this team's slot and stops there. Otherwise the previous holder
    /// is released if there was one, the new player is taken off whichever club currently lists
    /// them in this slot, and the new player fills this team's slot and, where the team is a club,
    /// is bound to it. Slot 1 sets Handedness 20 with the AssistantManager role. The other four set
    /// Handedness 2 with the Coach role.
    /// </summary>
    public void ApplyFirstSlot(NameCodePair selection)
    {
        if (slot1Changed && slot1Id != selection.GetCode())
        {
            MainForm f = (MainForm)ownerControl;
            PlayerRecord previous = f.ContractedPlayers.Find(x => x.Number == slot1Id);
            // The guard ensures slot1Id is not -1 on this path, so previous is the player who held
            // the slot at load.
            if (selection.GetCode() == -1)
            {
                ReleaseFromStaff(previous);
                team.ExtraA = -1;
                team.SetAliasOne(string.Empty);
                return;
            }
            short slotId = selection.GetCode();
            string slotName = selection.GetName();
            ItemRecord current = team;
            PlayerRecord player = f.ContractedPlayers.Find(x => x.Number == slotId);
            if (slot1Id != -1)
            {
                ReleaseFromStaff(previous);
            }
            // The club whose Code equals the new player's Squad loses its first slot, whoever
            // holds it there. When no club has that code, nothing is cleared.
            ItemRecord otherClub = f.Clubs.Find(x => x.Code == player.Squad);
            if (otherClub != null)
            {
                otherClub.ExtraA = -1;
                otherClub.SetAliasOne(string.Empty);
            }
            // The Floor before this step decides whether a record is appended below. For example,
            // NextSquadNumber 40 and Floor -1 give Floor 41, then AppendRecord(41, 1), then
            // NextSquadNumber 41. A player who already has a Floor keeps it and nothing is
            // appended.
            short floor = player.Floor;
            player.Floor = player.Floor != -1 ? player.Floor : (short)(NextSquadNumber + 1);
            BindToTeam(player);
            player.Handedness = 20;
            player.ClubRoleName = Staffing.ClubRole.AssistantManager.ToString();
            player.SetRoleNote(BuildRoleNote(player));
            // The team stores the player's number and, through SetAliasOne, the entry's name.
            current.ExtraA = slotId;
            current.SetAliasOne(slotName);
            if (floor == -1)
            {
                f.AppendRecord((short)(NextSquadNumber + 1), 1);
                NextSquadNumber++;
            }
        }
    }

    public void ApplySecondSlot(NameCodePair selection)
    {
        if (slot2Changed && slot2Id != selection.GetCode())
        {
            MainForm f = (MainForm)ownerControl;
            PlayerRecord previous = f.ContractedPlayers.Find(x => x.Number == slot2Id);
            // As in slot 1, the guard means slot2Id is not -1 here, so previous is the load-time
            // holder.
            if (selection.GetCode() == -1)
            {
                ReleaseFromStaff(previous);
                team.ExtraB = -1;
                team.SetAliasTwo(string.Empty);
                return;
            }
            short slotId = selection.GetCode();
            string slotName = selection.GetName();
            ItemRecord current = team;
            PlayerRecord player = f.ContractedPlayers.Find(x => x.Number == slotId);
            if (slot2Id != -1)
            {
                ReleaseFromStaff(previous);
            }
            // Clears ExtraB on the new player's club, so a coach taken from another club's second
            // slot leaves that slot empty there.
            ItemRecord otherClub = f.Clubs.Find(x => x.Code == player.Squad);
            if (otherClub != null)
            {
                otherClub.ExtraB = -1;
                otherClub.SetAliasTwo(string.Empty);
            }
            // Shares NextSquadNumber with the other slots. If slot 1 already used 41 in this save,
            // a new second-slot player gets 42.
            short floor = player.Floor;
            player.Floor = player.Floor != -1 ? player.Floor : (short)(NextSquadNumber + 1);
            BindToTeam(player);
            player.Handedness = 2;
            player.ClubRoleName = Staffing.ClubRole.Coach.ToString();
            player.SetRoleNote(BuildRoleNote(player));
            current.ExtraB = slotId;
            current.SetAliasTwo(slotName);
            if (floor == -1)
            {
                f.AppendRecord((short)(NextSquadNumber + 1), 1);
                NextSquadNumber++;
            }
        }
    }

    public void ApplyThirdSlot(NameCodePair selection)
    {
        if (slot3Changed && slot3Id != selection.GetCode())
        {
            MainForm f = (MainForm)ownerControl;
            PlayerRecord previous = f.ContractedPlayers.Find(x => x.Number == slot3Id);
            if (selection.GetCode() == -1)
            {
                ReleaseFromStaff(previous);
                team.ExtraC = -1;
                team.SetAliasThree(string.Empty);
                return;
            }
            short slotId = selection.GetCode();
            string slotName = selection.GetName();
            ItemRecord current = team;
            PlayerRecord player = f.ContractedPlayers.Find(x => x.Number == slotId);
            if (slot3Id != -1)
            {
                ReleaseFromStaff(previous);
            }
            // Clears ExtraC on the club whose Code equals the new player's Squad, as the other
            // slots do for their own field.
            ItemRecord otherClub = f.Clubs.Find(x => x.Code == player.Squad);
            if (otherClub != null)
            {
                otherClub.ExtraC = -1;
                otherClub.SetAliasThree(string.Empty);
            }
            // A third-slot player with Floor -1 takes the number after whatever the first two
            // slots used in this save.
            short floor = player.Floor;
            player.Floor = player.Floor != -1 ? player.Floor : (short)(NextSquadNumber + 1);
            BindToTeam(player);
            player.Handedness = 2;
            player.ClubRoleName = Staffing.ClubRole.Coach.ToString();
            player.SetRoleNote(BuildRoleNote(player));
            current.ExtraC = slotId;
            current.SetAliasThree(slotName);
            if (floor == -1)
            {
                f.AppendRecord((short)(NextSquadNumber + 1), 1);
                NextSquadNumber++;
            }
        }
    }

    public void ApplyFourthSlot(NameCodePair selection)
    {
        if (slot4Changed && slot4Id != selection.GetCode())
        {
            MainForm f = (MainForm)ownerControl;
            PlayerRecord previous = f.ContractedPlayers.Find(x => x.Number == slot4Id);
            if (selection.GetCode() == -1)
            {
                ReleaseFromStaff(previous);
                team.ExtraD = -1;
                team.SetAliasFour(string.Empty);
                return;
            }
            short slotId = selection.GetCode();
            string slotName = selection.GetName();
            ItemRecord current = team;
            PlayerRecord player = f.ContractedPlayers.Find(x => x.Number == slotId);
            if (slot4Id != -1)
            {
                ReleaseFromStaff(previous);
            }
            // Clears ExtraD on the new player's club before the player is bound here.
            ItemRecord otherClub = f.Clubs.Find(x => x.Code == player.Squad);
            if (otherClub != null)
            {
                otherClub.ExtraD = -1;
                otherClub.SetAliasFour(string.Empty);
            }
            // Same numbering rule; the appended record and the new Floor use the same value.
            short floor = player.Floor;
            player.Floor = player.Floor != -1 ? player.Floor : (short)(NextSquadNumber + 1);
            BindToTeam(player);
            player.Handedness = 2;
            player.ClubRoleName = Staffing.ClubRole.Coach.ToString();
            player.SetRoleNote(BuildRoleNote(player));
            current.ExtraD = slotId;
            current.SetAliasFour(slotName);
            if (floor == -1)
            {
                f.AppendRecord((short)(NextSquadNumber + 1), 1);
                NextSquadNumber++;
            }
        }
    }

    public void ApplyFifthSlot(NameCodePair selection)
    {
        if (slot5Changed && slot5Id != selection.GetCode())
        {
            MainForm f = (MainForm)ownerControl;
            PlayerRecord previous = f.ContractedPlayers.Find(x => x.Number == slot5Id);
            if (selection.GetCode() == -1)
            {
                ReleaseFromStaff(previous);
                team.ExtraE = -1;
                team.SetAliasFive(string.Empty);
                return;
            }
            short slotId = selection.GetCode();
            string slotName = selection.GetName();
            ItemRecord current = team;
            PlayerRecord player = f.ContractedPlayers.Find(x => x.Number == slotId);
            if (slot5Id != -1)
            {
                ReleaseFromStaff(previous);
            }
            // Clears ExtraE on the new player's club before the player is bound here.
            ItemRecord otherClub = f.Clubs.Find(x => x.Code == player.Squad);
            if (otherClub != null)
            {
                otherClub.ExtraE = -1;
                otherClub.SetAliasFive(string.Empty);
            }
            // The last slot to run, so its new number follows all those handed out by slots 1 to 4
            // in this save.
            short floor = player.Floor;
            player.Floor = player.Floor != -1 ? player.Floor : (short)(NextSquadNumber + 1);
            BindToTeam(player);
            player.Handedness = 2;
            player.ClubRoleName = Staffing.ClubRole.Coach.ToString();
            player.SetRoleNote(BuildRoleNote(player));
            current.ExtraE = slotId;
            current.SetAliasFive(slotName);
            if (floor == -1)
            {
                f.AppendRecord((short)(NextSquadNumber + 1), 1);
                NextSquadNumber++;
            }
        }
    }

    private void slotCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox combo = sender as ComboBox;
        string name = combo.Name;
        // The combo is identified by the Name the designer gave it. A combo with any other name
        // sets no flag.
        if (name == StringResolver.DecodeString(-2052451409))
        {
            slot1Changed = true;
        }
        else if (name == StringResolver.DecodeString(-2052451451))
        {
            slot2Changed = true;
        }
        else if (name == StringResolver.DecodeString(-2052451437))
        {
            slot3Changed = true;
        }
        else if (name == StringResolver.DecodeString(-2052451743))
        {
            slot4Changed = true;
        }
        else if (name == StringResolver.DecodeString(-2052451715))
        {
            slot5Changed = true;
        }
    }

    #endregion

    private void TeamEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Runs after Save and Cancel alike, and after any other close, so the main form's lists
        // are refreshed each time.
        MainForm main = Application.OpenForms[StringResolver.DecodeString(-2052435146)] as MainForm;
        main.ReportChanges(ChangeCount);
        main.RefreshLists();
    }

    private void cooldownCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (cooldownCheck.Checked)
        {
            cooldownClubCombo.Enabled = true;
            return;
        }
        if (!cooldownCheck.Checked)
        {
            // Clearing the box writes -1 to the team at once, before any save, so Cancel keeps the
            // cleared cooldown. Checking it again only re-enables the club list, and ApplyCooldown
            // writes a code only on save.
            team.Cooldown = -1;
            cooldownClubCombo.Enabled = false;
            cooldownClubCombo.SelectedIndex = -1;
        }
    }

    private void serialUnlockCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (serialUnlockCheck.Checked)
        {
            // The warning is shown before the box is enabled.
            MessageDialog.ShowAnimated(Localize(-2052451123), Localize(-2052432859), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.Ok, MessageDialog.MessageDefault.Second);
            serialBox.Enabled = true;
        }
        // Clearing the box restores the load-time serial and discards anything typed while it was
        // unlocked.
        if (!serialUnlockCheck.Checked)
        {
            serialBox.Enabled = false;
            serialBox.Text = System.Convert.ToString(originalSerial);
        }
    }
}
