/// <summary>
/// Values shared by the forms.
/// </summary>
public static class Constants
{
    /// <summary>
    /// The game's current date as text, the one MainForm keeps as CurrentDateText; ages are
    /// measured against it.
    /// </summary>
    public static readonly string CurrentDate = StringResolver.DecodeString(-2052452847);
}
