using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using ProtoBuf;

/// <summary>
/// Holds one item in two forms: protobuf-net serializes the tagged members, while the BinaryReader
/// constructor and Save handle a fixed-layout binary record. Members without ProtoMember (the
/// colors, Palette, ExtraA to ExtraE, the aliases) are skipped by protobuf-net. Group, Note, Tag
/// and Priority exist only in the protobuf form.
/// </summary>
[ProtoContract]
public sealed class ItemRecord
{
    [ProtoMember(1)]
    public short Code;

    [ProtoMember(2)]
    public int Serial;

    [ProtoMember(3)]
    public string Name;

    [ProtoMember(4)]
    public byte Level;

    [ProtoMember(5)]
    public string Category;

    [ProtoMember(6)]
    public byte Rarity;

    [ProtoMember(7)]
    public short Weight;

    [ProtoMember(8)]
    public string Description;

    /// <summary>
    /// The reading constructor builds these from adjusted palette words, not the raw ones, and Save
    /// writes these rather than Palette.
    /// </summary>
    public Color ColorA;
    public Color ColorB;
    public Color ColorC;
    public Color ColorD;

    [ProtoMember(13)]
    public byte Kind;

    [ProtoMember(14)]
    public byte Tier;

    [ProtoMember(15)]
    public int Width;

    [ProtoMember(16)]
    public int Height;

    [ProtoMember(17)]
    public int Depth;

    [ProtoMember(18)]
    public sbyte Slot;

    [ProtoMember(19)]
    public string Tag;

    [ProtoMember(20)]
    public short Strength;

    [ProtoMember(21)]
    public short Agility;

    [ProtoMember(22)]
    public short Vitality;

    [ProtoMember(23)]
    public short Wisdom;

    [ProtoMember(24)]
    public short Luck;

    [ProtoMember(25)]
    public byte Flags;


    [ProtoMember(26)]
    public byte Mode;

    /// <summary>
    /// Binary-only values, read and written right after the 40 entries of Values.
    /// </summary>
    public short ExtraA;
    public short ExtraB;
    public short ExtraC;
    public short ExtraD;
    public short ExtraE;

    [ProtoMember(27)]
    public short Cooldown;

    [ProtoMember(28)]
    public byte Phase;

    [ProtoMember(29)]
    public byte Group;

    [ProtoMember(30)]
    public string Note;

    [ProtoMember(31)]
    public short Range;

    /// <summary>
    /// protobuf-net orders members by tag number, so Priority taking 33 while Values holds 32 does
    /// not matter; existing tags must stay unchanged for stored data to load.
    /// </summary>
    [ProtoMember(33)]
    public byte Priority;

    /// <summary>
    /// The reading constructor appends exactly 40 entries, and Save writes every entry, so the
    /// binary record keeps its length only while the list has 40.
    /// </summary>
    [ProtoMember(32)]
    public List<short> Values = new List<short>();

    /// <summary>
    /// Keeps the four color words exactly as read, before the adjustment in the constructor changes
    /// the copies used for ColorA to ColorD.
    /// </summary>
    public ushort[] Palette = new ushort[4];

    #region Get/Set aliases

    /// <summary>
    /// Plain backing fields for the accessors below; neither serialized form includes them.
    /// </summary>
    string aliasOne, aliasTwo, aliasThree, aliasFour, aliasFive;

    public string GetAliasOne()
    {
        return aliasOne;
    }

    public void SetAliasOne(string value)
    {
        aliasOne = value;
    }

    public string GetAliasTwo()
    {
        return aliasTwo;
    }

    public void SetAliasTwo(string value)
    {
        aliasTwo = value;
    }

    public string GetAliasThree()
    {
        return aliasThree;
    }

    public void SetAliasThree(string value)
    {
        aliasThree = value;
    }

    public string GetAliasFour()
    {
        return aliasFour;
    }

    public void SetAliasFour(string value)
    {
        aliasFour = value;
    }

    public string GetAliasFive()
    {
        return aliasFive;
    }

    public void SetAliasFive(string value)
    {
        aliasFive = value;
    }

    #endregion

    /// <summary>
    /// Leaves every field at its default, with Values empty and Palette all zero.
    /// </summary>
    public ItemRecord()
    {
    }

