using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    private void RunInstall(object sender, EventArgs e)
    {
        // The application culture and the thread's formatting and UI cultures are all set from the
        // selected language before any text is shown. Later assignments replace earlier ones, so
        // the final CurrentCulture comes from line 21.
        CultureInfo selectedCulture = new CultureInfo(LanguageEncodings.LanguageSelected);
        Application.CurrentCulture = selectedCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(LanguageEncodings.LanguageSelected);
        Thread.CurrentThread.CurrentCulture = new CultureInfo(LanguageEncodings.LanguageSelected);
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageEncodings.LanguageSelected);
        string settingsPath = null;
        // If the key is absent, AppSettings returns null and ToString throws. The empty catch
        // absorbs that, and settingsPath stays null.
        try
        {
            settingsPath = System.Configuration.ConfigurationManager.AppSettings["PreEditorConfigFilePath"].ToString();
        }
        catch
        {
        }
        // The picker is preset only when a remembered path exists. Otherwise it opens at its
        // default location.
        if (settingsPath != String.Empty && settingsPath != String.Empty && settingsPath != null)
        {
            FolderPicker.SelectedPath = settingsPath;
        }

        DialogResult result = FolderPicker.ShowDialog();

        if (result == DialogResult.OK)
        {
            // Top goes into x and Left into y, so the Point below reads (Left + 20, Top + 150).
            int x = this.Top;
            int y = this.Left;
            ProgressForm form = new ProgressForm();
            form.Show();
            // Location is set after Show. With this form at Left 100 and Top 50, the progress
            // window lands at (120, 200).
            form.Location = new Point(y + 20, x + 150);
            progressForm = form;

            DataFolder = FolderPicker.SelectedPath; // path the user selected...
            // FolderName is the text after the last backslash. For example, C:\Games\FMM gives
            // FMM.
            FolderName = DataFolder.Substring(DataFolder.LastIndexOf('\\') + 1); // name of the folder where all of the installation files are located...
            // The folder is saved before any checks, so it is remembered even when files turn out
            // to be missing.
            SaveAppSetting("PreEditorConfigFilePath", DataFolder); // let's update config file...
            progressForm.StatusLabel.Text = Resources.GetString("VerifyingFMM2016Files", culture); // update to the user what we are currently doing...
            progressForm.StatusProgress.Value = 10;
            progressForm.StatusProgress.Refresh();
            progressForm.StatusLabel.Refresh();

            // lets' store all of the missing files in a list...
            List<string> missingFiles = new List<string>();

            MessageDialog.ShowAnimated(Resources.GetString("EnsuringAllFilesAreAvailableMessage", culture), Resources.GetString("EnsuringAllFilesAreAvailableHeader", culture), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Animated);

            // make sure that the current owner of this pre-editor has added all of the required XML files along with the files themselves...
            bool DatabaseExists = FileExists(DataFolder + @"\Database.xml");
            // Each check that fails adds one localized line. Every absent file is therefore listed
            // together in a single message rather than stopping at the first one.
            if (!DatabaseExists)
                missingFiles.Add(Resources.GetString("DatabaseXMLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool ImageManagerExists = FileExists(DataFolder + @"\FMM Image XML Config.xml");
            if (!ImageManagerExists)
                missingFiles.Add(Resources.GetString("ImageManagerXMLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool ConfigExists = FileExists(DataFolder + @"\Config.xml");
            if (!ConfigExists)
                missingFiles.Add(Resources.GetString("ConfigXMLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool EmbededIconExists = FileExists(DataFolder + @"\Embeded Icon.png");
            if (!EmbededIconExists)
                missingFiles.Add(Resources.GetString("EmbeddedIconMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool PlotManagerExists = FileExists(DataFolder + @"\FMM 2016 Plot Manager.exe");
            if (!PlotManagerExists)
                missingFiles.Add(Resources.GetString("PlotManagerXMLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool EmbededIconDLLExists = FileExists(DataFolder + @"\GameEmbeddedResource.dll");
            if (!EmbededIconDLLExists)
                missingFiles.Add(Resources.GetString("ImageDLLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool ImageItemExists = FileExists(DataFolder + @"\Image Item.png");
            if (!ImageItemExists)
                missingFiles.Add(Resources.GetString("ImageItemMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool ImageEditorExists = FileExists(DataFolder + @"\Image_Editor.xml");
            if (!ImageEditorExists)
                missingFiles.Add(Resources.GetString("ImageEditorXMLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool InterfaceDLLExists = FileExists(DataFolder + @"\Interface.dll");
            if (!InterfaceDLLExists)
                missingFiles.Add(Resources.GetString("InterfaceDLLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool InstallFMMExists = FileExists(DataFolder + @"\Install FMM 2016.exe");
            if (!InstallFMMExists)
                missingFiles.Add(Resources.GetString("InstallFMMMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool ObjectListViewExists = FileExists(DataFolder + @"\ObjectListView.dll");
            if (!ObjectListViewExists)
                missingFiles.Add(Resources.GetString("ObjectListViewMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool ProtobufExists = FileExists(DataFolder + @"\protobuf-net.dll");
            if (!ProtobufExists)
                missingFiles.Add(Resources.GetString("ProtobufXMLMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool RoundedGroupBoxesVBExists = FileExists(DataFolder + @"\RoundedGroupBoxesVB.dll");
            if (!RoundedGroupBoxesVBExists)
                missingFiles.Add(Resources.GetString("RoundedGroupBoxesVBMissing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool RequiredFile14Exists = FileExists(DataFolder + @"\RequiredFile14");
            if (!RequiredFile14Exists)
                missingFiles.Add(Resources.GetString("RequiredFile14Missing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            bool RequiredFile15Exists = FileExists(DataFolder + @"\RequiredFile15");
            if (!RequiredFile15Exists)
                missingFiles.Add(Resources.GetString("RequiredFile15Missing", culture)); // Note this file is missing in a message later... (This is a MUST have)
            string missing = String.Join(Environment.NewLine, missingFiles);
            // Any single missing file stops the run. None of the later steps happen, so no Temp
            // folder is created and no files are copied.
            if (DatabaseExists == false || ImageManagerExists == false || ConfigExists == false || EmbededIconExists == false || PlotManagerExists == false || EmbededIconDLLExists == false || ImageItemExists == false || ImageEditorExists == false || InterfaceDLLExists == false || InstallFMMExists == false || ObjectListViewExists == false || ProtobufExists == false || RoundedGroupBoxesVBExists == false || RequiredFile14Exists == false || RequiredFile15Exists == false)
            {
                MessageDialog.ShowAnimated(Resources.GetString("MissingFilesMessage", culture) + Environment.NewLine + missing, Resources.GetString("MissingFilesHeader", culture), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Error, MessageDialog.MessageDefault.Animated);
                // The progress window is hidden, not closed, and the method returns with it still
                // referenced by progressForm.
                progressForm.Hide();
                return;
            }
            progressForm.StatusLabel.Text = Resources.GetString("StartingPreEditor", culture);
            progressForm.StatusProgress.Value = 15;
            progressForm.StatusProgress.Refresh();
            progressForm.StatusLabel.Refresh();

            string currentDirectory = Directory.GetCurrentDirectory(); // get the current directory...
            // CreateDirectory does nothing harmful if the folder already exists. The Exists check
            // only skips the call.
            if (!Directory.Exists(DataFolder + @"\Temp"))
            {
                DirectoryInfo directoryinfo = Directory.CreateDirectory(DataFolder + @"\Temp");
            }
            string tempPath = DataFolder + @"\Temp";
            // GetFiles lists only top-level files, so Temp's own contents and other subfolders are
            // never copied into Temp.
            foreach (string file in Directory.GetFiles(DataFolder)) // copy all of the needed files to the new temp directory we've created...
            {
                // Overwrite is true, so running again replaces copies left from an earlier run
                // instead of throwing.
                File.Copy(file, Path.Combine(tempPath, Path.GetFileName(file)), true);
            }
            MessageDialog.ShowAnimated(Resources.GetString("CopyFilesMessage", culture), Resources.GetString("CopyFilesHeader", culture), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Animated);
            // RunWorkerAsync throws if the worker is already running, hence the check. The files
            // have already been copied in either case.
            if (!ScanWorker.IsBusy)
            {
                progressForm.StatusLabel.Text = Resources.GetString("CopyingFilesToDisk", culture);
                progressForm.StatusProgress.Value = 20;
                progressForm.StatusProgress.Refresh();
                progressForm.StatusLabel.Refresh();
                ScanWorker.RunWorkerAsync();
            }
            else
            {
                MessageDialog.ShowAnimated(Resources.GetString("PleaseWaitBackgroundBusy", culture), Resources.GetString("PleaseWaitBackgroundBusyHeader", culture), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Animated);
            }
        }
    }
    /// <summary>
    /// This returns false for a directory of the same name and for an unusable path, without
    /// throwing.
    /// </summary>
    private bool FileExists(string file)
    {
        if (System.IO.File.Exists(file))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
