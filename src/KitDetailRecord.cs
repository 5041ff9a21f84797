/*
 * Reads and writes a kit detail record made of three fixed-width names, a tag, 8 pattern bytes,
 * four panel colors decoded from 16-bit values, and trailing trim, extra and padding fields. The
 * constructor and Save use the same field order. Protobuf carries the names, tag, pattern, trim,
 * padding and the raw color values, but not the decoded colors, Extra or Details.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Xml.Serialization;
using ProtoBuf;

[ProtoContract]
public sealed class KitDetailRecord
{
	[ProtoMember(1)]
	public string HomeName;
	[ProtoMember(2)]
	public string AwayName;
	[ProtoMember(3)]
	public string Abbreviation;
	[ProtoMember(4)]
	public short Tag;
	[ProtoMember(5)]
	public byte[] PatternData;
	public Color PanelColorOne;
	public Color PanelColorTwo;
	public Color PanelColorThree;
	public Color PanelColorFour;
	[ProtoMember(11)]
	public byte[] Trim;
	public short Extra;
	[ProtoMember(13)]
    public byte[] Padding;
	[XmlIgnore]
	public ThreeStringRecord Details;
	[ProtoMember(10)]
	public ushort[] PaletteIndexes = new ushort[4];
	
	public KitDetailRecord()
	{
	}
	
	public KitDetailRecord(BinaryReader BR)
	{
        HomeName = BinaryReaderExtensions.ReadFixedString(BR, 27);
        AwayName = BinaryReaderExtensions.ReadFixedString(BR, 27);
        Abbreviation = BinaryReaderExtensions.ReadFixedString(BR, 4);
        Tag = BR.ReadInt16();
        PatternData = BR.ReadBytes(8);
        UInt16 c1 = BR.ReadUInt16();
        UInt16 c2 = BR.ReadUInt16();
        UInt16 c3 = BR.ReadUInt16();
        UInt16 c4 = BR.ReadUInt16();
        // PaletteIndexes keeps the four values as read, before the adjustments below.
        PaletteIndexes[0] = c1;
        PaletteIndexes[1] = c2;
        PaletteIndexes[2] = c3;
        PaletteIndexes[3] = c4;
        Color mc1;
        Color mc2;
        Color mc3;
        Color mc4;

        UInt16 c1c = 0;
        UInt16 c2c = 255;
        // In each pair with equal values, the first is replaced, 0 by 255 and anything else by 0.
        // If the two pairs then match exactly, the second pair is swapped. Example: 0,0,0,0
        // becomes 255,0,255,0 and then 255,0,0,255.
        if (c1 == c2)
        {
            if (c1 == c1c)
                c1 = c2c;
            else
                c1 = c1c;
        }
        if (c3 == c4)
        {
            if (c3 == c1c)
                c3 = c2c;
            else
                c3 = c1c;
        }
        if (c1 == c3 && c2 == c4)
        {
            c3 = c2;
            c4 = c1;
        }

        ColorConverter c = new ColorConverter();
        mc1 = ColorConversion.Rgb555ToColor(c, c1);
        mc2 = ColorConversion.Rgb555ToColor(c, c2);
        mc3 = ColorConversion.Rgb555ToColor(c, c3);
        mc4 = ColorConversion.Rgb555ToColor(c, c4);
        PanelColorOne = mc1;
        PanelColorTwo = mc2;
        PanelColorThree = mc3;
        PanelColorFour = mc4;
        Trim = BR.ReadBytes(4);
        Extra = BR.ReadInt16();
        Padding = BR.ReadBytes(5);
	}

    /// <summary>
    /// PatternData, Trim and Padding are written whole and must not be null; they need 8, 4 and 5
    /// bytes for a later read to line up.
    /// </summary>
    public void Save(BinaryWriter BW)
    {
        // Strings are padded with zeros to their fixed widths. A string longer than its width is
        // cut to that width, so every later field keeps its place.
        byte[] home = System.Text.Encoding.GetEncoding(1252).GetBytes(HomeName);
        BW.Write(home, 0, Math.Min(home.Length, 27));
        // The loop writes no zeros when the text reaches or passes its width; an Abbreviation of
        // "ABC" writes 3 bytes and then one zero.
        for (int i = 0; i < 27 - home.Length; i++)
            BW.Write((byte)0);
        byte[] away = System.Text.Encoding.GetEncoding(1252).GetBytes(AwayName);
        BW.Write(away, 0, Math.Min(away.Length, 27));
        for (int i = 0; i < 27 - away.Length; i++)
            BW.Write((byte)0);
        byte[] abbr = System.Text.Encoding.GetEncoding(1252).GetBytes(Abbreviation);
        BW.Write(abbr, 0, Math.Min(abbr.Length, 4));
        for (int i = 0; i < 4 - abbr.Length; i++)
            BW.Write((byte)0);
        BW.Write(Tag);
        BW.Write(PatternData);
        ColorConverter c = new ColorConverter();
        // Alpha is forced to 0 before encoding, and only the RGB channels are kept.
        Color A = Color.FromArgb(0, PanelColorOne);
        Color B = Color.FromArgb(0, PanelColorTwo);
        Color C = Color.FromArgb(0, PanelColorThree);
        Color D = Color.FromArgb(0, PanelColorFour);
        BW.Write(ColorConversion.ColorToRgb555(c, A));
        BW.Write(ColorConversion.ColorToRgb555(c, B));
        BW.Write(ColorConversion.ColorToRgb555(c, C));
        BW.Write(ColorConversion.ColorToRgb555(c, D));
        BW.Write(Trim);
        BW.Write(Extra);
        BW.Write(Padding);
    }
}
