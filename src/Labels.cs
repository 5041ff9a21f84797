namespace Labels
{
    /// <summary>
    /// Names the resource set that holds ImportForm's English texts.
    /// </summary>
    public sealed class Labels_en
    {
    }
}
