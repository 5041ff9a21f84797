/// <summary>
/// Mutable pair of the integer NationCallup and the NationalityName string.
/// </summary>
public sealed class NationalityRecord
{
    public int NationCallup
    {get;set;}

    public string NationalityName
    {get;set;}
}
