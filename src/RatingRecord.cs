/*
 * Holds a rating read from 9 bytes (an int, two shorts and a byte) or carried by protobuf; there
 * is no writer.
 */
using ProtoBuf;
using System.IO;

[ProtoContract]
public sealed class RatingRecord
{
    [ProtoMember(1)]
    public int Score;
    [ProtoMember(2)]
    public short Tier;
    [ProtoMember(3)]
    public short Rank;
    [ProtoMember(4)]
    public byte Mark;

    public RatingRecord()
    { }

    public RatingRecord(BinaryReader BR)
    {
        // Any read failure is swallowed; fields read before it keep their values and the rest stay
        // zero.
        try
        {
            Score = BR.ReadInt32();
            Tier = BR.ReadInt16();
            Rank = BR.ReadInt16();
            Mark = BR.ReadByte();
        }
        catch
        {
        }
    }
}
