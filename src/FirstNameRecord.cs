/// <summary>
/// Mutable pair of the integer FirstNameID and the Fname string.
/// </summary>
public sealed class FirstNameRecord
{
    public int FirstNameID
    {get;set;}

    public string Fname
    {get;set;}
}
