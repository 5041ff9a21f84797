/*
 * Extension reads for binary data: a GridPoint from two little-endian 16-bit values read X first,
 * then Y, and a fixed-length string decoded as Windows-1252 with any padding bytes left in.
 */
using System.IO;
using System.Text;

public static class BinaryReaderExtensions
{
    public static GridPoint ReadGridPoint(this BinaryReader element)
    {
        short x = element.ReadInt16();
        short y = element.ReadInt16();
        return new GridPoint(x, y);
    }

    public static string ReadFixedString(this BinaryReader element, int leng)
    {
        byte[] bytes = element.ReadBytes(leng);
        return Encoding.GetEncoding(1252).GetString(bytes);
    }
}
