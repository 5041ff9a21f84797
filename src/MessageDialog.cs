using System.Windows.Forms;

/// <summary>
/// Shows a modal message box and returns the button the user pressed. Each enum value has several
/// names, all meaning the same choice: in MessageIcon, YesNo and Question ask Yes or No and every
/// other value gives one OK button; Error, in either enum, and Warning pick their icon;
/// MessageDefault is the opening animation, which a plain message box does not play.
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

    public static DialogResult ShowAnimated(string text, string caption, MessageIcon icon, MessageButtons buttons, MessageDefault animation)
    {
        bool question = icon == MessageIcon.YesNo || icon == MessageIcon.Question;
        MessageBoxIcon shown = question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
        if (icon == MessageIcon.Error || buttons == MessageButtons.Error)
            shown = MessageBoxIcon.Error;
        else if (buttons == MessageButtons.Warning)
            shown = MessageBoxIcon.Warning;
        return MessageBox.Show(text, caption, question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, shown);
    }
}
