/*
 * Enables visual styles, then runs MainForm's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

public static class EditorProgram
{
    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
