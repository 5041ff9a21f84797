using System.Drawing;
using System.Windows.Forms;

public sealed partial class LocalizedForm : Form {

        private void InitializeComponent() {
            this.helper = new FlickerFreeTabControl();
            this.personalTab = new TabPage();
            this.personalLayout = new TableLayoutPanel();
            this.FamilyNameSelectBox = new ComboBox();
            this.TextLabel01 = new Label();
            this.TextLabel02 = new Label();
            this.TextLabel16 = new Label();
            this.GivenNameSelectBox = new ComboBox();
            this.TextLabel29 = new Label();
            this.TextLabel15 = new Label();
            this.TextLabel14 = new Label();
            this.TextLabel13 = new Label();
            this.OtherClubComboBox = new ComboBox();
            this.FamilyNameComboBox = new ComboBox();
            this.GivenNameComboBox = new ComboBox();
            this.TextLabel12 = new Label();
            this.TextLabel11 = new Label();
            this.SecondRatingBox = new TextBox();
            this.FirstRatingBox = new TextBox();
            this.TextLabel10 = new Label();
            this.TextLabel09 = new Label();
            this.TextLabel08 = new Label();
            this.SecondStatBox = new TextBox();
            this.ThirdStatBox = new TextBox();
            this.FirstStatBox = new TextBox();
            this.teamButtonPanel = new FlowLayoutPanel();
            this.ActionButton01 = new Button();
            this.ActionButton02 = new Button();
            this.TextLabel07 = new Label();
            this.RatioBox = new TextBox();
            this.TextLabel06 = new Label();
            this.TextLabel05 = new Label();
            this.TextLabel04 = new Label();
            this.TextLabel03 = new Label();
            this.NationalityComboBox = new ComboBox();
            this.CountryComboBox = new ComboBox();
            this.ClubComboBox = new ComboBox();
            this.BirthDateBox = new TextBox();
            this.TextLabel82 = new Label();
            this.FullNameComboBox = new ComboBox();
            this.mainSplit = new SplitContainer();
            this.PictureIdBox = new TextBox();
            this.PictureIdCheckBox = new CheckBox();
            this.TextLabel83 = new Label();
            this.ExemptCheckBox = new CheckBox();
            this.contactTab = new TabPage();
            this.detailLayout = new TableLayoutPanel();
            this.TextLabel30 = new Label();
            this.TextLabel31 = new Label();
            this.TextLabel32 = new Label();
            this.TextLabel33 = new Label();
            this.TextLabel34 = new Label();
            this.TextLabel35 = new Label();
            this.TextLabel36 = new Label();
            this.TextLabel37 = new Label();
            this.TextLabel38 = new Label();
            this.TextLabel39 = new Label();
            this.TextLabel40 = new Label();
            this.TextLabel41 = new Label();
            this.DeyBox = new TextBox();
            this.DfoBox = new TextBox();
            this.DfeBox = new TextBox();
            this.DfdBox = new TextBox();
            this.DfbBox = new TextBox();
            this.DfiBox = new TextBox();
            this.DfnBox = new TextBox();
            this.DcdBox = new TextBox();
            this.DfaBox = new TextBox();
            this.DezBox = new TextBox();
            this.DflBox = new TextBox();
            this.reviewButtonPanel = new FlowLayoutPanel();
            this.ActionButton03 = new Button();
            this.ActionButton04 = new Button();
            this.detailsTab = new TabPage();
            this.contactLayout = new TableLayoutPanel();
            this.DedBox = new TextBox();
            this.DefBox = new TextBox();
            this.DeeBox = new TextBox();
            this.DecBox = new TextBox();
            this.DebBox = new TextBox();
            this.DeaBox = new TextBox();
            this.DdzBox = new TextBox();
            this.DdyBox = new TextBox();
            this.DdxBox = new TextBox();
            this.TextLabel17 = new Label();
            this.TextLabel18 = new Label();
            this.TextLabel19 = new Label();
            this.TextLabel20 = new Label();
            this.TextLabel21 = new Label();
            this.TextLabel22 = new Label();
            this.TextLabel23 = new Label();
            this.TextLabel24 = new Label();
            this.TextLabel25 = new Label();
            this.TextLabel26 = new Label();
            this.DdwBox = new TextBox();
            this.TextLabel27 = new Label();
            this.TextLabel28 = new Label();
            this.contactBox11 = new TextBox();
            this.savePanel = new FlowLayoutPanel();
            this.ActionButton05 = new Button();
            this.ActionButton06 = new Button();
            this.statsTab = new TabPage();
            this.medicalLayout = new TableLayoutPanel();
            this.TextLabel42 = new Label();
            this.TextLabel43 = new Label();
            this.TextLabel44 = new Label();
            this.TextLabel45 = new Label();
            this.TextLabel46 = new Label();
            this.TextLabel47 = new Label();
            this.DetBox = new TextBox();
            this.DfjBox = new TextBox();
            this.DffBox = new TextBox();
            this.DfgBox = new TextBox();
            this.DfhBox = new TextBox();
            this.clearPanel = new FlowLayoutPanel();
            this.ActionButton07 = new Button();
            this.ActionButton08 = new Button();
            this.notesTab = new TabPage();
            this.financeLayout = new TableLayoutPanel();
            this.TextLabel49 = new Label();
            this.TextLabel50 = new Label();
            this.TextLabel51 = new Label();
            this.TextLabel52 = new Label();
            this.TextLabel54 = new Label();
            this.TextLabel55 = new Label();
            this.TextLabel57 = new Label();
            this.TextLabel58 = new Label();
            this.DekBox = new TextBox();
            this.DelBox = new TextBox();
            this.DfmBox = new TextBox();
            this.DfcBox = new TextBox();
            this.DenBox = new TextBox();
            this.DfqBox = new TextBox();
            this.DepBox = new TextBox();
            this.DeqBox = new TextBox();
            this.DfkBox = new TextBox();
            this.exportPanel = new FlowLayoutPanel();
            this.ActionButton09 = new Button();
            this.ActionButton10 = new Button();
            this.DemBox = new TextBox();
            this.DfrBox = new TextBox();
            this.DfpBox = new TextBox();
            this.TextLabel53 = new Label();
            this.TextLabel85 = new Label();
            this.TextLabel86 = new Label();
            this.TextLabel56 = new Label();
            this.TextLabel48 = new Label();
            this.leftPanel = new Panel();
            this.rightPanel = new Panel();
            this.historyTab = new TabPage();
            this.statsLayout = new TableLayoutPanel();
            this.TextLabel59 = new Label();
            this.TextLabel60 = new Label();
            this.TextLabel61 = new Label();
            this.TextLabel62 = new Label();
            this.TextLabel63 = new Label();
            this.TextLabel64 = new Label();
            this.TextLabel65 = new Label();
            this.TextLabel66 = new Label();
            this.DcbBox = new TextBox();
            this.DccBox = new TextBox();
            this.DceBox = new TextBox();
            this.DcfBox = new TextBox();
            this.DcgBox = new TextBox();
            this.DchBox = new TextBox();
            this.DciBox = new TextBox();
            this.importPanel = new FlowLayoutPanel();
            this.ActionButton11 = new Button();
            this.ActionButton12 = new Button();
            this.teamTab = new TabPage();
            this.teamLayout = new TableLayoutPanel();
            this.TextLabel67 = new Label();
            this.TextLabel68 = new Label();
            this.ClubSelectComboBox = new ComboBox();
            this.TextLabel69 = new Label();
            this.StartDateBox = new TextBox();
            this.TextLabel70 = new Label();
            this.DbtBox = new TextBox();
            this.TextLabel71 = new Label();
            this.DbsBox = new TextBox();
            this.TextLabel72 = new Label();
            this.EndDateBox = new TextBox();
            this.TextLabel73 = new Label();
            this.PartnerCheckBox = new CheckBox();
            this.PartnerClubComboBox = new ComboBox();
            this.TextLabel74 = new Label();
            this.deletePanel = new FlowLayoutPanel();
            this.ActionButton13 = new Button();
            this.ActionButton14 = new Button();
            this.TextLabel84 = new Label();
            this.OverrideCheckBox = new CheckBox();
            this.reviewTab = new TabPage();
            this.reviewLayout = new TableLayoutPanel();
            this.TextLabel75 = new Label();
            this.TextLabel76 = new Label();
            this.TextLabel77 = new Label();
            this.TextLabel78 = new Label();
            this.TextLabel79 = new Label();
            this.TextLabel80 = new Label();
            this.TextLabel81 = new Label();
            this.DeuBox = new TextBox();
            this.DewBox = new TextBox();
            this.DerBox = new TextBox();
            this.DesBox = new TextBox();
            this.DevBox = new TextBox();
            this.DexBox = new TextBox();
            this.closePanel = new FlowLayoutPanel();
            this.ActionButton15 = new Button();
            this.ActionButton16 = new Button();
            this.helper.SuspendLayout();
            this.personalTab.SuspendLayout();
            this.personalLayout.SuspendLayout();
            this.teamButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).BeginInit();
            this.mainSplit.Panel1.SuspendLayout();
            this.mainSplit.Panel2.SuspendLayout();
            this.mainSplit.SuspendLayout();
            this.contactTab.SuspendLayout();
            this.detailLayout.SuspendLayout();
            this.reviewButtonPanel.SuspendLayout();
            this.detailsTab.SuspendLayout();
            this.contactLayout.SuspendLayout();
            this.savePanel.SuspendLayout();
            this.statsTab.SuspendLayout();
            this.medicalLayout.SuspendLayout();
            this.clearPanel.SuspendLayout();
            this.notesTab.SuspendLayout();
            this.financeLayout.SuspendLayout();
            this.exportPanel.SuspendLayout();
            this.historyTab.SuspendLayout();
            this.statsLayout.SuspendLayout();
            this.importPanel.SuspendLayout();
            this.teamTab.SuspendLayout();
            this.teamLayout.SuspendLayout();
            this.deletePanel.SuspendLayout();
            this.reviewTab.SuspendLayout();
            this.reviewLayout.SuspendLayout();
            this.closePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // helper
            // 
            this.helper.Controls.Add(this.personalTab);
            this.helper.Controls.Add(this.contactTab);
            this.helper.Controls.Add(this.detailsTab);
            this.helper.Controls.Add(this.statsTab);
            this.helper.Controls.Add(this.notesTab);
            this.helper.Controls.Add(this.historyTab);
            this.helper.Controls.Add(this.teamTab);
            this.helper.Controls.Add(this.reviewTab);
            this.helper.Location = new System.Drawing.Point(12, 2);
            this.helper.Name = StringResolver.DecodeString(-2052438109);
            this.helper.SelectedIndex = 0;
            this.helper.Size = new System.Drawing.Size(676, 707);
            this.helper.TabIndex = 0;
            // 
            // personalTab
            // 
            this.personalTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.personalTab.Controls.Add(this.personalLayout);
            this.personalTab.Location = new System.Drawing.Point(4, 22);
            this.personalTab.Name = "personalTab";
            this.personalTab.Padding = new System.Windows.Forms.Padding(3);
            this.personalTab.Size = new System.Drawing.Size(668, 681);
            this.personalTab.TabIndex = 0;
            this.personalTab.Text = "General";
            // 
            // personalLayout
            // 
            this.personalLayout.ColumnCount = 2;
            this.personalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.4939F));
            this.personalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.5061F));
            this.personalLayout.Controls.Add(this.FamilyNameSelectBox, 1, 3);
            this.personalLayout.Controls.Add(this.TextLabel01, 0, 1);
            this.personalLayout.Controls.Add(this.TextLabel02, 0, 2);
            this.personalLayout.Controls.Add(this.TextLabel16, 0, 3);
            this.personalLayout.Controls.Add(this.GivenNameSelectBox, 1, 2);
            this.personalLayout.Controls.Add(this.TextLabel29, 0, 0);
            this.personalLayout.Controls.Add(this.TextLabel15, 0, 20);
            this.personalLayout.Controls.Add(this.TextLabel14, 0, 19);
            this.personalLayout.Controls.Add(this.TextLabel13, 0, 18);
            this.personalLayout.Controls.Add(this.OtherClubComboBox, 1, 20);
            this.personalLayout.Controls.Add(this.FamilyNameComboBox, 1, 19);
            this.personalLayout.Controls.Add(this.GivenNameComboBox, 1, 18);
            this.personalLayout.Controls.Add(this.TextLabel12, 0, 16);
            this.personalLayout.Controls.Add(this.TextLabel11, 0, 15);
            this.personalLayout.Controls.Add(this.SecondRatingBox, 1, 16);
            this.personalLayout.Controls.Add(this.FirstRatingBox, 1, 15);
            this.personalLayout.Controls.Add(this.TextLabel10, 0, 13);
            this.personalLayout.Controls.Add(this.TextLabel09, 0, 12);
            this.personalLayout.Controls.Add(this.TextLabel08, 0, 11);
            this.personalLayout.Controls.Add(this.SecondStatBox, 1, 13);
            this.personalLayout.Controls.Add(this.ThirdStatBox, 1, 12);
            this.personalLayout.Controls.Add(this.FirstStatBox, 1, 11);
            this.personalLayout.Controls.Add(this.teamButtonPanel, 1, 21);
            this.personalLayout.Controls.Add(this.TextLabel07, 0, 9);
            this.personalLayout.Controls.Add(this.RatioBox, 1, 9);
            this.personalLayout.Controls.Add(this.TextLabel06, 0, 8);
            this.personalLayout.Controls.Add(this.TextLabel05, 0, 7);
            this.personalLayout.Controls.Add(this.TextLabel04, 0, 6);
            this.personalLayout.Controls.Add(this.TextLabel03, 0, 5);
            this.personalLayout.Controls.Add(this.NationalityComboBox, 1, 8);
            this.personalLayout.Controls.Add(this.CountryComboBox, 1, 7);
            this.personalLayout.Controls.Add(this.ClubComboBox, 1, 6);
            this.personalLayout.Controls.Add(this.BirthDateBox, 1, 5);
            this.personalLayout.Controls.Add(this.TextLabel82, 0, 4);
            this.personalLayout.Controls.Add(this.FullNameComboBox, 1, 4);
            this.personalLayout.Controls.Add(this.mainSplit, 1, 1);
            this.personalLayout.Controls.Add(this.TextLabel83, 0, 17);
            this.personalLayout.Controls.Add(this.ExemptCheckBox, 1, 17);
            this.personalLayout.Location = new System.Drawing.Point(6, 6);
            this.personalLayout.Name = "personalLayout";
            this.personalLayout.RowCount = 22;
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.personalLayout.Size = new System.Drawing.Size(656, 669);
            this.personalLayout.TabIndex = 0;
            // 
            // FamilyNameSelectBox
            // 
            this.FamilyNameSelectBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FamilyNameSelectBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.FamilyNameSelectBox.FormattingEnabled = true;
            this.FamilyNameSelectBox.Location = new System.Drawing.Point(307, 102);
            this.FamilyNameSelectBox.Name = "FamilyNameSelectBox";
            this.FamilyNameSelectBox.Size = new System.Drawing.Size(346, 21);
            this.FamilyNameSelectBox.TabIndex = 2;
            // 
            // TextLabel01
            // 
            this.TextLabel01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel01.AutoSize = true;
            this.TextLabel01.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel01.Location = new System.Drawing.Point(3, 44);
            this.TextLabel01.Name = "TextLabel01";
            this.TextLabel01.Size = new System.Drawing.Size(298, 17);
            this.TextLabel01.TabIndex = 0;
            this.TextLabel01.Text = "Name";
            // 
            // TextLabel02
            // 
            this.TextLabel02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel02.AutoSize = true;
            this.TextLabel02.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel02.Location = new System.Drawing.Point(3, 74);
            this.TextLabel02.Name = "TextLabel02";
            this.TextLabel02.Size = new System.Drawing.Size(298, 17);
            this.TextLabel02.TabIndex = 1;
            this.TextLabel02.Text = "Description (one-line)";
            // 
            // TextLabel16
            // 
            this.TextLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel16.AutoSize = true;
            this.TextLabel16.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel16.Location = new System.Drawing.Point(3, 104);
            this.TextLabel16.Name = "TextLabel16";
            this.TextLabel16.Size = new System.Drawing.Size(298, 17);
            this.TextLabel16.TabIndex = 17;
            this.TextLabel16.Text = "Usage Status";
            // 
            // GivenNameSelectBox
            // 
            this.GivenNameSelectBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GivenNameSelectBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.GivenNameSelectBox.FormattingEnabled = true;
            this.GivenNameSelectBox.Location = new System.Drawing.Point(307, 72);
            this.GivenNameSelectBox.Name = "GivenNameSelectBox";
            this.GivenNameSelectBox.Size = new System.Drawing.Size(346, 21);
            this.GivenNameSelectBox.TabIndex = 1;
            // 
            // TextLabel29
            // 
            this.TextLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel29.AutoSize = true;
            this.TextLabel29.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel29.Location = new System.Drawing.Point(3, 8);
            this.TextLabel29.Name = "TextLabel29";
            this.TextLabel29.Size = new System.Drawing.Size(298, 21);
            this.TextLabel29.TabIndex = 41;
            this.TextLabel29.Text = "General";
            // 
            // TextLabel15
            // 
            this.TextLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel15.AutoSize = true;
            this.TextLabel15.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel15.Location = new System.Drawing.Point(3, 614);
            this.TextLabel15.Name = "TextLabel15";
            this.TextLabel15.Size = new System.Drawing.Size(298, 17);
            this.TextLabel15.TabIndex = 14;
            this.TextLabel15.Text = "Requirement Category";
            // 
            // TextLabel14
            // 
            this.TextLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel14.AutoSize = true;
            this.TextLabel14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel14.Location = new System.Drawing.Point(3, 584);
            this.TextLabel14.Name = "TextLabel14";
            this.TextLabel14.Size = new System.Drawing.Size(298, 17);
            this.TextLabel14.TabIndex = 13;
            this.TextLabel14.Text = "Output Style";
            // 
            // TextLabel13
            // 
            this.TextLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel13.AutoSize = true;
            this.TextLabel13.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel13.Location = new System.Drawing.Point(3, 554);
            this.TextLabel13.Name = "TextLabel13";
            this.TextLabel13.Size = new System.Drawing.Size(298, 17);
            this.TextLabel13.TabIndex = 12;
            this.TextLabel13.Text = "Sorting Style";
            // 
            // OtherClubComboBox
            // 
            this.OtherClubComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OtherClubComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.OtherClubComboBox.FormattingEnabled = true;
            this.OtherClubComboBox.Location = new System.Drawing.Point(307, 612);
            this.OtherClubComboBox.Name = "OtherClubComboBox";
            this.OtherClubComboBox.Size = new System.Drawing.Size(346, 21);
            this.OtherClubComboBox.TabIndex = 16;
            // 
            // FamilyNameComboBox
            // 
            this.FamilyNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FamilyNameComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.FamilyNameComboBox.FormattingEnabled = true;
            this.FamilyNameComboBox.Location = new System.Drawing.Point(307, 582);
            this.FamilyNameComboBox.Name = "FamilyNameComboBox";
            this.FamilyNameComboBox.Size = new System.Drawing.Size(346, 21);
            this.FamilyNameComboBox.TabIndex = 15;
            // 
            // GivenNameComboBox
            // 
            this.GivenNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GivenNameComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.GivenNameComboBox.FormattingEnabled = true;
            this.GivenNameComboBox.Location = new System.Drawing.Point(307, 552);
            this.GivenNameComboBox.Name = "GivenNameComboBox";
            this.GivenNameComboBox.Size = new System.Drawing.Size(346, 21);
            this.GivenNameComboBox.TabIndex = 14;
            // 
            // TextLabel12
            // 
            this.TextLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel12.AutoSize = true;
            this.TextLabel12.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel12.Location = new System.Drawing.Point(3, 494);
            this.TextLabel12.Name = "TextLabel12";
            this.TextLabel12.Size = new System.Drawing.Size(298, 17);
            this.TextLabel12.TabIndex = 11;
            this.TextLabel12.Text = "License";
            // 
            // TextLabel11
            // 
            this.TextLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel11.AutoSize = true;
            this.TextLabel11.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel11.Location = new System.Drawing.Point(3, 464);
            this.TextLabel11.Name = "TextLabel11";
            this.TextLabel11.Size = new System.Drawing.Size(298, 17);
            this.TextLabel11.TabIndex = 10;
            this.TextLabel11.Text = "Release Version";
            // 
            // SecondRatingBox
            // 
            this.SecondRatingBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SecondRatingBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SecondRatingBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.SecondRatingBox.Location = new System.Drawing.Point(307, 492);
            this.SecondRatingBox.Name = "SecondRatingBox";
            this.SecondRatingBox.Size = new System.Drawing.Size(346, 22);
            this.SecondRatingBox.TabIndex = 13;
            this.SecondRatingBox.Leave += new System.EventHandler(this.aor_leave);
            // 
            // FirstRatingBox
            // 
            this.FirstRatingBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstRatingBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstRatingBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.FirstRatingBox.Location = new System.Drawing.Point(307, 462);
            this.FirstRatingBox.Name = "FirstRatingBox";
            this.FirstRatingBox.Size = new System.Drawing.Size(346, 22);
            this.FirstRatingBox.TabIndex = 12;
            this.FirstRatingBox.Leave += new System.EventHandler(this.aor_leave);
            // 
            // TextLabel10
            // 
            this.TextLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel10.AutoSize = true;
            this.TextLabel10.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel10.Location = new System.Drawing.Point(3, 404);
            this.TextLabel10.Name = "TextLabel10";
            this.TextLabel10.Size = new System.Drawing.Size(298, 17);
            this.TextLabel10.TabIndex = 9;
            this.TextLabel10.Text = "Type";
            // 
            // TextLabel09
            // 
            this.TextLabel09.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel09.AutoSize = true;
            this.TextLabel09.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel09.Location = new System.Drawing.Point(3, 374);
            this.TextLabel09.Name = "TextLabel09";
            this.TextLabel09.Size = new System.Drawing.Size(298, 17);
            this.TextLabel09.TabIndex = 8;
            this.TextLabel09.Text = "ID URI";
            // 
            // TextLabel08
            // 
            this.TextLabel08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel08.AutoSize = true;
            this.TextLabel08.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel08.Location = new System.Drawing.Point(3, 344);
            this.TextLabel08.Name = "TextLabel08";
            this.TextLabel08.Size = new System.Drawing.Size(298, 17);
            this.TextLabel08.TabIndex = 7;
            this.TextLabel08.Text = "ID URN";
            // 
            // SecondStatBox
            // 
            this.SecondStatBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SecondStatBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SecondStatBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.SecondStatBox.Location = new System.Drawing.Point(307, 402);
            this.SecondStatBox.Name = "SecondStatBox";
            this.SecondStatBox.Size = new System.Drawing.Size(346, 22);
            this.SecondStatBox.TabIndex = 11;
            this.SecondStatBox.Leave += new System.EventHandler(this.agecap_leave);
            // 
            // ThirdStatBox
            // 
            this.ThirdStatBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ThirdStatBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ThirdStatBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ThirdStatBox.Location = new System.Drawing.Point(307, 372);
            this.ThirdStatBox.Name = "ThirdStatBox";
            this.ThirdStatBox.Size = new System.Drawing.Size(346, 22);
            this.ThirdStatBox.TabIndex = 10;
            this.ThirdStatBox.Leave += new System.EventHandler(this.agecap_leave);
            // 
            // FirstStatBox
            // 
            this.FirstStatBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstStatBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstStatBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.FirstStatBox.Location = new System.Drawing.Point(307, 342);
            this.FirstStatBox.Name = "FirstStatBox";
            this.FirstStatBox.Size = new System.Drawing.Size(346, 22);
            this.FirstStatBox.TabIndex = 9;
            this.FirstStatBox.Leave += new System.EventHandler(this.agecap_leave);
            // 
            // teamButtonPanel
            // 
            this.teamButtonPanel.Controls.Add(this.ActionButton01);
            this.teamButtonPanel.Controls.Add(this.ActionButton02);
            this.teamButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.teamButtonPanel.Location = new System.Drawing.Point(307, 638);
            this.teamButtonPanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.teamButtonPanel.Name = "teamButtonPanel";
            this.teamButtonPanel.Size = new System.Drawing.Size(349, 31);
            this.teamButtonPanel.TabIndex = 42;
            // 
            // ActionButton01
            // 
            this.ActionButton01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton01.BackColor = System.Drawing.Color.White;
            this.ActionButton01.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton01.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton01.ForeColor = System.Drawing.Color.Black;
            this.ActionButton01.Location = new System.Drawing.Point(213, 2);
            this.ActionButton01.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton01.Name = "ActionButton01";
            this.ActionButton01.Size = new System.Drawing.Size(136, 25);
            this.ActionButton01.TabIndex = 20;
            this.ActionButton01.Text = "  Save && Close";
            this.ActionButton01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton01.UseVisualStyleBackColor = false;
            this.ActionButton01.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton02
            // 
            this.ActionButton02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton02.BackColor = System.Drawing.Color.White;
            this.ActionButton02.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton02.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton02.ForeColor = System.Drawing.Color.Black;
            this.ActionButton02.Location = new System.Drawing.Point(74, 2);
            this.ActionButton02.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton02.Name = "ActionButton02";
            this.ActionButton02.Size = new System.Drawing.Size(136, 25);
            this.ActionButton02.TabIndex = 45;
            this.ActionButton02.Text = "Cancel";
            this.ActionButton02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton02.UseVisualStyleBackColor = false;
            this.ActionButton02.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TextLabel07
            // 
            this.TextLabel07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel07.AutoSize = true;
            this.TextLabel07.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel07.Location = new System.Drawing.Point(3, 284);
            this.TextLabel07.Name = "TextLabel07";
            this.TextLabel07.Size = new System.Drawing.Size(298, 17);
            this.TextLabel07.TabIndex = 6;
            this.TextLabel07.Text = "ID Value (Business Key)";
            // 
            // RatioBox
            // 
            this.RatioBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RatioBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RatioBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.RatioBox.Location = new System.Drawing.Point(307, 282);
            this.RatioBox.Name = "RatioBox";
            this.RatioBox.Size = new System.Drawing.Size(346, 22);
            this.RatioBox.TabIndex = 8;
            this.RatioBox.Leave += new System.EventHandler(this.BodyTextBox_LostFocus);
            // 
            // TextLabel06
            // 
            this.TextLabel06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel06.AutoSize = true;
            this.TextLabel06.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel06.Location = new System.Drawing.Point(3, 254);
            this.TextLabel06.Name = "TextLabel06";
            this.TextLabel06.Size = new System.Drawing.Size(298, 17);
            this.TextLabel06.TabIndex = 5;
            this.TextLabel06.Text = "Node Name";
            // 
            // TextLabel05
            // 
            this.TextLabel05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel05.AutoSize = true;
            this.TextLabel05.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel05.Location = new System.Drawing.Point(3, 224);
            this.TextLabel05.Name = "TextLabel05";
            this.TextLabel05.Size = new System.Drawing.Size(298, 17);
            this.TextLabel05.TabIndex = 4;
            this.TextLabel05.Text = "Node Prefix";
            // 
            // TextLabel04
            // 
            this.TextLabel04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel04.AutoSize = true;
            this.TextLabel04.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel04.Location = new System.Drawing.Point(3, 194);
            this.TextLabel04.Name = "TextLabel04";
            this.TextLabel04.Size = new System.Drawing.Size(298, 17);
            this.TextLabel04.TabIndex = 3;
            this.TextLabel04.Text = "Schema File";
            // 
            // TextLabel03
            // 
            this.TextLabel03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel03.AutoSize = true;
            this.TextLabel03.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel03.Location = new System.Drawing.Point(3, 164);
            this.TextLabel03.Name = "TextLabel03";
            this.TextLabel03.Size = new System.Drawing.Size(298, 17);
            this.TextLabel03.TabIndex = 2;
            this.TextLabel03.Text = "Schematron File";
            // 
            // NationalityComboBox
            // 
            this.NationalityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NationalityComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.NationalityComboBox.FormattingEnabled = true;
            this.NationalityComboBox.Location = new System.Drawing.Point(307, 252);
            this.NationalityComboBox.Name = "NationalityComboBox";
            this.NationalityComboBox.Size = new System.Drawing.Size(346, 21);
            this.NationalityComboBox.TabIndex = 7;
            // 
            // CountryComboBox
            // 
            this.CountryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CountryComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.CountryComboBox.FormattingEnabled = true;
            this.CountryComboBox.Location = new System.Drawing.Point(307, 222);
            this.CountryComboBox.Name = "CountryComboBox";
            this.CountryComboBox.Size = new System.Drawing.Size(346, 21);
            this.CountryComboBox.TabIndex = 6;
            // 
            // ClubComboBox
            // 
            this.ClubComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ClubComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ClubComboBox.FormattingEnabled = true;
            this.ClubComboBox.Location = new System.Drawing.Point(307, 192);
            this.ClubComboBox.Name = "ClubComboBox";
            this.ClubComboBox.Size = new System.Drawing.Size(346, 21);
            this.ClubComboBox.TabIndex = 5;
            // 
            // BirthDateBox
            // 
            this.BirthDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDateBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.BirthDateBox.Location = new System.Drawing.Point(307, 162);
            this.BirthDateBox.Name = "BirthDateBox";
            this.BirthDateBox.Size = new System.Drawing.Size(346, 22);
            this.BirthDateBox.TabIndex = 3;
            this.BirthDateBox.Leave += new System.EventHandler(this.ValueTextBox_LostFocus);
            // 
            // TextLabel82
            // 
            this.TextLabel82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel82.AutoSize = true;
            this.TextLabel82.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel82.Location = new System.Drawing.Point(3, 134);
            this.TextLabel82.Name = "TextLabel82";
            this.TextLabel82.Size = new System.Drawing.Size(298, 17);
            this.TextLabel82.TabIndex = 43;
            this.TextLabel82.Text = "File Status";
            // 
            // FullNameComboBox
            // 
            this.FullNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FullNameComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.FullNameComboBox.FormattingEnabled = true;
            this.FullNameComboBox.Location = new System.Drawing.Point(307, 132);
            this.FullNameComboBox.Name = "FullNameComboBox";
            this.FullNameComboBox.Size = new System.Drawing.Size(346, 21);
            this.FullNameComboBox.TabIndex = 44;
            // 
            // mainSplit
            // 
            this.mainSplit.Location = new System.Drawing.Point(304, 38);
            this.mainSplit.Margin = new System.Windows.Forms.Padding(0);
            this.mainSplit.Name = "mainSplit";
            // 
            // mainSplit.Panel1
            // 
            this.mainSplit.Panel1.Controls.Add(this.PictureIdBox);
            // 
            // mainSplit.Panel2
            // 
            this.mainSplit.Panel2.Controls.Add(this.PictureIdCheckBox);
            this.mainSplit.Size = new System.Drawing.Size(352, 30);
            this.mainSplit.SplitterDistance = 321;
            this.mainSplit.TabIndex = 46;
            // 
            // PictureIdBox
            // 
            this.PictureIdBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureIdBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureIdBox.Enabled = false;
            this.PictureIdBox.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.PictureIdBox.Location = new System.Drawing.Point(3, 3);
            this.PictureIdBox.Name = "PictureIdBox";
            this.PictureIdBox.Size = new System.Drawing.Size(315, 25);
            this.PictureIdBox.TabIndex = 19;
            // 
            // PictureIdCheckBox
            // 
            this.PictureIdCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureIdCheckBox.AutoSize = true;
            this.PictureIdCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PictureIdCheckBox.Location = new System.Drawing.Point(3, 10);
            this.PictureIdCheckBox.Name = "PictureIdCheckBox";
            this.PictureIdCheckBox.Size = new System.Drawing.Size(12, 11);
            this.PictureIdCheckBox.TabIndex = 1;
            this.PictureIdCheckBox.UseVisualStyleBackColor = true;
            this.PictureIdCheckBox.CheckedChanged += new System.EventHandler(this.NoHolidayCheckbox_CheckedChanged);
            // 
            // TextLabel83
            // 
            this.TextLabel83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel83.AutoSize = true;
            this.TextLabel83.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel83.Location = new System.Drawing.Point(3, 524);
            this.TextLabel83.Name = "TextLabel83";
            this.TextLabel83.Size = new System.Drawing.Size(298, 17);
            this.TextLabel83.TabIndex = 47;
            this.TextLabel83.Text = "Show Documentation";
            // 
            // ExemptCheckBox
            // 
            this.ExemptCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ExemptCheckBox.AutoSize = true;
            this.ExemptCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExemptCheckBox.Location = new System.Drawing.Point(307, 527);
            this.ExemptCheckBox.Name = "ExemptCheckBox";
            this.ExemptCheckBox.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ExemptCheckBox.Size = new System.Drawing.Size(346, 11);
            this.ExemptCheckBox.TabIndex = 48;
            this.ExemptCheckBox.UseVisualStyleBackColor = true;
            this.ExemptCheckBox.CheckedChanged += new System.EventHandler(this.FamilyOrPilesCheckBox_CheckedChanged);
            // 
            // contactTab
            // 
            this.contactTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.contactTab.Controls.Add(this.detailLayout);
            this.contactTab.Location = new System.Drawing.Point(4, 22);
            this.contactTab.Name = "contactTab";
            this.contactTab.Padding = new System.Windows.Forms.Padding(3);
            this.contactTab.Size = new System.Drawing.Size(668, 681);
            this.contactTab.TabIndex = 1;
            this.contactTab.Text = "Technical";
            // 
            // detailLayout
            // 
            this.detailLayout.ColumnCount = 2;
            this.detailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49F));
            this.detailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.51F));
            this.detailLayout.Controls.Add(this.TextLabel30, 0, 0);
            this.detailLayout.Controls.Add(this.TextLabel31, 0, 1);
            this.detailLayout.Controls.Add(this.TextLabel32, 0, 2);
            this.detailLayout.Controls.Add(this.TextLabel33, 0, 3);
            this.detailLayout.Controls.Add(this.TextLabel34, 0, 4);
            this.detailLayout.Controls.Add(this.TextLabel35, 0, 5);
            this.detailLayout.Controls.Add(this.TextLabel36, 0, 6);
            this.detailLayout.Controls.Add(this.TextLabel37, 0, 7);
            this.detailLayout.Controls.Add(this.TextLabel38, 0, 8);
            this.detailLayout.Controls.Add(this.TextLabel39, 0, 9);
            this.detailLayout.Controls.Add(this.TextLabel40, 0, 10);
            this.detailLayout.Controls.Add(this.TextLabel41, 0, 11);
            this.detailLayout.Controls.Add(this.DeyBox, 1, 1);
            this.detailLayout.Controls.Add(this.DfoBox, 1, 11);
            this.detailLayout.Controls.Add(this.DfeBox, 1, 10);
            this.detailLayout.Controls.Add(this.DfdBox, 1, 9);
            this.detailLayout.Controls.Add(this.DfbBox, 1, 8);
            this.detailLayout.Controls.Add(this.DfiBox, 1, 7);
            this.detailLayout.Controls.Add(this.DfnBox, 1, 6);
            this.detailLayout.Controls.Add(this.DcdBox, 1, 5);
            this.detailLayout.Controls.Add(this.DfaBox, 1, 4);
            this.detailLayout.Controls.Add(this.DezBox, 1, 3);
            this.detailLayout.Controls.Add(this.DflBox, 1, 2);
            this.detailLayout.Controls.Add(this.reviewButtonPanel, 1, 18);
            this.detailLayout.Location = new System.Drawing.Point(6, 6);
            this.detailLayout.Name = "detailLayout";
            this.detailLayout.RowCount = 19;
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.detailLayout.Size = new System.Drawing.Size(656, 669);
            this.detailLayout.TabIndex = 0;
            // 
            // TextLabel30
            // 
            this.TextLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel30.AutoSize = true;
            this.TextLabel30.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel30.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel30.Location = new System.Drawing.Point(3, 8);
            this.TextLabel30.Name = "TextLabel30";
            this.TextLabel30.Size = new System.Drawing.Size(298, 21);
            this.TextLabel30.TabIndex = 21;
            this.TextLabel30.Text = "Technical";
            // 
            // TextLabel31
            // 
            this.TextLabel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel31.AutoSize = true;
            this.TextLabel31.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel31.Location = new System.Drawing.Point(3, 44);
            this.TextLabel31.Name = "TextLabel31";
            this.TextLabel31.Size = new System.Drawing.Size(298, 17);
            this.TextLabel31.TabIndex = 22;
            this.TextLabel31.Text = "Dictionary Entry Name";
            // 
            // TextLabel32
            // 
            this.TextLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel32.AutoSize = true;
            this.TextLabel32.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel32.Location = new System.Drawing.Point(3, 74);
            this.TextLabel32.Name = "TextLabel32";
            this.TextLabel32.Size = new System.Drawing.Size(298, 17);
            this.TextLabel32.TabIndex = 25;
            this.TextLabel32.Text = "Version Identifier";
            // 
            // TextLabel33
            // 
            this.TextLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel33.AutoSize = true;
            this.TextLabel33.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel33.Location = new System.Drawing.Point(3, 104);
            this.TextLabel33.Name = "TextLabel33";
            this.TextLabel33.Size = new System.Drawing.Size(298, 17);
            this.TextLabel33.TabIndex = 23;
            this.TextLabel33.Text = "Defintion";
            // 
            // TextLabel34
            // 
            this.TextLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel34.AutoSize = true;
            this.TextLabel34.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel34.Location = new System.Drawing.Point(3, 134);
            this.TextLabel34.Name = "TextLabel34";
            this.TextLabel34.Size = new System.Drawing.Size(298, 17);
            this.TextLabel34.TabIndex = 27;
            this.TextLabel34.Text = "Representation Term";
            // 
            // TextLabel35
            // 
            this.TextLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel35.AutoSize = true;
            this.TextLabel35.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel35.Location = new System.Drawing.Point(3, 164);
            this.TextLabel35.Name = "TextLabel35";
            this.TextLabel35.Size = new System.Drawing.Size(298, 17);
            this.TextLabel35.TabIndex = 26;
            this.TextLabel35.Text = "Primitive DataType";
            // 
            // TextLabel36
            // 
            this.TextLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel36.AutoSize = true;
            this.TextLabel36.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel36.Location = new System.Drawing.Point(3, 194);
            this.TextLabel36.Name = "TextLabel36";
            this.TextLabel36.Size = new System.Drawing.Size(298, 17);
            this.TextLabel36.TabIndex = 29;
            this.TextLabel36.Text = "Object Class and Property";
            // 
            // TextLabel37
            // 
            this.TextLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel37.AutoSize = true;
            this.TextLabel37.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel37.Location = new System.Drawing.Point(3, 224);
            this.TextLabel37.Name = "TextLabel37";
            this.TextLabel37.Size = new System.Drawing.Size(298, 17);
            this.TextLabel37.TabIndex = 28;
            this.TextLabel37.Text = "Qualifiers";
            // 
            // TextLabel38
            // 
            this.TextLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel38.AutoSize = true;
            this.TextLabel38.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel38.Location = new System.Drawing.Point(3, 254);
            this.TextLabel38.Name = "TextLabel38";
            this.TextLabel38.Size = new System.Drawing.Size(298, 17);
            this.TextLabel38.TabIndex = 31;
            this.TextLabel38.Text = "Name Dictionary Entry";
            // 
            // TextLabel39
            // 
            this.TextLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel39.AutoSize = true;
            this.TextLabel39.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel39.Location = new System.Drawing.Point(3, 284);
            this.TextLabel39.Name = "TextLabel39";
            this.TextLabel39.Size = new System.Drawing.Size(298, 17);
            this.TextLabel39.TabIndex = 30;
            this.TextLabel39.Text = "Object Class Term";
            // 
            // TextLabel40
            // 
            this.TextLabel40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel40.AutoSize = true;
            this.TextLabel40.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel40.Location = new System.Drawing.Point(3, 314);
            this.TextLabel40.Name = "TextLabel40";
            this.TextLabel40.Size = new System.Drawing.Size(298, 17);
            this.TextLabel40.TabIndex = 34;
            this.TextLabel40.Text = "Property Term";
            // 
            // TextLabel41
            // 
            this.TextLabel41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel41.AutoSize = true;
            this.TextLabel41.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel41.Location = new System.Drawing.Point(3, 344);
            this.TextLabel41.Name = "TextLabel41";
            this.TextLabel41.Size = new System.Drawing.Size(298, 17);
            this.TextLabel41.TabIndex = 33;
            this.TextLabel41.Text = "Representation Term";
            // 
            // DeyBox
            // 
            this.DeyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeyBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DeyBox.Location = new System.Drawing.Point(307, 42);
            this.DeyBox.Name = "DeyBox";
            this.DeyBox.Size = new System.Drawing.Size(346, 22);
            this.DeyBox.TabIndex = 1;
            this.DeyBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfoBox
            // 
            this.DfoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfoBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfoBox.Location = new System.Drawing.Point(307, 342);
            this.DfoBox.Name = "DfoBox";
            this.DfoBox.Size = new System.Drawing.Size(346, 22);
            this.DfoBox.TabIndex = 11;
            this.DfoBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfeBox
            // 
            this.DfeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfeBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfeBox.Location = new System.Drawing.Point(307, 312);
            this.DfeBox.Name = "DfeBox";
            this.DfeBox.Size = new System.Drawing.Size(346, 22);
            this.DfeBox.TabIndex = 10;
            this.DfeBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfdBox
            // 
            this.DfdBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfdBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DfdBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfdBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfdBox.Location = new System.Drawing.Point(307, 282);
            this.DfdBox.Name = "DfdBox";
            this.DfdBox.Size = new System.Drawing.Size(346, 22);
            this.DfdBox.TabIndex = 9;
            this.DfdBox.TextAlignChanged += new System.EventHandler(this.attr_leave);
            // 
            // DfbBox
            // 
            this.DfbBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfbBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfbBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfbBox.Location = new System.Drawing.Point(307, 252);
            this.DfbBox.Name = "DfbBox";
            this.DfbBox.Size = new System.Drawing.Size(346, 22);
            this.DfbBox.TabIndex = 8;
            this.DfbBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfiBox
            // 
            this.DfiBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfiBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfiBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfiBox.Location = new System.Drawing.Point(307, 222);
            this.DfiBox.Name = "DfiBox";
            this.DfiBox.Size = new System.Drawing.Size(346, 22);
            this.DfiBox.TabIndex = 7;
            this.DfiBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfnBox
            // 
            this.DfnBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfnBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfnBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfnBox.Location = new System.Drawing.Point(307, 192);
            this.DfnBox.Name = "DfnBox";
            this.DfnBox.Size = new System.Drawing.Size(346, 22);
            this.DfnBox.TabIndex = 6;
            this.DfnBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DcdBox
            // 
            this.DcdBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DcdBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DcdBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DcdBox.Location = new System.Drawing.Point(307, 162);
            this.DcdBox.Name = "DcdBox";
            this.DcdBox.Size = new System.Drawing.Size(346, 22);
            this.DcdBox.TabIndex = 5;
            this.DcdBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfaBox
            // 
            this.DfaBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfaBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DfaBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfaBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfaBox.Location = new System.Drawing.Point(307, 132);
            this.DfaBox.Name = "DfaBox";
            this.DfaBox.Size = new System.Drawing.Size(346, 22);
            this.DfaBox.TabIndex = 4;
            this.DfaBox.TextAlignChanged += new System.EventHandler(this.attr_leave);
            // 
            // DezBox
            // 
            this.DezBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DezBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DezBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DezBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DezBox.Location = new System.Drawing.Point(307, 102);
            this.DezBox.Name = "DezBox";
            this.DezBox.Size = new System.Drawing.Size(346, 22);
            this.DezBox.TabIndex = 3;
            this.DezBox.TextAlignChanged += new System.EventHandler(this.attr_leave);
            // 
            // DflBox
            // 
            this.DflBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DflBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DflBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DflBox.Location = new System.Drawing.Point(307, 72);
            this.DflBox.Name = "DflBox";
            this.DflBox.Size = new System.Drawing.Size(346, 22);
            this.DflBox.TabIndex = 2;
            this.DflBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // reviewButtonPanel
            // 
            this.reviewButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reviewButtonPanel.Controls.Add(this.ActionButton03);
            this.reviewButtonPanel.Controls.Add(this.ActionButton04);
            this.reviewButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.reviewButtonPanel.Location = new System.Drawing.Point(307, 638);
            this.reviewButtonPanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.reviewButtonPanel.Name = "reviewButtonPanel";
            this.reviewButtonPanel.Size = new System.Drawing.Size(349, 31);
            this.reviewButtonPanel.TabIndex = 43;
            // 
            // ActionButton03
            // 
            this.ActionButton03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton03.BackColor = System.Drawing.Color.White;
            this.ActionButton03.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton03.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton03.ForeColor = System.Drawing.Color.Black;
            this.ActionButton03.Location = new System.Drawing.Point(213, 2);
            this.ActionButton03.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton03.Name = "ActionButton03";
            this.ActionButton03.Size = new System.Drawing.Size(136, 25);
            this.ActionButton03.TabIndex = 20;
            this.ActionButton03.Text = "  Save && Close";
            this.ActionButton03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton03.UseVisualStyleBackColor = false;
            this.ActionButton03.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton04
            // 
            this.ActionButton04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton04.BackColor = System.Drawing.Color.White;
            this.ActionButton04.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton04.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton04.ForeColor = System.Drawing.Color.Black;
            this.ActionButton04.Location = new System.Drawing.Point(74, 2);
            this.ActionButton04.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton04.Name = "ActionButton04";
            this.ActionButton04.Size = new System.Drawing.Size(136, 25);
            this.ActionButton04.TabIndex = 45;
            this.ActionButton04.Text = "Cancel";
            this.ActionButton04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton04.UseVisualStyleBackColor = false;
            this.ActionButton04.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // detailsTab
            // 
            this.detailsTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.detailsTab.Controls.Add(this.contactLayout);
            this.detailsTab.Location = new System.Drawing.Point(4, 22);
            this.detailsTab.Name = "detailsTab";
            this.detailsTab.Size = new System.Drawing.Size(668, 681);
            this.detailsTab.TabIndex = 2;
            this.detailsTab.Text = "Location";
            // 
            // contactLayout
            // 
            this.contactLayout.ColumnCount = 2;
            this.contactLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49F));
            this.contactLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.51F));
            this.contactLayout.Controls.Add(this.DedBox, 1, 11);
            this.contactLayout.Controls.Add(this.DefBox, 1, 10);
            this.contactLayout.Controls.Add(this.DeeBox, 1, 9);
            this.contactLayout.Controls.Add(this.DecBox, 1, 8);
            this.contactLayout.Controls.Add(this.DebBox, 1, 7);
            this.contactLayout.Controls.Add(this.DeaBox, 1, 6);
            this.contactLayout.Controls.Add(this.DdzBox, 1, 5);
            this.contactLayout.Controls.Add(this.DdyBox, 1, 4);
            this.contactLayout.Controls.Add(this.DdxBox, 1, 3);
            this.contactLayout.Controls.Add(this.TextLabel17, 0, 6);
            this.contactLayout.Controls.Add(this.TextLabel18, 0, 5);
            this.contactLayout.Controls.Add(this.TextLabel19, 0, 4);
            this.contactLayout.Controls.Add(this.TextLabel20, 0, 3);
            this.contactLayout.Controls.Add(this.TextLabel21, 0, 2);
            this.contactLayout.Controls.Add(this.TextLabel22, 0, 7);
            this.contactLayout.Controls.Add(this.TextLabel23, 0, 8);
            this.contactLayout.Controls.Add(this.TextLabel24, 0, 9);
            this.contactLayout.Controls.Add(this.TextLabel25, 0, 10);
            this.contactLayout.Controls.Add(this.TextLabel26, 0, 11);
            this.contactLayout.Controls.Add(this.DdwBox, 1, 2);
            this.contactLayout.Controls.Add(this.TextLabel27, 0, 0);
            this.contactLayout.Controls.Add(this.TextLabel28, 0, 1);
            this.contactLayout.Controls.Add(this.contactBox11, 1, 1);
            this.contactLayout.Controls.Add(this.savePanel, 1, 12);
            this.contactLayout.Location = new System.Drawing.Point(6, 6);
            this.contactLayout.Name = "contactLayout";
            this.contactLayout.RowCount = 13;
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.contactLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.contactLayout.Size = new System.Drawing.Size(656, 669);
            this.contactLayout.TabIndex = 0;
            // 
            // DedBox
            // 
            this.DedBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DedBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DedBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DedBox.Location = new System.Drawing.Point(307, 342);
            this.DedBox.Name = "DedBox";
            this.DedBox.Size = new System.Drawing.Size(346, 22);
            this.DedBox.TabIndex = 10;
            this.DedBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DefBox
            // 
            this.DefBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DefBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DefBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DefBox.Location = new System.Drawing.Point(307, 312);
            this.DefBox.Name = "DefBox";
            this.DefBox.Size = new System.Drawing.Size(346, 22);
            this.DefBox.TabIndex = 9;
            this.DefBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DeeBox
            // 
            this.DeeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeeBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DeeBox.Location = new System.Drawing.Point(307, 282);
            this.DeeBox.Name = "DeeBox";
            this.DeeBox.Size = new System.Drawing.Size(346, 22);
            this.DeeBox.TabIndex = 8;
            this.DeeBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DecBox
            // 
            this.DecBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DecBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DecBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DecBox.Location = new System.Drawing.Point(307, 252);
            this.DecBox.Name = "DecBox";
            this.DecBox.Size = new System.Drawing.Size(346, 22);
            this.DecBox.TabIndex = 7;
            this.DecBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DebBox
            // 
            this.DebBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DebBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DebBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DebBox.Location = new System.Drawing.Point(307, 222);
            this.DebBox.Name = "DebBox";
            this.DebBox.Size = new System.Drawing.Size(346, 22);
            this.DebBox.TabIndex = 6;
            this.DebBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DeaBox
            // 
            this.DeaBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeaBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeaBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DeaBox.Location = new System.Drawing.Point(307, 192);
            this.DeaBox.Name = "DeaBox";
            this.DeaBox.Size = new System.Drawing.Size(346, 22);
            this.DeaBox.TabIndex = 5;
            this.DeaBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DdzBox
            // 
            this.DdzBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DdzBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DdzBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DdzBox.Location = new System.Drawing.Point(307, 162);
            this.DdzBox.Name = "DdzBox";
            this.DdzBox.Size = new System.Drawing.Size(346, 22);
            this.DdzBox.TabIndex = 4;
            this.DdzBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DdyBox
            // 
            this.DdyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DdyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DdyBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DdyBox.Location = new System.Drawing.Point(307, 132);
            this.DdyBox.Name = "DdyBox";
            this.DdyBox.Size = new System.Drawing.Size(346, 22);
            this.DdyBox.TabIndex = 3;
            this.DdyBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DdxBox
            // 
            this.DdxBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DdxBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DdxBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DdxBox.Location = new System.Drawing.Point(307, 102);
            this.DdxBox.Name = "DdxBox";
            this.DdxBox.Size = new System.Drawing.Size(346, 22);
            this.DdxBox.TabIndex = 2;
            this.DdxBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // TextLabel17
            // 
            this.TextLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel17.AutoSize = true;
            this.TextLabel17.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel17.Location = new System.Drawing.Point(3, 194);
            this.TextLabel17.Name = "TextLabel17";
            this.TextLabel17.Size = new System.Drawing.Size(298, 17);
            this.TextLabel17.TabIndex = 8;
            this.TextLabel17.Text = "Schema Document";
            // 
            // TextLabel18
            // 
            this.TextLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel18.AutoSize = true;
            this.TextLabel18.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel18.Location = new System.Drawing.Point(3, 164);
            this.TextLabel18.Name = "TextLabel18";
            this.TextLabel18.Size = new System.Drawing.Size(298, 17);
            this.TextLabel18.TabIndex = 6;
            this.TextLabel18.Text = "Schematron Document";
            // 
            // TextLabel19
            // 
            this.TextLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel19.AutoSize = true;
            this.TextLabel19.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel19.Location = new System.Drawing.Point(3, 134);
            this.TextLabel19.Name = "TextLabel19";
            this.TextLabel19.Size = new System.Drawing.Size(298, 17);
            this.TextLabel19.TabIndex = 4;
            this.TextLabel19.Text = "Diagram";
            // 
            // TextLabel20
            // 
            this.TextLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel20.AutoSize = true;
            this.TextLabel20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel20.Location = new System.Drawing.Point(3, 104);
            this.TextLabel20.Name = "TextLabel20";
            this.TextLabel20.Size = new System.Drawing.Size(298, 17);
            this.TextLabel20.TabIndex = 2;
            this.TextLabel20.Text = "Source File";
            // 
            // TextLabel21
            // 
            this.TextLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel21.AutoSize = true;
            this.TextLabel21.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel21.Location = new System.Drawing.Point(3, 74);
            this.TextLabel21.Name = "TextLabel21";
            this.TextLabel21.Size = new System.Drawing.Size(298, 17);
            this.TextLabel21.TabIndex = 0;
            this.TextLabel21.Text = "File Path";
            // 
            // TextLabel22
            // 
            this.TextLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel22.AutoSize = true;
            this.TextLabel22.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel22.Location = new System.Drawing.Point(3, 224);
            this.TextLabel22.Name = "TextLabel22";
            this.TextLabel22.Size = new System.Drawing.Size(298, 17);
            this.TextLabel22.TabIndex = 1;
            this.TextLabel22.Text = "Definition";
            // 
            // TextLabel23
            // 
            this.TextLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel23.AutoSize = true;
            this.TextLabel23.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel23.Location = new System.Drawing.Point(3, 254);
            this.TextLabel23.Name = "TextLabel23";
            this.TextLabel23.Size = new System.Drawing.Size(298, 17);
            this.TextLabel23.TabIndex = 3;
            this.TextLabel23.Text = "Interpretation";
            // 
            // TextLabel24
            // 
            this.TextLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel24.AutoSize = true;
            this.TextLabel24.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel24.Location = new System.Drawing.Point(3, 284);
            this.TextLabel24.Name = "TextLabel24";
            this.TextLabel24.Size = new System.Drawing.Size(298, 17);
            this.TextLabel24.TabIndex = 5;
            this.TextLabel24.Text = "Implementation Details";
            // 
            // TextLabel25
            // 
            this.TextLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel25.AutoSize = true;
            this.TextLabel25.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel25.Location = new System.Drawing.Point(3, 314);
            this.TextLabel25.Name = "TextLabel25";
            this.TextLabel25.Size = new System.Drawing.Size(298, 17);
            this.TextLabel25.TabIndex = 7;
            this.TextLabel25.Text = "Business Rule";
            // 
            // TextLabel26
            // 
            this.TextLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel26.AutoSize = true;
            this.TextLabel26.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel26.Location = new System.Drawing.Point(3, 344);
            this.TextLabel26.Name = "TextLabel26";
            this.TextLabel26.Size = new System.Drawing.Size(298, 17);
            this.TextLabel26.TabIndex = 9;
            this.TextLabel26.Text = "Test Assertion";
            // 
            // DdwBox
            // 
            this.DdwBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DdwBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DdwBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DdwBox.Location = new System.Drawing.Point(307, 72);
            this.DdwBox.Name = "DdwBox";
            this.DdwBox.Size = new System.Drawing.Size(346, 22);
            this.DdwBox.TabIndex = 1;
            this.DdwBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // TextLabel27
            // 
            this.TextLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel27.AutoSize = true;
            this.TextLabel27.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel27.Location = new System.Drawing.Point(3, 8);
            this.TextLabel27.Name = "TextLabel27";
            this.TextLabel27.Size = new System.Drawing.Size(298, 21);
            this.TextLabel27.TabIndex = 20;
            this.TextLabel27.Text = "Location";
            // 
            // TextLabel28
            // 
            this.TextLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel28.AutoSize = true;
            this.TextLabel28.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel28.Location = new System.Drawing.Point(3, 44);
            this.TextLabel28.Name = "TextLabel28";
            this.TextLabel28.Size = new System.Drawing.Size(298, 17);
            this.TextLabel28.TabIndex = 21;
            this.TextLabel28.Text = "File Absolute URI";
            // 
            // contactBox11
            // 
            this.contactBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.contactBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contactBox11.Enabled = false;
            this.contactBox11.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.contactBox11.Location = new System.Drawing.Point(307, 42);
            this.contactBox11.Name = "contactBox11";
            this.contactBox11.Size = new System.Drawing.Size(346, 22);
            this.contactBox11.TabIndex = 22;
            // 
            // savePanel
            // 
            this.savePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.savePanel.Controls.Add(this.ActionButton05);
            this.savePanel.Controls.Add(this.ActionButton06);
            this.savePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.savePanel.Location = new System.Drawing.Point(307, 638);
            this.savePanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.savePanel.Name = "savePanel";
            this.savePanel.Size = new System.Drawing.Size(349, 31);
            this.savePanel.TabIndex = 44;
            // 
            // ActionButton05
            // 
            this.ActionButton05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton05.BackColor = System.Drawing.Color.White;
            this.ActionButton05.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton05.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton05.ForeColor = System.Drawing.Color.Black;
            this.ActionButton05.Location = new System.Drawing.Point(213, 2);
            this.ActionButton05.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton05.Name = "ActionButton05";
            this.ActionButton05.Size = new System.Drawing.Size(136, 25);
            this.ActionButton05.TabIndex = 20;
            this.ActionButton05.Text = "  Save && Close";
            this.ActionButton05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton05.UseVisualStyleBackColor = false;
            this.ActionButton05.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton06
            // 
            this.ActionButton06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton06.BackColor = System.Drawing.Color.White;
            this.ActionButton06.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton06.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton06.ForeColor = System.Drawing.Color.Black;
            this.ActionButton06.Location = new System.Drawing.Point(74, 2);
            this.ActionButton06.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton06.Name = "ActionButton06";
            this.ActionButton06.Size = new System.Drawing.Size(136, 25);
            this.ActionButton06.TabIndex = 45;
            this.ActionButton06.Text = "Cancel";
            this.ActionButton06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton06.UseVisualStyleBackColor = false;
            this.ActionButton06.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // statsTab
            // 
            this.statsTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.statsTab.Controls.Add(this.medicalLayout);
            this.statsTab.Location = new System.Drawing.Point(4, 22);
            this.statsTab.Name = "statsTab";
            this.statsTab.Size = new System.Drawing.Size(668, 681);
            this.statsTab.TabIndex = 3;
            this.statsTab.Text = "Registration";
            // 
            // medicalLayout
            // 
            this.medicalLayout.ColumnCount = 2;
            this.medicalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49F));
            this.medicalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.51F));
            this.medicalLayout.Controls.Add(this.TextLabel42, 0, 0);
            this.medicalLayout.Controls.Add(this.TextLabel43, 0, 1);
            this.medicalLayout.Controls.Add(this.TextLabel44, 0, 2);
            this.medicalLayout.Controls.Add(this.TextLabel45, 0, 3);
            this.medicalLayout.Controls.Add(this.TextLabel46, 0, 4);
            this.medicalLayout.Controls.Add(this.TextLabel47, 0, 5);
            this.medicalLayout.Controls.Add(this.DetBox, 1, 1);
            this.medicalLayout.Controls.Add(this.DfjBox, 1, 2);
            this.medicalLayout.Controls.Add(this.DffBox, 1, 3);
            this.medicalLayout.Controls.Add(this.DfgBox, 1, 4);
            this.medicalLayout.Controls.Add(this.DfhBox, 1, 5);
            this.medicalLayout.Controls.Add(this.clearPanel, 1, 6);
            this.medicalLayout.Location = new System.Drawing.Point(6, 6);
            this.medicalLayout.Name = "medicalLayout";
            this.medicalLayout.RowCount = 7;
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.medicalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.medicalLayout.Size = new System.Drawing.Size(656, 669);
            this.medicalLayout.TabIndex = 0;
            // 
            // TextLabel42
            // 
            this.TextLabel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel42.AutoSize = true;
            this.TextLabel42.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel42.Location = new System.Drawing.Point(3, 8);
            this.TextLabel42.Name = "TextLabel42";
            this.TextLabel42.Size = new System.Drawing.Size(298, 21);
            this.TextLabel42.TabIndex = 21;
            this.TextLabel42.Text = "Registration";
            // 
            // TextLabel43
            // 
            this.TextLabel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel43.AutoSize = true;
            this.TextLabel43.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel43.Location = new System.Drawing.Point(3, 44);
            this.TextLabel43.Name = "TextLabel43";
            this.TextLabel43.Size = new System.Drawing.Size(298, 17);
            this.TextLabel43.TabIndex = 23;
            this.TextLabel43.Text = "Registration Status";
            // 
            // TextLabel44
            // 
            this.TextLabel44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel44.AutoSize = true;
            this.TextLabel44.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel44.Location = new System.Drawing.Point(3, 74);
            this.TextLabel44.Name = "TextLabel44";
            this.TextLabel44.Size = new System.Drawing.Size(298, 17);
            this.TextLabel44.TabIndex = 24;
            this.TextLabel44.Text = "Registration Authority";
            // 
            // TextLabel45
            // 
            this.TextLabel45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel45.AutoSize = true;
            this.TextLabel45.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel45.Location = new System.Drawing.Point(3, 104);
            this.TextLabel45.Name = "TextLabel45";
            this.TextLabel45.Size = new System.Drawing.Size(298, 17);
            this.TextLabel45.TabIndex = 25;
            this.TextLabel45.Text = "Registration Date";
            // 
            // TextLabel46
            // 
            this.TextLabel46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel46.AutoSize = true;
            this.TextLabel46.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel46.Location = new System.Drawing.Point(3, 134);
            this.TextLabel46.Name = "TextLabel46";
            this.TextLabel46.Size = new System.Drawing.Size(298, 17);
            this.TextLabel46.TabIndex = 26;
            this.TextLabel46.Text = "Administrative Status";
            // 
            // TextLabel47
            // 
            this.TextLabel47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel47.AutoSize = true;
            this.TextLabel47.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel47.Location = new System.Drawing.Point(3, 164);
            this.TextLabel47.Name = "TextLabel47";
            this.TextLabel47.Size = new System.Drawing.Size(298, 17);
            this.TextLabel47.TabIndex = 27;
            this.TextLabel47.Text = "Origin";
            // 
            // DetBox
            // 
            this.DetBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DetBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DetBox.Location = new System.Drawing.Point(307, 42);
            this.DetBox.Name = "DetBox";
            this.DetBox.Size = new System.Drawing.Size(346, 22);
            this.DetBox.TabIndex = 1;
            this.DetBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfjBox
            // 
            this.DfjBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfjBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfjBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfjBox.Location = new System.Drawing.Point(307, 72);
            this.DfjBox.Name = "DfjBox";
            this.DfjBox.Size = new System.Drawing.Size(346, 22);
            this.DfjBox.TabIndex = 2;
            this.DfjBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DffBox
            // 
            this.DffBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DffBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DffBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DffBox.Location = new System.Drawing.Point(307, 102);
            this.DffBox.Name = "DffBox";
            this.DffBox.Size = new System.Drawing.Size(346, 22);
            this.DffBox.TabIndex = 3;
            this.DffBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfgBox
            // 
            this.DfgBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfgBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfgBox.Location = new System.Drawing.Point(307, 132);
            this.DfgBox.Name = "DfgBox";
            this.DfgBox.Size = new System.Drawing.Size(346, 22);
            this.DfgBox.TabIndex = 4;
            this.DfgBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfhBox
            // 
            this.DfhBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfhBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfhBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfhBox.Location = new System.Drawing.Point(307, 162);
            this.DfhBox.Name = "DfhBox";
            this.DfhBox.Size = new System.Drawing.Size(346, 22);
            this.DfhBox.TabIndex = 5;
            this.DfhBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // clearPanel
            // 
            this.clearPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clearPanel.Controls.Add(this.ActionButton07);
            this.clearPanel.Controls.Add(this.ActionButton08);
            this.clearPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.clearPanel.Location = new System.Drawing.Point(307, 638);
            this.clearPanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.clearPanel.Name = "clearPanel";
            this.clearPanel.Size = new System.Drawing.Size(349, 31);
            this.clearPanel.TabIndex = 45;
            // 
            // ActionButton07
            // 
            this.ActionButton07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton07.BackColor = System.Drawing.Color.White;
            this.ActionButton07.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton07.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton07.ForeColor = System.Drawing.Color.Black;
            this.ActionButton07.Location = new System.Drawing.Point(213, 2);
            this.ActionButton07.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton07.Name = "ActionButton07";
            this.ActionButton07.Size = new System.Drawing.Size(136, 25);
            this.ActionButton07.TabIndex = 20;
            this.ActionButton07.Text = "  Save && Close";
            this.ActionButton07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton07.UseVisualStyleBackColor = false;
            this.ActionButton07.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton08
            // 
            this.ActionButton08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton08.BackColor = System.Drawing.Color.White;
            this.ActionButton08.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton08.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton08.ForeColor = System.Drawing.Color.Black;
            this.ActionButton08.Location = new System.Drawing.Point(74, 2);
            this.ActionButton08.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton08.Name = "ActionButton08";
            this.ActionButton08.Size = new System.Drawing.Size(136, 25);
            this.ActionButton08.TabIndex = 45;
            this.ActionButton08.Text = "Cancel";
            this.ActionButton08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton08.UseVisualStyleBackColor = false;
            this.ActionButton08.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // notesTab
            // 
            this.notesTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.notesTab.Controls.Add(this.financeLayout);
            this.notesTab.Location = new System.Drawing.Point(4, 22);
            this.notesTab.Name = "notesTab";
            this.notesTab.Size = new System.Drawing.Size(668, 681);
            this.notesTab.TabIndex = 4;
            this.notesTab.Text = "Data Transmission";
            // 
            // financeLayout
            // 
            this.financeLayout.ColumnCount = 3;
            this.financeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.financeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.financeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.financeLayout.Controls.Add(this.TextLabel49, 0, 1);
            this.financeLayout.Controls.Add(this.TextLabel50, 0, 2);
            this.financeLayout.Controls.Add(this.TextLabel51, 0, 3);
            this.financeLayout.Controls.Add(this.TextLabel52, 0, 4);
            this.financeLayout.Controls.Add(this.TextLabel54, 0, 7);
            this.financeLayout.Controls.Add(this.TextLabel55, 0, 11);
            this.financeLayout.Controls.Add(this.TextLabel57, 0, 10);
            this.financeLayout.Controls.Add(this.TextLabel58, 0, 12);
            this.financeLayout.Controls.Add(this.DekBox, 2, 1);
            this.financeLayout.Controls.Add(this.DelBox, 2, 2);
            this.financeLayout.Controls.Add(this.DfmBox, 2, 3);
            this.financeLayout.Controls.Add(this.DfcBox, 2, 4);
            this.financeLayout.Controls.Add(this.DenBox, 2, 7);
            this.financeLayout.Controls.Add(this.DfqBox, 2, 9);
            this.financeLayout.Controls.Add(this.DepBox, 2, 10);
            this.financeLayout.Controls.Add(this.DeqBox, 2, 11);
            this.financeLayout.Controls.Add(this.DfkBox, 2, 12);
            this.financeLayout.Controls.Add(this.exportPanel, 2, 13);
            this.financeLayout.Controls.Add(this.DemBox, 2, 5);
            this.financeLayout.Controls.Add(this.DfrBox, 2, 6);
            this.financeLayout.Controls.Add(this.DfpBox, 2, 8);
            this.financeLayout.Controls.Add(this.TextLabel53, 0, 5);
            this.financeLayout.Controls.Add(this.TextLabel85, 0, 6);
            this.financeLayout.Controls.Add(this.TextLabel86, 0, 8);
            this.financeLayout.Controls.Add(this.TextLabel56, 0, 9);
            this.financeLayout.Controls.Add(this.TextLabel48, 0, 0);
            this.financeLayout.Controls.Add(this.leftPanel, 1, 5);
            this.financeLayout.Controls.Add(this.rightPanel, 1, 8);
            this.financeLayout.Location = new System.Drawing.Point(6, 6);
            this.financeLayout.Name = "financeLayout";
            this.financeLayout.RowCount = 14;
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.financeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.financeLayout.Size = new System.Drawing.Size(656, 669);
            this.financeLayout.TabIndex = 0;
            // 
            // TextLabel49
            // 
            this.TextLabel49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel49.AutoSize = true;
            this.TextLabel49.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel49.Location = new System.Drawing.Point(3, 44);
            this.TextLabel49.Name = "TextLabel49";
            this.TextLabel49.Size = new System.Drawing.Size(269, 17);
            this.TextLabel49.TabIndex = 24;
            this.TextLabel49.Text = "Transmission Controller";
            // 
            // TextLabel50
            // 
            this.TextLabel50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel50.AutoSize = true;
            this.TextLabel50.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel50.Location = new System.Drawing.Point(3, 74);
            this.TextLabel50.Name = "TextLabel50";
            this.TextLabel50.Size = new System.Drawing.Size(269, 17);
            this.TextLabel50.TabIndex = 25;
            this.TextLabel50.Text = "Transmission Receiver";
            // 
            // TextLabel51
            // 
            this.TextLabel51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel51.AutoSize = true;
            this.TextLabel51.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel51.Location = new System.Drawing.Point(3, 104);
            this.TextLabel51.Name = "TextLabel51";
            this.TextLabel51.Size = new System.Drawing.Size(269, 17);
            this.TextLabel51.TabIndex = 26;
            this.TextLabel51.Text = "Start Date";
            // 
            // TextLabel52
            // 
            this.TextLabel52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel52.AutoSize = true;
            this.TextLabel52.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel52.Location = new System.Drawing.Point(3, 134);
            this.TextLabel52.Name = "TextLabel52";
            this.TextLabel52.Size = new System.Drawing.Size(269, 17);
            this.TextLabel52.TabIndex = 27;
            this.TextLabel52.Text = "End Date";
            // 
            // TextLabel54
            // 
            this.TextLabel54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel54.AutoSize = true;
            this.TextLabel54.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel54.Location = new System.Drawing.Point(3, 224);
            this.TextLabel54.Name = "TextLabel54";
            this.TextLabel54.Size = new System.Drawing.Size(269, 17);
            this.TextLabel54.TabIndex = 29;
            this.TextLabel54.Text = "Business Document Flow";
            // 
            // TextLabel55
            // 
            this.TextLabel55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel55.AutoSize = true;
            this.TextLabel55.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel55.Location = new System.Drawing.Point(3, 344);
            this.TextLabel55.Name = "TextLabel55";
            this.TextLabel55.Size = new System.Drawing.Size(269, 17);
            this.TextLabel55.TabIndex = 31;
            this.TextLabel55.Text = "Transmission Status";
            // 
            // TextLabel57
            // 
            this.TextLabel57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel57.AutoSize = true;
            this.TextLabel57.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel57.Location = new System.Drawing.Point(3, 314);
            this.TextLabel57.Name = "TextLabel57";
            this.TextLabel57.Size = new System.Drawing.Size(269, 17);
            this.TextLabel57.TabIndex = 30;
            this.TextLabel57.Text = "Transmission Method";
            // 
            // TextLabel58
            // 
            this.TextLabel58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel58.AutoSize = true;
            this.TextLabel58.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel58.Location = new System.Drawing.Point(3, 374);
            this.TextLabel58.Name = "TextLabel58";
            this.TextLabel58.Size = new System.Drawing.Size(269, 17);
            this.TextLabel58.TabIndex = 33;
            this.TextLabel58.Text = "Acknowledegement Names";
            // 
            // DekBox
            // 
            this.DekBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DekBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DekBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DekBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DekBox.Location = new System.Drawing.Point(310, 42);
            this.DekBox.Name = "DekBox";
            this.DekBox.Size = new System.Drawing.Size(343, 22);
            this.DekBox.TabIndex = 1;
            this.DekBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DelBox
            // 
            this.DelBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DelBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DelBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DelBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DelBox.Location = new System.Drawing.Point(310, 72);
            this.DelBox.Name = "DelBox";
            this.DelBox.Size = new System.Drawing.Size(343, 22);
            this.DelBox.TabIndex = 2;
            this.DelBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DfmBox
            // 
            this.DfmBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfmBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfmBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfmBox.Location = new System.Drawing.Point(310, 102);
            this.DfmBox.Name = "DfmBox";
            this.DfmBox.Size = new System.Drawing.Size(343, 22);
            this.DfmBox.TabIndex = 3;
            this.DfmBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfcBox
            // 
            this.DfcBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfcBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DfcBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfcBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfcBox.Location = new System.Drawing.Point(310, 132);
            this.DfcBox.Name = "DfcBox";
            this.DfcBox.Size = new System.Drawing.Size(343, 22);
            this.DfcBox.TabIndex = 4;
            this.DfcBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DenBox
            // 
            this.DenBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DenBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DenBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DenBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DenBox.Location = new System.Drawing.Point(310, 222);
            this.DenBox.Name = "DenBox";
            this.DenBox.Size = new System.Drawing.Size(343, 22);
            this.DenBox.TabIndex = 6;
            this.DenBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DfqBox
            // 
            this.DfqBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfqBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DfqBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfqBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfqBox.Location = new System.Drawing.Point(310, 282);
            this.DfqBox.Name = "DfqBox";
            this.DfqBox.Size = new System.Drawing.Size(343, 22);
            this.DfqBox.TabIndex = 7;
            this.DfqBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DepBox
            // 
            this.DepBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DepBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DepBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DepBox.Location = new System.Drawing.Point(310, 312);
            this.DepBox.Name = "DepBox";
            this.DepBox.Size = new System.Drawing.Size(343, 22);
            this.DepBox.TabIndex = 8;
            this.DepBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DeqBox
            // 
            this.DeqBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeqBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeqBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DeqBox.Location = new System.Drawing.Point(310, 342);
            this.DeqBox.Name = "DeqBox";
            this.DeqBox.Size = new System.Drawing.Size(343, 22);
            this.DeqBox.TabIndex = 9;
            this.DeqBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DfkBox
            // 
            this.DfkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfkBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfkBox.Location = new System.Drawing.Point(310, 372);
            this.DfkBox.Name = "DfkBox";
            this.DfkBox.Size = new System.Drawing.Size(343, 22);
            this.DfkBox.TabIndex = 10;
            this.DfkBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // exportPanel
            // 
            this.exportPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportPanel.Controls.Add(this.ActionButton09);
            this.exportPanel.Controls.Add(this.ActionButton10);
            this.exportPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.exportPanel.Location = new System.Drawing.Point(310, 638);
            this.exportPanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.exportPanel.Name = "exportPanel";
            this.exportPanel.Size = new System.Drawing.Size(346, 31);
            this.exportPanel.TabIndex = 46;
            // 
            // ActionButton09
            // 
            this.ActionButton09.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton09.BackColor = System.Drawing.Color.White;
            this.ActionButton09.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton09.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton09.ForeColor = System.Drawing.Color.Black;
            this.ActionButton09.Location = new System.Drawing.Point(210, 2);
            this.ActionButton09.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton09.Name = "ActionButton09";
            this.ActionButton09.Size = new System.Drawing.Size(136, 25);
            this.ActionButton09.TabIndex = 20;
            this.ActionButton09.Text = "  Save && Close";
            this.ActionButton09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton09.UseVisualStyleBackColor = false;
            this.ActionButton09.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton10
            // 
            this.ActionButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton10.BackColor = System.Drawing.Color.White;
            this.ActionButton10.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton10.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton10.ForeColor = System.Drawing.Color.Black;
            this.ActionButton10.Location = new System.Drawing.Point(71, 2);
            this.ActionButton10.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton10.Name = "ActionButton10";
            this.ActionButton10.Size = new System.Drawing.Size(136, 25);
            this.ActionButton10.TabIndex = 45;
            this.ActionButton10.Text = "Cancel";
            this.ActionButton10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton10.UseVisualStyleBackColor = false;
            this.ActionButton10.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // DemBox
            // 
            this.DemBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DemBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DemBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DemBox.Location = new System.Drawing.Point(310, 162);
            this.DemBox.Name = "DemBox";
            this.DemBox.Size = new System.Drawing.Size(343, 22);
            this.DemBox.TabIndex = 5;
            this.DemBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DfrBox
            // 
            this.DfrBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfrBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DfrBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfrBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfrBox.Location = new System.Drawing.Point(310, 192);
            this.DfrBox.Name = "DfrBox";
            this.DfrBox.Size = new System.Drawing.Size(343, 22);
            this.DfrBox.TabIndex = 48;
            // 
            // DfpBox
            // 
            this.DfpBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DfpBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DfpBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DfpBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DfpBox.Location = new System.Drawing.Point(310, 252);
            this.DfpBox.Name = "DfpBox";
            this.DfpBox.Size = new System.Drawing.Size(343, 22);
            this.DfpBox.TabIndex = 51;
            // 
            // TextLabel53
            // 
            this.TextLabel53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel53.AutoSize = true;
            this.TextLabel53.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel53.Location = new System.Drawing.Point(3, 164);
            this.TextLabel53.Name = "TextLabel53";
            this.TextLabel53.Size = new System.Drawing.Size(269, 17);
            this.TextLabel53.TabIndex = 28;
            this.TextLabel53.Text = "End Transmission";
            // 
            // TextLabel85
            // 
            this.TextLabel85.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel85.AutoSize = true;
            this.TextLabel85.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel85.Location = new System.Drawing.Point(3, 194);
            this.TextLabel85.Name = "TextLabel85";
            this.TextLabel85.Size = new System.Drawing.Size(269, 17);
            this.TextLabel85.TabIndex = 47;
            this.TextLabel85.Text = "Flow Direction";
            // 
            // TextLabel86
            // 
            this.TextLabel86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel86.AutoSize = true;
            this.TextLabel86.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel86.Location = new System.Drawing.Point(3, 254);
            this.TextLabel86.Name = "TextLabel86";
            this.TextLabel86.Size = new System.Drawing.Size(269, 17);
            this.TextLabel86.TabIndex = 49;
            this.TextLabel86.Text = "Flow Document Names";
            // 
            // TextLabel56
            // 
            this.TextLabel56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel56.AutoSize = true;
            this.TextLabel56.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel56.Location = new System.Drawing.Point(3, 284);
            this.TextLabel56.Name = "TextLabel56";
            this.TextLabel56.Size = new System.Drawing.Size(269, 17);
            this.TextLabel56.TabIndex = 32;
            this.TextLabel56.Text = "Acknowledgement Document Names";
            // 
            // TextLabel48
            // 
            this.TextLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel48.AutoSize = true;
            this.TextLabel48.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel48.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel48.Location = new System.Drawing.Point(3, 8);
            this.TextLabel48.Name = "TextLabel48";
            this.TextLabel48.Size = new System.Drawing.Size(269, 21);
            this.TextLabel48.TabIndex = 22;
            this.TextLabel48.Text = "Data Transmission";
            // 
            // leftPanel
            // 
            this.leftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.leftPanel.BackgroundImage = ImageResources.GetBitmap11();
            this.leftPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftPanel.Location = new System.Drawing.Point(275, 158);
            this.leftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftPanel.Name = "leftPanel";
            this.financeLayout.SetRowSpan(this.leftPanel, 2);
            this.leftPanel.Size = new System.Drawing.Size(32, 60);
            this.leftPanel.TabIndex = 52;
            // 
            // rightPanel
            // 
            this.rightPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightPanel.BackgroundImage = ImageResources.GetBitmap11();
            this.rightPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightPanel.Location = new System.Drawing.Point(275, 248);
            this.rightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightPanel.Name = "rightPanel";
            this.financeLayout.SetRowSpan(this.rightPanel, 2);
            this.rightPanel.Size = new System.Drawing.Size(32, 60);
            this.rightPanel.TabIndex = 53;
            // 
            // historyTab
            // 
            this.historyTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.historyTab.Controls.Add(this.statsLayout);
            this.historyTab.Location = new System.Drawing.Point(4, 22);
            this.historyTab.Name = "historyTab";
            this.historyTab.Size = new System.Drawing.Size(668, 681);
            this.historyTab.TabIndex = 5;
            this.historyTab.Text = "Security";
            // 
            // statsLayout
            // 
            this.statsLayout.ColumnCount = 2;
            this.statsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49F));
            this.statsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.51F));
            this.statsLayout.Controls.Add(this.TextLabel59, 0, 0);
            this.statsLayout.Controls.Add(this.TextLabel60, 0, 1);
            this.statsLayout.Controls.Add(this.TextLabel61, 0, 2);
            this.statsLayout.Controls.Add(this.TextLabel62, 0, 3);
            this.statsLayout.Controls.Add(this.TextLabel63, 0, 4);
            this.statsLayout.Controls.Add(this.TextLabel64, 0, 5);
            this.statsLayout.Controls.Add(this.TextLabel65, 0, 6);
            this.statsLayout.Controls.Add(this.TextLabel66, 0, 7);
            this.statsLayout.Controls.Add(this.DcbBox, 1, 1);
            this.statsLayout.Controls.Add(this.DccBox, 1, 2);
            this.statsLayout.Controls.Add(this.DceBox, 1, 3);
            this.statsLayout.Controls.Add(this.DcfBox, 1, 4);
            this.statsLayout.Controls.Add(this.DcgBox, 1, 5);
            this.statsLayout.Controls.Add(this.DchBox, 1, 6);
            this.statsLayout.Controls.Add(this.DciBox, 1, 7);
            this.statsLayout.Controls.Add(this.importPanel, 1, 8);
            this.statsLayout.Location = new System.Drawing.Point(6, 6);
            this.statsLayout.Name = "statsLayout";
            this.statsLayout.RowCount = 9;
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.statsLayout.Size = new System.Drawing.Size(656, 669);
            this.statsLayout.TabIndex = 0;
            // 
            // TextLabel59
            // 
            this.TextLabel59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel59.AutoSize = true;
            this.TextLabel59.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel59.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel59.Location = new System.Drawing.Point(3, 8);
            this.TextLabel59.Name = "TextLabel59";
            this.TextLabel59.Size = new System.Drawing.Size(298, 21);
            this.TextLabel59.TabIndex = 23;
            this.TextLabel59.Text = "Security";
            // 
            // TextLabel60
            // 
            this.TextLabel60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel60.AutoSize = true;
            this.TextLabel60.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel60.Location = new System.Drawing.Point(3, 44);
            this.TextLabel60.Name = "TextLabel60";
            this.TextLabel60.Size = new System.Drawing.Size(298, 17);
            this.TextLabel60.TabIndex = 25;
            this.TextLabel60.Text = "Sensitivity Type and Level";
            // 
            // TextLabel61
            // 
            this.TextLabel61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel61.AutoSize = true;
            this.TextLabel61.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel61.Location = new System.Drawing.Point(3, 74);
            this.TextLabel61.Name = "TextLabel61";
            this.TextLabel61.Size = new System.Drawing.Size(298, 17);
            this.TextLabel61.TabIndex = 26;
            this.TextLabel61.Text = "Security Category";
            // 
            // TextLabel62
            // 
            this.TextLabel62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel62.AutoSize = true;
            this.TextLabel62.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel62.Location = new System.Drawing.Point(3, 104);
            this.TextLabel62.Name = "TextLabel62";
            this.TextLabel62.Size = new System.Drawing.Size(298, 17);
            this.TextLabel62.TabIndex = 27;
            this.TextLabel62.Text = "Partiality";
            // 
            // TextLabel63
            // 
            this.TextLabel63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel63.AutoSize = true;
            this.TextLabel63.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel63.Location = new System.Drawing.Point(3, 134);
            this.TextLabel63.Name = "TextLabel63";
            this.TextLabel63.Size = new System.Drawing.Size(298, 17);
            this.TextLabel63.TabIndex = 28;
            this.TextLabel63.Text = "Transform File";
            // 
            // TextLabel64
            // 
            this.TextLabel64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel64.AutoSize = true;
            this.TextLabel64.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel64.Location = new System.Drawing.Point(3, 164);
            this.TextLabel64.Name = "TextLabel64";
            this.TextLabel64.Size = new System.Drawing.Size(298, 17);
            this.TextLabel64.TabIndex = 29;
            this.TextLabel64.Text = "Integrity";
            // 
            // TextLabel65
            // 
            this.TextLabel65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel65.AutoSize = true;
            this.TextLabel65.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel65.Location = new System.Drawing.Point(3, 194);
            this.TextLabel65.Name = "TextLabel65";
            this.TextLabel65.Size = new System.Drawing.Size(298, 17);
            this.TextLabel65.TabIndex = 30;
            this.TextLabel65.Text = "Conflict of Interest";
            // 
            // TextLabel66
            // 
            this.TextLabel66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel66.AutoSize = true;
            this.TextLabel66.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel66.Location = new System.Drawing.Point(3, 224);
            this.TextLabel66.Name = "TextLabel66";
            this.TextLabel66.Size = new System.Drawing.Size(298, 17);
            this.TextLabel66.TabIndex = 31;
            this.TextLabel66.Text = "Ownership";
            // 
            // DcbBox
            // 
            this.DcbBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DcbBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DcbBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DcbBox.Location = new System.Drawing.Point(307, 42);
            this.DcbBox.Name = "DcbBox";
            this.DcbBox.Size = new System.Drawing.Size(346, 22);
            this.DcbBox.TabIndex = 1;
            this.DcbBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DccBox
            // 
            this.DccBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DccBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DccBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DccBox.Location = new System.Drawing.Point(307, 72);
            this.DccBox.Name = "DccBox";
            this.DccBox.Size = new System.Drawing.Size(346, 22);
            this.DccBox.TabIndex = 2;
            this.DccBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DceBox
            // 
            this.DceBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DceBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DceBox.Location = new System.Drawing.Point(307, 102);
            this.DceBox.Name = "DceBox";
            this.DceBox.Size = new System.Drawing.Size(346, 22);
            this.DceBox.TabIndex = 3;
            this.DceBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DcfBox
            // 
            this.DcfBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DcfBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DcfBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DcfBox.Location = new System.Drawing.Point(307, 132);
            this.DcfBox.Name = "DcfBox";
            this.DcfBox.Size = new System.Drawing.Size(346, 22);
            this.DcfBox.TabIndex = 4;
            this.DcfBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DcgBox
            // 
            this.DcgBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DcgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DcgBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DcgBox.Location = new System.Drawing.Point(307, 162);
            this.DcgBox.Name = "DcgBox";
            this.DcgBox.Size = new System.Drawing.Size(346, 22);
            this.DcgBox.TabIndex = 5;
            this.DcgBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DchBox
            // 
            this.DchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DchBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DchBox.Location = new System.Drawing.Point(307, 192);
            this.DchBox.Name = "DchBox";
            this.DchBox.Size = new System.Drawing.Size(346, 22);
            this.DchBox.TabIndex = 6;
            this.DchBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // DciBox
            // 
            this.DciBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DciBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DciBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DciBox.Location = new System.Drawing.Point(307, 222);
            this.DciBox.Name = "DciBox";
            this.DciBox.Size = new System.Drawing.Size(346, 22);
            this.DciBox.TabIndex = 7;
            this.DciBox.TextChanged += new System.EventHandler(this.ca_leave);
            // 
            // importPanel
            // 
            this.importPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.importPanel.Controls.Add(this.ActionButton11);
            this.importPanel.Controls.Add(this.ActionButton12);
            this.importPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.importPanel.Location = new System.Drawing.Point(307, 638);
            this.importPanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.importPanel.Name = "importPanel";
            this.importPanel.Size = new System.Drawing.Size(349, 31);
            this.importPanel.TabIndex = 47;
            // 
            // ActionButton11
            // 
            this.ActionButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton11.BackColor = System.Drawing.Color.White;
            this.ActionButton11.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton11.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton11.ForeColor = System.Drawing.Color.Black;
            this.ActionButton11.Location = new System.Drawing.Point(213, 2);
            this.ActionButton11.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton11.Name = "ActionButton11";
            this.ActionButton11.Size = new System.Drawing.Size(136, 25);
            this.ActionButton11.TabIndex = 20;
            this.ActionButton11.Text = "  Save && Close";
            this.ActionButton11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton11.UseVisualStyleBackColor = false;
            this.ActionButton11.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton12
            // 
            this.ActionButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton12.BackColor = System.Drawing.Color.White;
            this.ActionButton12.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton12.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton12.ForeColor = System.Drawing.Color.Black;
            this.ActionButton12.Location = new System.Drawing.Point(74, 2);
            this.ActionButton12.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton12.Name = "ActionButton12";
            this.ActionButton12.Size = new System.Drawing.Size(136, 25);
            this.ActionButton12.TabIndex = 45;
            this.ActionButton12.Text = "Cancel";
            this.ActionButton12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton12.UseVisualStyleBackColor = false;
            this.ActionButton12.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // teamTab
            // 
            this.teamTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.teamTab.Controls.Add(this.teamLayout);
            this.teamTab.Location = new System.Drawing.Point(4, 22);
            this.teamTab.Name = "teamTab";
            this.teamTab.Padding = new System.Windows.Forms.Padding(3);
            this.teamTab.Size = new System.Drawing.Size(668, 681);
            this.teamTab.TabIndex = 6;
            this.teamTab.Text = "Update";
            // 
            // teamLayout
            // 
            this.teamLayout.ColumnCount = 2;
            this.teamLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49F));
            this.teamLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.51F));
            this.teamLayout.Controls.Add(this.TextLabel67, 0, 0);
            this.teamLayout.Controls.Add(this.TextLabel68, 0, 1);
            this.teamLayout.Controls.Add(this.ClubSelectComboBox, 1, 1);
            this.teamLayout.Controls.Add(this.TextLabel69, 0, 3);
            this.teamLayout.Controls.Add(this.StartDateBox, 1, 3);
            this.teamLayout.Controls.Add(this.TextLabel70, 0, 4);
            this.teamLayout.Controls.Add(this.DbtBox, 1, 4);
            this.teamLayout.Controls.Add(this.TextLabel71, 0, 5);
            this.teamLayout.Controls.Add(this.DbsBox, 1, 5);
            this.teamLayout.Controls.Add(this.TextLabel72, 0, 2);
            this.teamLayout.Controls.Add(this.EndDateBox, 1, 2);
            this.teamLayout.Controls.Add(this.TextLabel73, 0, 6);
            this.teamLayout.Controls.Add(this.PartnerCheckBox, 1, 6);
            this.teamLayout.Controls.Add(this.PartnerClubComboBox, 1, 7);
            this.teamLayout.Controls.Add(this.TextLabel74, 0, 7);
            this.teamLayout.Controls.Add(this.deletePanel, 1, 9);
            this.teamLayout.Controls.Add(this.TextLabel84, 0, 8);
            this.teamLayout.Controls.Add(this.OverrideCheckBox, 1, 8);
            this.teamLayout.Location = new System.Drawing.Point(6, 6);
            this.teamLayout.Name = "teamLayout";
            this.teamLayout.RowCount = 10;
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.teamLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.teamLayout.Size = new System.Drawing.Size(656, 669);
            this.teamLayout.TabIndex = 1;
            // 
            // TextLabel67
            // 
            this.TextLabel67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel67.AutoSize = true;
            this.TextLabel67.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel67.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel67.Location = new System.Drawing.Point(3, 8);
            this.TextLabel67.Name = "TextLabel67";
            this.TextLabel67.Size = new System.Drawing.Size(298, 21);
            this.TextLabel67.TabIndex = 21;
            this.TextLabel67.Text = "Update";
            // 
            // TextLabel68
            // 
            this.TextLabel68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel68.AutoSize = true;
            this.TextLabel68.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel68.Location = new System.Drawing.Point(3, 44);
            this.TextLabel68.Name = "TextLabel68";
            this.TextLabel68.Size = new System.Drawing.Size(298, 17);
            this.TextLabel68.TabIndex = 31;
            this.TextLabel68.Text = "Maintenance Frequency";
            // 
            // ClubSelectComboBox
            // 
            this.ClubSelectComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ClubSelectComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ClubSelectComboBox.FormattingEnabled = true;
            this.ClubSelectComboBox.Location = new System.Drawing.Point(307, 42);
            this.ClubSelectComboBox.Name = "ClubSelectComboBox";
            this.ClubSelectComboBox.Size = new System.Drawing.Size(346, 21);
            this.ClubSelectComboBox.TabIndex = 32;
            this.ClubSelectComboBox.SelectionChangeCommitted += new System.EventHandler(this.DynamicComboBox_SelectedCompleted);
            // 
            // TextLabel69
            // 
            this.TextLabel69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel69.AutoSize = true;
            this.TextLabel69.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel69.Location = new System.Drawing.Point(3, 104);
            this.TextLabel69.Name = "TextLabel69";
            this.TextLabel69.Size = new System.Drawing.Size(298, 17);
            this.TextLabel69.TabIndex = 33;
            this.TextLabel69.Text = "Maintenance Base";
            // 
            // StartDateBox
            // 
            this.StartDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.StartDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StartDateBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.StartDateBox.Location = new System.Drawing.Point(307, 102);
            this.StartDateBox.Name = "StartDateBox";
            this.StartDateBox.Size = new System.Drawing.Size(346, 22);
            this.StartDateBox.TabIndex = 34;
            // 
            // TextLabel70
            // 
            this.TextLabel70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel70.AutoSize = true;
            this.TextLabel70.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel70.Location = new System.Drawing.Point(3, 134);
            this.TextLabel70.Name = "TextLabel70";
            this.TextLabel70.Size = new System.Drawing.Size(298, 17);
            this.TextLabel70.TabIndex = 35;
            this.TextLabel70.Text = "Date of Maintenance";
            // 
            // DbtBox
            // 
            this.DbtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DbtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DbtBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DbtBox.Location = new System.Drawing.Point(307, 132);
            this.DbtBox.Name = "DbtBox";
            this.DbtBox.Size = new System.Drawing.Size(346, 22);
            this.DbtBox.TabIndex = 36;
            // 
            // TextLabel71
            // 
            this.TextLabel71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel71.AutoSize = true;
            this.TextLabel71.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel71.Location = new System.Drawing.Point(3, 164);
            this.TextLabel71.Name = "TextLabel71";
            this.TextLabel71.Size = new System.Drawing.Size(298, 17);
            this.TextLabel71.TabIndex = 37;
            this.TextLabel71.Text = "Next Maintenance Due";
            // 
            // DbsBox
            // 
            this.DbsBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DbsBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DbsBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DbsBox.Location = new System.Drawing.Point(307, 162);
            this.DbsBox.Name = "DbsBox";
            this.DbsBox.Size = new System.Drawing.Size(346, 22);
            this.DbsBox.TabIndex = 38;
            // 
            // TextLabel72
            // 
            this.TextLabel72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel72.AutoSize = true;
            this.TextLabel72.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel72.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel72.Location = new System.Drawing.Point(3, 74);
            this.TextLabel72.Name = "TextLabel72";
            this.TextLabel72.Size = new System.Drawing.Size(298, 17);
            this.TextLabel72.TabIndex = 39;
            this.TextLabel72.Text = "Maintenance Unit";
            // 
            // EndDateBox
            // 
            this.EndDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndDateBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.EndDateBox.Location = new System.Drawing.Point(307, 72);
            this.EndDateBox.Name = "EndDateBox";
            this.EndDateBox.Size = new System.Drawing.Size(346, 22);
            this.EndDateBox.TabIndex = 40;
            // 
            // TextLabel73
            // 
            this.TextLabel73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel73.AutoSize = true;
            this.TextLabel73.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel73.Location = new System.Drawing.Point(3, 194);
            this.TextLabel73.Name = "TextLabel73";
            this.TextLabel73.Size = new System.Drawing.Size(298, 17);
            this.TextLabel73.TabIndex = 41;
            this.TextLabel73.Text = "Maintenance Needed";
            // 
            // PartnerCheckBox
            // 
            this.PartnerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PartnerCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PartnerCheckBox.Location = new System.Drawing.Point(310, 191);
            this.PartnerCheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.PartnerCheckBox.Name = "PartnerCheckBox";
            this.PartnerCheckBox.Size = new System.Drawing.Size(343, 24);
            this.PartnerCheckBox.TabIndex = 100;
            this.PartnerCheckBox.UseVisualStyleBackColor = true;
            this.PartnerCheckBox.CheckedChanged += new System.EventHandler(this.LoanCheckBox_CheckedChanged);
            // 
            // PartnerClubComboBox
            // 
            this.PartnerClubComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PartnerClubComboBox.Enabled = false;
            this.PartnerClubComboBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.PartnerClubComboBox.FormattingEnabled = true;
            this.PartnerClubComboBox.Location = new System.Drawing.Point(307, 222);
            this.PartnerClubComboBox.Name = "PartnerClubComboBox";
            this.PartnerClubComboBox.Size = new System.Drawing.Size(346, 21);
            this.PartnerClubComboBox.TabIndex = 101;
            // 
            // TextLabel74
            // 
            this.TextLabel74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel74.AutoSize = true;
            this.TextLabel74.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel74.Location = new System.Drawing.Point(3, 224);
            this.TextLabel74.Name = "TextLabel74";
            this.TextLabel74.Size = new System.Drawing.Size(298, 17);
            this.TextLabel74.TabIndex = 102;
            this.TextLabel74.Text = "Maintenance Schedule";
            // 
            // deletePanel
            // 
            this.deletePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deletePanel.Controls.Add(this.ActionButton13);
            this.deletePanel.Controls.Add(this.ActionButton14);
            this.deletePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.deletePanel.Location = new System.Drawing.Point(307, 638);
            this.deletePanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.deletePanel.Name = "deletePanel";
            this.deletePanel.Size = new System.Drawing.Size(349, 31);
            this.deletePanel.TabIndex = 103;
            // 
            // ActionButton13
            // 
            this.ActionButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton13.BackColor = System.Drawing.Color.White;
            this.ActionButton13.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton13.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton13.ForeColor = System.Drawing.Color.Black;
            this.ActionButton13.Location = new System.Drawing.Point(213, 2);
            this.ActionButton13.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton13.Name = "ActionButton13";
            this.ActionButton13.Size = new System.Drawing.Size(136, 25);
            this.ActionButton13.TabIndex = 20;
            this.ActionButton13.Text = "  Save && Close";
            this.ActionButton13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton13.UseVisualStyleBackColor = false;
            this.ActionButton13.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton14
            // 
            this.ActionButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton14.BackColor = System.Drawing.Color.White;
            this.ActionButton14.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton14.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton14.ForeColor = System.Drawing.Color.Black;
            this.ActionButton14.Location = new System.Drawing.Point(74, 2);
            this.ActionButton14.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton14.Name = "ActionButton14";
            this.ActionButton14.Size = new System.Drawing.Size(136, 25);
            this.ActionButton14.TabIndex = 45;
            this.ActionButton14.Text = "Cancel";
            this.ActionButton14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton14.UseVisualStyleBackColor = false;
            this.ActionButton14.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TextLabel84
            // 
            this.TextLabel84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel84.AutoSize = true;
            this.TextLabel84.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TextLabel84.Location = new System.Drawing.Point(3, 254);
            this.TextLabel84.Name = "TextLabel84";
            this.TextLabel84.Size = new System.Drawing.Size(298, 17);
            this.TextLabel84.TabIndex = 104;
            this.TextLabel84.Text = "Maintenance Exception";
            // 
            // OverrideCheckBox
            // 
            this.OverrideCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OverrideCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OverrideCheckBox.Location = new System.Drawing.Point(310, 251);
            this.OverrideCheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.OverrideCheckBox.Name = "OverrideCheckBox";
            this.OverrideCheckBox.Size = new System.Drawing.Size(343, 24);
            this.OverrideCheckBox.TabIndex = 105;
            this.OverrideCheckBox.UseVisualStyleBackColor = true;
            // 
            // reviewTab
            // 
            this.reviewTab.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.reviewTab.Controls.Add(this.reviewLayout);
            this.reviewTab.Location = new System.Drawing.Point(4, 22);
            this.reviewTab.Name = "reviewTab";
            this.reviewTab.Padding = new System.Windows.Forms.Padding(3);
            this.reviewTab.Size = new System.Drawing.Size(668, 681);
            this.reviewTab.TabIndex = 7;
            this.reviewTab.Text = "Processing";
            // 
            // reviewLayout
            // 
            this.reviewLayout.ColumnCount = 2;
            this.reviewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49F));
            this.reviewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.51F));
            this.reviewLayout.Controls.Add(this.TextLabel75, 0, 0);
            this.reviewLayout.Controls.Add(this.TextLabel76, 0, 1);
            this.reviewLayout.Controls.Add(this.TextLabel77, 0, 2);
            this.reviewLayout.Controls.Add(this.TextLabel78, 0, 3);
            this.reviewLayout.Controls.Add(this.TextLabel79, 0, 4);
            this.reviewLayout.Controls.Add(this.TextLabel80, 0, 5);
            this.reviewLayout.Controls.Add(this.TextLabel81, 0, 6);
            this.reviewLayout.Controls.Add(this.DeuBox, 1, 1);
            this.reviewLayout.Controls.Add(this.DewBox, 1, 2);
            this.reviewLayout.Controls.Add(this.DerBox, 1, 3);
            this.reviewLayout.Controls.Add(this.DesBox, 1, 4);
            this.reviewLayout.Controls.Add(this.DevBox, 1, 5);
            this.reviewLayout.Controls.Add(this.DexBox, 1, 6);
            this.reviewLayout.Controls.Add(this.closePanel, 1, 8);
            this.reviewLayout.Location = new System.Drawing.Point(6, 6);
            this.reviewLayout.Name = "reviewLayout";
            this.reviewLayout.RowCount = 9;
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.reviewLayout.Size = new System.Drawing.Size(656, 669);
            this.reviewLayout.TabIndex = 2;
            // 
            // TextLabel75
            // 
            this.TextLabel75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel75.AutoSize = true;
            this.TextLabel75.Font = new System.Drawing.Font("Calibri", 12F);
            this.TextLabel75.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TextLabel75.Location = new System.Drawing.Point(3, 8);
            this.TextLabel75.Name = "TextLabel75";
            this.TextLabel75.Size = new System.Drawing.Size(298, 21);
            this.TextLabel75.TabIndex = 23;
            this.TextLabel75.Text = "Processing";
            // 
            // TextLabel76
            // 
            this.TextLabel76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel76.AutoSize = true;
            this.TextLabel76.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel76.Location = new System.Drawing.Point(3, 44);
            this.TextLabel76.Name = "TextLabel76";
            this.TextLabel76.Size = new System.Drawing.Size(298, 17);
            this.TextLabel76.TabIndex = 25;
            this.TextLabel76.Text = "Processing Mode";
            // 
            // TextLabel77
            // 
            this.TextLabel77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel77.AutoSize = true;
            this.TextLabel77.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel77.Location = new System.Drawing.Point(3, 74);
            this.TextLabel77.Name = "TextLabel77";
            this.TextLabel77.Size = new System.Drawing.Size(298, 17);
            this.TextLabel77.TabIndex = 26;
            this.TextLabel77.Text = "Processing Status";
            // 
            // TextLabel78
            // 
            this.TextLabel78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel78.AutoSize = true;
            this.TextLabel78.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel78.Location = new System.Drawing.Point(3, 104);
            this.TextLabel78.Name = "TextLabel78";
            this.TextLabel78.Size = new System.Drawing.Size(298, 17);
            this.TextLabel78.TabIndex = 27;
            this.TextLabel78.Text = "Processing Category";
            // 
            // TextLabel79
            // 
            this.TextLabel79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel79.AutoSize = true;
            this.TextLabel79.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel79.Location = new System.Drawing.Point(3, 134);
            this.TextLabel79.Name = "TextLabel79";
            this.TextLabel79.Size = new System.Drawing.Size(298, 17);
            this.TextLabel79.TabIndex = 28;
            this.TextLabel79.Text = "Processing Type";
            // 
            // TextLabel80
            // 
            this.TextLabel80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel80.AutoSize = true;
            this.TextLabel80.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel80.Location = new System.Drawing.Point(3, 164);
            this.TextLabel80.Name = "TextLabel80";
            this.TextLabel80.Size = new System.Drawing.Size(298, 17);
            this.TextLabel80.TabIndex = 29;
            this.TextLabel80.Text = "Valid Start Date";
            // 
            // TextLabel81
            // 
            this.TextLabel81.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel81.AutoSize = true;
            this.TextLabel81.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TextLabel81.Location = new System.Drawing.Point(3, 194);
            this.TextLabel81.Name = "TextLabel81";
            this.TextLabel81.Size = new System.Drawing.Size(298, 17);
            this.TextLabel81.TabIndex = 30;
            this.TextLabel81.Text = "Valid End Date";
            // 
            // DeuBox
            // 
            this.DeuBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeuBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DeuBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeuBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DeuBox.Location = new System.Drawing.Point(307, 42);
            this.DeuBox.Name = "DeuBox";
            this.DeuBox.Size = new System.Drawing.Size(346, 22);
            this.DeuBox.TabIndex = 1;
            this.DeuBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DewBox
            // 
            this.DewBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DewBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DewBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DewBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DewBox.Location = new System.Drawing.Point(307, 72);
            this.DewBox.Name = "DewBox";
            this.DewBox.Size = new System.Drawing.Size(346, 22);
            this.DewBox.TabIndex = 2;
            this.DewBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DerBox
            // 
            this.DerBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DerBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DerBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DerBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DerBox.Location = new System.Drawing.Point(307, 102);
            this.DerBox.Name = "DerBox";
            this.DerBox.Size = new System.Drawing.Size(346, 22);
            this.DerBox.TabIndex = 3;
            this.DerBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DesBox
            // 
            this.DesBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DesBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DesBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DesBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DesBox.Location = new System.Drawing.Point(307, 132);
            this.DesBox.Name = "DesBox";
            this.DesBox.Size = new System.Drawing.Size(346, 22);
            this.DesBox.TabIndex = 4;
            this.DesBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DevBox
            // 
            this.DevBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DevBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DevBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DevBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DevBox.Location = new System.Drawing.Point(307, 162);
            this.DevBox.Name = "DevBox";
            this.DevBox.Size = new System.Drawing.Size(346, 22);
            this.DevBox.TabIndex = 5;
            this.DevBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // DexBox
            // 
            this.DexBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DexBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DexBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DexBox.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.DexBox.Location = new System.Drawing.Point(307, 192);
            this.DexBox.Name = "DexBox";
            this.DexBox.Size = new System.Drawing.Size(346, 22);
            this.DexBox.TabIndex = 6;
            this.DexBox.TextChanged += new System.EventHandler(this.attr_leave);
            // 
            // closePanel
            // 
            this.closePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.closePanel.Controls.Add(this.ActionButton15);
            this.closePanel.Controls.Add(this.ActionButton16);
            this.closePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.closePanel.Location = new System.Drawing.Point(307, 638);
            this.closePanel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(349, 31);
            this.closePanel.TabIndex = 104;
            // 
            // ActionButton15
            // 
            this.ActionButton15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton15.BackColor = System.Drawing.Color.White;
            this.ActionButton15.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton15.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton15.ForeColor = System.Drawing.Color.Black;
            this.ActionButton15.Location = new System.Drawing.Point(213, 2);
            this.ActionButton15.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.ActionButton15.Name = "ActionButton15";
            this.ActionButton15.Size = new System.Drawing.Size(136, 25);
            this.ActionButton15.TabIndex = 20;
            this.ActionButton15.Text = "  Save && Close";
            this.ActionButton15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton15.UseVisualStyleBackColor = false;
            this.ActionButton15.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // ActionButton16
            // 
            this.ActionButton16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton16.BackColor = System.Drawing.Color.White;
            this.ActionButton16.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ActionButton16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActionButton16.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ActionButton16.ForeColor = System.Drawing.Color.Black;
            this.ActionButton16.Location = new System.Drawing.Point(74, 2);
            this.ActionButton16.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.ActionButton16.Name = "ActionButton16";
            this.ActionButton16.Size = new System.Drawing.Size(136, 25);
            this.ActionButton16.TabIndex = 45;
            this.ActionButton16.Text = "Cancel";
            this.ActionButton16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActionButton16.UseVisualStyleBackColor = false;
            this.ActionButton16.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // LocalizedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(700, 721);
            this.Controls.Add(this.helper);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = StringResolver.DecodeString(-2052455305);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Document Properties";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlayerForm_FormClosed);
            this.helper.ResumeLayout(false);
            this.personalTab.ResumeLayout(false);
            this.personalLayout.ResumeLayout(false);
            this.personalLayout.PerformLayout();
            this.teamButtonPanel.ResumeLayout(false);
            this.mainSplit.Panel1.ResumeLayout(false);
            this.mainSplit.Panel1.PerformLayout();
            this.mainSplit.Panel2.ResumeLayout(false);
            this.mainSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).EndInit();
            this.mainSplit.ResumeLayout(false);
            this.contactTab.ResumeLayout(false);
            this.detailLayout.ResumeLayout(false);
            this.detailLayout.PerformLayout();
            this.reviewButtonPanel.ResumeLayout(false);
            this.detailsTab.ResumeLayout(false);
            this.contactLayout.ResumeLayout(false);
            this.contactLayout.PerformLayout();
            this.savePanel.ResumeLayout(false);
            this.statsTab.ResumeLayout(false);
            this.medicalLayout.ResumeLayout(false);
            this.medicalLayout.PerformLayout();
            this.clearPanel.ResumeLayout(false);
            this.notesTab.ResumeLayout(false);
            this.financeLayout.ResumeLayout(false);
            this.financeLayout.PerformLayout();
            this.exportPanel.ResumeLayout(false);
            this.historyTab.ResumeLayout(false);
            this.statsLayout.ResumeLayout(false);
            this.statsLayout.PerformLayout();
            this.importPanel.ResumeLayout(false);
            this.teamTab.ResumeLayout(false);
            this.teamLayout.ResumeLayout(false);
            this.teamLayout.PerformLayout();
            this.deletePanel.ResumeLayout(false);
            this.reviewTab.ResumeLayout(false);
            this.reviewLayout.ResumeLayout(false);
            this.reviewLayout.PerformLayout();
            this.closePanel.ResumeLayout(false);
            this.ResumeLayout(false);

	}
}
