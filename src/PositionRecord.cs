/// <summary>
/// Mutable pair of the integer positionMask and the position string.
/// </summary>
public sealed class PositionRecord
{
    public int positionMask
    {get;set;}

    public string position
    {get;set;}
}
