/*
 * Builds a settings dialog that gathers one start-location record across three tabbed pages and
 * hands it to the main form for saving. The constructor reads the main form's city records, city
 * locations and directors to fill the start-location dropdowns, adding a blank first entry and
 * sorting by name, then sets default colours and the population value. Every OK button runs
 * SubmitRecord, which checks the start-location choice and map name, copies the control values
 * into one ItemStats, adds it to pendingRecords and calls the main form's SaveAllData.
 * OkButton_Click closes the dialog only once SubmitRecord has set hasSubmitted. Leave handlers
 * clamp or reset the numeric boxes as focus moves away, so SubmitRecord's conversions mostly
 * receive numeric text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using FMMUtilities;
using RoundedGroupBoxesVB;

public sealed class CityPlacementForm : Form
{
	private IContainer components;

	private RoundedGroupBox grbxGeneralSettings;

	private ListView lstvwSelectSetting;

	private ColumnHeader colSetting;

	private FlickerFreeTabControl tbclRightPanel;

	private TabPage tpgDropSystem;

	private TableLayoutPanel tlpDropSystem;

	private Label lblDropGlobalDefault;

	private Label lblVisualPriority;

	private Label lblVisualPriorityAmount;

	private Label lblOceanPriority;

	private Label lblVolcanicPriority;

	private Label lblVolcanicTemperature;

	private Label lblWorth;

	private TextBox txtWorth;

	private TextBox txtVisualAmount;

	private TextBox txtOcean;

	private TextBox txtVolcanicPriority;

	private ComboBox cmbxVolcanicTemperature;

	private Label lblTectonic;

	private ComboBox cmbxTectonic;

	private Label lblLandCover;

	private Label lblMetallic;

	private Label lblStratigraphy;

	private Label lblStrategic;

	private Label lblLandCoverColor;

	private Label lblMetallicColor;

	private Label lblTextColor;

	private Label lblDepositBackColor;

	private TableLayoutPanel tlpDepositTemperature;

	private Label lblDepositColor;

	private Label lblDepositBackground;

	private Label lblDepositTemperature;

	private FlowLayoutPanel flpDropButtons;

	private Button btnDropOk;

	private Button btnDropExit;

	private TabPage tpgMapSettings;

	private TableLayoutPanel tlpMapSettings;

	private Label lblMapGlobalDefault;

	private Label lblMapSize;

	private TextBox txtMapSize;

	private Label lblCampaign;

	private TextBox txtCampaign;

	private Label lblGravity;

	private TextBox txtGravity;

	private Label lblBackgroundColor;

	private TextBox txtBackgroundColor;

	private Label lblShaders;

	private TextBox txtShaders;

	private FlowLayoutPanel flpMapButtons;

	private Button btnMapOk;

	private Button btnMapExit;

	private TabPage tpgStartLocations;

	private TableLayoutPanel tlpStartLocations;

	private Label lblStartGlobalDefault;

	private FlowLayoutPanel flpStartButtons;

	private Button btnStartOk;

	private Button btnStartExit;

	private SplitContainer splVisualWorth;

	private TextBox txtVisualWorth;

	private CheckBox chkVisualWorth;

	private Label lblCity;

	private Label lblCustom;

	private Label lblXCord;

	private Label lblYCord;

	private Label lblRadius;

	private CheckBox chkCustom;

	private ComboBox cmbxCity;

	private ComboBox cmbxXCord;

	private ComboBox cmbxYCord;

	private TextBox txtRadius;

	private ImageList imlSettings;

	private Label lblMapName;

	private TextBox txtMapName;

	/// <summary>
	/// Used only in custom mode, where SubmitRecord stores currentCityIndex + 1 as the city id; for
	/// example, 4 becomes 5.
	/// </summary>
	public short currentCityIndex;

	/// <summary>
	/// SubmitRecord writes nextCityId + 1 into both SetExperience and SetAccuracy.
	/// </summary>
	public int nextCityId;

	/// <summary>
	/// The constructor raises this to at least 1100000000. It is shown in txtVisualWorth and put
	/// back there whenever chkVisualWorth is unchecked.
	/// </summary>
	public int populationSeed;

	/// <summary>
	/// Stored as sequenceNumber + 1 through SetAgility.
	/// </summary>
	public short sequenceNumber;

	/// <summary>
	/// Set to true only at the very end of SubmitRecord, after SaveAllData returns. OkButton_Click
	/// reads it to decide whether to close.
	/// </summary>
	public bool hasSubmitted;

	/// <summary>
	/// Tracks chkCustom through CustomCheck_CheckedChanged. SubmitRecord reads chkCustom.Checked
	/// directly, not this field.
	/// </summary>
	public bool cityModeEnabled;

	/// <summary>
	/// Created in ApplyLocalization and used for every label text and message dialog, so
	/// ApplyLocalization has to run before any handler shows a message.
	/// </summary>
	private ResourceManager resourceManager;

	private CultureInfo culture;

	/// <summary>
	/// Recreated on each SubmitRecord call and given one item. It is cleared as soon as SaveAllData
	/// returns, so it holds the record only during that call.
	/// </summary>
	public List<ItemStats> pendingRecords;

	/// <summary>
	/// Name comparers kept in static fields and built on first use, so later instances reuse the
	/// same delegates.
	/// </summary>
	private static Comparison<CityRecord> cityRecordComparison; private static Comparison<CityRecord> sortedCityRecordComparison; private static Comparison<cityLocations> cityLocationComparison;

	public CityPlacementForm(Control owner, short cityIndex, int cityId, int seed, short sequence)
	{
		// InitializeComponent must run first, because ApplyLocalization writes text into controls
		// that exist only after it has run.
		InitializeComponent();
		ApplyLocalization();
		currentCityIndex = cityIndex;
		nextCityId = cityId;
		populationSeed = seed;
		sequenceNumber = sequence;
		// Example: a seed of 5 becomes 1100000000, and a seed of 1100000005 becomes 1100000006.
		if (populationSeed < 1100000000)
		{
			populationSeed = 1100000000;
		}
		else
		{
			populationSeed++;
		}
		// Finds the main form by name in Application.OpenForms, so that form must already be open
		// when this dialog is built.
		MainForm mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
		List<CityRecord> records = new List<CityRecord>();
		// The sort and the blank-entry insert below act on whatever list CityRecords2 returns, not
		// on a private list.
		records = mainForm.CityRecords2;
		List<CityRecord> recordsToSort = records;
		if (cityRecordComparison == null)
		{
			cityRecordComparison = (CityRecord first, CityRecord second) =>
			{
				return first.cityName.CompareTo(second.cityName);
			};
		}


		recordsToSort.Sort(cityRecordComparison);
		CityRecord emptyRecord;
		// A blank entry with cityID -1 is added only if the first entry after sorting is not
		// already -1. An empty name compares before any non-empty name, so the blank stays at
		// index 0 after the second sort, and opening the dialog again does not add another.
		if (records[0].cityID != -1)
		{
			emptyRecord = new CityRecord
			{
				cityName = string.Empty,
				cityID = -1
			};
			CityRecord placeholder = emptyRecord;
			records.Insert(0, placeholder);
		}
		List<CityRecord> recordsToResort = records;
		Comparison<CityRecord> comparison;
		if ((comparison = sortedCityRecordComparison) == null)
		{
			comparison = (CityRecord first, CityRecord second) =>
			{
				return first.cityName.CompareTo(second.cityName);
			};
		}


		sortedCityRecordComparison = comparison;
		recordsToResort.Sort(comparison);
		// The combo shows cityName, and SubmitRecord reads the whole CityRecord back from
		// SelectedItem.
		cmbxCity.DataSource = records;
		cmbxCity.DisplayMember = "cityName";
		cmbxCity.ValueMember = "cityID";
		// Directors whose names contain any of the four DV_ markers are left out. Each remaining
		// director becomes a NamedCode made from Category and Weight, and SubmitRecord later uses
		// GetCode() from it as the record kind.
		for (int index = 0; index < mainForm.Directors.Count; index++)
		{
			if (!mainForm.Directors[index].Name.Contains("DV_HIDDEN") && !mainForm.Directors[index].Name.Contains("DV_FIXED") && !mainForm.Directors[index].Name.Contains("DV_START") && !mainForm.Directors[index].Name.Contains("DV_BAN"))
			{
				cmbxYCord.Items.Add(new NamedCode(mainForm.Directors[index].Category, mainForm.Directors[index].Weight));
			}
		}
		// Sorts the director entries by their display text.
		cmbxYCord.Sorted = true;
		List<cityLocations> cities = mainForm.Cities;
		
		// As with the record list, a blank location is inserted only when the shared Cities list
		// does not already hold one, so repeat openings do not stack blanks.
		if (!cities.Exists((cityLocations location) => location.cityName == string.Empty))
		{
			cities.Insert(0, new cityLocations
			{
				cityName = string.Empty,
				country = string.Empty
			});
		}
		List<cityLocations> citiesToSort = cities;
		Comparison<cityLocations> locationComparison;
		if ((locationComparison = cityLocationComparison) == null)
		{
			locationComparison = (cityLocations first, cityLocations second) =>
			{
				return first.cityName.CompareTo(second.cityName);
			};
		}


		cityLocationComparison = locationComparison;
		citiesToSort.Sort(locationComparison);
		// SubmitRecord reads latitude and longitude from the selected cityLocations object, so
		// cityName is only the displayed and value key.
		cmbxXCord.DataSource = cities;
		cmbxXCord.DisplayMember = "cityName";
		cmbxXCord.ValueMember = "cityName";
		// The box stays disabled until chkVisualWorth is checked. SubmitRecord parses its text
		// with Convert.ToInt32.
		txtVisualWorth.Text = Convert.ToString(populationSeed);
		// The four colour swatches start black, white, black and white. The two preview labels
		// below copy them in the same pairing that ColorLabel_Click applies later.
		lblLandCoverColor.BackColor = Color.FromArgb(255, Color.Black);
		lblMetallicColor.BackColor = Color.FromArgb(255, Color.White);
		lblTextColor.BackColor = Color.FromArgb(255, Color.Black);
		lblDepositBackColor.BackColor = Color.FromArgb(255, Color.White);
		lblDepositBackground.ForeColor = Color.FromArgb(255, Color.Black);
		lblDepositBackground.BackColor = Color.FromArgb(255, Color.White);
		lblDepositColor.ForeColor = Color.FromArgb(255, Color.Black);
		lblDepositColor.BackColor = Color.FromArgb(255, Color.White);
		// Selects "Rift", so SubmitRecord stores tectonic category 1 unless the user changes it.
		cmbxTectonic.SelectedIndex = 0;
	}

	protected override void Dispose(bool disposing)
	{
		// The components container holds imlSettings, so disposing it also frees the image list.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The left list view switches tabs through SettingList_SelectedIndexChanged. The three OK
	/// buttons share OkButton_Click and the three Exit buttons share ExitButton_Click. The four
	/// swatch labels share ColorLabel_Click, which tells them apart by their Name strings, so those
	/// names must stay in step with it. The map-settings boxes start at "10", the same value the
	/// Leave handlers restore for unparsable text.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ListViewItem dropSystemItem = new ListViewItem("Drop System Priorities", "DropSystem.png");
		ListViewItem mapSettingsItem = new ListViewItem("Default Map Settings", "map_settings.png");
		ListViewItem startLocationsItem = new ListViewItem("Start Locations", "country.png");
		ComponentResourceManager resources = new ComponentResourceManager(typeof(CityPlacementForm));
		grbxGeneralSettings = new RoundedGroupBoxesVB.RoundedGroupBox();
		lstvwSelectSetting = new ListView();
		colSetting = new ColumnHeader();
		imlSettings = new ImageList(components);
		tbclRightPanel = new FlickerFreeTabControl();
		tpgStartLocations = new TabPage();
		tlpStartLocations = new TableLayoutPanel();
		lblStartGlobalDefault = new Label();
		lblCity = new Label();
		flpStartButtons = new FlowLayoutPanel();
		btnStartOk = new Button();
		btnStartExit = new Button();
		lblCustom = new Label();
		lblXCord = new Label();
		lblYCord = new Label();
		lblRadius = new Label();
		chkCustom = new CheckBox();
		cmbxCity = new ComboBox();
		cmbxXCord = new ComboBox();
		cmbxYCord = new ComboBox();
		txtRadius = new TextBox();
		tpgMapSettings = new TabPage();
		tlpMapSettings = new TableLayoutPanel();
		lblMapGlobalDefault = new Label();
		flpMapButtons = new FlowLayoutPanel();
		btnMapOk = new Button();
		btnMapExit = new Button();
		lblShaders = new Label();
		lblBackgroundColor = new Label();
		lblGravity = new Label();
		lblCampaign = new Label();
		lblMapSize = new Label();
		txtShaders = new TextBox();
		txtBackgroundColor = new TextBox();
		txtGravity = new TextBox();
		txtCampaign = new TextBox();
		txtMapSize = new TextBox();
		lblMapName = new Label();
		txtMapName = new TextBox();
		tpgDropSystem = new TabPage();
		tlpDropSystem = new TableLayoutPanel();
		lblDropGlobalDefault = new Label();
		lblVisualPriority = new Label();
		lblVisualPriorityAmount = new Label();
		lblWorth = new Label();
		txtWorth = new TextBox();
		txtVisualAmount = new TextBox();
		flpDropButtons = new FlowLayoutPanel();
		btnDropOk = new Button();
		btnDropExit = new Button();
		splVisualWorth = new SplitContainer();
		txtVisualWorth = new TextBox();
		chkVisualWorth = new CheckBox();
		lblDepositTemperature = new Label();
		lblStrategic = new Label();
		lblStratigraphy = new Label();
		lblMetallic = new Label();
		lblLandCover = new Label();
		lblTectonic = new Label();
		lblVolcanicTemperature = new Label();
		lblVolcanicPriority = new Label();
		lblOceanPriority = new Label();
		tlpDepositTemperature = new TableLayoutPanel();
		lblDepositColor = new Label();
		lblDepositBackground = new Label();
		lblDepositBackColor = new Label();
		lblTextColor = new Label();
		lblMetallicColor = new Label();
		lblLandCoverColor = new Label();
		cmbxTectonic = new ComboBox();
		cmbxVolcanicTemperature = new ComboBox();
		txtVolcanicPriority = new TextBox();
		txtOcean = new TextBox();
		grbxGeneralSettings.SuspendLayout();
		tbclRightPanel.SuspendLayout();
		tpgStartLocations.SuspendLayout();
		tlpStartLocations.SuspendLayout();
		flpStartButtons.SuspendLayout();
		tpgMapSettings.SuspendLayout();
		tlpMapSettings.SuspendLayout();
		flpMapButtons.SuspendLayout();
		tpgDropSystem.SuspendLayout();
		tlpDropSystem.SuspendLayout();
		flpDropButtons.SuspendLayout();
		((ISupportInitialize)splVisualWorth).BeginInit();
		splVisualWorth.Panel1.SuspendLayout();
		splVisualWorth.Panel2.SuspendLayout();
		splVisualWorth.SuspendLayout();
		tlpDepositTemperature.SuspendLayout();
		SuspendLayout();
		grbxGeneralSettings.BackColor = Color.FromArgb(236, 240, 243);
		grbxGeneralSettings.BackgroundColor = Color.FromArgb(236, 240, 243);
		grbxGeneralSettings.BackgroundColorGradient = Color.Transparent;
		grbxGeneralSettings.BackgroundGradientMode = (RoundedGroupBox.GroupBoxGradientMode)4;
		grbxGeneralSettings.BorderColor = Color.FromArgb(18, 77, 146);
		grbxGeneralSettings.BorderWidth = 1f;
		grbxGeneralSettings.Caption = "General Settings";
		grbxGeneralSettings.CaptionAlignment = 0;
		grbxGeneralSettings.CaptionBackColor = Color.FromArgb(18, 77, 146);
		grbxGeneralSettings.CaptionHeight = 20;
		grbxGeneralSettings.CaptionPadding = new Padding(20);
		grbxGeneralSettings.CaptionVisible = true;
		grbxGeneralSettings.Controls.Add(lstvwSelectSetting);
		grbxGeneralSettings.CornerRadius = 5;
		grbxGeneralSettings.Corners = (RoundedGroupBox.GroupBoxCorners)30;
		grbxGeneralSettings.DropShadowThickness = 3;
		grbxGeneralSettings.DropShadowVisible = false;
		grbxGeneralSettings.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		grbxGeneralSettings.ForeColor = Color.White;
		grbxGeneralSettings.Location = new Point(12, 35);
		grbxGeneralSettings.MinimumSize = new Size(10, 10);
		grbxGeneralSettings.Name = "grbx_General_Settings";
		grbxGeneralSettings.Size = new Size(212, 677);
		grbxGeneralSettings.TabIndex = 4;
		grbxGeneralSettings.TabStop = false;
		lstvwSelectSetting.BackColor = Color.FromArgb(236, 240, 243);
		lstvwSelectSetting.BorderStyle = BorderStyle.None;
		lstvwSelectSetting.Columns.AddRange(new ColumnHeader[]
		{colSetting});
		lstvwSelectSetting.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lstvwSelectSetting.FullRowSelect = true;
		lstvwSelectSetting.HeaderStyle = ColumnHeaderStyle.None;
		lstvwSelectSetting.HideSelection = false;
		lstvwSelectSetting.Items.AddRange(new ListViewItem[]
		{dropSystemItem,mapSettingsItem,startLocationsItem});
		lstvwSelectSetting.Location = new Point(3, 32);
		lstvwSelectSetting.Name = "lstvw_Select_Setting";
		lstvwSelectSetting.Scrollable = false;
		lstvwSelectSetting.Size = new Size(206, 228);
		lstvwSelectSetting.SmallImageList = imlSettings;
		lstvwSelectSetting.TabIndex = 1;
		lstvwSelectSetting.TileSize = new Size(228, 35);
		lstvwSelectSetting.UseCompatibleStateImageBehavior = false;
		lstvwSelectSetting.View = View.Details;
		lstvwSelectSetting.SelectedIndexChanged += new EventHandler(SettingList_SelectedIndexChanged);
		colSetting.Width = 205;
		imlSettings.ImageStream = (ImageListStreamer)resources.GetObject("awm.ImageStream");
		imlSettings.TransparentColor = Color.Transparent;
		imlSettings.Images.SetKeyName(0, "DropSystem.png");
		imlSettings.Images.SetKeyName(1, "country.png");
		imlSettings.Images.SetKeyName(2, "replace_script.png");
		imlSettings.Images.SetKeyName(3, "loader.png");
		imlSettings.Images.SetKeyName(4, "producer.png");
		imlSettings.Images.SetKeyName(5, "collector.png");
		imlSettings.Images.SetKeyName(6, "leader.png");
		imlSettings.Images.SetKeyName(7, "item.png");
		imlSettings.Images.SetKeyName(8, "Item_Slot.png");
		imlSettings.Images.SetKeyName(9, "map_settings.png");
		imlSettings.Images.SetKeyName(10, "unit.png");
		tbclRightPanel.Controls.Add(tpgStartLocations);
		tbclRightPanel.Controls.Add(tpgMapSettings);
		tbclRightPanel.Controls.Add(tpgDropSystem);
		tbclRightPanel.Location = new Point(246, 5);
		tbclRightPanel.Name = "tbclRight_Panel";
		tbclRightPanel.SelectedIndex = 0;
		tbclRightPanel.Size = new Size(676, 707);
		tbclRightPanel.TabIndex = 5;
		tpgStartLocations.BackColor = Color.FromArgb(236, 240, 243);
		tpgStartLocations.Controls.Add(tlpStartLocations);
		tpgStartLocations.Location = new Point(4, 22);
		tpgStartLocations.Name = "tbpg_StartLocations";
		tpgStartLocations.Padding = new Padding(3);
		tpgStartLocations.Size = new Size(668, 681);
		tpgStartLocations.TabIndex = 2;
		tpgStartLocations.Text = "Start Locations";
		tlpStartLocations.ColumnCount = 2;
		tlpStartLocations.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tlpStartLocations.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tlpStartLocations.Controls.Add(lblStartGlobalDefault, 0, 0);
		tlpStartLocations.Controls.Add(lblCity, 0, 1);
		tlpStartLocations.Controls.Add(flpStartButtons, 1, 7);
		tlpStartLocations.Controls.Add(lblCustom, 0, 3);
		tlpStartLocations.Controls.Add(lblXCord, 0, 4);
		tlpStartLocations.Controls.Add(lblYCord, 0, 5);
		tlpStartLocations.Controls.Add(lblRadius, 0, 6);
		tlpStartLocations.Controls.Add(chkCustom, 1, 3);
		tlpStartLocations.Controls.Add(cmbxCity, 1, 1);
		tlpStartLocations.Controls.Add(cmbxXCord, 1, 4);
		tlpStartLocations.Controls.Add(cmbxYCord, 1, 5);
		tlpStartLocations.Controls.Add(txtRadius, 1, 6);
		tlpStartLocations.Location = new Point(6, 6);
		tlpStartLocations.Name = "tlp_SL";
		tlpStartLocations.RowCount = 8;
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpStartLocations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpStartLocations.Size = new Size(656, 669);
		tlpStartLocations.TabIndex = 1;
		lblStartGlobalDefault.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblStartGlobalDefault.AutoSize = true;
		lblStartGlobalDefault.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblStartGlobalDefault.ForeColor = Color.RoyalBlue;
		lblStartGlobalDefault.Location = new Point(3, 8);
		lblStartGlobalDefault.Name = "lbl_SL_GD";
		lblStartGlobalDefault.Size = new Size(322, 21);
		lblStartGlobalDefault.TabIndex = 43;
		lblStartGlobalDefault.Text = "Global Default";
		lblCity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblCity.AutoSize = true;
		lblCity.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblCity.ForeColor = Color.FromArgb(64, 64, 64);
		lblCity.Location = new Point(3, 44);
		lblCity.Name = "lbl_SL_France";
		lblCity.Size = new Size(322, 17);
		lblCity.TabIndex = 55;
		lblCity.Text = "Define";
		flpStartButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		flpStartButtons.Controls.Add(btnStartOk);
		flpStartButtons.Controls.Add(btnStartExit);
		flpStartButtons.FlowDirection = FlowDirection.RightToLeft;
		flpStartButtons.Location = new Point(331, 638);
		flpStartButtons.Margin = new Padding(3, 0, 0, 0);
		flpStartButtons.Name = StringResolver.DecodeString(-2052434469);
		flpStartButtons.Size = new Size(323, 31);
		flpStartButtons.TabIndex = 103;
		btnStartOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnStartOk.BackColor = Color.FromArgb(64, 64, 64);
		btnStartOk.FlatStyle = FlatStyle.Flat;
		btnStartOk.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnStartOk.ForeColor = Color.White;
		btnStartOk.Location = new Point(186, 2);
		btnStartOk.Margin = new Padding(2, 2, 1, 2);
		btnStartOk.Name = StringResolver.DecodeString(-2052434508);
		btnStartOk.Size = new Size(136, 25);
		btnStartOk.TabIndex = 13;
		btnStartOk.Text = "OK";
		btnStartOk.TextAlign = ContentAlignment.MiddleLeft;
		btnStartOk.UseVisualStyleBackColor = false;
		btnStartOk.Click += new EventHandler(OkButton_Click);
		btnStartExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnStartExit.BackColor = Color.FromArgb(64, 64, 64);
		btnStartExit.FlatStyle = FlatStyle.Flat;
		btnStartExit.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnStartExit.ForeColor = Color.White;
		btnStartExit.Location = new Point(47, 2);
		btnStartExit.Margin = new Padding(2, 2, 1, 2);
		btnStartExit.Name = StringResolver.DecodeString(-2052434529);
		btnStartExit.Size = new Size(136, 25);
		btnStartExit.TabIndex = 45;
		btnStartExit.Text = "Exit";
		btnStartExit.TextAlign = ContentAlignment.MiddleLeft;
		btnStartExit.UseVisualStyleBackColor = false;
		btnStartExit.Click += new EventHandler(ExitButton_Click);
		lblCustom.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblCustom.AutoSize = true;
		lblCustom.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblCustom.ForeColor = Color.RoyalBlue;
		lblCustom.Location = new Point(3, 106);
		lblCustom.Name = StringResolver.DecodeString(-2052434828);
		lblCustom.Size = new Size(322, 21);
		lblCustom.TabIndex = 104;
		lblCustom.Text = StringResolver.DecodeString(-2052434867);
		lblXCord.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblXCord.AutoSize = true;
		lblXCord.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblXCord.ForeColor = Color.FromArgb(64, 64, 64);
		lblXCord.Location = new Point(3, 142);
		lblXCord.Name = "lbl_SL_Xcord";
		lblXCord.Size = new Size(322, 17);
		lblXCord.TabIndex = 66;
		lblXCord.Text = "X Cord";
		lblYCord.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblYCord.AutoSize = true;
		lblYCord.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblYCord.ForeColor = Color.FromArgb(64, 64, 64);
		lblYCord.Location = new Point(3, 172);
		lblYCord.Name = "lbl_SL_Ycord";
		lblYCord.Size = new Size(322, 17);
		lblYCord.TabIndex = 105;
		lblYCord.Text = "Y Cord";
		lblRadius.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblRadius.AutoSize = true;
		lblRadius.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblRadius.ForeColor = Color.FromArgb(64, 64, 64);
		lblRadius.Location = new Point(3, 202);
		lblRadius.Name = "lbl_SL_Radius";
		lblRadius.Size = new Size(322, 17);
		lblRadius.TabIndex = 106;
		lblRadius.Text = "Radius";
		chkCustom.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		chkCustom.AutoSize = true;
		chkCustom.FlatStyle = FlatStyle.Flat;
		chkCustom.Location = new Point(331, 111);
		chkCustom.Name = "ckbx_SL_Custom";
		chkCustom.Padding = new Padding(10, 0, 0, 0);
		chkCustom.Size = new Size(322, 11);

		chkCustom.TabIndex = 107;
		chkCustom.UseVisualStyleBackColor = true;
		chkCustom.CheckedChanged += new EventHandler(CustomCheck_CheckedChanged);
		cmbxCity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		cmbxCity.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmbxCity.FormattingEnabled = true;
		cmbxCity.Items.AddRange(new object[]
		{"Add To Unclaimed Pool","-------[COUNTRIES]-------","-------[CAMPAIGN]-------"});
		cmbxCity.Location = new Point(331, 42);
		cmbxCity.Name = "cmbx_SL_France";
		cmbxCity.Size = new Size(322, 21);
		cmbxCity.TabIndex = 108;
		cmbxXCord.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		cmbxXCord.Enabled = false;
		cmbxXCord.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmbxXCord.FormattingEnabled = true;
		cmbxXCord.Items.AddRange(new object[]
		{"Add To Unclaimed Pool","-------[COUNTRIES]-------","-------[CAMPAIGN]-------"});
		cmbxXCord.Location = new Point(331, 140);
		cmbxXCord.Name = "cmbx_SL_Xcord";
		cmbxXCord.Size = new Size(322, 21);
		cmbxXCord.TabIndex = 109;
		cmbxYCord.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		cmbxYCord.Enabled = false;
		cmbxYCord.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmbxYCord.FormattingEnabled = true;
		cmbxYCord.Items.AddRange(new object[]
		{"Add To Unclaimed Pool","-------[COUNTRIES]-------","-------[CAMPAIGN]-------"});
		cmbxYCord.Location = new Point(331, 170);
		cmbxYCord.Name = "cmbx_SL_Ycord";
		cmbxYCord.Size = new Size(322, 21);
		cmbxYCord.TabIndex = 110;
		txtRadius.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtRadius.BorderStyle = BorderStyle.FixedSingle;
		txtRadius.Enabled = false;
		txtRadius.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtRadius.Location = new Point(331, 199);
		txtRadius.Name = "txt_SL_Radius";
		txtRadius.Size = new Size(322, 25);
		txtRadius.TabIndex = 111;
		txtRadius.Text = "10";
		tpgMapSettings.BackColor = Color.FromArgb(236, 240, 243);

		tpgMapSettings.Controls.Add(tlpMapSettings);
		tpgMapSettings.Location = new Point(4, 22);
		tpgMapSettings.Name = "tbpg_ProductMix";
		tpgMapSettings.Padding = new Padding(3);
		tpgMapSettings.Size = new Size(668, 681);
		tpgMapSettings.TabIndex = 1;
		tpgMapSettings.Text = "Default Map Settings";
		tlpMapSettings.ColumnCount = 2;
		tlpMapSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tlpMapSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tlpMapSettings.Controls.Add(lblMapGlobalDefault, 0, 0);
		tlpMapSettings.Controls.Add(flpMapButtons, 1, 7);
		tlpMapSettings.Controls.Add(lblShaders, 0, 6);
		tlpMapSettings.Controls.Add(lblBackgroundColor, 0, 5);
		tlpMapSettings.Controls.Add(lblGravity, 0, 4);
		tlpMapSettings.Controls.Add(lblCampaign, 0, 3);
		tlpMapSettings.Controls.Add(lblMapSize, 0, 2);
		tlpMapSettings.Controls.Add(txtShaders, 1, 6);
		tlpMapSettings.Controls.Add(txtBackgroundColor, 1, 5);
		tlpMapSettings.Controls.Add(txtGravity, 1, 4);
		tlpMapSettings.Controls.Add(txtCampaign, 1, 3);
		tlpMapSettings.Controls.Add(txtMapSize, 1, 2);
		tlpMapSettings.Controls.Add(lblMapName, 0, 1);
		tlpMapSettings.Controls.Add(txtMapName, 1, 1);
		tlpMapSettings.Location = new Point(6, 6);
		tlpMapSettings.Name = "tlp_MS";
		tlpMapSettings.RowCount = 8;
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpMapSettings.Size = new Size(656, 669);
		tlpMapSettings.TabIndex = 0;
		lblMapGlobalDefault.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblMapGlobalDefault.AutoSize = true;
		lblMapGlobalDefault.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblMapGlobalDefault.ForeColor = Color.RoyalBlue;
		lblMapGlobalDefault.Location = new Point(3, 8);
		lblMapGlobalDefault.Name = "lbl_MS_GD";
		lblMapGlobalDefault.Size = new Size(322, 21);
		lblMapGlobalDefault.TabIndex = 43;
		lblMapGlobalDefault.Text = "Global Default";
		flpMapButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		flpMapButtons.Controls.Add(btnMapOk);
		flpMapButtons.Controls.Add(btnMapExit);
		flpMapButtons.FlowDirection = FlowDirection.RightToLeft;
		flpMapButtons.Location = new Point(331, 638);
		flpMapButtons.Margin = new Padding(3, 0, 0, 0);
		flpMapButtons.Name = "fl_MS_bt";
		flpMapButtons.Size = new Size(323, 31);
		flpMapButtons.TabIndex = 103;
		btnMapOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnMapOk.BackColor = Color.FromArgb(64, 64, 64);
		btnMapOk.FlatStyle = FlatStyle.Flat;
		btnMapOk.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnMapOk.ForeColor = Color.White;
		btnMapOk.Location = new Point(186, 2);
		btnMapOk.Margin = new Padding(2, 2, 1, 2);
		btnMapOk.Name = "bt_MS_OK";
		btnMapOk.Size = new Size(136, 25);
		btnMapOk.TabIndex = 13;
		btnMapOk.Text = "OK";
		btnMapOk.TextAlign = ContentAlignment.MiddleLeft;
		btnMapOk.UseVisualStyleBackColor = false;
		btnMapOk.Click += new EventHandler(OkButton_Click);
		btnMapExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnMapExit.BackColor = Color.FromArgb(64, 64, 64);
		btnMapExit.FlatStyle = FlatStyle.Flat;
		btnMapExit.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnMapExit.ForeColor = Color.White;
		btnMapExit.Location = new Point(47, 2);
		btnMapExit.Margin = new Padding(2, 2, 1, 2);
		btnMapExit.Name = "bt_MS_Exit";
		btnMapExit.Size = new Size(136, 25);
		btnMapExit.TabIndex = 45;
		btnMapExit.Text = "Exit";
		btnMapExit.TextAlign = ContentAlignment.MiddleLeft;
		btnMapExit.UseVisualStyleBackColor = false;
		btnMapExit.Click += new EventHandler(ExitButton_Click);
		lblShaders.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblShaders.AutoSize = true;
		lblShaders.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblShaders.ForeColor = Color.FromArgb(64, 64, 64);
		lblShaders.Location = new Point(3, 194);
		lblShaders.Name = "lbl_MS_Shaders";
		lblShaders.Size = new Size(322, 17);
		lblShaders.TabIndex = 66;
		lblShaders.Text = "Xeno Hunger";
		lblBackgroundColor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblBackgroundColor.AutoSize = true;
		lblBackgroundColor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblBackgroundColor.ForeColor = Color.FromArgb(64, 64, 64);
		lblBackgroundColor.Location = new Point(3, 164);
		lblBackgroundColor.Name = "lbl_MS_Back_Clr";
		lblBackgroundColor.Size = new Size(322, 17);
		lblBackgroundColor.TabIndex = 64;
		lblBackgroundColor.Text = "Background Color ";
		lblGravity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblGravity.AutoSize = true;
		lblGravity.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblGravity.ForeColor = Color.FromArgb(64, 64, 64);
		lblGravity.Location = new Point(3, 134);
		lblGravity.Name = "lbl_MS_Gv";
		lblGravity.Size = new Size(322, 17);
		lblGravity.TabIndex = 62;
		lblGravity.Text = "Gravity";
		lblCampaign.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblCampaign.AutoSize = true;
		lblCampaign.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblCampaign.ForeColor = Color.FromArgb(64, 64, 64);
		lblCampaign.Location = new Point(3, 104);
		lblCampaign.Name = "lbl_MS_Campaign";
		lblCampaign.Size = new Size(322, 17);
		lblCampaign.TabIndex = 57;
		lblCampaign.Text = "Campaign Index";
		lblMapSize.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblMapSize.AutoSize = true;
		lblMapSize.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblMapSize.ForeColor = Color.FromArgb(64, 64, 64);
		lblMapSize.Location = new Point(3, 74);
		lblMapSize.Name = "lbl_MS_Size";
		lblMapSize.Size = new Size(322, 17);
		lblMapSize.TabIndex = 55;
		lblMapSize.Text = "Map Size";
		txtShaders.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtShaders.BorderStyle = BorderStyle.FixedSingle;
		txtShaders.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtShaders.Location = new Point(331, 192);
		txtShaders.Name = "txt_MS_Shaders";
		txtShaders.Size = new Size(322, 22);
		txtShaders.TabIndex = 67;
		txtShaders.Text = "10";
		txtShaders.Leave += new EventHandler(ScaledTextBox_Leave);
		txtBackgroundColor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtBackgroundColor.BorderStyle = BorderStyle.FixedSingle;
		txtBackgroundColor.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtBackgroundColor.Location = new Point(331, 162);
		txtBackgroundColor.Name = "txt_MS_Back_Clr";
		txtBackgroundColor.Size = new Size(322, 22);
		txtBackgroundColor.TabIndex = 65;
		txtBackgroundColor.Text = "10";
		txtBackgroundColor.Leave += new EventHandler(ScaledTextBox_Leave);
		txtGravity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtGravity.BorderStyle = BorderStyle.FixedSingle;
		txtGravity.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtGravity.Location = new Point(331, 132);
		txtGravity.Name = "txt_MS_Gv";
		txtGravity.Size = new Size(322, 22);
		txtGravity.TabIndex = 63;
		txtGravity.Text = "10";
		txtGravity.Leave += new EventHandler(ScaledTextBox_Leave);
		txtCampaign.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtCampaign.BorderStyle = BorderStyle.FixedSingle;
		txtCampaign.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtCampaign.Location = new Point(331, 102);
		txtCampaign.Name = "txt_MS_Campaign";
		txtCampaign.Size = new Size(322, 22);
		txtCampaign.TabIndex = 58;
		txtCampaign.Text = "10";
		txtCampaign.Leave += new EventHandler(IntTextBox_Leave);
		txtMapSize.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtMapSize.BorderStyle = BorderStyle.FixedSingle;
		txtMapSize.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtMapSize.Location = new Point(331, 72);
		txtMapSize.Name = "txt_MS_Size";
		txtMapSize.Size = new Size(322, 22);
		txtMapSize.TabIndex = 56;
		txtMapSize.Text = "10";
		txtMapSize.Leave += new EventHandler(IntTextBox_Leave);
		lblMapName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblMapName.AutoSize = true;
		lblMapName.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblMapName.ForeColor = Color.FromArgb(64, 64, 64);
		lblMapName.Location = new Point(3, 44);
		lblMapName.Name = "lbl_MS_Name";
		lblMapName.Size = new Size(322, 17);
		lblMapName.TabIndex = 104;
		lblMapName.Text = "Name";
		txtMapName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtMapName.BorderStyle = BorderStyle.FixedSingle;
		txtMapName.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtMapName.Location = new Point(331, 42);
		txtMapName.Name = "txt_MS_Name";
		txtMapName.Size = new Size(322, 22);
		txtMapName.TabIndex = 105;
		txtMapName.Leave += new EventHandler(MapNameTextBox_Leave);
		tpgDropSystem.BackColor = Color.FromArgb(236, 240, 243);
		tpgDropSystem.Controls.Add(tlpDropSystem);
		tpgDropSystem.Location = new Point(4, 22);
		tpgDropSystem.Name = "tpg_Product_Mix";
		tpgDropSystem.Padding = new Padding(3);
		tpgDropSystem.Size = new Size(668, 681);
		tpgDropSystem.TabIndex = 0;
		tpgDropSystem.Text = "Drop System Priorities";
		tlpDropSystem.ColumnCount = 2;
		tlpDropSystem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tlpDropSystem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tlpDropSystem.Controls.Add(lblDropGlobalDefault, 0, 0);
		tlpDropSystem.Controls.Add(lblVisualPriority, 0, 2);
		tlpDropSystem.Controls.Add(lblVisualPriorityAmount, 0, 3);
		tlpDropSystem.Controls.Add(lblWorth, 0, 1);
		tlpDropSystem.Controls.Add(txtWorth, 1, 2);
		tlpDropSystem.Controls.Add(txtVisualAmount, 1, 3);
		tlpDropSystem.Controls.Add(flpDropButtons, 1, 21);
		tlpDropSystem.Controls.Add(splVisualWorth, 1, 1);
		tlpDropSystem.Controls.Add(lblDepositTemperature, 0, 13);
		tlpDropSystem.Controls.Add(lblStrategic, 0, 12);
		tlpDropSystem.Controls.Add(lblStratigraphy, 0, 11);
		tlpDropSystem.Controls.Add(lblMetallic, 0, 10);
		tlpDropSystem.Controls.Add(lblLandCover, 0, 9);
		tlpDropSystem.Controls.Add(lblTectonic, 0, 8);
		tlpDropSystem.Controls.Add(lblVolcanicTemperature, 0, 7);
		tlpDropSystem.Controls.Add(lblVolcanicPriority, 0, 6);
		tlpDropSystem.Controls.Add(lblOceanPriority, 0, 5);
		tlpDropSystem.Controls.Add(tlpDepositTemperature, 1, 13);
		tlpDropSystem.Controls.Add(lblDepositBackColor, 1, 12);
		tlpDropSystem.Controls.Add(lblTextColor, 1, 11);
		tlpDropSystem.Controls.Add(lblMetallicColor, 1, 10);
		tlpDropSystem.Controls.Add(lblLandCoverColor, 1, 9);
		tlpDropSystem.Controls.Add(cmbxTectonic, 1, 8);
		tlpDropSystem.Controls.Add(cmbxVolcanicTemperature, 1, 7);
		tlpDropSystem.Controls.Add(txtVolcanicPriority, 1, 6);
		tlpDropSystem.Controls.Add(txtOcean, 1, 5);
		tlpDropSystem.Location = new Point(6, 6);
		tlpDropSystem.Name = "tlp_ToP";
		tlpDropSystem.RowCount = 22;
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDropSystem.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tlpDropSystem.Size = new Size(656, 669);
		tlpDropSystem.TabIndex = 0;
		lblDropGlobalDefault.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblDropGlobalDefault.AutoSize = true;
		lblDropGlobalDefault.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblDropGlobalDefault.ForeColor = Color.RoyalBlue;
		lblDropGlobalDefault.Location = new Point(3, 8);
		lblDropGlobalDefault.Name = "lbl_ToP_Deposit_Temp";
		lblDropGlobalDefault.Size = new Size(322, 21);
		lblDropGlobalDefault.TabIndex = 42;
		lblDropGlobalDefault.Text = "Global Default";
		lblVisualPriority.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblVisualPriority.AutoSize = true;
		lblVisualPriority.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblVisualPriority.ForeColor = Color.FromArgb(64, 64, 64);
		lblVisualPriority.Location = new Point(3, 74);
		lblVisualPriority.Name = "lbl_ToP_Visual";
		lblVisualPriority.Size = new Size(322, 17);
		lblVisualPriority.TabIndex = 43;
		lblVisualPriority.Text = "Visual Priority";
		lblVisualPriorityAmount.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblVisualPriorityAmount.AutoSize = true;
		lblVisualPriorityAmount.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblVisualPriorityAmount.ForeColor = Color.FromArgb(64, 64, 64);
		lblVisualPriorityAmount.Location = new Point(3, 104);
		lblVisualPriorityAmount.Name = "lbl_ToP_Visual_Amount";
		lblVisualPriorityAmount.Size = new Size(322, 17);
		lblVisualPriorityAmount.TabIndex = 58;
		lblVisualPriorityAmount.Text = "Visual Priority Amount";
		lblWorth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblWorth.AutoSize = true;
		lblWorth.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblWorth.ForeColor = Color.FromArgb(64, 64, 64);
		lblWorth.Location = new Point(3, 44);
		lblWorth.Name = "lbl_ToP_Worth";
		lblWorth.Size = new Size(322, 17);
		lblWorth.TabIndex = 63;
		lblWorth.Text = "Wealth %";
		txtWorth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtWorth.BorderStyle = BorderStyle.FixedSingle;
		txtWorth.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtWorth.Location = new Point(331, 72);
		txtWorth.Name = "txb_ToP_Worth";
		txtWorth.Size = new Size(322, 22);
		txtWorth.TabIndex = 1;
		txtWorth.Leave += new EventHandler(WorthTextBox_Leave);
		txtVisualAmount.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtVisualAmount.BorderStyle = BorderStyle.FixedSingle;
		txtVisualAmount.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtVisualAmount.Location = new Point(331, 102);
		txtVisualAmount.Name = "txb_ToP_Visual_Amount";
		txtVisualAmount.Size = new Size(322, 22);
		txtVisualAmount.TabIndex = 2;
		txtVisualAmount.Leave += new EventHandler(VisualAmountTextBox_Leave);
		flpDropButtons.Controls.Add(btnDropOk);
		flpDropButtons.Controls.Add(btnDropExit);
		flpDropButtons.FlowDirection = FlowDirection.RightToLeft;
		flpDropButtons.Location = new Point(331, 638);
		flpDropButtons.Margin = new Padding(3, 0, 0, 0);
		flpDropButtons.Name = "fl_ToP_bt";
		flpDropButtons.Size = new Size(323, 31);
		flpDropButtons.TabIndex = 102;
		btnDropOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnDropOk.BackColor = Color.FromArgb(64, 64, 64);
		btnDropOk.FlatStyle = FlatStyle.Flat;
		btnDropOk.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnDropOk.ForeColor = Color.White;
		btnDropOk.Location = new Point(186, 2);
		btnDropOk.Margin = new Padding(2, 2, 1, 2);
		btnDropOk.Name = "bt_ToP_OK";
		btnDropOk.Size = new Size(136, 25);
		btnDropOk.TabIndex = 13;
		btnDropOk.Text = "OK";
		btnDropOk.TextAlign = ContentAlignment.MiddleLeft;
		btnDropOk.UseVisualStyleBackColor = false;
		btnDropOk.Click += new EventHandler(OkButton_Click);
		btnDropExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnDropExit.BackColor = Color.FromArgb(64, 64, 64);
		btnDropExit.FlatStyle = FlatStyle.Flat;
		btnDropExit.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnDropExit.ForeColor = Color.White;
		btnDropExit.Location = new Point(47, 2);
		btnDropExit.Margin = new Padding(2, 2, 1, 2);
		btnDropExit.Name = "bt_ToP_Exit";
		btnDropExit.Size = new Size(136, 25);
		btnDropExit.TabIndex = 45;
		btnDropExit.Text = "Exit";
		btnDropExit.TextAlign = ContentAlignment.MiddleLeft;
		btnDropExit.UseVisualStyleBackColor = false;
		btnDropExit.Click += new EventHandler(ExitButton_Click);
		splVisualWorth.Location = new Point(328, 38);
		splVisualWorth.Margin = new Padding(0);
		splVisualWorth.Name = "sp_ToP_Visual";
		splVisualWorth.Panel1.Controls.Add(txtVisualWorth);
		splVisualWorth.Panel2.Controls.Add(chkVisualWorth);
		splVisualWorth.Size = new Size(328, 30);
		splVisualWorth.SplitterDistance = 299;
		splVisualWorth.TabIndex = 103;
		txtVisualWorth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtVisualWorth.BorderStyle = BorderStyle.FixedSingle;
		txtVisualWorth.Enabled = false;
		txtVisualWorth.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtVisualWorth.Location = new Point(3, 3);
		txtVisualWorth.Name = "txt_ToP_Visual_Worth";
		txtVisualWorth.Size = new Size(293, 25);
		txtVisualWorth.TabIndex = 19;
		chkVisualWorth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		chkVisualWorth.AutoSize = true;
		chkVisualWorth.FlatStyle = FlatStyle.Flat;
		chkVisualWorth.Location = new Point(3, 10);
		chkVisualWorth.Name = "ckbx_ToP_Visual_Worth";
		chkVisualWorth.Size = new Size(12, 11);
		chkVisualWorth.TabIndex = 1;
		chkVisualWorth.UseVisualStyleBackColor = true;
		chkVisualWorth.CheckedChanged += new EventHandler(VisualWorthCheck_CheckedChanged);
		lblDepositTemperature.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblDepositTemperature.AutoSize = true;
		lblDepositTemperature.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblDepositTemperature.ForeColor = Color.FromArgb(64, 64, 64);
		lblDepositTemperature.Location = new Point(3, 404);
		lblDepositTemperature.Name = "lbl_ToP_Dep_Temp";
		lblDepositTemperature.Size = new Size(322, 17);
		lblDepositTemperature.TabIndex = 45;
		lblDepositTemperature.Text = "Deposit Temperature";
		lblStrategic.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblStrategic.AutoSize = true;
		lblStrategic.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblStrategic.ForeColor = Color.FromArgb(64, 64, 64);
		lblStrategic.Location = new Point(3, 374);
		lblStrategic.Name = "lbl_ToP_Pri";
		lblStrategic.Size = new Size(322, 17);
		lblStrategic.TabIndex = 46;
		lblStrategic.Text = "Strategic Priority";
		lblStratigraphy.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblStratigraphy.AutoSize = true;
		lblStratigraphy.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblStratigraphy.ForeColor = Color.FromArgb(64, 64, 64);
		lblStratigraphy.Location = new Point(3, 344);
		lblStratigraphy.Name = "lbl_ToP_Txt";
		lblStratigraphy.Size = new Size(322, 17);
		lblStratigraphy.TabIndex = 47;
		lblStratigraphy.Text = "Stratigraphy Priority";
		lblMetallic.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblMetallic.AutoSize = true;
		lblMetallic.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblMetallic.ForeColor = Color.FromArgb(64, 64, 64);
		lblMetallic.Location = new Point(3, 314);
		lblMetallic.Name = "lbl_ToP_Mtl";
		lblMetallic.Size = new Size(322, 17);
		lblMetallic.TabIndex = 49;
		lblMetallic.Text = "Metallic Priority";
		lblLandCover.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblLandCover.AutoSize = true;
		lblLandCover.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblLandCover.ForeColor = Color.FromArgb(64, 64, 64);
		lblLandCover.Location = new Point(3, 284);
		lblLandCover.Name = "lbl_ToP_Land_Cvr";
		lblLandCover.Size = new Size(322, 17);
		lblLandCover.TabIndex = 50;
		lblLandCover.Text = "Land Cover Priority";
		lblTectonic.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblTectonic.AutoSize = true;
		lblTectonic.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblTectonic.Location = new Point(3, 254);
		lblTectonic.Name = "lbl_ToP_Tec";
		lblTectonic.Size = new Size(322, 17);
		lblTectonic.TabIndex = 89;
		lblTectonic.Text = "Tectonic Category";
		lblVolcanicTemperature.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblVolcanicTemperature.AutoSize = true;
		lblVolcanicTemperature.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblVolcanicTemperature.ForeColor = Color.FromArgb(64, 64, 64);
		lblVolcanicTemperature.Location = new Point(3, 224);
		lblVolcanicTemperature.Name = "lbl_ToP_Vol_Temp";
		lblVolcanicTemperature.Size = new Size(322, 17);
		lblVolcanicTemperature.TabIndex = 55;
		lblVolcanicTemperature.Text = "Volcanic Temperature";
		lblVolcanicPriority.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblVolcanicPriority.AutoSize = true;
		lblVolcanicPriority.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblVolcanicPriority.ForeColor = Color.FromArgb(64, 64, 64);
		lblVolcanicPriority.Location = new Point(3, 194);
		lblVolcanicPriority.Name = "lbl_ToP_Vol_Pri";
		lblVolcanicPriority.Size = new Size(322, 17);
		lblVolcanicPriority.TabIndex = 56;
		lblVolcanicPriority.Text = "Volcanic Priority";
		lblOceanPriority.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		lblOceanPriority.AutoSize = true;
		lblOceanPriority.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblOceanPriority.ForeColor = Color.FromArgb(64, 64, 64);
		lblOceanPriority.Location = new Point(3, 164);
		lblOceanPriority.Name = "lbl_ToP_Ocean";
		lblOceanPriority.Size = new Size(322, 17);
		lblOceanPriority.TabIndex = 57;
		lblOceanPriority.Text = "Ocean Tile Priority";
		tlpDepositTemperature.ColumnCount = 2;
		tlpDepositTemperature.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.84615f));
		tlpDepositTemperature.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.15385f));
		tlpDepositTemperature.Controls.Add(lblDepositColor, 0, 0);
		tlpDepositTemperature.Controls.Add(lblDepositBackground, 0, 0);
		tlpDepositTemperature.Location = new Point(328, 398);
		tlpDepositTemperature.Margin = new Padding(0, 0, 3, 0);
		tlpDepositTemperature.Name = "tlp_ToP_Dep_Temp";
		tlpDepositTemperature.RowCount = 1;
		tlpDepositTemperature.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tlpDepositTemperature.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tlpDepositTemperature.Size = new Size(325, 30);
		tlpDepositTemperature.TabIndex = 97;
		lblDepositColor.Anchor = AnchorStyles.Left;
		lblDepositColor.BorderStyle = BorderStyle.FixedSingle;
		lblDepositColor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblDepositColor.ForeColor = Color.FromArgb(64, 64, 64);
		lblDepositColor.Location = new Point(164, 2);
		lblDepositColor.Margin = new Padding(3, 0, 0, 0);
		lblDepositColor.Name = "lbl_ToP_Dep_Temp_Clr";
		lblDepositColor.Size = new Size(155, 25);
		lblDepositColor.TabIndex = 80;
		lblDepositColor.Text = "Color";
		lblDepositColor.TextAlign = ContentAlignment.MiddleCenter;
		lblDepositBackground.Anchor = AnchorStyles.Left;
		lblDepositBackground.BorderStyle = BorderStyle.FixedSingle;
		lblDepositBackground.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblDepositBackground.ForeColor = Color.FromArgb(64, 64, 64);
		lblDepositBackground.Location = new Point(3, 2);
		lblDepositBackground.Margin = new Padding(3, 0, 0, 0);
		lblDepositBackground.Name = "lbl_ToP_Dep_Temp_B_Clr";
		lblDepositBackground.Size = new Size(155, 25);
		lblDepositBackground.TabIndex = 79;
		lblDepositBackground.Text = "Background Color";
		lblDepositBackground.TextAlign = ContentAlignment.MiddleCenter;
		lblDepositBackColor.Anchor = AnchorStyles.Left;
		lblDepositBackColor.BorderStyle = BorderStyle.FixedSingle;
		lblDepositBackColor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblDepositBackColor.ForeColor = Color.FromArgb(64, 64, 64);
		lblDepositBackColor.Location = new Point(331, 371);
		lblDepositBackColor.Name = "lbl_ToP_Dep_Temp_B_Clr_Clr";
		lblDepositBackColor.Size = new Size(155, 24);
		lblDepositBackColor.TabIndex = 88;
		lblDepositBackColor.Click += new EventHandler(ColorLabel_Click);
		lblTextColor.Anchor = AnchorStyles.Left;
		lblTextColor.BorderStyle = BorderStyle.FixedSingle;
		lblTextColor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblTextColor.ForeColor = Color.FromArgb(64, 64, 64);
		lblTextColor.Location = new Point(331, 341);
		lblTextColor.Name = "lbl_ToP_Txt_Clr";
		lblTextColor.Size = new Size(155, 24);
		lblTextColor.TabIndex = 87;
		lblTextColor.Click += new EventHandler(ColorLabel_Click);
		lblMetallicColor.Anchor = AnchorStyles.Left;
		lblMetallicColor.BorderStyle = BorderStyle.FixedSingle;
		lblMetallicColor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblMetallicColor.ForeColor = Color.FromArgb(64, 64, 64);
		lblMetallicColor.Location = new Point(331, 311);
		lblMetallicColor.Name = "lbl_ToP_Mtl_Clr";
		lblMetallicColor.Size = new Size(155, 24);
		lblMetallicColor.TabIndex = 86;
		lblMetallicColor.Click += new EventHandler(ColorLabel_Click);
		lblLandCoverColor.Anchor = AnchorStyles.Left;
		lblLandCoverColor.BorderStyle = BorderStyle.FixedSingle;
		lblLandCoverColor.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblLandCoverColor.ForeColor = Color.FromArgb(64, 64, 64);
		lblLandCoverColor.Location = new Point(331, 281);
		lblLandCoverColor.Name = "lbl_ToP_Land_Cvr_Clr";
		lblLandCoverColor.Size = new Size(155, 24);
		lblLandCoverColor.TabIndex = 85;
		lblLandCoverColor.Click += new EventHandler(ColorLabel_Click);
		cmbxTectonic.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		cmbxTectonic.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmbxTectonic.FormattingEnabled = true;
		cmbxTectonic.Items.AddRange(new object[]
		{"Rift","Orogenic","Subduction"});
		cmbxTectonic.Location = new Point(331, 252);
		cmbxTectonic.Name = "cmbx_ToP_Tec";
		cmbxTectonic.Size = new Size(322, 21);
		cmbxTectonic.TabIndex = 90;
		cmbxVolcanicTemperature.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		cmbxVolcanicTemperature.Enabled = false;
		cmbxVolcanicTemperature.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmbxVolcanicTemperature.FormattingEnabled = true;
		cmbxVolcanicTemperature.Items.AddRange(new object[]
		{"Add To Unclaimed Pool","-------[COUNTRIES]-------","-------[CAMPAIGN]-------"});
		cmbxVolcanicTemperature.Location = new Point(331, 222);
		cmbxVolcanicTemperature.Name = "cmbx_ToP_Vol_Temp";
		cmbxVolcanicTemperature.Size = new Size(322, 21);
		cmbxVolcanicTemperature.TabIndex = 5;
		txtVolcanicPriority.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtVolcanicPriority.BorderStyle = BorderStyle.FixedSingle;
		txtVolcanicPriority.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtVolcanicPriority.Location = new Point(331, 192);
		txtVolcanicPriority.Name = "txt_ToP_Vol_Pri";
		txtVolcanicPriority.Size = new Size(322, 22);
		txtVolcanicPriority.TabIndex = 4;
		txtVolcanicPriority.Leave += new EventHandler(VolcanicTextBox_Leave);
		txtOcean.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		txtOcean.BorderStyle = BorderStyle.FixedSingle;
		txtOcean.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtOcean.Location = new Point(331, 162);
		txtOcean.Name = "txt_ToP_Ocean";
		txtOcean.Size = new Size(322, 22);
		txtOcean.TabIndex = 3;
		txtOcean.Leave += new EventHandler(OceanTextBox_Leave);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(236, 240, 243);
		ClientSize = new Size(931, 719);
		ControlBox = false;
		Controls.Add(tbclRightPanel);
		Controls.Add(grbxGeneralSettings);
		DoubleBuffered = true;
		Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		Icon = (Icon)resources.GetObject("$this.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.DecodeString(-2052432787);
		StartPosition = FormStartPosition.CenterParent;
		Text = "DP_Editor_Settings";
		grbxGeneralSettings.ResumeLayout(false);
		tbclRightPanel.ResumeLayout(false);
		tpgStartLocations.ResumeLayout(false);
		tlpStartLocations.ResumeLayout(false);
		tlpStartLocations.PerformLayout();
		flpStartButtons.ResumeLayout(false);
		tpgMapSettings.ResumeLayout(false);
		tlpMapSettings.ResumeLayout(false);
		tlpMapSettings.PerformLayout();
		flpMapButtons.ResumeLayout(false);
		tpgDropSystem.ResumeLayout(false);
		tlpDropSystem.ResumeLayout(false);
		tlpDropSystem.PerformLayout();
		flpDropButtons.ResumeLayout(false);
		splVisualWorth.Panel1.ResumeLayout(false);
		splVisualWorth.Panel1.PerformLayout();
		splVisualWorth.Panel2.ResumeLayout(false);
		splVisualWorth.Panel2.PerformLayout();
		((ISupportInitialize)splVisualWorth).EndInit();
		splVisualWorth.ResumeLayout(false);
		tlpDepositTemperature.ResumeLayout(false);
		ResumeLayout(false);
	}

	/// <summary>
	/// Each check that fails shows a dialog and returns early, which leaves hasSubmitted unchanged
	/// and keeps the form open. When every check passes, one ItemStats is built, saved through the
	/// main form, and hasSubmitted is set.
	/// </summary>
	private void SubmitRecord()
	{
		pendingRecords = new List<ItemStats>();
		// Custom mode needs a location, a director code and a radius that parses. Otherwise a city
		// record must be selected.
		if (chkCustom.Checked)
		{
			cityLocations cityLocations = (cityLocations) cmbxXCord.SelectedItem;
			if (cityLocations == null)
			{
				MessageDialog.ShowAnimated(resourceManager.GetString("but_SL_DT", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
				return;
			}
			NamedCode namedCode = (NamedCode) cmbxYCord.SelectedItem;
			if (namedCode == null)
			{
				MessageDialog.ShowAnimated(resourceManager.GetString("but_SL_DT1", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
				return;
			}
			short radius;
			// short.TryParse rejects empty text, non-numeric text and anything outside
			// -32768..32767.
			if (!short.TryParse(txtRadius.Text, out radius))
			{
				MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052432877), culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
				return;
			}
			// Clamps the radius to at most 20 before it is read back later. Blank, non-numeric or
			// out-of-range text is rejected above.
			if (radius > 20)
			{
				txtRadius.Text = "20";
			}
		}
		else
		{
			// The blank placeholder is a real CityRecord with cityID -1, so selecting it passes
			// this null check.
			CityRecord cityRecord = (CityRecord) cmbxCity.SelectedItem;
			if (cityRecord == null)
			{
				MessageDialog.ShowAnimated(resourceManager.GetString("but_SL_DT", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
				return;
			}
		}
		// An empty name stops submission. MapNameTextBox_Leave can itself empty the box, which
		// then ends up here.
		int nameLength = txtMapName.Text.Length;
		if (nameLength == 0)
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_SL_Name", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtWorth.Text = string.Empty;
			return;
		}
		short kind;
		float posX;
		float posY;
		byte status;
		short cityId;
		// Custom mode takes the kind from the director code, the position from the location's
		// latitude and longitude, the status from the radius text, and the id from
		// currentCityIndex + 1. The other branch copies all of these from the chosen CityRecord.
		if (chkCustom.Checked)
		{
			cityLocations selectedLocation = (cityLocations) cmbxXCord.SelectedItem;
			NamedCode selectedCode = (NamedCode) cmbxYCord.SelectedItem;
			kind = Convert.ToInt16(selectedCode.GetCode());
			posX = Convert.ToSingle(selectedLocation.latitude);
			posY = Convert.ToSingle(selectedLocation.longitude);
			// After the clamp above, any radius above 20 has become "20".
			status = Convert.ToByte(txtRadius.Text);
			cityId = Convert.ToInt16(currentCityIndex + 1);
		}
		else
		{
			CityRecord selectedRecord = (CityRecord) cmbxCity.SelectedItem;
			kind = Convert.ToInt16(selectedRecord.Kind);
			posX = Convert.ToSingle(selectedRecord.PosX);
			posY = Convert.ToSingle(selectedRecord.PosY);
			status = Convert.ToByte(selectedRecord.Status);
			cityId = Convert.ToInt16(selectedRecord.cityID);
		}
		byte tectonicCategory;
		// Compares the combo text: Rift gives 1, Orogenic 2 and Subduction 3. Any other typed text
		// gives 0.
		string tectonicText = cmbxTectonic.Text;
		if (tectonicText == "Rift")
		{
			tectonicCategory = 1;
		}
		else if (tectonicText == "Orogenic")
		{
			tectonicCategory = 2;
		}
		else if (tectonicText == "Subduction")
		{
			tectonicCategory = 3;
		}
		else
		{
			tectonicCategory = 0;
		}
		// Forty -1 entries, assigned to item.Codes further down.
		List<short> codes = new List<short>();
		for (int index = 0; index < 40; index++)
		{
			codes.Add(-1);
		}
		ColorConverter converter = new ColorConverter();
		List<ItemStats> records = pendingRecords;
		ItemStats item = new ItemStats();
		// The record kind goes into both SetStrength and SetCooldown, and the city id goes into
		// both SetPower and SetDefense.
		item.SetStrength(kind);
		item.SetSpeed(posX);
		item.SetRange(posY);
		item.SetLevel(status);
		item.Version = Convert.ToByte(1);
		item.SetPower(Convert.ToInt16(cityId));
		item.SetTitle(txtMapName.Text);
		item.SetExperience(Convert.ToInt32(nextCityId + 1));
		item.SetDefense(Convert.ToInt16(cityId));
		// Map size and campaign text are kept within int range from above by IntTextBox_Leave
		// before Convert.ToInt32 reads them here.
		item.SetGold(Convert.ToInt32(txtMapSize.Text));
		item.SetCost(Convert.ToInt32(txtCampaign.Text));
		item.SetAgility(Convert.ToInt16(sequenceNumber + 1));
		item.SetHealth(Convert.ToInt32(txtVisualWorth.Text));
		// Wealth and visual amount are stored as text. Their Leave handlers limit the length to 51
		// and 26 characters and check them with DateHelper.IsMatch.
		item.SetDescription(txtWorth.Text);
		item.SetRarity(Convert.ToByte(0));
		item.SetIcon(txtVisualAmount.Text);
		item.SetCategory(Convert.ToByte(0));
		item.SetCooldown(kind);
		// Each swatch's BackColor is converted through ColorConversion.ColorToRgb555 using the
		// shared converter.
		item.SetWidth(ColorConversion.ColorToRgb555(converter, lblLandCoverColor.BackColor));
		item.SetHeight(ColorConversion.ColorToRgb555(converter, lblMetallicColor.BackColor));
		item.SetDepth(ColorConversion.ColorToRgb555(converter, lblTextColor.BackColor));
		item.SetWeight(ColorConversion.ColorToRgb555(converter, lblDepositBackColor.BackColor));
		item.SetSlots(tectonicCategory);
		// VolcanicTextBox_Leave keeps this between 1 and 20, within byte range for Convert.ToByte.
		item.SetFlags(Convert.ToByte(txtVolcanicPriority.Text));
		// These three fields are entered ten times larger and divided with integer division, for
		// example 125 becomes 12. ScaledTextBox_Leave caps the input at 327680, and the result
		// is limited to short.MaxValue (32767).
		item.SetOffset(Convert.ToInt16(Math.Min(Convert.ToInt32(txtShaders.Text) / 10, short.MaxValue)));
		item.SetModifier(Convert.ToInt16(Math.Min(Convert.ToInt32(txtBackgroundColor.Text) / 10, short.MaxValue)));
		item.SetBonus(Convert.ToInt16(Math.Min(Convert.ToInt32(txtGravity.Text) / 10, short.MaxValue)));
		item.SetPriority(Convert.ToSByte(0));
		item.PrimarySlot = Convert.ToInt16(-1);
		item.SecondarySlot = Convert.ToInt16(-1);
		item.TertiarySlot = Convert.ToInt16(-1);
		item.SetAccuracy(Convert.ToInt16(nextCityId + 1));
		// OceanTextBox_Leave keeps this between 1 and 10000, so it fits a short.
		item.SetEvasion(Convert.ToInt16(txtOcean.Text));
		item.Tier = Convert.ToByte(0);
		item.Rank = Convert.ToByte(0);
		item.SetCritical(Convert.ToInt16(-1));
		item.SetResistance(Convert.ToInt16(-1));
		item.SetVitality(Convert.ToInt16(-1));
		item.SetMana(Convert.ToInt16(-1));
		item.SetStamina(Convert.ToInt16(-1));
		item.SetLuck(Convert.ToInt16(-1));
		item.SetGrade(Convert.ToByte(0));
		item.SetRenown(Convert.ToInt16(-1));
		item.Codes = codes;
		records.Add(item);
		// The main form is looked up by the same name as in the constructor. If SaveAllData
		// throws, hasSubmitted stays false.
		MainForm mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
		mainForm.SaveAllData();
		pendingRecords.Clear();
		hasSubmitted = true;
	}

	private void SettingList_SelectedIndexChanged(object sender, EventArgs e)
	{
		// ListView also raises this event when the selection is cleared. The count check ignores
		// that case.
		if (lstvwSelectSetting.SelectedItems.Count == 1)
		{
			// Index 0 opens start locations, 1 opens map settings and 2 opens drop system.
			// ApplyLocalization gives these items the same resource keys as the heading label of
			// each page, so the item text matches the tab it opens.
			int selectedIndex = lstvwSelectSetting.SelectedIndices[0];
			int index = selectedIndex;
			if (index == 0)
			{
				tbclRightPanel.SelectedTab = tpgStartLocations;
				return;
			}
			if (index == 1)
			{
				tbclRightPanel.SelectedTab = tpgMapSettings;
				return;
			}
			if (index != 2)
			{
				return;
			}
			tbclRightPanel.SelectedTab = tpgDropSystem;
		}
	}

	private void ExitButton_Click(object sender, EventArgs e)
	{
		// OkButton_Click also calls this with null arguments. The handler does not read sender or
		// e.
		Close();
	}

	private void ColorLabel_Click(object sender, EventArgs e)
	{
		new ColorConverter();
		ColorDialog dialog = new ColorDialog();
		dialog.SolidColorOnly = true;
		dialog.AnyColor = true;
		dialog.FullOpen = true;
		// Loads the custom colour swatches from LookupTables.Indices so they are kept from one
		// colour dialog to the next.
		dialog.CustomColors = LookupTables.Indices;
		// Only the four swatch labels are wired to this handler, so sender is always one of them.
		Label label = sender as Label;
		dialog.Color = label.BackColor;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			Label clickedLabel = (Label)sender;
			string labelName;
			// Chooses the swatch to update by comparing the control Name set in
			// InitializeComponent. Alpha is forced to 255, so the stored colour is always opaque.
			if ((labelName = clickedLabel.Name) != null)
			{
				if (!(labelName == "lbl_ToP_Land_Cvr_Clr"))
				{
					if (!(labelName == "lbl_ToP_Mtl_Clr"))
					{
						if (!(labelName == "lbl_ToP_Txt_Clr"))
						{
							if (labelName == "lbl_ToP_Dep_Temp_B_Clr_Clr")
							{
								lblDepositBackColor.BackColor = Color.FromArgb(255, dialog.Color);
							}
						}
						else
						{
							lblTextColor.BackColor = Color.FromArgb(255, dialog.Color);
						}
					}
					else
					{
						lblMetallicColor.BackColor = Color.FromArgb(255, dialog.Color);
					}
				}
				else
				{
					lblLandCoverColor.BackColor = Color.FromArgb(255, dialog.Color);
				}
			}
			// Redraws both previews: land cover colour on metallic colour for one, and text colour
			// on deposit background colour for the other.
			lblDepositBackground.ForeColor = lblLandCoverColor.BackColor;
			lblDepositBackground.BackColor = lblMetallicColor.BackColor;
			lblDepositColor.ForeColor = lblTextColor.BackColor;
			lblDepositColor.BackColor = lblDepositBackColor.BackColor;
		}
		// Copies the custom colours back whether the dialog was accepted or cancelled.
		LookupTables.Indices = (int[])dialog.CustomColors.Clone();
	}

	private void VisualWorthCheck_CheckedChanged(object sender, EventArgs e)
	{
		if (chkVisualWorth.Checked)
		{
			txtVisualWorth.Enabled = true;
		}
		// Unchecking puts the text back to populationSeed and throws away any edit.
		if (!chkVisualWorth.Checked)
		{
			txtVisualWorth.Enabled = false;
			txtVisualWorth.Text = Convert.ToString(populationSeed);
		}
	}

	private void CustomCheck_CheckedChanged(object sender, EventArgs e)
	{
		// Enables either the city combo or the three custom inputs, never both. SubmitRecord
		// chooses its branch from the same checkbox.
		if (chkCustom.Checked)
		{
			cmbxCity.Enabled = false;
			cmbxYCord.Enabled = true;
			cmbxXCord.Enabled = true;
			txtRadius.Enabled = true;
			cityModeEnabled = true;
		}
		if (!chkCustom.Checked)
		{
			cityModeEnabled = false;
			cmbxCity.Enabled = true;
			cmbxYCord.Enabled = false;
			cmbxXCord.Enabled = false;
			txtRadius.Enabled = false;
		}
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		SubmitRecord();
		// Stays false after any validation failure, so the form remains open for correction.
		if (hasSubmitted)
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_SL_DT_Dupe", culture), resourceManager.GetString("but_SL_DT_Dupe1", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			ExitButton_Click(null, null);
		}
	}

	/// <summary>
	/// Used for map size and campaign. Example: "abc" becomes "10" and "3000000000" becomes
	/// "2147483647".
	/// </summary>
	private void IntTextBox_Leave(object sender, EventArgs e)
	{
		TextBox textBox = sender as TextBox;
		long value;
		// Text that does not parse is reset to the default 10, and negative values are not
		// clamped. Only values above int.MaxValue are cut back.
		if (!long.TryParse(textBox.Text, out value))
		{
			textBox.Text = "10";
		}
		else if (value > 2147483647)
		{
			textBox.Text = "2147483647";
		}
	}

	/// <summary>
	/// Used for the three scaled map fields. The cap of 327680 divided by 10 gives 32768, one above
	/// short.MaxValue, which is why SubmitRecord also applies Math.Min. Example: 400000 becomes
	/// 327680, then 32768, then 32767.
	/// </summary>
	private void ScaledTextBox_Leave(object sender, EventArgs e)
	{
		TextBox textBox = sender as TextBox;
		long value;
		// Text that does not parse is reset to the default 10 when focus leaves the box.
		if (!long.TryParse(textBox.Text, out value))
		{
			textBox.Text = "10";
		}
		else if (value > 327680)
		{
			textBox.Text = "327680";
		}
	}

	/// <summary>
	/// Example: "0" becomes "1", "20000" becomes "10000" and "x" becomes "10".
	/// </summary>
	private void OceanTextBox_Leave(object sender, EventArgs e)
	{
		int num;
		if (int.TryParse(txtOcean.Text, out num))
		{
			if (num > 10000)
			{
				txtOcean.Text = "10000";
			}
			if (num < 1)
			{
				// Values below 1 become "1", which SubmitRecord converts with Convert.ToInt16.
				txtOcean.Text = "1";
			}
		}
		else
		{
			txtOcean.Text = "10";
		}
	}

	/// <summary>
	/// Keeps whole numbers in 1..20. Anything that does not parse as an int gets "10" below, and
	/// the return skips that reset for parsed values.
	/// </summary>
	private void VolcanicTextBox_Leave(object sender, EventArgs e)
	{
		int num;
		if (int.TryParse(txtVolcanicPriority.Text, out num))
		{
			if (num > 20)
			{
				txtVolcanicPriority.Text = "20";
			}
			if (num < 1)
			{
				// Values below 1 become "1", which Convert.ToByte in SubmitRecord can parse.
				txtVolcanicPriority.Text = "1";
			}
			return;
		}
		txtVolcanicPriority.Text = "10";
	}

	/// <summary>
	/// The length check and the pattern check run one after the other, and either one can show a
	/// message and clear the box.
	/// </summary>
	private void WorthTextBox_Leave(object sender, EventArgs e)
	{
		int length = txtWorth.Text.Length;
		if (length > 51)
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_F_S_v_Log", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtWorth.Text = string.Empty;
		}
		if (!DateHelper.IsMatch(txtWorth.Text))
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_F_S_v_Log2", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtWorth.Text = string.Empty;
		}
	}

	/// <summary>
	/// Works like WorthTextBox_Leave, but with a 26-character limit.
	/// </summary>
	private void VisualAmountTextBox_Leave(object sender, EventArgs e)
	{
		int length = txtVisualAmount.Text.Length;
		if (length > 26)
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_F_S_Cou_Lo_20", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtVisualAmount.Text = string.Empty;
		}
		if (!DateHelper.IsMatch(txtVisualAmount.Text))
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_F_S_v_Log2", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtVisualAmount.Text = string.Empty;
		}
	}

	/// <summary>
	/// A name longer than 51 characters is cleared, and SubmitRecord then rejects the empty name.
	/// </summary>
	private void MapNameTextBox_Leave(object sender, EventArgs e)
	{
		int length = txtMapName.Text.Length;
		if (length > 51)
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_SL_Name", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtMapName.Text = string.Empty;
		}
		if (!DateHelper.IsMatch(txtMapName.Text))
		{
			MessageDialog.ShowAnimated(resourceManager.GetString("but_F_S_v_Log2", culture), resourceManager.GetString("but_CwFO_E_Txt", culture), MessageDialog.MessageIcon.IconStyle2, MessageDialog.MessageButtons.ButtonStyle5, MessageDialog.MessageDefault.DefaultStyle2);
			txtMapName.Text = string.Empty;
		}
	}

	private void ApplyLocalization()
	{
		MainForm mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
		string cultureName = mainForm.CultureName;
		// Reads resources from the assembly containing EntryForm. The culture comes from the main
		// form's CultureName through CultureInfo.CreateSpecificCulture.
		resourceManager = new ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
		culture = CultureInfo.CreateSpecificCulture(cultureName);
		Text = resourceManager.GetString("but_SL2_1", culture);
		grbxGeneralSettings.Caption = resourceManager.GetString("but_AIT_ST", culture);
		// The list item texts are replaced here, so the designer's initial item order has no
		// effect on the tab each index opens.
		lstvwSelectSetting.Items[0].Text = "       " + resourceManager.GetString("but_SL_SL", culture);
		lstvwSelectSetting.Items[1].Text = "       " + resourceManager.GetString("but_MS_t", culture);
		lstvwSelectSetting.Items[2].Text = "       " + resourceManager.GetString("but_SL_GD", culture);
		lblDropGlobalDefault.Text = resourceManager.GetString("but_SL_GD", culture);
		lblVisualPriority.Text = resourceManager.GetString("but_ToPC_VP", culture);
		lblVisualPriorityAmount.Text = resourceManager.GetString("but_ToPC_VPA", culture);
		lblOceanPriority.Text = resourceManager.GetString("but_ToPC_OTP", culture);
		lblVolcanicPriority.Text = resourceManager.GetString(StringResolver.DecodeString(-2052432318), culture);
		lblVolcanicTemperature.Text = resourceManager.GetString("but_ToPC_VOT", culture);
		lblWorth.Text = resourceManager.GetString("but_ToPC_WP", culture);
		lblTectonic.Text = resourceManager.GetString("but_ToPC_TC", culture);
		lblLandCover.Text = resourceManager.GetString(StringResolver.DecodeString(-2052432359), culture);
		lblMetallic.Text = resourceManager.GetString("but_ToPC_MeP", culture);
		lblStratigraphy.Text = resourceManager.GetString("but_ToPC_StP", culture);
		lblStrategic.Text = resourceManager.GetString("but_ToPC_SP", culture);
		lblDepositTemperature.Text = resourceManager.GetString("but_ToPC_DT", culture);
		lblDepositColor.Text = resourceManager.GetString("but_ToPC_DTC", culture);
		lblDepositBackground.Text = resourceManager.GetString("but_ToPC_BC", culture);
		btnStartOk.Text = resourceManager.GetString("but_ToPC_OK", culture);
		btnMapOk.Text = resourceManager.GetString("but_ToPC_OK", culture);
		btnDropOk.Text = resourceManager.GetString("but_ToPC_OK", culture);
		btnDropExit.Text = resourceManager.GetString("but_ToPC_Exit", culture);
		btnMapExit.Text = resourceManager.GetString("but_ToPC_Exit", culture);
		btnStartExit.Text = resourceManager.GetString("but_ToPC_Exit", culture);
		lblMapGlobalDefault.Text = resourceManager.GetString("but_MS_t", culture);
		lblMapSize.Text = resourceManager.GetString(StringResolver.DecodeString(-2052439685), culture);
		lblCampaign.Text = resourceManager.GetString("but_MS_Size", culture);
		lblGravity.Text = resourceManager.GetString("but_MS_Cam", culture);
		lblBackgroundColor.Text = resourceManager.GetString("but_MS_Gv", culture);
		lblShaders.Text = resourceManager.GetString("but_MS_BC", culture);
		lblStartGlobalDefault.Text = resourceManager.GetString("but_SL_SL", culture);
		lblCity.Text = resourceManager.GetString("but_SL_France", culture);
		lblCustom.Text = resourceManager.GetString("but_SL_X", culture);
		lblXCord.Text = resourceManager.GetString("but_SL_Xcord", culture);
		lblYCord.Text = resourceManager.GetString("but_SL_Ycord", culture);
		lblRadius.Text = resourceManager.GetString("but_SL_Radius", culture);
		lblMapName.Text = resourceManager.GetString("but_SL_Artillery", culture);
	}
}
