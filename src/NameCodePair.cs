/// <summary>
/// Stores a name together with its short code.
/// </summary>
public sealed class NameCodePair
{
    private short idNum;
    private string nameEnum;

    /// <summary>
    /// Creates the class.
    /// </summary>
    /// <param name="n">Name</param>
    /// <param name="i">Code</param>
    public NameCodePair(string n, short i)
    {
        this.idNum = i;
        this.nameEnum = n;
    }

    /// <summary>
    /// Leaves the name null and the code 0; ToString then throws until a name is set.
    /// </summary>
    public NameCodePair()
    {

    }

    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <returns>Returns the name</returns>
    public string GetName()
    {
        return this.nameEnum;
    }

    /// <summary>
    /// Gets the code.
    /// </summary>
    /// <returns>Returns the code</returns>
    public short GetCode()
    {
        return this.idNum;
    }

    /// <summary>
    /// Overides the text display.
    /// </summary>
    /// <returns>The name</returns>
    public override string ToString()
    {
        // List controls show this text, so the name is what users see.
        return this.nameEnum.ToString();
    }
}
