/// <summary>
/// Holds a label and a short code, both fixed at construction. ToString returns the label and
/// throws NullReferenceException when the label is null.
/// </summary>
public sealed class NamedCode
{
    private string label;

    private short code;

    public NamedCode(string name, short id)
    {
        label = name;
        code = id;
    }

    public string GetLabel()
    {
        return label;
    }

    public short GetCode()
    {
        return code;
    }

    public override string ToString()
    {
        return label.ToString();
    }
}
