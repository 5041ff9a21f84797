partial class SettingsDialog
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
        this.tlpOption = new System.Windows.Forms.TableLayoutPanel();
        this.lblOption = new System.Windows.Forms.Label();
        this.btnOptionSave = new System.Windows.Forms.Button();
        this.btnOptionClose = new System.Windows.Forms.Button();
        this.lblExternal = new System.Windows.Forms.Label();
        this.chkOpenLinks = new System.Windows.Forms.CheckBox();
        this.chkMatchLeave = new System.Windows.Forms.CheckBox();
        this.lblMatch = new System.Windows.Forms.Label();
        this.lblLanguage = new System.Windows.Forms.Label();
        this.cmbLanguage = new System.Windows.Forms.ComboBox();
        this.tlpOption.SuspendLayout();
        this.SuspendLayout();
        // 
        // tlpOption
        // 
        this.tlpOption.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        this.tlpOption.ColumnCount = 2;
        this.tlpOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.48115F));
        this.tlpOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.51885F));
        this.tlpOption.Controls.Add(this.lblOption, 0, 0);
        this.tlpOption.Controls.Add(this.btnOptionClose, 1, 5);
        this.tlpOption.Controls.Add(this.btnOptionSave, 1, 4);
        this.tlpOption.Controls.Add(this.lblExternal, 0, 3);
        this.tlpOption.Controls.Add(this.chkOpenLinks, 1, 3);
        this.tlpOption.Controls.Add(this.chkMatchLeave, 1, 2);
        this.tlpOption.Controls.Add(this.lblMatch, 0, 2);
        this.tlpOption.Controls.Add(this.lblLanguage, 0, 1);
        this.tlpOption.Controls.Add(this.cmbLanguage, 1, 1);
        this.tlpOption.Location = new System.Drawing.Point(-4, 0);
        this.tlpOption.Name = "tlpOption";
        this.tlpOption.RowCount = 6;
        this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
        this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
        this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
        this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tlpOption.Size = new System.Drawing.Size(558, 229);
        this.tlpOption.TabIndex = 1;
        // 
        // lblOption
        // 
        this.lblOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblOption.AutoSize = true;
        this.lblOption.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOption.ForeColor = System.Drawing.Color.RoyalBlue;
        this.lblOption.Location = new System.Drawing.Point(4, 9);
        this.lblOption.Name = "lblOption";
        this.lblOption.Size = new System.Drawing.Size(418, 21);
        this.lblOption.TabIndex = 42;
        this.lblOption.Text = "Options";
        // 
        // btnOptionSave
        // 
        this.btnOptionSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOptionSave.BackColor = System.Drawing.Color.White;
        this.btnOptionSave.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
        this.btnOptionSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOptionSave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOptionSave.ForeColor = System.Drawing.Color.Black;
        this.btnOptionSave.Location = new System.Drawing.Point(428, 168);
        this.btnOptionSave.Margin = new System.Windows.Forms.Padding(2);
        this.btnOptionSave.Name = "btnOptionSave";
        this.btnOptionSave.Size = new System.Drawing.Size(127, 26);
        this.btnOptionSave.TabIndex = 4;
        this.btnOptionSave.Text = "Save";
        this.btnOptionSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOptionSave.UseVisualStyleBackColor = false;
        this.btnOptionSave.Click += new System.EventHandler(this.OnOptionSave);
        // 
        // btnOptionClose
        // 
        this.btnOptionClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOptionClose.BackColor = System.Drawing.Color.White;
        this.btnOptionClose.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
        this.btnOptionClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOptionClose.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOptionClose.ForeColor = System.Drawing.Color.Black;
        this.btnOptionClose.Location = new System.Drawing.Point(428, 199);
        this.btnOptionClose.Margin = new System.Windows.Forms.Padding(2);
        this.btnOptionClose.Name = "btnOptionClose";
        this.btnOptionClose.Size = new System.Drawing.Size(127, 27);
        this.btnOptionClose.TabIndex = 5;
        this.btnOptionClose.Text = "Close";
        this.btnOptionClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOptionClose.UseVisualStyleBackColor = false;
        this.btnOptionClose.Click += new System.EventHandler(this.OnOptionClose);
        // 
        // lblExternal
        // 
        this.lblExternal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblExternal.AutoSize = true;
        this.lblExternal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExternal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lblExternal.Location = new System.Drawing.Point(4, 136);
        this.lblExternal.Name = "lblExternal";
        this.lblExternal.Size = new System.Drawing.Size(418, 17);
        this.lblExternal.TabIndex = 45;
        this.lblExternal.Text = "Open external links in the external browser";
        // 
        // chkOpenLinks
        // 
        this.chkOpenLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.chkOpenLinks.AutoSize = true;
        this.chkOpenLinks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.chkOpenLinks.Location = new System.Drawing.Point(429, 139);
        this.chkOpenLinks.Name = "chkOpenLinks";
        this.chkOpenLinks.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
        this.chkOpenLinks.Size = new System.Drawing.Size(125, 11);
        this.chkOpenLinks.TabIndex = 46;
        this.chkOpenLinks.UseVisualStyleBackColor = true;
        this.chkOpenLinks.CheckedChanged += new System.EventHandler(this.OnExternalLinksCheckedChanged);
        // 
        // chkMatchLeave
        // 
        this.chkMatchLeave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.chkMatchLeave.AutoSize = true;
        this.chkMatchLeave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.chkMatchLeave.Location = new System.Drawing.Point(429, 97);
        this.chkMatchLeave.Name = "chkMatchLeave";
        this.chkMatchLeave.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
        this.chkMatchLeave.Size = new System.Drawing.Size(125, 11);
        this.chkMatchLeave.TabIndex = 44;
        this.chkMatchLeave.UseVisualStyleBackColor = true;
        this.chkMatchLeave.CheckedChanged += new System.EventHandler(this.OnMatchEditorLeaveCheckedChanged);
        // 
        // lblMatch
        // 
        this.lblMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblMatch.AutoSize = true;
        this.lblMatch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMatch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lblMatch.Location = new System.Drawing.Point(4, 94);
        this.lblMatch.Name = "lblMatch";
        this.lblMatch.Size = new System.Drawing.Size(418, 17);
        this.lblMatch.TabIndex = 43;
        this.lblMatch.Text = "Close the Match editor window after cycling with Enter";
        // 
        // lblLanguage
        // 
        this.lblLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblLanguage.AutoSize = true;
        this.lblLanguage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lblLanguage.Location = new System.Drawing.Point(4, 52);
        this.lblLanguage.Name = "lblLanguage";
        this.lblLanguage.Size = new System.Drawing.Size(418, 17);
        this.lblLanguage.TabIndex = 47;
        this.lblLanguage.Text = "Game editor language";
        // 
        // cmbLanguage
        // 
        this.cmbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbLanguage.FormattingEnabled = true;
        this.cmbLanguage.Items.AddRange(new object[] {
        "English"});
        this.cmbLanguage.Location = new System.Drawing.Point(429, 50);
        this.cmbLanguage.Name = "cmbLanguage";
        this.cmbLanguage.Size = new System.Drawing.Size(125, 21);
        this.cmbLanguage.TabIndex = 48;
        // 
        // SettingsDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(243)))));
        this.ClientSize = new System.Drawing.Size(553, 266);
        this.ControlBox = false;
        this.Controls.Add(this.tlpOption);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "r";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Options";
        this.tlpOption.ResumeLayout(false);
        this.tlpOption.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.TableLayoutPanel tlpOption;
    private System.Windows.Forms.Label lblOption;
    private System.Windows.Forms.Button btnOptionSave;
    private System.Windows.Forms.Button btnOptionClose;
    private System.Windows.Forms.Label lblExternal;
    private System.Windows.Forms.CheckBox chkOpenLinks;
    private System.Windows.Forms.CheckBox chkMatchLeave;
    private System.Windows.Forms.Label lblMatch;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cmbLanguage;
}
