/*
 * Holds a score read from 9 bytes (an int, two shorts and a byte) or carried by protobuf; there is
 * no writer.
 */
using ProtoBuf;
using System.IO;

[ProtoContract]
public sealed class ScoreRecord
{
    [ProtoMember(1)]
    public int Points;
    [ProtoMember(2)]
    public short Wins;
    [ProtoMember(3)]
    public short Losses;
    [ProtoMember(4)]
    public byte Draws;

    public ScoreRecord()
    { }

    public ScoreRecord(BinaryReader BR)
    {
        // A failed read is swallowed; the fields before it keep their values and the later ones
        // stay zero.
        try
        {
            Points = BR.ReadInt32();
            Wins = BR.ReadInt16();
            Losses = BR.ReadInt16();
            Draws = BR.ReadByte();
        }
        catch
        {
        }
    }
}
