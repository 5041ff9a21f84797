/// <summary>
/// Mutable pair of the Sname string and the integer SecondNameID.
/// </summary>
public sealed class SecondNameRecord
{
    public string Sname
    {get;set;}

    public int SecondNameID
    {get;set;}
}
