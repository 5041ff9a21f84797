using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

sealed partial class RecordEditorForm
{
    /// <summary>
    ///Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private Label labelGeneralInfo;
    private Label labelName;
    private Label labelDescription;
    private Label labelSubfile;
    private Label labelGraphicsIndex;
    private Label labelColor;
    private TextBox textBoxName;
    private TextBox textBoxDescription;
    private TextBox textBoxSubfile;
    private TextBox textBoxIndex;
    private TextBox textBoxColor;
    private Button buttonAccept;
    private Label labelColor1Caption;
    private Label labelColor2Caption;
    private Label labelColor1;
    private Label labelColor1Text;
    private Label labelTextColor;
    private TableLayoutPanel tableLayoutPanel2;
    private Label labelColor2;
    private FlowLayoutPanel flowLayoutPanel1;
    private Button buttonCancel;
    private Label labelIdentifier;
    private ComboBox comboBoxIdentifier;

    /// <summary>
    ///Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    ///Required method for Designer Support - do not modify the contents of this method with the cod editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.labelGeneralInfo = new Label();
        this.labelName = new Label();
        this.labelDescription = new Label();
        this.labelSubfile = new Label();
        this.labelGraphicsIndex = new Label();
        this.labelColor = new Label();
        this.textBoxName = new TextBox();
        this.textBoxDescription = new TextBox();
        this.textBoxSubfile = new TextBox();
        this.textBoxIndex = new TextBox();
        this.textBoxColor = new TextBox();
        this.labelColor1Caption = new Label();
        this.labelColor2Caption = new Label();
        this.labelColor1 = new Label();
        this.labelTextColor = new Label();
        this.tableLayoutPanel2 = new TableLayoutPanel();
        this.labelColor2 = new Label();
        this.labelColor1Text = new Label();
        this.labelIdentifier = new Label();
        this.comboBoxIdentifier = new ComboBox();
        this.flowLayoutPanel1 = new FlowLayoutPanel();
        this.buttonAccept = new Button();
        this.buttonCancel = new Button();
        this.tableLayoutPanel1.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.labelGeneralInfo, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.labelName, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.labelDescription, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.labelSubfile, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.labelGraphicsIndex, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.labelColor, 0, 5);
        this.tableLayoutPanel1.Controls.Add(this.textBoxName, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.textBoxDescription, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.textBoxSubfile, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.textBoxIndex, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.textBoxColor, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.labelColor1Caption, 0, 7);
        this.tableLayoutPanel1.Controls.Add(this.labelColor2Caption, 0, 8);
        this.tableLayoutPanel1.Controls.Add(this.labelColor1, 1, 7);
        this.tableLayoutPanel1.Controls.Add(this.labelTextColor, 0, 9);
        this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 9);
        this.tableLayoutPanel1.Controls.Add(this.labelColor1Text, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.labelIdentifier, 0, 6);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxIdentifier, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 11);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 30);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 12;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(656, 669);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // label32
        // 
        this.labelGeneralInfo.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelGeneralInfo.AutoSize = true;
        this.labelGeneralInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelGeneralInfo.ForeColor = System.Drawing.Color.RoyalBlue;
        this.labelGeneralInfo.Location = new System.Drawing.Point(3, 8);
        this.labelGeneralInfo.Name = "label32";
        this.labelGeneralInfo.Size = new System.Drawing.Size(322, 21);
        this.labelGeneralInfo.TabIndex = 43;
        this.labelGeneralInfo.Text = "Informaci\u00f3n General";
        // 
        // label33
        // 
        this.labelName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelName.AutoSize = true;
        this.labelName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelName.Location = new System.Drawing.Point(3, 44);
        this.labelName.Name = "label33";
        this.labelName.Size = new System.Drawing.Size(322, 17);
        this.labelName.TabIndex = 64;
        this.labelName.Text = "Nombre:";
        // 
        // label34
        // 
        this.labelDescription.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelDescription.AutoSize = true;
        this.labelDescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDescription.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelDescription.Location = new System.Drawing.Point(3, 74);
        this.labelDescription.Name = "label34";
        this.labelDescription.Size = new System.Drawing.Size(322, 17);
        this.labelDescription.TabIndex = 65;
        this.labelDescription.Text = "Descripci\u00f3n:";
        // 
        // label35
        // 
        this.labelSubfile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelSubfile.AutoSize = true;
        this.labelSubfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelSubfile.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelSubfile.Location = new System.Drawing.Point(3, 104);
        this.labelSubfile.Name = "label35";
        this.labelSubfile.Size = new System.Drawing.Size(322, 17);
        this.labelSubfile.TabIndex = 66;
        this.labelSubfile.Text = "Subarchivo:";
        // 
        // label36
        // 
        this.labelGraphicsIndex.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelGraphicsIndex.AutoSize = true;
        this.labelGraphicsIndex.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelGraphicsIndex.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelGraphicsIndex.Location = new System.Drawing.Point(3, 134);
        this.labelGraphicsIndex.Name = "label36";
        this.labelGraphicsIndex.Size = new System.Drawing.Size(322, 17);
        this.labelGraphicsIndex.TabIndex = 67;
        this.labelGraphicsIndex.Text = "Índice Gráficas (rudimentario):";
        // 
        // label37
        // 
        this.labelColor.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelColor.AutoSize = true;
        this.labelColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelColor.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelColor.Location = new System.Drawing.Point(3, 164);
        this.labelColor.Name = "label37";
        this.labelColor.Size = new System.Drawing.Size(322, 17);
        this.labelColor.TabIndex = 68;
        this.labelColor.Text = "Color:";
        // 
        // textBoxName
        // 
        this.textBoxName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBoxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxName.Enabled = false;
        this.textBoxName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxName.Location = new System.Drawing.Point(331, 42);
        this.textBoxName.Name = "textBoxName";
        this.textBoxName.Size = new System.Drawing.Size(322, 22);
        this.textBoxName.TabIndex = 69;
        // 
        // textBoxDescripcion
        // 
        this.textBoxDescription.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxDescription.Location = new System.Drawing.Point(331, 72);
        this.textBoxDescription.Name = StringResolver.DecodeString(-2052450612);
        this.textBoxDescription.Size = new System.Drawing.Size(322, 22);
        this.textBoxDescription.TabIndex = 1;
        this.textBoxDescription.Leave += this.textBoxDescription_Leave;
        // 
        // textBoxSubarchivo
        // 
        this.textBoxSubfile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBoxSubfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxSubfile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxSubfile.Location = new System.Drawing.Point(331, 102);
        this.textBoxSubfile.Name = StringResolver.DecodeString(-2052450598);
        this.textBoxSubfile.Size = new System.Drawing.Size(322, 22);
        this.textBoxSubfile.TabIndex = 2;
        this.textBoxSubfile.Leave += this.textBoxSubfile_Leave;
        // 
        // textBoxIndex
        // 
        this.textBoxIndex.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBoxIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxIndex.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxIndex.Location = new System.Drawing.Point(331, 132);
        this.textBoxIndex.Name = StringResolver.DecodeString(-2052450637);
        this.textBoxIndex.Size = new System.Drawing.Size(322, 22);
        this.textBoxIndex.TabIndex = 3;
        this.textBoxIndex.Leave += this.textBoxIndex_Leave;
        // 
        // textBoxColor
        // 
        this.textBoxColor.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.textBoxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxColor.Location = new System.Drawing.Point(331, 162);
        this.textBoxColor.Name = StringResolver.DecodeString(-2052450686);
        this.textBoxColor.Size = new System.Drawing.Size(322, 22);
        this.textBoxColor.TabIndex = 4;
        this.textBoxColor.Leave += this.textBoxColor_Leave;
        // 
        // label41
        // 
        this.labelColor1Caption.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelColor1Caption.AutoSize = true;
        this.labelColor1Caption.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelColor1Caption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelColor1Caption.Location = new System.Drawing.Point(3, 224);
        this.labelColor1Caption.Name = "label41";
        this.labelColor1Caption.Size = new System.Drawing.Size(322, 17);
        this.labelColor1Caption.TabIndex = 70;
        this.labelColor1Caption.Text = "Color 1:";
        // 
        // label42
        // 
        this.labelColor2Caption.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelColor2Caption.AutoSize = true;
        this.labelColor2Caption.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelColor2Caption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelColor2Caption.Location = new System.Drawing.Point(3, 254);
        this.labelColor2Caption.Name = "label42";
        this.labelColor2Caption.Size = new System.Drawing.Size(322, 17);
        this.labelColor2Caption.TabIndex = 71;
        this.labelColor2Caption.Text = "Color2:";
        // 
        // labelColor1
        // 
        this.labelColor1.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
        this.labelColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.labelColor1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelColor1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelColor1.Location = new System.Drawing.Point(331, 221);
        this.labelColor1.Name = StringResolver.DecodeString(-2052449992);
        this.labelColor1.Size = new System.Drawing.Size(155, 24);
        this.labelColor1.TabIndex = 86;
        this.labelColor1.Click += this.colorLabel_Click;
        // 
        // label3
        // 
        this.labelTextColor.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelTextColor.AutoSize = true;
        this.labelTextColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelTextColor.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelTextColor.Location = new System.Drawing.Point(3, 284);
        this.labelTextColor.Name = "label3";
        this.labelTextColor.Size = new System.Drawing.Size(322, 17);
        this.labelTextColor.TabIndex = 88;
        this.labelTextColor.Text = "Color del texto en la ventana:";
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.84615F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.15385F));
        this.tableLayoutPanel2.Controls.Add(this.labelColor2, 0, 0);
        this.tableLayoutPanel2.Location = new System.Drawing.Point(328, 278);
        this.tableLayoutPanel2.Margin = new Padding(0, 0, 3, 0);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 1;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(325, 30);
        this.tableLayoutPanel2.TabIndex = 99;
        // 
        // labelColor2
        // 
        this.labelColor2.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
        this.labelColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.labelColor2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelColor2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelColor2.Location = new System.Drawing.Point(3, 2);
        this.labelColor2.Margin = new Padding(3, 0, 0, 0);
        this.labelColor2.Name = "labelColor2";
        this.labelColor2.Size = new System.Drawing.Size(155, 25);
        this.labelColor2.TabIndex = 79;
        this.labelColor2.Text = "A B C";
        this.labelColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelColor1Text
        // 
        this.labelColor1Text.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
        this.labelColor1Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.labelColor1Text.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelColor1Text.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelColor1Text.Location = new System.Drawing.Point(331, 251);
        this.labelColor1Text.Name = StringResolver.DecodeString(-2052449851);
        this.labelColor1Text.Size = new System.Drawing.Size(155, 24);
        this.labelColor1Text.TabIndex = 87;
        this.labelColor1Text.Click += this.colorLabel_Click;
        // 
        // label1
        // 
        this.labelIdentifier.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.labelIdentifier.AutoSize = true;
        this.labelIdentifier.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelIdentifier.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.labelIdentifier.Location = new System.Drawing.Point(3, 194);
        this.labelIdentifier.Name = "label1";
        this.labelIdentifier.Size = new System.Drawing.Size(322, 17);
        this.labelIdentifier.TabIndex = 101;
        this.labelIdentifier.Text = "Identificador:";
        // 
        // comboBoxIdentificador
        // 
        this.comboBoxIdentifier.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        this.comboBoxIdentifier.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxIdentifier.FormattingEnabled = true;
        this.comboBoxIdentifier.Location = new System.Drawing.Point(331, 192);
        this.comboBoxIdentifier.Name = "comboBoxIdentificador";
        this.comboBoxIdentifier.Size = new System.Drawing.Size(322, 21);
        this.comboBoxIdentifier.TabIndex = 102;
        // 
        // flowLayoutPanel1
        // 
        this.flowLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
        this.flowLayoutPanel1.Controls.Add(this.buttonAccept);
        this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
        this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        this.flowLayoutPanel1.Location = new System.Drawing.Point(331, 639);
        this.flowLayoutPanel1.Margin = new Padding(3, 0, 0, 0);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        this.flowLayoutPanel1.Size = new System.Drawing.Size(325, 30);
        this.flowLayoutPanel1.TabIndex = 100;
        // 
        // buttonAceptar
        // 
        this.buttonAccept.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.buttonAccept.BackColor = System.Drawing.Color.White;
        this.buttonAccept.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
        this.buttonAccept.FlatStyle = FlatStyle.Flat;
        this.buttonAccept.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonAccept.ForeColor = System.Drawing.Color.Black;
        this.buttonAccept.Location = new System.Drawing.Point(188, 2);
        this.buttonAccept.Margin = new Padding(2, 2, 1, 2);
        this.buttonAccept.Name = "buttonAceptar";
        this.buttonAccept.Size = new System.Drawing.Size(136, 25);
        this.buttonAccept.TabIndex = 5;
        this.buttonAccept.Text = "Aceptar";
        this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonAccept.UseVisualStyleBackColor = false;
        this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
        // 
        // buttonBorrar
        // 
        this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.buttonCancel.BackColor = System.Drawing.Color.White;
        this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
        this.buttonCancel.FlatStyle = FlatStyle.Flat;
        this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonCancel.ForeColor = System.Drawing.Color.Black;
        this.buttonCancel.Location = new System.Drawing.Point(49, 2);
        this.buttonCancel.Margin = new Padding(2, 2, 1, 2);
        this.buttonCancel.Name = "buttonBorrar";
        this.buttonCancel.Size = new System.Drawing.Size(136, 25);
        this.buttonCancel.TabIndex = 45;
        this.buttonCancel.Text = "Cancelar";
        this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonCancel.UseVisualStyleBackColor = false;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // Board_SelectFrame
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
        this.ClientSize = new System.Drawing.Size(700, 721);
        this.ControlBox = false;
        this.Controls.Add(this.tableLayoutPanel1);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Board_SelectFrame";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Board_SelectFrame";
        this.TopMost = true;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RecordEditorForm_FormClosed);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.tableLayoutPanel2.ResumeLayout(false);
        this.flowLayoutPanel1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    private void AttachChangeHandlers()
    {
        textBoxDescription.TextChanged += new EventHandler(this.textBox_TextChanged);
        textBoxSubfile.TextChanged += new EventHandler(this.textBox_TextChanged);
        textBoxIndex.TextChanged += new EventHandler(this.textBox_TextChanged);
        textBoxColor.TextChanged += new EventHandler(this.textBox_TextChanged);
    }
    private void buttonAccept_Click(object sender, EventArgs e)
    {
        ApplyChanges();
        var mainForm = (MainForm)this.TopLevelControl;
        this.Close();
    }

    private void ApplyChanges()
    {
        this.textBoxDescription_Leave(null, null);
        this.textBoxSubfile_Leave(null, null);
        this.textBoxIndex_Leave(null, null);
        this.textBoxColor_Leave(null, null);

        int lengthOld;
        int lengthNew;
        int difference;
        int lenEncod;
        byte[] dataByte;

        lengthOld = currentKit.Sponsor.Length;
        lengthNew = this.textBoxDescription.Text.Length;
        difference = lengthOld - lengthNew;
        lenEncod = lengthNew + difference;
        dataByte = Encoding.GetEncoding(1252).GetBytes(this.textBoxDescription.Text.PadRight(lenEncod, '\0'));
        currentKit.Sponsor = Encoding.GetEncoding(1252).GetString(dataByte);
        var verifyLength = currentKit.Sponsor.Length;

        lengthOld = currentKit.Manufacturer.Length;
        lengthNew = this.textBoxSubfile.Text.Length;
        difference = lengthOld - lengthNew;
        lenEncod = lengthNew + difference;
        dataByte = Encoding.GetEncoding(1252).GetBytes(this.textBoxSubfile.Text.PadRight(lenEncod, '\0'));
        currentKit.Manufacturer = Encoding.GetEncoding(1252).GetString(dataByte);
        var verifyLength2 = currentKit.Manufacturer.Length;

        lengthOld = currentKit.ShortCode.Length;
        lengthNew = this.textBoxIndex.Text.Length;
        difference = lengthOld - lengthNew;
        lenEncod = lengthNew + difference;
        dataByte = Encoding.GetEncoding(1252).GetBytes(this.textBoxIndex.Text.PadRight(lenEncod, '\0'));
        currentKit.ShortCode = Encoding.GetEncoding(1252).GetString(dataByte);
        var verifyLength3 = currentKit.ShortCode.Length;

        currentKit.Variant = Convert.ToByte(this.textBoxColor.Text);


        if (hasEntries)
        {
            var mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
            var selectedCode = (NamedCode)comboBoxIdentifier.SelectedItem;
            var club = mainForm.Clubs.Find(id => id.Code == selectedCode.GetCode());
            var previousMode = club.Mode;

            foreach (var option in mainForm.ClubOptions)
            {
                if (option.Code == selectedCode.GetCode())
                {
                    option.Mode = 1;
                }
                if (option.Code == selectedEntry.Code)
                {
                    option.Mode = previousMode;
                }
            }
        }

        this.StoreChangedRecord();
    }

    private void RecordEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        var mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        mainForm.ReportChanges(this.changeCount);
        mainForm.RefreshLists();
    }


    private void colorLabel_Click(object sender, EventArgs e)
    {
        System.Drawing.ColorConverter converter = new System.Drawing.ColorConverter();
        ColorDialog colorDialog = new ColorDialog();
        colorDialog.SolidColorOnly = true;
        colorDialog.AnyColor = true;
        colorDialog.FullOpen = true;
        colorDialog.CustomColors = LookupTables.Indices;
        var sourceLabel = sender as Label;
        colorDialog.Color = sourceLabel.BackColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            var clickedLabel = (Label)sender;
            var labelName = clickedLabel.Name;
            if (labelName == StringResolver.DecodeString(-2052449851))
            {
                currentKit.PrimaryColor = colorDialog.Color;
                currentKit.ColorIndices[0] = ColorConversion.ColorToRgb555(converter, colorDialog.Color);
            }
            else if (labelName == StringResolver.DecodeString(-2052449992))
            {
                currentKit.SecondaryColor = colorDialog.Color;
                currentKit.ColorIndices[1] = ColorConversion.ColorToRgb555(converter, colorDialog.Color);
            }

            labelColor1.BackColor = Color.FromArgb(255, currentKit.SecondaryColor);
            labelColor1Text.BackColor = Color.FromArgb(255, currentKit.PrimaryColor);
            labelColor2.ForeColor = Color.FromArgb(255, currentKit.PrimaryColor);
            labelColor2.BackColor = Color.FromArgb(255, currentKit.SecondaryColor);

            this.Refresh();
        }
        LookupTables.Indices = (int[])colorDialog.CustomColors.Clone();
    }

    #endregion
}
