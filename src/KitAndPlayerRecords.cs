/*
 * Defines data records that travel in two separate ways: as protobuf contracts over their tagged
 * members, and, for most of them, as a fixed binary layout read by a BinaryReader constructor and
 * written back by a Save method in the same field order. The binary order is unrelated to the
 * protobuf tag numbers, and several members belong to only one of the two encodings. KitRecord,
 * PlayerRecord, PlayerAttributes and SkillRatings can be both read and written, ExtendedInfo can
 * only be read, and IdLabel and LookupTables have no binary form. KitRecord decodes its two colors
 * from 16-bit values through ColorConversion and encodes them again on Save.
 */
using System;
using System.Data;
using System.Text;
using ProtoBuf;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

/// <summary>
/// A kit entry read from a binary stream or carried by protobuf. PrimaryColor and SecondaryColor
/// have no ProtoMember tag, and tags 8 and 9 go unused, so protobuf carries the colors only through
/// ColorIndices.
/// </summary>
[ProtoContract]
public sealed class KitRecord
{
    [ProtoMember(1)]
    public long Id;
    [ProtoMember(2)]
    public string Sponsor
    {
        get;
        set;
    }
    [ProtoMember(3)]
    public string Manufacturer;
    [ProtoMember(4)]
    public string ShortCode
    {
        get;
        set;
    }
    [ProtoMember(5)]
    public byte Style;
    [ProtoMember(6)]
    public short Pattern;
    [ProtoMember(7)]
    public short Layout;
    public Color PrimaryColor;
    public Color SecondaryColor;
    [ProtoMember(10)]
    public byte Variant;
    [ProtoMember(11)]
    public short Flags;
    /// <summary>
    /// The binary constructor fills slots 0 and 1 with the two color values exactly as read, before
    /// the equal-value adjustment, and leaves slots 2 and 3 at zero. Save does not write this
    /// array; it encodes PrimaryColor and SecondaryColor instead.
    /// </summary>
    [ProtoMember(12)]
    public ushort[] ColorIndices = new ushort[4];
    [ProtoMember(13)]
    public byte[] Emblem;

    public KitRecord()
    { }

    /// <summary>
    /// Reads the binary layout field by field in the order Save writes it, so a change to one needs
    /// the same change in the other. Id is read as a 32-bit integer into the long field.
    /// </summary>
    public KitRecord(BinaryReader BR)
    {
        this.Id = BR.ReadInt32();
        // The widths 52, 27 and 4 are the same sizes Save pads these strings to.
        this.Sponsor=BinaryReaderExtensions.ReadFixedString(BR, 52);
        this.Manufacturer=BinaryReaderExtensions.ReadFixedString(BR, 27);
        this.ShortCode=BinaryReaderExtensions.ReadFixedString(BR, 4);
        this.Style = BR.ReadByte();
        this.Pattern = BR.ReadInt16();
        this.Layout = BR.ReadInt16();
        UInt16 Kit1 = BR.ReadUInt16();
        UInt16 Kit2 = BR.ReadUInt16();
        ColorIndices[0] = Kit1;
        ColorIndices[1] = Kit2;
        UInt16 c1 = 0;
        UInt16 c2 = 255;
        // When both color values are equal, the first is replaced so the two decoded colors
        // differ: 0 becomes 255 and any other value becomes 0. Example: 7 and 7 give Kit1 = 0 and
        // Kit2 = 7; 0 and 0 give 255 and 0.
        if (Kit1 == Kit2)
        {
            if (Kit1 == c1)
                Kit1 = c2;
            else
                Kit1 = c1;
        }

        ColorConverter c = new ColorConverter();
        PrimaryColor = ColorConversion.Rgb555ToColor(c, Kit1);
        SecondaryColor = ColorConversion.Rgb555ToColor(c, Kit2);
        Variant = BR.ReadByte();
        // Flags is the last field; if reading it throws for any reason, such as the stream ending
        // right after Variant, Flags becomes -1 instead of the whole record failing.
        try
        {
            Flags = BR.ReadInt16();
        }
        catch
        {
            Flags = -1;
        }
    }

