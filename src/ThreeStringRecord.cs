/*
 * Reads three strings at fixed widths of 27, 4 and 29 bytes, and Save writes them back as code
 * page 1252 at those same widths, 60 bytes in all.
 */
using System;
using System.IO;
using System.Text;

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
        WriteFixedString(BW, Label, 27);
        WriteFixedString(BW, Code, 4);
        WriteFixedString(BW, Description, 29);
    }

    /// <summary>
    /// Array.Resize zero-pads a short encoding and cuts a long one to length; a null value makes
    /// GetBytes throw.
    /// </summary>
    private static void WriteFixedString(BinaryWriter BW, string value, int length)
    {
        byte[] bytes = Encoding.GetEncoding(1252).GetBytes(value);
        Array.Resize(ref bytes, length);
        BW.Write(bytes);
    }
}
