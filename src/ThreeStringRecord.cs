using System.IO;

/// <summary>
/// Fixed 60-byte record of three strings read at widths 27, 4 and 29.
/// </summary>
public sealed class ThreeStringRecord
{
    public string Label;
    public string Code;
    public string Description;

    public ThreeStringRecord()
    { }

    public ThreeStringRecord(BinaryReader BR)
    {
        Label = BinaryReaderExtensions.ReadFixedString(BR, 27);
        Code = BinaryReaderExtensions.ReadFixedString(BR, 4);
        Description = BinaryReaderExtensions.ReadFixedString(BR, 29);
    }

    public void Save(BinaryWriter BW)
    {
        BW.Write(Label);
        BW.Write(Code);
        BW.Write(Description);
    }
}