    /// <summary>
    /// Writes the binary layout in the constructor's order. Id is cast to int to fill the 4-byte
    /// slot the reader takes with ReadInt32. Sponsor, Manufacturer and ShortCode must not be null,
    /// because Encoding.GetBytes throws ArgumentNullException on a null string.
    /// </summary>
    public void Save(BinaryWriter BW)
    {
        BW.Write((int)Id);
        // Strings are written with code page 1252 and sized to the fixed widths 52, 27 and 4,
        // zero-filled when shorter.
        byte[] nsur = System.Text.Encoding.GetEncoding(1252).GetBytes(Sponsor);
        // Array.Resize also cuts a string that encodes to more than 52 bytes, so the fields after
        // it keep their offsets.
        Array.Resize(ref nsur, 52);
        BW.Write(nsur);
        byte[] nnam = System.Text.Encoding.GetEncoding(1252).GetBytes(Manufacturer);
        Array.Resize(ref nnam, 27);
        BW.Write(nnam);
        byte[] npre = System.Text.Encoding.GetEncoding(1252).GetBytes(ShortCode);
        Array.Resize(ref npre, 4);
        BW.Write(npre);
        BW.Write(Style);
        BW.Write(Pattern);
        BW.Write(Layout);
        ColorConverter c = new ColorConverter();
        // Color.FromArgb with alpha 0 keeps the red, green and blue channels, so the color passed
        // to ColorToRgb555 always has alpha 0 whatever alpha the field held.
        Color A = Color.FromArgb(0, PrimaryColor);
        Color B = Color.FromArgb(0, SecondaryColor);
        BW.Write(ColorConversion.ColorToRgb555(c, A));
        BW.Write(ColorConversion.ColorToRgb555(c, B));
        BW.Write(Variant);
        // Flags is always written, including the -1 the reader sets when it could not read the
        // field.
        BW.Write(Flags);
    }
}


/// <summary>
/// Indices is static, so a single array is shared by every instance and all callers in the process;
/// the constructor does not touch it and it starts as null.
/// </summary>
public sealed class LookupTables
{
    public static int[] Indices;

    public LookupTables()
    { }
}

/// <summary>
/// An id paired with a text label, carried by protobuf under tags 1 and 2 through its properties;
/// it has no binary form.
/// </summary>
[ProtoContract]
public sealed class IdLabel
{
    private int id;
    private string label;

    public IdLabel()
    { }

    [ProtoMember(1)]
    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    [ProtoMember(2)]
    public string Label
    {
        get { return label; }
        set { label = value; }
    }
}

