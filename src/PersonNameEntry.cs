/// <summary>
/// Mutable pair of the integer PersonNameID and the Pname string.
/// </summary>
public sealed class PersonNameEntry
{
    public int PersonNameID
    {get;set;}

    public string Pname
    {get;set;}
}
