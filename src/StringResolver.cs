/// <summary>
/// Stand-in for the original string table, which the build hid from a reader and which is gone.
/// Every key resolves to its own digits, so a name that is set and looked up through the same key
/// still meets; no hidden text is decoded here.
/// </summary>
public static class StringResolver
{
    public static string DecodeString(int key)
    {
        return key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