/// <summary>
/// Player data with two separate encodings: protobuf over the tagged members, and a binary layout
/// of numeric fields only, read by the BinaryReader constructor and written by Save. The string
/// fields, Stats, Skills, Profile, Temper and the int values from Reputation through Composure are
/// not part of the binary layout.
/// </summary>
[ProtoContract]
public sealed class PlayerRecord
{
    [ProtoMember(2)]
    public int PictureID;
    [ProtoMember(3)]
    public short BirthYear;
    [ProtoMember(4)]
    public short ContractYears;
    [ProtoMember(5)]
    public short Experience;
    [ProtoMember(7)]
    public string FirstName;
    [ProtoMember(8)]
    public string Nickname;
    [ProtoMember(65)]
    public string Biography;
    [ProtoMember(9)]
    public GridPoint Position;
    [ProtoMember(10)]
    public short Morale;
    [ProtoMember(11)]
    public short Fitness;
    [ProtoMember(12)]
    public string Nation;
    [ProtoMember(13)]
    public string Language;
    [ProtoMember(14)]
    public short Squad;
    [ProtoMember(16)]
    public byte Handedness;
    [ProtoMember(17)]
    public GridPoint Origin;
    [ProtoMember(18)]
    public GridPoint Destination;
    [ProtoMember(19)]
    public int Salary;
    [ProtoMember(20)]
    public int Wage;
    [ProtoMember(21)]
    public short Status;
    [ProtoMember(22)]
    public string LoanClub;
    [ProtoMember(23)]
    public byte Mood;
    [ProtoMember(24)]
    public GridPoint Location;
    [ProtoMember(25)]
    public GridPoint Target;
    [ProtoMember(26)]
    public byte Rest;
    [ProtoMember(27)]
    public byte Stamina;
    [ProtoMember(28)]
    public byte Trait1;
    [ProtoMember(29)]
    public byte Trait2;
    [ProtoMember(30)]
    public byte Trait3;
    [ProtoMember(31)]
    public byte Trait4;
    [ProtoMember(32)]
    public byte Trait5;
    [ProtoMember(33)]
    public byte Trait6;
    [ProtoMember(34)]
    public byte Trait7;
    [ProtoMember(35)]
    public byte Trait8;
    [ProtoMember(36)]
    public short Potential;
    [ProtoMember(37)]
    public short Ceiling;
    /// <summary>
    /// Floor has no ProtoMember tag, so protobuf drops it, yet it is read and written in the binary
    /// layout.
    /// </summary>
    public short Floor;
    /// <summary>
    /// Stats and Skills are left out of XML serialization but carried by protobuf under tags 38 and
    /// 39; neither the binary constructor nor Save touches them.
    /// </summary>
    [ProtoMember(38)]
    [XmlIgnore]
    public PlayerAttributes Stats;
    [XmlIgnore]
    [ProtoMember(39)]
    public SkillRatings Skills;
    /// <summary>
    /// Profile has no protobuf tag and no binary handling here.
    /// </summary>
    public CoachRecord Profile;
    [ProtoMember(40)]
    public short Form;
    [ProtoMember(41)]
    public short Sharpness;
    [ProtoMember(42)]
    public short Ambition;
    [ProtoMember(46)]
    public int Reputation;
    [ProtoMember(48)]
    public int Loyalty;
    [ProtoMember(49)]
    public int Endurance;
    [ProtoMember(50)]
    public int Pace;
    [ProtoMember(51)]
    public int Strength;
    [ProtoMember(52)]
    public int Passing;
    [ProtoMember(53)]
    public int Shooting;
    [ProtoMember(54)]
    public int Tackling;
    [ProtoMember(55)]
    public int Heading;
    [ProtoMember(56)]
    public int Vision;
    [ProtoMember(57)]
    public int Dribbling;
    [ProtoMember(58)]
    public int Composure;
    [ProtoMember(60)]
    public byte Temper;
    private short _number;
    private string _fullName;
    private string _clubname;
    /// <summary>
    /// clubRoleName and roleNote have no ProtoMember tag on them or their accessors, so protobuf
    /// never carries them; roleNote is reached only through GetRoleNote and SetRoleNote.
    /// </summary>
    private string clubRoleName;
    private string roleNote;
    /// <summary>
    /// All four of these text fields start with the same string from StringResolver.DecodeString;
    /// field initializers run before either constructor body, so records from both constructors get
    /// it.
    /// </summary>
    [ProtoMember(43)]
    public string Remarks = StringResolver.DecodeString(-2052406844);
    [ProtoMember(44)]
    public string Comments = StringResolver.DecodeString(-2052406844);
    [ProtoMember(45)]
    public string Summary = StringResolver.DecodeString(-2052406844);
    [ProtoMember(47)]
    public string Memo = StringResolver.DecodeString(-2052406844);

    /// <summary>
    /// ClubName starts as an empty string here; the binary constructor never sets it, so a record
    /// read from a stream has a null ClubName.
    /// </summary>
    public PlayerRecord()
    {
        this.ClubName = string.Empty;
    }

    /// <summary>
    /// Reads the numeric fields in the binary order, which Save repeats field for field and which
    /// does not follow the protobuf tags. GridPoint values come through ReadGridPoint, while Save
    /// writes each point's X and Y directly, so both sides must agree on that layout.
    /// </summary>
    public PlayerRecord(BinaryReader BR)
    {
        this.Number = BR.ReadInt16();
        this.PictureID = BR.ReadInt32();
        this.BirthYear = BR.ReadInt16();
        this.ContractYears = BR.ReadInt16();
        this.Experience = BR.ReadInt16();
        this.Position = BinaryReaderExtensions.ReadGridPoint(BR);
        this.Morale = BR.ReadInt16();
        this.Fitness = BR.ReadInt16();
        this.Status = BR.ReadInt16();
        this.Mood = BR.ReadByte();
        this.Location = BinaryReaderExtensions.ReadGridPoint(BR);
        this.Target = BinaryReaderExtensions.ReadGridPoint(BR);
        this.Rest = BR.ReadByte();
        this.Stamina = BR.ReadByte();
        this.Squad = BR.ReadInt16();
        this.Handedness = BR.ReadByte();
        this.Origin = BinaryReaderExtensions.ReadGridPoint(BR);
        this.Destination = BinaryReaderExtensions.ReadGridPoint(BR);
        // Salary is stored in tens and Wage in thousands: a stored 250 gives Salary 2500, and a
        // stored 40 gives Wage 40000. Wage is read unsigned, so it ranges from 0 to 65,535,000;
        // Salary ranges from -327,680 to 327,670.
        this.Salary = BR.ReadInt16() * 10;
        this.Wage = BR.ReadUInt16() * 1000;
        this.Trait1 = BR.ReadByte();
        this.Trait2 = BR.ReadByte();
        this.Trait3 = BR.ReadByte();
        this.Trait4 = BR.ReadByte();
        this.Trait5 = BR.ReadByte();
        this.Trait6 = BR.ReadByte();
        this.Trait7 = BR.ReadByte();
        this.Trait8 = BR.ReadByte();
        this.Potential = BR.ReadInt16();
        this.Ceiling = BR.ReadInt16();
        this.Floor = BR.ReadInt16();
        this.Form = BR.ReadInt16();
        this.Sharpness = BR.ReadInt16();
        this.Ambition = BR.ReadInt16();
    }

