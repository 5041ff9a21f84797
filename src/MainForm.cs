/*
 * Builds the main window: the constructor fixes the application and thread culture, builds the
 * designer controls, reads a culture name from the app settings to set up a resource manager, and
 * then applies the language. It wires a background worker with work, progress and completion
 * handlers, and gives six object list views one shared header style. It then expands the
 * navigation tree, selects the first child node and shows the matching section directly. The
 * public lists and number fields are left unset here, so the lists stay null and the numbers stay
 * zero until other code assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using RoundedGroupBoxesVB;
using BrightIdeasSoftware;

public sealed partial class MainForm : Form
{
  #region ALL OF THE VARIABLES
  /// <summary>
  /// None of these lists is created in this constructor, so each is null until assigned elsewhere.
  /// Several share an element type: Clubs, Directors, ClubOptions, ExtraSpawnPoints, SelectedClubs
  /// and Items all hold ItemRecord, so code that fills one cannot rely on the type to tell them
  /// apart.
  /// </summary>
  public List<CoachRecord> Nations;
  public List<ItemRecord> Clubs;
  public List<ItemRecord> Directors;
  public List<PlayerRecord> Players;
  public List<PlayerAttributes> Attributes;
  public List<ExtendedInfo> ExtendedInfos;
  public List<ExtendedInfo> ExtendedInfos2;
  public List<SkillRatings> Assistants;
  public List<FixedRecord> Referees;
  public List<KitRecord> Dialogs;
  public List<CityRecord> Awards;
  public List<KitDetailRecord> Quests;
  public List<ThreeStringRecord> Clubs2;
  public List<IdLabel> Divisions;
  public List<RatingRecord> Coaches;
  public List<ScoreRecord> Scouts;
  public List<UnitStats> Transfers;
  public List<ItemRecord> ClubOptions;
  public List<ItemRecord> ExtraSpawnPoints;
  public List<PlayerRecord> Clubs3;
  public List<PlayerRecord> ContractedPlayers;
  public List<PlayerRecord> UnlistedPlayers;
  public List<NationalityRecord> Positions;
  public List<FirstNameRecord> Memberships;
  public List<SecondNameRecord> Tenures;
  public List<CommonNameRecord> Assignments;
  public List<FirstNameRecord> Links;
  public List<SecondNameRecord> Fixtures;
  public List<CommonNameRecord> Duties;
  public List<PersonNameEntry> NameGroups;
  public List<ItemRecord> SelectedClubs;
  public List<PersonNameRecord> RoleGroups;
  public List<CharacterRecord> Characters;
  public List<ClubRecord> AgeGroups;
  public List<CityRecord> CityRecords;
  public List<FMMUtilities.cityLocations> Cities;
  public List<KitRecord> KitRecords;
  public List<FixedRecord> FixedRecords;
  public List<KitDetailRecord> KitDetails;
  public List<CityRecord> CityRecords2;
  public List<CharacterRecord> Layers;
  public List<FixedRecord> FixedRecords2;
  public List<KitRecord> KitRecords2;
  public List<CityRecord> CityRecords3;
  public List<KitDetailRecord> KitDetails2;
  public List<ItemRecord> Items;
  public List<PlayerRecord> PlayerRecords;
  public List<PlayerAttributes> AttributeRecords;
  public List<SkillRatings> SkillRatingRecords;
  public List<IdLabel> IdLabels;
  public List<RatingRecord> RatingRecords;
  public List<ScoreRecord> ScoreRecords;
  public List<UnitStats> UnitStatRecords;
  public List<CharacterRecord> Characters2;

  /// <summary>
  /// These int fields keep their default of 0 through construction, because nothing in the
  /// constructor assigns them.
  /// </summary>
  public int HeaderEnd;
  public int ItemsOffset;
  public int SpawnPointsOffset;
  public int ExtraOffset;
  public int DialogsOffset;
  public int QuestsOffset;
  public int DataOffset;
  public int AttributeOffset;
  public int PlayerOffset;
  public int NpcsOffset;
  public int OtherOffset;
  public int SoundsOffset;

  /// <summary>
  /// None of these forms is created in this constructor, so each field is null until something
  /// assigns it.
  /// </summary>
  private RecordEditorForm kitEditor;
  private LocalizedForm playerEditor;
  private EntryForm assistantEditor;
  private TeamEditorForm teamEditor;
  private TeamEditorForm clubEditor;
  public EntryForm StaffDialog;
  public PlayerForm TeamSelectDialog;
  public EntryForm LeagueDialog;
  public CityPlacementForm SeasonDialog;
  public SettingsDialog OptionsDialog;
  private ProgressForm progressForm;
  private ProgressForm progressDialog;
  private DialogForm helpDialog;
  private DialogForm aboutDialog;

  /// <summary>
  /// This empty value is only seen before the constructor runs, because the first statement of the
  /// constructor replaces it.
  /// </summary>
  public string CurrentDateText = string.Empty;
  public string DataFolder;
  public string SourcePath;
  public string FolderName;
  /// <summary>
  /// This uses the same decoded id as the culture applied at the top of the constructor, so
  /// CultureName matches the thread culture unless the app setting read below replaces it.
  /// </summary>
  public string CultureName = StringResolver.DecodeString(-2052425117);
  /// <summary>
  /// CurrentSeason and Score start at 0, and the bools, including IsLoaded, start false, because
  /// the constructor never sets them.
  /// </summary>
  public short CurrentSeason;
  public int Score;
  private bool showProgress;
  public bool IsLeague;
  public bool SharpData;
  public bool IsLoaded;

  private ResourceManager Resources;
  private CultureInfo culture;
  private IContainer Components;
  private RoundedGroupBox mainGroupBox;
  private FolderBrowserDialog FolderPicker;
  private BackgroundWorker ScanWorker;
  private Button okButton;
  private ContextMenuStrip mainContextMenu;
  private ToolStripMenuItem fileMenuItem;
  private ToolStripMenuItem openMenuItem;
  private ToolStripMenuItem exitMenuItem;
  private Button cancelButton;
  private FlickerFreeTabControl menuList;
  private TabPage ownersTabPage;
  private TabPage clubsTabPage;
  private TabPage TabKits;
  private TabPage TabClubs;
  private TabPage TabPlayers;
  private TabPage TabAssistants;
  private RoundedGroupBox InfoGroupBox;
  private ListView HiddenListView;
  private FastObjectListView OwnersListView;
  private OLVColumn nameColumn;
  private OLVColumn clubColumn;
  private OLVColumn dateColumn;
  private OLVColumn statusColumn;
  private OLVColumn extraColumn1;
  private OLVColumn typeColumn;
  private OLVColumn extraColumn2;
  private OLVColumn hiddenColumn1;
  private TextBox filterTextBox1;
  private Button browseButton1;
  private FastObjectListView ClubsListView;
  private OLVColumn nameColumn2;
  private OLVColumn clubColumn2;
  private OLVColumn rankColumn;
  private TextBox filterTextBox2;
  private Button browseButton2;
  private FastObjectListView SquadsListView;
  private OLVColumn nameColumn3;
  private OLVColumn roleColumn;
  private OLVColumn rankColumn2;
  private OLVColumn statusColumn2;
  private TextBox filterTextBox3;
  private Button browseButton3;
  private FastObjectListView DirectorsListView;
  private OLVColumn nameColumn4;
  private OLVColumn dateColumn2;
  private OLVColumn typeColumn2;
  private OLVColumn statusColumn3;
  private TextBox filterTextBox4;
  private Button browseButton4;
  private TextBox filterTextBox5;
  private Button settingsButton;
  private FastObjectListView FirstFastList;
  private OLVColumn nameColumn5;
  private OLVColumn clubColumn3;
  private OLVColumn dateColumn3;
  private OLVColumn statusColumn4;
  private TabPage homeTabPage;
  private ListView DetailListView;
  private TreeView NavigationTree;
  private ColumnHeader detailColumnHeader;
  private ColumnHeader hiddenColumnHeader;
  private TabPage infoTabPage;
  private TabPage extraTabPage;
  private Label infoLabel1;
  private Label infoLabel2;
  private Label infoLabel3;
  private Label infoLabel4;
  private Label infoLabel5;
  private Label infoLabel6;
  private Label infoLabel8;
  private Label infoLabel7;
  private FastObjectListView ContractedPlayersListView;
  private OLVColumn nameColumn6;
  private OLVColumn clubColumn4;
  private OLVColumn dateColumn4;
  private OLVColumn typeColumn3;
  private OLVColumn statusColumn5;
  private OLVColumn roleColumn2;
  private OLVColumn rankColumn3;
  private TextBox filterTextBox6;
  private Button optionsButton;
  private ContextMenuStrip listContextMenu;
  private ToolStripMenuItem editMenuItem;
  private ToolStripMenuItem viewMenuItem;
  private TableLayoutPanel homeTablePanel;
  private Label captionLabel1;
  private TableLayoutPanel infoTablePanel1;
  private Label captionLabel2;
  private TableLayoutPanel infoTablePanel2;
  private Label captionLabel3;
  private Label captionLabel4;
  private TableLayoutPanel linkTablePanel;
  private Panel imagePanel;
  private Label captionLabel5;
  private LinkLabel websiteLinkLabel;
  private TabPage otherTabPage;
  private Label captionLabel6;
  private TableLayoutPanel otherTablePanel;
  private Label captionLabel7;
  private Label captionLabel8;
  private OLVColumn dateColumn5;
  private OLVColumn hiddenColumn2;
  private TableLayoutPanel scorePanel;
  private Label ScoreLabel;
  private Label scoreCaptionLabel;
  private BackgroundWorker exportWorker;
  private Label captionLabel9;
  private RichTextBox notesTextBox;
  private Label captionLabel10;
  private OLVColumn roleColumn3;
  private OLVColumn rankColumn4;
  private ToolStripMenuItem toolsMenuItem;
  private BackgroundWorker saveWorker;
  private ToolStripMenuItem helpMenuItem;
  private ContextMenuStrip dataContextMenu;
  private ToolStripMenuItem aboutMenuItem;
  private ToolStripMenuItem updateMenuItem;
  private ContextMenuStrip settingsContextMenu;
  private ToolStripMenuItem settingsContextItem;
  private ContextMenuStrip optionsContextMenu;
  private ToolStripMenuItem optionsContextItem;
  private Button helpButton;
  private Label footerLabel1;
  private Label footerLabel2;
  private ImageList iconImageList;
  private ToolStripMenuItem extraMenuItem;
  private ListView SquadList;
  private ColumnHeader squadColumnHeader;
  private ListView ClubDetailList;
  private ColumnHeader clubDetailColumnHeader;
  private ListView KitDetailList;
  private ColumnHeader kitDetailColumnHeader;
  private ListView PlayerDetailList;
  private ColumnHeader playerDetailColumnHeader;
  private ListView AssistantDetailList;
  private ColumnHeader assistantDetailColumnHeader;
  private ToolStripMenuItem exportMenuItem;
  private BackgroundWorker loadWorker;
  private Button refreshButton;
  private Label statusLabel1;
  private LinkLabel settingsLinkLabel;
  private TableLayoutPanel statusTablePanel;
  private Label statusLabel2;
  private Label statusLabel3;
  private Label statusLabel4;
  private Label statusLabel5;
  private Label statusLabel6;
  private Label statusLabel7;
  private Label statusLabel8;
  private Label statusLabel9;
  private Label statusLabel10;
  private Label statusLabel11;
  private Label statusLabel12;
  private Label statusLabel13;
  private Label statusLabel14;
  private Label statusLabel15;
  private Label statusLabel16;
  private Label statusLabel17;
  private OLVColumn hiddenColumn3;
  private OLVColumn hiddenColumn4;
  private Label groupFooterLabel;
  private Label captionLabel11;
  #endregion

  /// <summary>
  /// The order of steps matters here: culture first, then the controls, then settings and language,
  /// then the worker, the list styling and the tree selection, because each later step touches
  /// controls that only exist after InitializeComponent.
  /// </summary>
  public MainForm()
      : base()
  //Load form functions
  {
    CurrentDateText = StringResolver.DecodeString(-2052452847);

    // The application culture, the thread culture and the UI culture are all set before
    // InitializeComponent, so culture-dependent formatting during control creation and in later
    // code on this thread uses the decoded culture. The thread culture ends as the new CultureInfo
    // from the last assignment.
    System.Globalization.CultureInfo myCI = new System.Globalization.CultureInfo(StringResolver.DecodeString(-2052425117));
    System.Windows.Forms.Application.CurrentCulture = myCI;
    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(StringResolver.DecodeString(-2052425117));
    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringResolver.DecodeString(-2052425117));
    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringResolver.DecodeString(-2052425117));

    // This must run before any control is touched. The list views, labels, tree and list views
    // used below are not assigned anywhere earlier in this constructor.
    InitializeComponent();

    // Every failure in this block is swallowed. If the app setting is absent, the indexer returns
    // null and ToString throws, so CultureName keeps its field default and Resources and culture
    // may stay null. ChangeLanguage then runs with whatever was set before the throw.
    try
    {
      CultureName = System.Configuration.ConfigurationManager.AppSettings[StringResolver.DecodeString(-2052447240)].ToString();
      // The resource base name is looked up in the assembly that holds EntryForm, so the
      // resources must be embedded in that assembly under the decoded name.
      Resources = new System.Resources.ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
      // CreateSpecificCulture turns a neutral name into a specific culture; for example, "fr"
      // gives fr-FR. An unknown name throws, and the catch below swallows the error, leaving
      // culture null.
      culture = System.Globalization.CultureInfo.CreateSpecificCulture(CultureName);
    }
    catch
    { }

    // This sits outside the try, so it runs even when the settings read failed. It then works with
    // whatever CultureName, Resources and culture hold at that point.
    ChangeLanguage();

    // The worker is only configured here and is not started. Its ProgressChanged and
    // RunWorkerCompleted handlers run on the UI thread only when RunWorkerAsync is called from the
    // UI thread.
    ScanWorker = new System.ComponentModel.BackgroundWorker();
    ScanWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadDataInBackground);
    ScanWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.UpdateProgress);
    ScanWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
    // Without this flag, a ReportProgress call from LoadDataInBackground would throw
    // InvalidOperationException instead of raising UpdateProgress.
    ScanWorker.WorkerReportsProgress = true;

    // A single style object is assigned to all six list views, so they share one instance, with an
    // 8-point font from the decoded family name and an AliceBlue background.
    BrightIdeasSoftware.HeaderFormatStyle hdr = new BrightIdeasSoftware.HeaderFormatStyle();
    hdr.SetFont(new System.Drawing.Font(StringResolver.DecodeString(-2052446813), 8));
    hdr.SetBackColor(System.Drawing.Color.AliceBlue);
    OwnersListView.HeaderFormatStyle = hdr;
    FirstFastList.HeaderFormatStyle = hdr;
    SquadsListView.HeaderFormatStyle = hdr;
    ClubsListView.HeaderFormatStyle = hdr;
    DirectorsListView.HeaderFormatStyle = hdr;
    ContractedPlayersListView.HeaderFormatStyle = hdr;

    // Score is still 0 here, so the label shows "0" until other code updates it.
    ScoreLabel.Text = Convert.ToString(Score);

    // Both list views lose their column headers, so their single columns show rows only.
    DetailListView.HeaderStyle = ColumnHeaderStyle.None;
    HiddenListView.HeaderStyle = ColumnHeaderStyle.None;

    // The tree and the hidden list share x = 3. The tree sits at y = 28 and the list at y = 256,
    // and only the tree is shown at start.
    HiddenListView.Visible = false;
    NavigationTree.Visible = true;
    NavigationTree.Location = new System.Drawing.Point(3, 28);
    NavigationTree.ExpandAll();
    // This needs at least one root node with at least one child, or the indexer throws
    // ArgumentOutOfRangeException. ExpandAll runs first, so the selected child is visible.
    NavigationTree.SelectedNode = NavigationTree.Nodes[0].Nodes[0];

    HiddenListView.Location = new System.Drawing.Point(3, 256);

    // The handler is called directly with a null sender and null event args, so SelectTreeSection
    // must not rely on either. It shows the section for the node selected just above.
    SelectTreeSection(null, null);
  }
}
