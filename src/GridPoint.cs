/*
 * Mutable pair of 16-bit X and Y values that protobuf-net serializes as field numbers 100 and 101.
 */
using ProtoBuf;

[ProtoContract]
public sealed class GridPoint
{
    [ProtoMember(100)]
    public short X;

    [ProtoMember(101)]
    public short Y;

    public GridPoint(short x, short y)
    {
        X = x;
        Y = y;
    }

    public GridPoint()
    {
    }
}