    [ProtoMember(1)]
    public short Number
    {
        get { return _number; }
        set { _number = value; }
    }

    [ProtoMember(6)]
    public string FullName
    {
        get { return _fullName; }
        set { _fullName = value; }
    }

    [ProtoMember(15)]
    public string ClubName
    {
        get { return _clubname; }
        set { _clubname = value; }
    }

    public string ClubRoleName
    {
        get { return clubRoleName; }
        set { clubRoleName = value; }
    }

    public string GetRoleNote()
    {
        return roleNote;
    }

    public void SetRoleNote(string Value)
    {
        roleNote = Value;
    }

    /// <summary>
    /// Picks the club text from Status and Squad: with both not -1 it joins ClubName and LoanClub
    /// with a slash, with Status not -1 and Squad -1 it returns LoanClub alone, and with Status -1
    /// it returns ClubName whatever Squad is. Example: Status 2 with Squad -1 returns LoanClub.
    /// </summary>
    public string GetDisplayClub()
    {
        if (Status != -1 && Squad != -1)
            return ClubName + "/" + LoanClub;
        else if (Status != -1 && Squad == -1)
            return LoanClub;
        else
            return ClubName;
    }

    public void Save(BinaryWriter BW)
    {
        BW.Write(Number);
        BW.Write(PictureID);
        BW.Write(BirthYear);
        BW.Write(ContractYears);
        BW.Write(Experience);
        // Each GridPoint is written as X then Y, and ReadGridPoint has to take the two values back
        // in that order for the layout to line up.
        BW.Write(Position.X);
        BW.Write(Position.Y);
        BW.Write(Morale);
        BW.Write(Fitness);
        BW.Write(Status);
        BW.Write(Mood);
        BW.Write(Location.X);
        BW.Write(Location.Y);
        BW.Write(Target.X);
        BW.Write(Target.Y);
        BW.Write(Rest);
        BW.Write(Stamina);
        BW.Write(Squad);
        BW.Write(Handedness);
        BW.Write(Origin.X);
        BW.Write(Origin.Y);
        BW.Write(Destination.X);
        BW.Write(Destination.Y);
        // Salary and Wage are scaled down with integer division, so any remainder is dropped:
        // Salary 2505 writes 250. Convert.ToInt16 throws OverflowException when Salary / 10 falls
        // outside -32,768 to 32,767, and Convert.ToUInt16 throws when Wage / 1000 is negative or
        // above 65,535.
        BW.Write(System.Convert.ToInt16(Salary / 10));
        BW.Write(System.Convert.ToUInt16(Wage / 1000));
        BW.Write(Trait1);
        BW.Write(Trait2);
        BW.Write(Trait3);
        BW.Write(Trait4);
        BW.Write(Trait5);
        BW.Write(Trait6);
        BW.Write(Trait7);
        BW.Write(Trait8);
        BW.Write(Potential);
        BW.Write(Ceiling);
        BW.Write(Floor);
        BW.Write(Form);
        BW.Write(Sharpness);
        BW.Write(Ambition);
    }
}

