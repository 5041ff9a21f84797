using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// The advanced filter of the players list (thirty values) and of the contracted list (the first
/// nineteen), in the order MainForm.ApplyFormFilterA and ApplyFormFilterB hand them to ListFilters:
/// ranges, three texts and minimums. A number box left empty sets no limit; OK applies the filter.
/// </summary>
public sealed class DialogForm : Form
{
    public int Filter1, Filter2, Filter3, Filter4, Filter8, Filter9, Filter10, Filter11, Filter12, Filter13, Filter14, Filter15;
    public int Filter16, Filter17, Filter18, Filter19, Filter20, Filter21, Filter22, Filter23, Filter24, Filter25, Filter26;
    public int Filter27, Filter28, Filter29, Filter30;
    public string Filter5, Filter6, Filter7;
    // The filters that close a range; the others are lower limits.
    private static readonly int[] upperEnds = { 2, 4, 9, 11, 13, 15, 17, 19, 21 };
    private readonly bool players;
    private readonly TextBox[] boxes;

    public DialogForm(string mode)
    {
        players = mode == StringResolver.DecodeString(-2052455241);
        boxes = new TextBox[players ? 30 : 19];
        Name = StringResolver.DecodeString(-2052452862);
        Text = mode;
        TableLayoutPanel table = new TableLayoutPanel();
        table.ColumnCount = 2;
        table.AutoScroll = true;
        table.Dock = DockStyle.Fill;
        for (int i = 0; i < boxes.Length; i++)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Text = "Filter" + (i + 1);
            boxes[i] = new TextBox();
            table.Controls.Add(label);
            table.Controls.Add(boxes[i]);
        }
        Button okButton = new Button();
        okButton.Dock = DockStyle.Bottom;
        okButton.Text = "OK";
        okButton.Click += OnOkClick;
        Controls.Add(table);
        Controls.Add(okButton);
        AcceptButton = okButton;
        ClientSize = new Size(260, 480);
        StartPosition = FormStartPosition.CenterParent;
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        for (int i = 0; i < boxes.Length; i++)
        {
            string text = boxes[i].Text.Trim();
            FieldInfo field = GetType().GetField("Filter" + (i + 1));
            int value;
            // The list filters lower-case what they compare, so the texts go in lower case.
            if (field.FieldType == typeof(string))
                field.SetValue(this, text.ToLower());
            else if (int.TryParse(text, out value))
                field.SetValue(this, value);
            else
                field.SetValue(this, Array.IndexOf(upperEnds, i + 1) >= 0 ? int.MaxValue : int.MinValue);
        }
        MainForm main = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        if (players)
            main.ApplyFormFilterA();
        else
            main.ApplyFormFilterB();
        DialogResult = DialogResult.OK;
    }
}
