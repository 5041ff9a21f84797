using System.Windows.Forms;

/// <summary>
/// Shows a modal message box and returns the button the user pressed. The renamers named the enum
/// members differently in each file, so each enum takes every name the files use: YesNo and
/// Question ask Yes or No, every other set has one OK button; Error and Warning pick their icon,
/// wherever they come; MessageDefault is the opening animation, which a plain message box does not
/// play.
/// </summary>
public static class MessageDialog
{
    public enum MessageIcon
    {
        Standard,
        Error,
        OK,
        YesNo,
        Information,
        Question,
        Ok = OK,
        IconStyle2 = OK
    }

    public enum MessageButtons
    {
        One,
        Auto,
        Close,
        Error,
        Warning,
        Information,
        Info = Information,
        OK = Information,
        Ok = Information,
        OkAccent = Information,
        ButtonStyle5 = Information
    }

    public enum MessageDefault
    {
        None,
        Standard,
        Second,
        Zero = None,
        Button1 = Standard,
        Button2 = Second,
        Middle = Second,
        Animated = Second,
        DefaultStyle2 = Second
    }

    public static DialogResult ShowAnimated(string text, string caption, MessageIcon buttons, MessageButtons icon, MessageDefault animation)
    {
        bool question = buttons == MessageIcon.YesNo || buttons == MessageIcon.Question;
        MessageBoxIcon shown = question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
        if (buttons == MessageIcon.Error || icon == MessageButtons.Error)
            shown = MessageBoxIcon.Error;
        else if (icon == MessageButtons.Warning)
            shown = MessageBoxIcon.Warning;
        return MessageBox.Show(text, caption, question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, shown);
    }
}