    /// <summary>
    /// Reads fields in the same order Save writes them, so the two must change together; Wisdom
    /// comes before Vitality here, and Mode sits between Vitality and Luck.
    /// </summary>
    public ItemRecord(BinaryReader reader)
    {
        Code = reader.ReadInt16();
        Serial = reader.ReadInt32();
        Name = BinaryReaderExtensions.ReadFixedString(reader, 51);
        Level = reader.ReadByte();
        Category = BinaryReaderExtensions.ReadFixedString(reader, 26);
        Rarity = reader.ReadByte();
        Weight = reader.ReadInt16();
        ushort rawA = reader.ReadUInt16();
        ushort rawB = reader.ReadUInt16();
        ushort rawC = reader.ReadUInt16();
        ushort rawD = reader.ReadUInt16();
        Palette[0] = rawA;
        Palette[1] = rawB;
        Palette[2] = rawC;
        Palette[3] = rawD;
        // When the two words of a pair are equal, the first is replaced: nonzero becomes okgood
        // (0) and zero becomes obnoxious (255). For example, rawA = rawB = 0 gives rawA = 255, and
        // rawA = rawB = 31 gives rawA = 0. After this step each pair holds two different values.
        ushort okgood = 0;
        ushort obnoxious = 255;
        if (rawA == rawB)
        {
            if (rawA != okgood)
                rawA = okgood;
            else
                rawA = obnoxious;
        }
        if (rawC == rawD)
        {
            if (rawC != okgood)
                rawC = okgood;
            else
                rawC = obnoxious;
        }
        // If the second pair now repeats the first, it takes the first pair reversed: A=5, B=9,
        // C=5, D=9 becomes C=9, D=5, so both pairs stay distinct.
        if (rawA == rawC && rawB == rawD)
        {
            rawC = rawB;
            rawD = rawA;
        }
        ColorConverter converter = new ColorConverter();
        ColorA = ColorConversion.Rgb555ToColor(converter, rawA);
        ColorB = ColorConversion.Rgb555ToColor(converter, rawB);
        ColorC = ColorConversion.Rgb555ToColor(converter, rawC);
        ColorD = ColorConversion.Rgb555ToColor(converter, rawD);
        Kind = reader.ReadByte();
        Tier = reader.ReadByte();
        // Stored values are multiplied by ten here and divided by ten again in Save.
        Width = reader.ReadInt16() * 10;
        Height = reader.ReadInt16() * 10;
        Depth = reader.ReadInt16() * 10;
        Slot = reader.ReadSByte();
        Strength = reader.ReadInt16();
        Agility = reader.ReadInt16();
        Wisdom = reader.ReadInt16();
        Vitality = reader.ReadInt16();
        Mode = reader.ReadByte();
        Luck = reader.ReadInt16();
        Range = reader.ReadInt16();
        Flags = reader.ReadByte();
        for (int i = 0; i < 40; i++)
        {
            Values.Add(reader.ReadInt16());
        }
        ExtraA = reader.ReadInt16();
        ExtraB = reader.ReadInt16();
        ExtraC = reader.ReadInt16();
        ExtraD = reader.ReadInt16();
        ExtraE = reader.ReadInt16();
        Cooldown = reader.ReadInt16();
        Phase = reader.ReadByte();
    }

    /// <summary>
    /// Writes 211 bytes when Values has 40 entries, matching the layout the reading constructor
    /// consumes.
    /// </summary>
    public void Save(BinaryWriter writer)
    {
        writer.Write(Code);
        writer.Write(Serial);
        // GetBytes throws on a null Name or Category. Longer text is cut off, and shorter text is
        // padded with zero bytes, so "Sword" (5 bytes) gets 46 zeros to fill 51.
        byte[] ascii = Encoding.GetEncoding(1252).GetBytes(Name);
        writer.Write(ascii, 0, Math.Min(ascii.Length, 51));
        if (ascii.Length < 51)
        {
            for (int i = 0; i < 51 - ascii.Length; i++)
            {
                writer.Write((byte)0);
            }
        }
        writer.Write(Level);
        ascii = Encoding.GetEncoding(1252).GetBytes(Category);
        writer.Write(ascii, 0, Math.Min(ascii.Length, 26));
        if (ascii.Length < 26)
        {
            for (int i = 0; i < 26 - ascii.Length; i++)
            {
                writer.Write((byte)0);
            }
        }
        writer.Write(Rarity);
        writer.Write(Weight);
        ColorConverter converter = new ColorConverter();
        // FromArgb(0, color) keeps red, green and blue but sets alpha to zero before conversion.
        Color colorA2 = Color.FromArgb(0, ColorA);
        Color colorB2 = Color.FromArgb(0, ColorB);
        Color colorC2 = Color.FromArgb(0, ColorC);
        Color colorD2 = Color.FromArgb(0, ColorD);
        writer.Write(ColorConversion.ColorToRgb555(converter, colorA2));
        writer.Write(ColorConversion.ColorToRgb555(converter, colorB2));
        writer.Write(ColorConversion.ColorToRgb555(converter, colorC2));
        writer.Write(ColorConversion.ColorToRgb555(converter, colorD2));
        writer.Write(Kind);
        writer.Write(Tier);
        // Integer division truncates, so a Width of 125 is written as 12 and reads back as 120.
        writer.Write((short)(Width / 10));
        writer.Write((short)(Height / 10));
        writer.Write((short)(Depth / 10));
        writer.Write(Slot);
        writer.Write(Strength);
        writer.Write(Agility);
        writer.Write(Wisdom);
        writer.Write(Vitality);
        writer.Write(Mode);
        writer.Write(Luck);
        writer.Write(Range);
        writer.Write(Flags);
        foreach (short value in Values)
        {
            writer.Write(value);
        }
        writer.Write(ExtraA);
        writer.Write(ExtraB);
        writer.Write(ExtraC);
        writer.Write(ExtraD);
        writer.Write(ExtraE);
        writer.Write(Cooldown);
        writer.Write(Phase);
    }
}
