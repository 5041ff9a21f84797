/// <summary>
/// Mutable pair of the integer CommonNameID and the Cname string.
/// </summary>
public sealed class CommonNameRecord
{
    public int CommonNameID
    {get;set;}

    public string Cname
    {get;set;}
}