/// <summary>
/// Attribute block with its own binary layout of 62 bytes at BinaryWriter sizes: six shorts, one
/// int, forty-three bytes, one bool and one ushort. Attribute17 and Extra are not in that layout,
/// and Extra also has no protobuf tag.
/// </summary>
[ProtoContract]
public sealed class PlayerAttributes
{
    [ProtoMember(1)]
    public short Attribute01;
    [ProtoMember(2)]
    public short Attribute02;
    [ProtoMember(3)]
    public short Attribute03;
    [ProtoMember(4)]
    public short Attribute04;
    [ProtoMember(5)]
    public short Attribute05;
    [ProtoMember(6)]
    public short Attribute06;
    [ProtoMember(7)]
    public byte Attribute07;
    [ProtoMember(8)]
    public byte Attribute08;
    [ProtoMember(9)]
    public byte Attribute09;
    [ProtoMember(10)]
    public byte Attribute10;
    [ProtoMember(11)]
    public byte Attribute11;
    [ProtoMember(12)]
    public byte Attribute12;
    [ProtoMember(13)]
    public byte Attribute13;
    [ProtoMember(14)]
    public byte Attribute14;
    [ProtoMember(15)]
    public byte Attribute15;
    [ProtoMember(16)]
    public byte Attribute16;
    [ProtoMember(18)]
    public bool Attribute18;
    [ProtoMember(19)]
    public int Attribute19;
    [ProtoMember(20)]
    public ushort Attribute20;
    [ProtoMember(21)]
    public byte Attribute21;
    [ProtoMember(22)]
    public byte Attribute22;
    [ProtoMember(23)]
    public byte Attribute23;
    [ProtoMember(24)]
    public byte Attribute24;
    [ProtoMember(25)]
    public byte Attribute25;
    [ProtoMember(26)]
    public byte Attribute26;
    [ProtoMember(27)]
    public byte Attribute27;
    [ProtoMember(28)]
    public byte Attribute28;
    [ProtoMember(29)]
    public byte Attribute29;
    [ProtoMember(30)]
    public byte Attribute30;
    [ProtoMember(31)]
    public byte Attribute31;
    [ProtoMember(32)]
    public byte Attribute32;
    [ProtoMember(33)]
    public byte Attribute33;
    [ProtoMember(34)]
    public byte Attribute34;
    [ProtoMember(35)]
    public byte Attribute35;
    [ProtoMember(36)]
    public byte Attribute36;
    [ProtoMember(37)]
    public byte Attribute37;
    [ProtoMember(38)]
    public byte Attribute38;
    [ProtoMember(39)]
    public byte Attribute39;
    [ProtoMember(40)]
    public byte Attribute40;
    [ProtoMember(41)]
    public byte Attribute41;
    [ProtoMember(42)]
    public byte Attribute42;
    [ProtoMember(43)]
    public byte Attribute43;
    [ProtoMember(44)]
    public byte Attribute44;
    [ProtoMember(45)]
    public byte Attribute45;
    [ProtoMember(46)]
    public byte Attribute46;
    [ProtoMember(47)]
    public byte Attribute47;
    [ProtoMember(48)]
    public byte Attribute48;
    [ProtoMember(49)]
    public byte Attribute49;
    [ProtoMember(50)]
    public byte Attribute50;
    [ProtoMember(51)]
    public byte Attribute51;
    [ProtoMember(52)]
    public byte Attribute52;
    [ProtoMember(53)]
    public byte Attribute53;
    [ProtoMember(54)]
    public byte Attribute54;
    public ExtendedInfo Extra;
    [ProtoMember(17)]
    public byte[] Attribute17 = new byte[2];

    public PlayerAttributes()
    { }

