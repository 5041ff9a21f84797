/// <summary>
/// Holds a title and a short code, both fixed at construction. ToString returns the title and
/// throws NullReferenceException when the title is null.
/// </summary>
public sealed class TitledCode
{
    private string title;

    private short code;

    public TitledCode(string name, short id)
    {
        title = name;
        code = id;
    }

    public string GetTitle()
    {
        return title;
    }

    public short GetCode()
    {
        return code;
    }

    public override string ToString()
    {
        return title.ToString();
    }
}
