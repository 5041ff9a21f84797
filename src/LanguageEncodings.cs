/// <summary>
/// The culture that opening a data folder runs under.
/// </summary>
public static class LanguageEncodings
{
    // The loader runs under the same culture (MainForm.Load.cs:22), so dates written while opening
    // read back there.
    public const string LanguageSelected = "en-GB";
}
