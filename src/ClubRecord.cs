/// <summary>
/// Mutable pair of the fName_Club string and the integer ClubId, with no checks.
/// </summary>
public sealed class ClubRecord
{
    public string fName_Club
    {get;set;}

    public int ClubId
    {get;set;}
}
