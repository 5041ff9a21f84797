using System;
using System.Configuration;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

/// <summary>
/// A form class for the editor options.
/// </summary>
public sealed partial class SettingsDialog : Form
{
    /// <summary>
    /// Creates the class.
    /// </summary>
    public SettingsDialog(Control control)
    {
        InitializeComponent();
        // Runs before the language list is built, so the culture and resource manager are ready
        // and the captions already use the main form's current culture.
        GetOptionSettings();

        var LanguageOptions = new List<KeyValuePair<string, string>>();
        LanguageOptions.Add(new KeyValuePair<string, string>("en-GB",   "English"));
        LanguageOptions.Add(new KeyValuePair<string, string>("LANGUAGE_2_CODE", "LANGUAGE_2_NAME"));
        LanguageOptions.Add(new KeyValuePair<string, string>("LANGUAGE_3_CODE", "LANGUAGE_3_NAME"));
        LanguageOptions.Add(new KeyValuePair<string, string>("LANGUAGE_4_CODE", "LANGUAGE_4_NAME"));
        LanguageOptions.Add(new KeyValuePair<string, string>("LANGUAGE_5_CODE", "LANGUAGE_5_NAME"));
        LanguageOptions.Add(new KeyValuePair<string, string>("LANGUAGE_6_CODE", "LANGUAGE_6_NAME"));
        LanguageOptions.Add(new KeyValuePair<string, string>("LANGUAGE_7_CODE", "LANGUAGE_7_NAME"));

        #region Combobox Code
        // The list becomes the source of the combobox items, in place of the single "English" item
        // added in the designer.
        this.cmbLanguage.DataSource           = LanguageOptions;
        this.cmbLanguage.DisplayMember        = "Value";
        this.cmbLanguage.ValueMember          = "Key";
        // The GameEditorLanguage entry must exist in appSettings; if it is missing, ToString on
        // the null value throws.
        string yValue                         = ConfigurationManager.AppSettings["GameEditorLanguage"].ToString();
        // Matched against the Key (culture code), so the stored setting has to use the same codes
        // as the list.
        this.cmbLanguage.SelectedValue        = yValue;
        #endregion
    }

    #region Code
    /// <summary>
    /// This buttons saves the options and closes the form.
    /// </summary>
    private void OnOptionSave(object sender, EventArgs e)
    {
        // Finds the main window by its form name; the cast throws if that form is not a
        // MainForm.
        var form                        = ((MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)]);
            // Both flags start from the main form's current values and follow checkbox changes
            // made in this dialog.
            form.IsLeague               = firstFlag;
            form.SharpData              = secondFlag;
            form.CultureName            = cmbLanguage.SelectedValue.ToString();
            // CultureName is set first so that the reload picks up the newly chosen language.
            form.ChangeLanguage();
            // The main window has already switched language here; if writing the config fails,
            // only the next start keeps the old language.
            SaveSettings("GameEditorLanguage", cmbLanguage.SelectedValue.ToString());
        this.Close();
    }

    /// <summary>
    /// This button closes the form.
    /// </summary>
    private void OnOptionClose(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// This checkbox turns on the option to close the match editor with the enter key.
    /// </summary>
    private void OnMatchEditorLeaveCheckedChanged(object sender, EventArgs e)
    {
        if (chkMatchLeave.Checked == true)
        {
            firstFlag = true;
        }
        if (chkMatchLeave.Checked == false)
        {
            firstFlag = false;
        }
    }

    /// <summary>
    /// This checkbox turns on the option to open external links in your default external browser.
    /// </summary>
    private void OnExternalLinksCheckedChanged(object sender, EventArgs e)
    {
        if (chkOpenLinks.Checked == true)
        {
            secondFlag = true;
        }
        if (chkOpenLinks.Checked == false)
        {
            secondFlag = false;
        }
    }

    /// <summary>
    /// Saves the setting to the application configuration file.
    /// </summary>
    /// <param name="key">The key found in the appSettings section.</param>
    /// <param name="value">The value to store for the key.</param>
    private void SaveSettings(string key, string value)
    {
        try
        {
            var configFile = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            // The key must already exist in the file; a missing key gives a null entry, and that
            // error is caught below.
            configFile.AppSettings.Settings[key].Value = value;
            configFile.Save(ConfigurationSaveMode.Modified);
        }
        catch 
        {
            // Any failure opening, updating or saving the file ends up here, and the dialog still
            // closes afterwards.
            MessageDialog.ShowAnimated(resources.GetString("SaveSettingProblem", culture), resources.GetString("ProblemConfigFile", culture), MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.OK, MessageDialog.MessageDefault.Button1);
        }
    }

    /// <summary>
    /// Loads the language.
    /// </summary>
    private void GetOptionSettings()
    {
        var form                = ((MainForm)System.Windows.Forms.Application.OpenForms[StringResolver.DecodeString(-2052435146)]);
        var language            = form.CultureName;
        firstFlag               = form.IsLeague;
        secondFlag              = form.SharpData;
        chkMatchLeave.Checked   = firstFlag;
        chkOpenLinks.Checked    = secondFlag;

        #region Resources
        // EntryForm's type is used only to find the assembly that holds the language
        // resources.
        this.resources          = new ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
        // A neutral code such as "en" maps to a specific culture, so lookups fall back through the
        // normal resource chain.
        this.culture            = CultureInfo.CreateSpecificCulture(language);
        #endregion

        #region Texts
        this.Text               = resources.GetString("Options", culture);
        this.lblOption.Text     = resources.GetString("Options", culture);
        this.lblMatch.Text      = resources.GetString("CloseMatchWindow", culture);
        this.lblExternal.Text   = resources.GetString("OpenLinks", culture);
        this.btnOptionSave.Text = resources.GetString("SaveButton", culture);
        this.btnOptionClose.Text= resources.GetString("CloseButton", culture);
        #endregion
    }
    #endregion

    #region Global Variables
    private ResourceManager resources;
    private CultureInfo culture;
    public bool firstFlag = false;
    public bool secondFlag = false;
    #endregion
}
