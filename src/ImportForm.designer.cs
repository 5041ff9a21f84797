partial class ImportForm
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
        this.buttonFileExplorer = new System.Windows.Forms.Button();
        this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        this.SuspendLayout();
        // 
        // buttonFileExplorer
        // 
        this.buttonFileExplorer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(77)))), ((int)(((byte)(146)))));
        this.buttonFileExplorer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(77)))), ((int)(((byte)(145)))));
        this.buttonFileExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonFileExplorer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonFileExplorer.ForeColor = System.Drawing.Color.White;
        this.buttonFileExplorer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonFileExplorer.Location = new System.Drawing.Point(398, 443);
        this.buttonFileExplorer.Name = "buttonFileExplorer";
        this.buttonFileExplorer.Size = new System.Drawing.Size(100, 30);
        this.buttonFileExplorer.TabIndex = 46;
        this.buttonFileExplorer.Text = "OK";
        this.buttonFileExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonFileExplorer.UseVisualStyleBackColor = false;
        this.buttonFileExplorer.Visible = false;
        // 
        // SelectFile
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(510, 485);
        this.Controls.Add(this.buttonFileExplorer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "SelectFile";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "FMM 2016 Pre Editor";
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Button buttonFileExplorer;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
}