    /// <summary>
    /// Fields are read in a fixed order that does not follow their numbering; Save writes exactly
    /// this sequence, so a change here must be repeated there.
    /// </summary>
    public PlayerAttributes(BinaryReader BR)
    {
        Attribute01 = BR.ReadInt16();
        Attribute19 = BR.ReadInt32();
        Attribute21 = BR.ReadByte();
        Attribute22 = BR.ReadByte();
        Attribute26 = BR.ReadByte();
        Attribute52 = BR.ReadByte();
        Attribute53 = BR.ReadByte();
        Attribute23 = BR.ReadByte();
        Attribute54 = BR.ReadByte();
        Attribute24 = BR.ReadByte();
        Attribute37 = BR.ReadByte();
        Attribute41 = BR.ReadByte();
        Attribute42 = BR.ReadByte();
        Attribute44 = BR.ReadByte();
        Attribute43 = BR.ReadByte();
        Attribute27 = BR.ReadByte();
        Attribute48 = BR.ReadByte();
        Attribute35 = BR.ReadByte();
        Attribute45 = BR.ReadByte();
        Attribute46 = BR.ReadByte();
        Attribute38 = BR.ReadByte();
        Attribute47 = BR.ReadByte();
        Attribute49 = BR.ReadByte();
        Attribute36 = BR.ReadByte();
        Attribute39 = BR.ReadByte();
        Attribute40 = BR.ReadByte();
        Attribute51 = BR.ReadByte();
        Attribute50 = BR.ReadByte();
        Attribute28 = BR.ReadByte();
        Attribute29 = BR.ReadByte();
        Attribute30 = BR.ReadByte();
        Attribute31 = BR.ReadByte();
        Attribute32 = BR.ReadByte();
        Attribute33 = BR.ReadByte();
        Attribute34 = BR.ReadByte();
        Attribute07 = BR.ReadByte();
        Attribute08 = BR.ReadByte();
        Attribute09 = BR.ReadByte();
        Attribute10 = BR.ReadByte();
        Attribute11 = BR.ReadByte();
        Attribute12 = BR.ReadByte();
        Attribute13 = BR.ReadByte();
        Attribute14 = BR.ReadByte();
        Attribute15 = BR.ReadByte();
        Attribute16 = BR.ReadByte();
        Attribute05 = BR.ReadInt16();
        Attribute06 = BR.ReadInt16();
        Attribute02 = BR.ReadInt16();
        Attribute03 = BR.ReadInt16();
        Attribute04 = BR.ReadInt16();
        // ReadBoolean takes one byte, matching the single byte that Write(bool) produces in Save.
        Attribute18 = BR.ReadBoolean();
        Attribute20 = BR.ReadUInt16();
    }

    public void Save(BinaryWriter BW)
    {
        BW.Write(Attribute01);
        BW.Write(Attribute19);
        BW.Write(Attribute21);
        BW.Write(Attribute22);
        BW.Write(Attribute26);
        BW.Write(Attribute52);
        BW.Write(Attribute53);
        BW.Write(Attribute23);
        BW.Write(Attribute54);
        BW.Write(Attribute24);
        BW.Write(Attribute37);
        BW.Write(Attribute41);
        BW.Write(Attribute42);
        BW.Write(Attribute44);
        BW.Write(Attribute43);
        BW.Write(Attribute27);
        BW.Write(Attribute48);
        BW.Write(Attribute35);
        BW.Write(Attribute45);
        BW.Write(Attribute46);
        BW.Write(Attribute38);
        BW.Write(Attribute47);
        BW.Write(Attribute49);
        BW.Write(Attribute36);
        BW.Write(Attribute39);
        BW.Write(Attribute40);
        BW.Write(Attribute51);
        BW.Write(Attribute50);
        BW.Write(Attribute28);
        BW.Write(Attribute29);
        BW.Write(Attribute30);
        BW.Write(Attribute31);
        BW.Write(Attribute32);
        BW.Write(Attribute33);
        BW.Write(Attribute34);
        BW.Write(Attribute07);
        BW.Write(Attribute08);
        BW.Write(Attribute09);
        BW.Write(Attribute10);
        BW.Write(Attribute11);
        BW.Write(Attribute12);
        BW.Write(Attribute13);
        BW.Write(Attribute14);
        BW.Write(Attribute15);
        BW.Write(Attribute16);
        BW.Write(Attribute05);
        BW.Write(Attribute06);
        BW.Write(Attribute02);
        BW.Write(Attribute03);
        BW.Write(Attribute04);
        BW.Write(Attribute18);
        BW.Write(Attribute20);
    }
}

