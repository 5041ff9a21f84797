/*
 * Edits one kit record in a dialog. The constructor copies the kit's text fields, variant and two
 * colours into the controls, and fills the identifier list from the main form's ClubOptions. The
 * Leave handlers enforce length limits and revert to values captured at open. The TextChanged
 * handlers set one flag per field. On accept, ApplyChanges writes the text back into currentKit,
 * and StoreChangedRecord builds a new KitRecord holding only the flagged fields, appends it to the
 * main form's KitRecords and sets changeCount, which the FormClosed handler passes to the main
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

/// <summary>
/// Editor dialog for a kit record and its associated entry.
/// </summary>
public sealed partial class RecordEditorForm : Form
{
    public RecordEditorForm(KitRecord original, KitRecord kit, Control owner)
    {
        //
        // The InitializeComponent() call is required for Windows Forms designer support.
        //
        this.InitializeComponent();

        // Must follow InitializeComponent because it overwrites the control texts the designer
        // set. It also creates resourceManager and culture, which every Leave handler needs for
        // its messages.
        this.LoadTranslations();

        // ApplyChanges and colorLabel_Click write their edits into this same kit through
        // currentKit.
        this.currentKit = kit;
        this.textBoxName.Text = Convert.ToString(kit.Id);
        this.textBoxDescription.Text = Convert.ToString(kit.Sponsor);
        this.textBoxSubfile.Text = Convert.ToString(kit.Manufacturer);
        this.textBoxIndex.Text = Convert.ToString(kit.ShortCode);
        this.textBoxColor.Text = Convert.ToString(kit.Variant);

        // These snapshots are what the Leave handlers restore when text exceeds its length limit.
        this.originalDescription = kit.Sponsor.ToString();
        this.originalSubfile = kit.Manufacturer.ToString();
        this.originalIndex = kit.ShortCode.ToString();

        // FromArgb(255, c) forces full alpha, so each swatch is opaque whatever alpha the stored
        // colour has. labelColor1 shows the secondary colour, labelColor1Text the primary, and
        // labelColor2 previews primary text on a secondary background. colorLabel_Click repeats
        // these four assignments after a pick.
        this.labelColor1.BackColor = Color.FromArgb(255, kit.SecondaryColor);
        this.labelColor1Text.BackColor = Color.FromArgb(255, kit.PrimaryColor);
        this.labelColor2.ForeColor = Color.FromArgb(255, kit.PrimaryColor);
        this.labelColor2.BackColor = Color.FromArgb(255, kit.SecondaryColor);

        this.matchingEntries = new List<ItemRecord>();

        var mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];

        var options = mainForm.ClubOptions;
        foreach (var option in options)
        {
            // Example: a kit whose Flags is 5 collects every option whose Vitality is 4.
            if (option.Vitality == kit.Flags - 1)
            {
                this.matchingEntries.Add(option);
            }
        }

        // Every collected entry shares the same Vitality, so the order here is effectively by
        // Mode. For example, modes 3, 1, 2 come out as 1, 2, 3.
        this.matchingEntries = this.matchingEntries.OrderBy(id => id.Vitality).ThenBy(ix => ix.Mode).ToList();
        if (this.matchingEntries != null && this.matchingEntries.Count() != 0)
        {
            // The first sorted entry becomes selectedEntry and combo index 0, so both start on the
            // same option. ApplyChanges treats selectedEntry as the option that was linked before
            // the edit.
            this.selectedEntry = this.matchingEntries[0];
            foreach (var option in this.matchingEntries)
            {
                this.comboBoxIdentifier.Items.Add(new NamedCode(option.Category, option.Code));
            }

            this.comboBoxIdentifier.SelectedIndex = 0;
            this.hasEntries = true;
        }
        else
        {
            // With no matches, the combo is disabled and hasEntries stays false, so ApplyChanges
            // skips the mode swap.
            this.comboBoxIdentifier.Enabled = false;
        }

        // Attached last, so filling the text boxes above sets no change flags. Only later edits,
        // including reverts done by the Leave handlers, mark a field as changed.
        this.AttachChangeHandlers();
    }

    private KitRecord currentKit;
    private string originalDescription;
    private string originalSubfile;
    private string originalIndex;

    private void textBoxDescription_Leave(object sender, EventArgs e)
    {
        var length = this.textBoxDescription.Text.Length;
        // The sponsor text may hold at most 52 characters, the width of its field. Longer text is
        // replaced by the value loaded at open, and that restored text is then checked again below.
        if (length > 52)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052450194), culture), resourceManager.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Standard, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Standard);
            textBoxDescription.Text = this.originalDescription.ToString();
        }

        // When IsMatch returns false, an error message is shown but the text is kept as is.
        if (!DateHelper.IsMatch(this.textBoxDescription.Text))
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052432064), culture), resourceManager.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Standard, MessageDialog.MessageButtons.Error, MessageDialog.MessageDefault.Standard);
        }
    }

    private void textBoxSubfile_Leave(object sender, EventArgs e)
    {
        var length = this.textBoxSubfile.Text.Length;
        // The manufacturer text may hold at most 27 characters, the width of its field. Longer text
        // reverts to the loaded value.
        if (length > 27)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052450184), culture), resourceManager.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Standard, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Standard);
            textBoxSubfile.Text = this.originalSubfile.ToString();
        }

        if (!DateHelper.IsMatch(this.textBoxSubfile.Text))
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052432064), culture), resourceManager.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Standard, MessageDialog.MessageButtons.Error, MessageDialog.MessageDefault.Standard);
        }
    }

    private void textBoxIndex_Leave(object sender, EventArgs e)
    {
        var length = this.textBoxIndex.Text.Length;
        // The short code allows at most 3 characters. Example: "ABCD" reverts to the value loaded
        // at open.
        if (length > 3)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052450223), culture), resourceManager.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Standard, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.Standard);
            textBoxIndex.Text = this.originalIndex.ToString();
        }

        if (!DateHelper.IsMatch(this.textBoxIndex.Text))
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(StringResolver.DecodeString(-2052432064), culture), resourceManager.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Standard, MessageDialog.MessageButtons.Error, MessageDialog.MessageDefault.Standard);
        }

    }

    private void textBoxColor_Leave(object sender, EventArgs e)
    {
        // Empty or non-numeric text, any value outside the Int16 range, and any value below 0 or
        // above 20 are replaced.
        short value;

        // Examples: "25", "-1" and "abc" are all replaced. "7" is kept. A kept value therefore
        // always fits the Convert.ToByte calls in ApplyChanges and StoreChangedRecord.
        if (!short.TryParse(this.textBoxColor.Text, out value) || value > 20 || value < 0)
        {
            textBoxColor.Text = StringResolver.DecodeString(-2052432642);
        }

    }

    /// <summary>
    /// Set by the constructor to the first matching entry when there is one.
    /// </summary>
    public ItemRecord selectedEntry;

    /// <summary>
    /// These flags are set only by textBox_TextChanged and never cleared. They decide which fields
    /// StoreChangedRecord copies and how many changes it counts.
    /// </summary>
    private bool descriptionChanged;
    private bool subfileChanged;
    private bool indexChanged;
    private bool colorChanged;
    private void textBox_TextChanged(object sender, EventArgs e)
    {
        var textBox = (TextBox)sender;
        var name = textBox.Name;

        // Matching is by control Name. These are the same strings InitializeComponent assigns as
        // Name to the four text boxes, so changing a Name there breaks this mapping.
        if (name == StringResolver.DecodeString(-2052450612))
        {
            this.descriptionChanged = true;
        }
        else if (name == StringResolver.DecodeString(-2052450598))
        {
            this.subfileChanged = true;
        }
        else if (name == StringResolver.DecodeString(-2052450637))
        {
            this.indexChanged = true;
        }
        else if (name == StringResolver.DecodeString(-2052450686))
        {
            this.colorChanged = true;
        }
    }

    private void StoreChangedRecord()
    {
        long id = currentKit.Id;
        var sponsor = string.Empty;
        var manufacturer = string.Empty;
        var shortCode = string.Empty;
        byte? variant = null;
        // Four slots are created, but only the first two are copied from the kit. Slots 2 and 3
        // stay zero.
        var colorIndices = new ushort[4];
        colorIndices[0] = this.currentKit.ColorIndices[0];
        colorIndices[1] = this.currentKit.ColorIndices[1];

        var primaryColor = this.currentKit.PrimaryColor;
        var secondaryColor = this.currentKit.SecondaryColor;
        byte? style = null;
        short? pattern = null;
        short? layout = null;

        byte[] emblem = null;
        // Colour picks made in the dialog set none of these flags. A colour-only edit therefore
        // returns here, adds no record and leaves changeCount at 0.
        if (!this.descriptionChanged && !this.subfileChanged && !this.indexChanged && !this.colorChanged)
        {
            return;
        }

        // A text field that was not flagged stays an empty string in the new record.
        if (this.descriptionChanged)
        {
            sponsor = currentKit.Sponsor;
        }

        if (this.subfileChanged)
        {
            manufacturer = currentKit.Manufacturer;
        }

        if (this.indexChanged)
        {
            shortCode = currentKit.ShortCode;
        }

        if (this.colorChanged)
        {
            // When colorChanged is false, variant stays null and Convert.ToByte(null) stores 0.
            // Style, Pattern and Layout are always null here, so they always become 0.
            variant = Convert.ToByte(textBoxColor.Text);
        }

        var mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        var pendingKits = mainForm.KitRecords;

        var record = new KitRecord();
        record.Id = id;
        record.Sponsor = sponsor;
        record.Manufacturer = manufacturer;
        record.ShortCode = shortCode;
        record.Variant = Convert.ToByte(variant);
        record.Style = Convert.ToByte(style);
        record.Pattern = Convert.ToInt16(pattern);
        record.Layout = Convert.ToInt16(layout);
        record.Emblem = emblem;
        record.PrimaryColor = primaryColor;
        record.SecondaryColor = secondaryColor;
        record.ColorIndices = colorIndices;

        // The record is appended to the main form's list, so each accepted edit with changes adds
        // one entry.
        pendingKits.Add(record);

        // The result ranges from 0 to 4. Example: description and colour edited gives 1 + 0 + 0 +
        // 1 = 2.
        changeCount = ((descriptionChanged) ? 1 : 0) + ((subfileChanged) ? 1 : 0) + ((indexChanged) ? 1 : 0) + ((colorChanged) ? 1 : 0);
    }

    public int changeCount;

    /// <summary>
    /// Closing raises FormClosed, which still reports changeCount, 0 unless ApplyChanges ran, and
    /// refreshes the main form's lists.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        var mainForm = (MainForm)this.TopLevelControl;
        this.Close();
    }

    public List<ItemRecord> matchingEntries;
    private bool hasEntries;

    /// <summary>
    /// Reads the culture name from the open main form, so that form must already be open.
    /// CreateSpecificCulture turns a neutral name into a specific culture.
    /// </summary>
    private void LoadTranslations()
    {
        var mainForm = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        var cultureName = mainForm.CultureName;

        // The resource set is looked up in the assembly that contains EntryForm, so this form
        // shares that assembly's string tables.
        this.resourceManager = new ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
        this.culture = System.Globalization.CultureInfo.CreateSpecificCulture(cultureName);

        this.labelGeneralInfo.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450251), this.culture);
        this.labelName.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052432329), this.culture);
        this.labelDescription.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450304), this.culture);
        this.labelSubfile.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450274), this.culture);
        this.labelGraphicsIndex.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450057), this.culture);
        this.labelColor.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052432266), this.culture);
        this.buttonAccept.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052439827), this.culture);
        this.labelColor1Caption.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450110), this.culture);
        this.labelColor2Caption.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450082), this.culture);
        this.labelTextColor.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052432219), this.culture);
        this.labelColor2.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450134), this.culture);
        this.buttonCancel.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052439701), this.culture);
        this.labelIdentifier.Text = this.resourceManager.GetString(StringResolver.DecodeString(-2052450170), this.culture);


    }

    /// <summary>
    /// Assigned only in LoadTranslations and read by every Leave handler when it shows a message.
    /// </summary>
    private ResourceManager resourceManager;
    private System.Globalization.CultureInfo culture;
}
