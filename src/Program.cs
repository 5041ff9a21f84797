/*
 * Defines two records that can be serialized two ways: by protobuf-net through the numbered
 * ProtoMember tags, or by a fixed binary layout read from a BinaryReader. CityRecord can also
 * write that layout back; UnitStats only reads it.
 */
using ProtoBuf;
using System.IO;

[ProtoContract]
public sealed class CityRecord
{
    [ProtoMember(1)] public short Kind;
    [ProtoMember(2)] public float PosX;
    [ProtoMember(3)] public float PosY;
    [ProtoMember(4)] public byte Status;
    [ProtoMember(5)] public byte Level;
    private short cityIdValue;
    private string cityNameValue;

    public CityRecord()
    {
    }

    public CityRecord(BinaryReader binaryReader)
    {
        // If a read fails partway, for example at end of stream, the fields read so far keep their
        // values and the rest stay at their defaults.
        try
        {
            Kind = binaryReader.ReadInt16();
            PosX = binaryReader.ReadSingle();
            PosY = binaryReader.ReadSingle();
            Status = binaryReader.ReadByte();
            Level = binaryReader.ReadByte();
            cityID = binaryReader.ReadInt16();
        }
        catch
        {
        }
    }

    [ProtoMember(6)]
    public short cityID
    {
        get { return cityIdValue; }
        set { cityIdValue = value; }
    }

    [ProtoMember(7)]
    public string cityName
    {
        get { return cityNameValue; }
        set { cityNameValue = value; }
    }

    /// <summary>
    /// Writes the fields in the same order the reader constructor expects, so the layout is
    /// 2+4+4+1+1+2 = 14 bytes; cityName is carried only by protobuf.
    /// </summary>
    public void WriteTo(BinaryWriter binaryWriter)
    {
        binaryWriter.Write(Kind);
        binaryWriter.Write(PosX);
        binaryWriter.Write(PosY);
        binaryWriter.Write(Status);
        binaryWriter.Write(Level);
        binaryWriter.Write(cityID);
    }
}

[ProtoContract]
public sealed class UnitStats
{
    [ProtoMember(1)] public int Amount;
    [ProtoMember(2)] public short Width;
    [ProtoMember(3)] public short Height;
    [ProtoMember(4)] public byte Flags;

    public UnitStats()
    {
    }

    public UnitStats(BinaryReader binaryReader)
    {
        // Reads a 9-byte layout (4+2+2+1) and handles failures the same way as CityRecord.
        try
        {
            Amount = binaryReader.ReadInt32();
            Width = binaryReader.ReadInt16();
            Height = binaryReader.ReadInt16();
            Flags = binaryReader.ReadByte();
        }
        catch
        {
        }
    }
}
