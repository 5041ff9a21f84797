/*
 * Reads each record type from bytes and writes it back, checking that the bytes come out
 * unchanged, and checks what a record keeps when its stream ends early. Rewrite pairs a record's
 * reading constructor with the writer delegate that Reader returns.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class RecordLayoutTests
{
    // Printable bytes keep every text field inside code page 1252 and every colour word below
    // the alpha bit, so a faithful reader and writer give the same bytes back.
    private static byte[] Sample(int length, int seed)
    {
        Random random = new Random(seed);
        byte[] data = new byte[length];
        for (int i = 0; i < data.Length; i++)
            data[i] = (byte)random.Next(0x21, 0x7F);
        return data;
    }

    private static byte[] Rewrite(byte[] data, Func<BinaryReader, Action<BinaryWriter>> read)
    {
        MemoryStream output = new MemoryStream();
        using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
        using (BinaryWriter writer = new BinaryWriter(output))
            read(reader)(writer);
        // ToArray still works after the writer has closed the stream.
        return output.ToArray();
    }

    private static Func<BinaryReader, Action<BinaryWriter>> Reader(string record)
    {
        // Any name not listed falls to FixedRecord; CityRecord and FixedRecord write through
        // WriteTo, the others through Save.
        switch (record)
        {
            case "CoachRecord": return r => new CoachRecord(r).Save;
            case "CityRecord": return r => new CityRecord(r).WriteTo;
            case "ItemRecord": return r => new ItemRecord(r).Save;
            case "KitRecord": return r => new KitRecord(r).Save;
            case "KitDetailRecord": return r => new KitDetailRecord(r).Save;
            case "PlayerRecord": return r => new PlayerRecord(r).Save;
            case "PlayerAttributes": return r => new PlayerAttributes(r).Save;
            case "SkillRatings": return r => new SkillRatings(r).Save;
            default: return r => new FixedRecord(r).WriteTo;
        }
    }

    [Theory]
    [InlineData("CoachRecord", 5)]
    [InlineData("CityRecord", 14)]
    [InlineData("ItemRecord", 211)]
    [InlineData("KitRecord", 99)]
    [InlineData("KitDetailRecord", 87)]
    [InlineData("PlayerRecord", 68)]
    [InlineData("PlayerAttributes", 62)]
    [InlineData("SkillRatings", 30)]
    [InlineData("FixedRecord", 65)]
    public void RecordWritesBackTheBytesItRead(string record, int length)
    {
        // The length also serves as the seed, so each case gets its own fixed bytes.
        byte[] data = Sample(length, length);
        if (record == "PlayerAttributes")
            data[59] = 1; // Attribute18 is a stored bool
        Assert.Equal(data, Rewrite(data, Reader(record)));
    }

    [Fact]
    public void ShortStreamKeepsWhatWasRead()
    {
        byte[] city = Sample(14, 3);
        // Only 7 of the 14 bytes can be read: Kind matches the full read, and Status, which lies
        // beyond the cut, stays 0.
        CityRecord partial = new CityRecord(new BinaryReader(new MemoryStream(city, 0, 7)));
        CityRecord whole = new CityRecord(new BinaryReader(new MemoryStream(city)));
        Assert.Equal(whole.Kind, partial.Kind);
        Assert.Equal(0, partial.Status);

        byte[] kit = Sample(97, 4);
        // These kit bytes are 2 short of the 99 in the full case; the part that was read is
        // written back as it was, and the missing short comes out as -1.
        byte[] written = Rewrite(kit, Reader("KitRecord"));
        Assert.Equal(kit, written.Take(97));
        Assert.Equal(-1, BitConverter.ToInt16(written, 97));
    }
}