/// <summary>
/// Skill block whose binary layout is 30 bytes: six shorts followed by eighteen bytes. Skill02 is
/// carried only by protobuf; the reader and Save both skip it.
/// </summary>
[ProtoContract]
public sealed class SkillRatings
{
    [ProtoMember(1)]
    public short Skill01;
    [ProtoMember(2)]
    public byte Skill02;
    [ProtoMember(3)]
    public short Skill03;
    [ProtoMember(4)]
    public short Skill04;
    [ProtoMember(5)]
    public short Skill05;
    [ProtoMember(6)]
    public short Skill06;
    [ProtoMember(7)]
    public short Skill07;
    [ProtoMember(8)]
    public byte Skill08;
    [ProtoMember(9)]
    public byte Skill09;
    [ProtoMember(10)]
    public byte Skill10;
    [ProtoMember(11)]
    public byte Skill11;
    [ProtoMember(12)]
    public byte Skill12;
    [ProtoMember(13)]
    public byte Skill13;
    [ProtoMember(14)]
    public byte Skill14;
    [ProtoMember(15)]
    public byte Skill15;
    [ProtoMember(16)]
    public byte Skill16;
    [ProtoMember(17)]
    public byte Skill17;
    [ProtoMember(18)]
    public byte Skill18;
    [ProtoMember(19)]
    public byte Skill19;
    [ProtoMember(20)]
    public byte Skill20;
    [ProtoMember(21)]
    public byte Skill21;
    [ProtoMember(22)]
    public byte Skill22;
    [ProtoMember(23)]
    public byte Skill23;
    [ProtoMember(24)]
    public byte Skill24;
    [ProtoMember(25)]
    public byte Skill25;

    public SkillRatings()
    { }

    /// <summary>
    /// Reads in numeric order except for the skipped Skill02, and Save writes the same sequence.
    /// </summary>
    public SkillRatings(BinaryReader BR)
    {
        Skill01 = BR.ReadInt16();
        Skill03 = BR.ReadInt16();
        Skill04 = BR.ReadInt16();
        Skill05 = BR.ReadInt16();
        Skill06 = BR.ReadInt16();
        Skill07 = BR.ReadInt16();
        Skill08 = BR.ReadByte();
        Skill09 = BR.ReadByte();
        Skill10 = BR.ReadByte();
        Skill11 = BR.ReadByte();
        Skill12 = BR.ReadByte();
        Skill13 = BR.ReadByte();
        Skill14 = BR.ReadByte();
        Skill15 = BR.ReadByte();
        Skill16 = BR.ReadByte();
        Skill17 = BR.ReadByte();
        Skill18 = BR.ReadByte();
        Skill19 = BR.ReadByte();
        Skill20 = BR.ReadByte();
        Skill21 = BR.ReadByte();
        Skill22 = BR.ReadByte();
        Skill23 = BR.ReadByte();
        Skill24 = BR.ReadByte();
        Skill25 = BR.ReadByte();
    }

    public void Save(BinaryWriter BW)
    {
        BW.Write(Skill01);
        BW.Write(Skill03);
        BW.Write(Skill04);
        BW.Write(Skill05);
        BW.Write(Skill06);
        BW.Write(Skill07);
        BW.Write(Skill08);
        BW.Write(Skill09);
        BW.Write(Skill10);
        BW.Write(Skill11);
        BW.Write(Skill12);
        BW.Write(Skill13);
        BW.Write(Skill14);
        BW.Write(Skill15);
        BW.Write(Skill16);
        BW.Write(Skill17);
        BW.Write(Skill18);
        BW.Write(Skill19);
        BW.Write(Skill20);
        BW.Write(Skill21);
        BW.Write(Skill22);
        BW.Write(Skill23);
        BW.Write(Skill24);
        BW.Write(Skill25);
    }
}

/// <summary>
/// Read-only binary record: the constructor takes 16 bytes (six bytes, three shorts and one int)
/// and leaves Title, Subtitle, Serial and Caption unset. It has no Save method and no protobuf
/// contract.
/// </summary>
public sealed class ExtendedInfo
{
    public byte Flag1;
    public byte Flag2;
    public byte Flag3;
    public byte Flag4;
    public byte Flag5;
    public byte Flag6;
    public short Step;
    public short Group;
    public short Grade;
    public int Total;
    public string Title;
    public string Subtitle;
    public int Serial;
    public string Caption;

    public ExtendedInfo()
    { }

    public ExtendedInfo(BinaryReader BR)
    {
        Flag1 = BR.ReadByte();
        Flag2 = BR.ReadByte();
        Flag3 = BR.ReadByte();
        Flag4 = BR.ReadByte();
        Flag5 = BR.ReadByte();
        Flag6 = BR.ReadByte();
        Step = BR.ReadInt16();
        Group = BR.ReadInt16();
        Grade = BR.ReadInt16();
        Total = BR.ReadInt32();
    }
}
