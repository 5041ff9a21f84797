using ProtoBuf;
using System.IO;
using System.Text;


/// <summary>
/// A fixed-length binary record, also serialisable with protobuf-net: 4-byte Id, 2-byte Kind,
/// 4-byte Amount, 4-byte Score, then a 51-byte label, 65 bytes in all.
/// </summary>
[ProtoContract]
public sealed class FixedRecord
{
    [ProtoMember(1)]
    public int Id;
    [ProtoMember(2)]
    public short Kind;
    [ProtoMember(3)]
    public int Amount;
    [ProtoMember(4)]
    public int Score;
    [ProtoMember(5)]
    public string Label;

    public FixedRecord()
    {
    }
    public FixedRecord(BinaryReader reader)
    {
        Id = reader.ReadInt32();
        Kind = reader.ReadInt16();
        Amount = reader.ReadInt32();
        Score = reader.ReadInt32();
        // The label always takes 51 bytes in the stream, so the next record starts right after it.
        Label = BinaryReaderExtensions.ReadFixedString(reader, 51);
    }
    /// <summary>
    /// Writes the fields in the same order and widths the reading constructor uses, so a record
    /// written here reads back unchanged.
    /// </summary>
    public void WriteTo(BinaryWriter writer)
    {
        writer.Write(Id);
        writer.Write(Kind);
        writer.Write(Amount);
        writer.Write(Score);
        // Code page 1252 stores one byte per character, so the label's byte count equals its
        // length.
        byte[] bytes = Encoding.GetEncoding(1252).GetBytes(Label);
        writer.Write(bytes, 0, bytes.Length < 51 ? bytes.Length : 51);
        // Short labels are padded with zero bytes up to 51 so the record keeps its fixed size; a
        // label longer than 51 bytes is cut to its first 51 bytes.
        if (bytes.Length < 51)
            for (int i = 0; i < 51 - bytes.Length; i++)
                writer.Write((byte)0);
    }
}
