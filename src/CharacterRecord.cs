/// <summary>
/// Holds one character's stats, gear, match tallies, skills, gold, forty-one attribute bytes,
/// counters and flags, and marks them for protobuf-net through ProtoContract and ProtoMember. Each
/// public property only reads or writes its own backing field, with no checks, so the only limit on
/// a value is the range of that field's C# type. The ProtoMember number on a property sets its
/// field number in the message; the property's place in the file does not. Skill4 is the only value
/// reached through a get/set method pair rather than a property, and it carries no tag. No member
/// reads another, so properties can be set in any order.
/// </summary>
[ProtoBuf.ProtoContract()]
public sealed class CharacterRecord
{
    /// <summary>
    /// Each backing field is read and written only by its matching property, or for skill4 by
    /// GetSkill4 and SetSkill4. No other code in the class changes them.
    /// </summary>
    private short id;
    private int experience;
    private short level;
    private short strength;
    private short agility;
    /// <summary>
    /// weapon, mount, pet, guild and party are GridPoint values. Their properties pass them in and
    /// out unchanged, and how they are written inside the message depends on GridPoint itself.
    /// </summary>
    private GridPoint weapon;
    private short helmet;
    private short armor;
    private short boots;
    /// <summary>
    /// gender, classCode, race and mode are single bytes, so each holds 0 to 255.
    /// </summary>
    private byte gender;
    private GridPoint mount;
    private GridPoint pet;
    private byte classCode;
    private byte race;
    private short map;
    private byte mode;
    private GridPoint guild;
    private GridPoint party;
    private short rank;
    /// <summary>
    /// score is an unsigned ushort (0 to 65535), unlike rank above it, which is a signed short
    /// (-32768 to 32767).
    /// </summary>
    private ushort score;
    /// <summary>
    /// The eight tallies from wins through captures are bytes, so each tops out at 255. If a caller
    /// adds 1 to 255 and casts the result back to byte in an unchecked context, the value wraps to
    /// 0.
    /// </summary>
    private byte wins;
    private byte losses;
    private byte draws;
    private byte streak;
    private byte kills;
    private byte deaths;
    private byte assists;
    private byte captures;
    /// <summary>
    /// The six skill values are shorts. Only skill4 is reached through methods instead of a
    /// property.
    /// </summary>
    private short skill1;
    private short skill2;
    private short skill3;
    private short skill4;
    private short skill5;
    private short skill6;
    /// <summary>
    /// gold is a signed int, so the type allows negative balances, and nothing here rejects them.
    /// </summary>
    private int gold;
    /// <summary>
    /// Forty-one attribute bytes follow, each 0 to 255. Their properties carry tags 35 through 75
    /// in order.
    /// </summary>
    private byte attribute1;
    private byte attribute2;
    private byte attribute3;
    private byte attribute4;
    private byte attribute5;
    private byte attribute6;
    private byte attribute7;
    private byte attribute8;
    private byte attribute9;
    private byte attribute10;
    private byte attribute11;
    private byte attribute12;
    private byte attribute13;
    private byte attribute14;
    private byte attribute15;
    private byte attribute16;
    private byte attribute17;
    private byte attribute18;
    private byte attribute19;
    private byte attribute20;
    private byte attribute21;
    private byte attribute22;
    private byte attribute23;
    private byte attribute24;
    private byte attribute25;
    private byte attribute26;
    private byte attribute27;
    private byte attribute28;
    private byte attribute29;
    private byte attribute30;
    private byte attribute31;
    private byte attribute32;
    private byte attribute33;
    private byte attribute34;
    private byte attribute35;
    private byte attribute36;
    private byte attribute37;
    private byte attribute38;
    private byte attribute39;
    private byte attribute40;
    private byte attribute41;
    /// <summary>
    /// The five counters are shorts and are serialized under tags 76 through 80.
    /// </summary>
    private short counter1;
    private short counter2;
    private short counter3;
    private short counter4;
    private short counter5;
    /// <summary>
    /// isLocked is stored and serialized like any other field. No setter in this class reads it, so
    /// every property can still be changed while it is true.
    /// </summary>
    private bool isLocked;
    /// <summary>
    /// token is a ushort (0 to 65535).
    /// </summary>
    private ushort token;
    /// <summary>
    /// The four flag bytes are declared in order, but their tags are not: flag1 to flag3 use 84 to
    /// 86, and flag4 uses 83.
    /// </summary>
    private byte flag1;
    private byte flag2;
    private byte flag3;
    private byte flag4;

    /// <summary>
    /// A record built here has every field at its type's default (0 for numbers, false for
    /// isLocked, the GridPoint default for the five GridPoint fields) until a property or SetSkill4
    /// assigns it.
    /// </summary>
    public CharacterRecord()
    {

    }

    /// <summary>
    /// Tag 1. Id is a short, so it is limited to -32768 through 32767. Renumbering any tag would
    /// make existing messages load their values into a different property.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public short Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    /// <summary>
    /// Tag 2. Experience is an int and is stored independently of Level; nothing here derives one
    /// from the other.
    /// </summary>
    [ProtoBuf.ProtoMember(2)]
    public int Experience
    {
        get
        {
            return experience;
        }
        set
        {
            experience = value;
        }
    }

    /// <summary>
    /// Tag 3. Level takes whatever short it is given, with no link to Experience.
    /// </summary>
    [ProtoBuf.ProtoMember(3)]
    public short Level
    {
        get
        {
            return level;
        }
        set
        {
            level = value;
        }
    }

    /// <summary>
    /// Tags 4 and 5 go to Strength and Agility, both plain shorts.
    /// </summary>
    [ProtoBuf.ProtoMember(4)]
    public short Strength
    {
        get
        {
            return strength;
        }
        set
        {
            strength = value;
        }
    }

    [ProtoBuf.ProtoMember(5)]
    public short Agility
    {
        get
        {
            return agility;
        }
        set
        {
            agility = value;
        }
    }

    /// <summary>
    /// Tag 6. The GridPoint is written as a nested value, so GridPoint itself must be a type
    /// protobuf-net can serialize for this member to round-trip.
    /// </summary>
    [ProtoBuf.ProtoMember(6)]
    public GridPoint Weapon
    {
        get
        {
            return weapon;
        }
        set
        {
            weapon = value;
        }
    }

    /// <summary>
    /// Tags 7 to 9 are the three armour slots, each a short.
    /// </summary>
    [ProtoBuf.ProtoMember(7)]
    public short Helmet
    {
        get
        {
            return helmet;
        }
        set
        {
            helmet = value;
        }
    }

    [ProtoBuf.ProtoMember(8)]
    public short Armor
    {
        get
        {
            return armor;
        }
        set
        {
            armor = value;
        }
    }

    [ProtoBuf.ProtoMember(9)]
    public short Boots
    {
        get
        {
            return boots;
        }
        set
        {
            boots = value;
        }
    }

    /// <summary>
    /// Tag 10. A byte, so it ranges from 0 to 255.
    /// </summary>
    [ProtoBuf.ProtoMember(10)]
    public byte Gender
    {
        get
        {
            return gender;
        }
        set
        {
            gender = value;
        }
    }

    /// <summary>
    /// Tags 11 and 12 hold the Mount and Pet GridPoint values, serialized the same way as Weapon.
    /// </summary>
    [ProtoBuf.ProtoMember(11)]
    public GridPoint Mount
    {
        get
        {
            return mount;
        }
        set
        {
            mount = value;
        }
    }

    [ProtoBuf.ProtoMember(12)]
    public GridPoint Pet
    {
        get
        {
            return pet;
        }
        set
        {
            pet = value;
        }
    }

    /// <summary>
    /// Tags 13 and 14 are single bytes for ClassCode and Race.
    /// </summary>
    [ProtoBuf.ProtoMember(13)]
    public byte ClassCode
    {
        get
        {
            return classCode;
        }
        set
        {
            classCode = value;
        }
    }

    [ProtoBuf.ProtoMember(14)]
    public byte Race
    {
        get
        {
            return race;
        }
        set
        {
            race = value;
        }
    }

    /// <summary>
    /// Tag 15. Map is a short.
    /// </summary>
    [ProtoBuf.ProtoMember(15)]
    public short Map
    {
        get
        {
            return map;
        }
        set
        {
            map = value;
        }
    }

    /// <summary>
    /// Tag 16. Mode is a byte.
    /// </summary>
    [ProtoBuf.ProtoMember(16)]
    public byte Mode
    {
        get
        {
            return mode;
        }
        set
        {
            mode = value;
        }
    }

    /// <summary>
    /// Tags 17 and 18 hold the Guild and Party GridPoint values.
    /// </summary>
    [ProtoBuf.ProtoMember(17)]
    public GridPoint Guild
    {
        get
        {
            return guild;
        }
        set
        {
            guild = value;
        }
    }

    [ProtoBuf.ProtoMember(18)]
    public GridPoint Party
    {
        get
        {
            return party;
        }
        set
        {
            party = value;
        }
    }

    /// <summary>
    /// Tag 19. Rank is signed, so negative ranks are representable.
    /// </summary>
    [ProtoBuf.ProtoMember(19)]
    public short Rank
    {
        get
        {
            return rank;
        }
        set
        {
            rank = value;
        }
    }

    /// <summary>
    /// Tag 20. Score is unsigned, so assigning it from a negative int requires an explicit cast
    /// that wraps the value; for example, (ushort)(-1) gives 65535.
    /// </summary>
    [ProtoBuf.ProtoMember(20)]
    public ushort Score
    {
        get
        {
            return score;
        }
        set
        {
            score = value;
        }
    }

    /// <summary>
    /// Tags 21 through 28 run in declaration order from Wins to Captures. Each is a byte.
    /// </summary>
    [ProtoBuf.ProtoMember(21)]
    public byte Wins
    {
        get
        {
            return wins;
        }
        set
        {
            wins = value;
        }
    }

    [ProtoBuf.ProtoMember(22)]
    public byte Losses
    {
        get
        {
            return losses;
        }
        set
        {
            losses = value;
        }
    }

    [ProtoBuf.ProtoMember(23)]
    public byte Draws
    {
        get
        {
            return draws;
        }
        set
        {
            draws = value;
        }
    }

    [ProtoBuf.ProtoMember(24)]
    public byte Streak
    {
        get
        {
            return streak;
        }
        set
        {
            streak = value;
        }
    }

    [ProtoBuf.ProtoMember(25)]
    public byte Kills
    {
        get
        {
            return kills;
        }
        set
        {
            kills = value;
        }
    }

    [ProtoBuf.ProtoMember(26)]
    public byte Deaths
    {
        get
        {
            return deaths;
        }
        set
        {
            deaths = value;
        }
    }

    [ProtoBuf.ProtoMember(27)]
    public byte Assists
    {
        get
        {
            return assists;
        }
        set
        {
            assists = value;
        }
    }

    [ProtoBuf.ProtoMember(28)]
    public byte Captures
    {
        get
        {
            return captures;
        }
        set
        {
            captures = value;
        }
    }

    /// <summary>
    /// Tags 29 through 31 cover Skill1 to Skill3.
    /// </summary>
    [ProtoBuf.ProtoMember(29)]
    public short Skill1
    {
        get
        {
            return skill1;
        }
        set
        {
            skill1 = value;
        }
    }

    [ProtoBuf.ProtoMember(30)]
    public short Skill2
    {
        get
        {
            return skill2;
        }
        set
        {
            skill2 = value;
        }
    }

    [ProtoBuf.ProtoMember(31)]
    public short Skill3
    {
        get
        {
            return skill3;
        }
        set
        {
            skill3 = value;
        }
    }

    /// <summary>
    /// Skill4 has no ProtoMember, so protobuf-net leaves it out of the message. A record read back
    /// from a message keeps skill4 at the value the constructor gave it, 0, whatever was set before
    /// writing.
    /// </summary>
    public short GetSkill4()
    {
        return skill4;
    }
    /// <summary>
    /// Stores the value unchanged. No other member reads or writes skill4.
    /// </summary>
    public void SetSkill4(short value)
    {
        skill4 = value;
    }

    /// <summary>
    /// Tag 32. Skill5 takes the number right after Skill3 because Skill4 has no tag.
    /// </summary>
    [ProtoBuf.ProtoMember(32)]
    public short Skill5
    {
        get
        {
            return skill5;
        }
        set
        {
            skill5 = value;
        }
    }

    /// <summary>
    /// Tag 33. Skill6 is a short, like the other skills.
    /// </summary>
    [ProtoBuf.ProtoMember(33)]
    public short Skill6
    {
        get
        {
            return skill6;
        }
        set
        {
            skill6 = value;
        }
    }

    /// <summary>
    /// Tag 34. Gold is a signed int with no lower bound enforced here.
    /// </summary>
    [ProtoBuf.ProtoMember(34)]
    public int Gold
    {
        get
        {
            return gold;
        }
        set
        {
            gold = value;
        }
    }

    /// <summary>
    /// Attribute properties follow one rule: AttributeN has tag N + 34. For example, Attribute1 is
    /// 35, Attribute20 is 54 and Attribute41 is 75.
    /// </summary>
    [ProtoBuf.ProtoMember(35)]
    public byte Attribute1
    {
        get
        {
            return attribute1;
        }
        set
        {
            attribute1 = value;
        }
    }

    [ProtoBuf.ProtoMember(36)]
    public byte Attribute2
    {
        get
        {
            return attribute2;
        }
        set
        {
            attribute2 = value;
        }
    }

    [ProtoBuf.ProtoMember(37)]
    public byte Attribute3
    {
        get
        {
            return attribute3;
        }
        set
        {
            attribute3 = value;
        }
    }

    [ProtoBuf.ProtoMember(38)]
    public byte Attribute4
    {
        get
        {
            return attribute4;
        }
        set
        {
            attribute4 = value;
        }
    }

    [ProtoBuf.ProtoMember(39)]
    public byte Attribute5
    {
        get
        {
            return attribute5;
        }
        set
        {
            attribute5 = value;
        }
    }

    [ProtoBuf.ProtoMember(40)]
    public byte Attribute6
    {
        get
        {
            return attribute6;
        }
        set
        {
            attribute6 = value;
        }
    }

    [ProtoBuf.ProtoMember(41)]
    public byte Attribute7
    {
        get
        {
            return attribute7;
        }
        set
        {
            attribute7 = value;
        }
    }

    [ProtoBuf.ProtoMember(42)]
    public byte Attribute8
    {
        get
        {
            return attribute8;
        }
        set
        {
            attribute8 = value;
        }
    }

    [ProtoBuf.ProtoMember(43)]
    public byte Attribute9
    {
        get
        {
            return attribute9;
        }
        set
        {
            attribute9 = value;
        }
    }

    [ProtoBuf.ProtoMember(44)]
    public byte Attribute10
    {
        get
        {
            return attribute10;
        }
        set
        {
            attribute10 = value;
        }
    }

    [ProtoBuf.ProtoMember(45)]
    public byte Attribute11
    {
        get
        {
            return attribute11;
        }
        set
        {
            attribute11 = value;
        }
    }

    [ProtoBuf.ProtoMember(46)]
    public byte Attribute12
    {
        get
        {
            return attribute12;
        }
        set
        {
            attribute12 = value;
        }
    }

    [ProtoBuf.ProtoMember(47)]
    public byte Attribute13
    {
        get
        {
            return attribute13;
        }
        set
        {
            attribute13 = value;
        }
    }

    [ProtoBuf.ProtoMember(48)]
    public byte Attribute14
    {
        get
        {
            return attribute14;
        }
        set
        {
            attribute14 = value;
        }
    }

    [ProtoBuf.ProtoMember(49)]
    public byte Attribute15
    {
        get
        {
            return attribute15;
        }
        set
        {
            attribute15 = value;
        }
    }

    /// <summary>
    /// Tag 50, by the N + 34 rule (16 + 34).
    /// </summary>
    [ProtoBuf.ProtoMember(50)]
    public byte Attribute16
    {
        get
        {
            return attribute16;
        }
        set
        {
            attribute16 = value;
        }
    }

    [ProtoBuf.ProtoMember(51)]
    public byte Attribute17
    {
        get
        {
            return attribute17;
        }
        set
        {
            attribute17 = value;
        }
    }

    [ProtoBuf.ProtoMember(52)]
    public byte Attribute18
    {
        get
        {
            return attribute18;
        }
        set
        {
            attribute18 = value;
        }
    }

    [ProtoBuf.ProtoMember(53)]
    public byte Attribute19
    {
        get
        {
            return attribute19;
        }
        set
        {
            attribute19 = value;
        }
    }

    [ProtoBuf.ProtoMember(54)]
    public byte Attribute20
    {
        get
        {
            return attribute20;
        }
        set
        {
            attribute20 = value;
        }
    }

    [ProtoBuf.ProtoMember(55)]
    public byte Attribute21
    {
        get
        {
            return attribute21;
        }
        set
        {
            attribute21 = value;
        }
    }

    [ProtoBuf.ProtoMember(56)]
    public byte Attribute22
    {
        get
        {
            return attribute22;
        }
        set
        {
            attribute22 = value;
        }
    }

    [ProtoBuf.ProtoMember(57)]
    public byte Attribute23
    {
        get
        {
            return attribute23;
        }
        set
        {
            attribute23 = value;
        }
    }

    [ProtoBuf.ProtoMember(58)]
    public byte Attribute24
    {
        get
        {
            return attribute24;
        }
        set
        {
            attribute24 = value;
        }
    }

    [ProtoBuf.ProtoMember(59)]
    public byte Attribute25
    {
        get
        {
            return attribute25;
        }
        set
        {
            attribute25 = value;
        }
    }

    [ProtoBuf.ProtoMember(60)]
    public byte Attribute26
    {
        get
        {
            return attribute26;
        }
        set
        {
            attribute26 = value;
        }
    }

    [ProtoBuf.ProtoMember(61)]
    public byte Attribute27
    {
        get
        {
            return attribute27;
        }
        set
        {
            attribute27 = value;
        }
    }

    [ProtoBuf.ProtoMember(62)]
    public byte Attribute28
    {
        get
        {
            return attribute28;
        }
        set
        {
            attribute28 = value;
        }
    }

    [ProtoBuf.ProtoMember(63)]
    public byte Attribute29
    {
        get
        {
            return attribute29;
        }
        set
        {
            attribute29 = value;
        }
    }

    [ProtoBuf.ProtoMember(64)]
    public byte Attribute30
    {
        get
        {
            return attribute30;
        }
        set
        {
            attribute30 = value;
        }
    }

    [ProtoBuf.ProtoMember(65)]
    public byte Attribute31
    {
        get
        {
            return attribute31;
        }
        set
        {
            attribute31 = value;
        }
    }

    [ProtoBuf.ProtoMember(66)]
    public byte Attribute32
    {
        get
        {
            return attribute32;
        }
        set
        {
            attribute32 = value;
        }
    }

    [ProtoBuf.ProtoMember(67)]
    public byte Attribute33
    {
        get
        {
            return attribute33;
        }
        set
        {
            attribute33 = value;
        }
    }

    [ProtoBuf.ProtoMember(68)]
    public byte Attribute34
    {
        get
        {
            return attribute34;
        }
        set
        {
            attribute34 = value;
        }
    }

    [ProtoBuf.ProtoMember(69)]
    public byte Attribute35
    {
        get
        {
            return attribute35;
        }
        set
        {
            attribute35 = value;
        }
    }

    [ProtoBuf.ProtoMember(70)]
    public byte Attribute36
    {
        get
        {
            return attribute36;
        }
        set
        {
            attribute36 = value;
        }
    }

    [ProtoBuf.ProtoMember(71)]
    public byte Attribute37
    {
        get
        {
            return attribute37;
        }
        set
        {
            attribute37 = value;
        }
    }

    [ProtoBuf.ProtoMember(72)]
    public byte Attribute38
    {
        get
        {
            return attribute38;
        }
        set
        {
            attribute38 = value;
        }
    }

    [ProtoBuf.ProtoMember(73)]
    public byte Attribute39
    {
        get
        {
            return attribute39;
        }
        set
        {
            attribute39 = value;
        }
    }

    [ProtoBuf.ProtoMember(74)]
    public byte Attribute40
    {
        get
        {
            return attribute40;
        }
        set
        {
            attribute40 = value;
        }
    }

    /// <summary>
    /// Tag 75. This is the last attribute; the counters continue from 76.
    /// </summary>
    [ProtoBuf.ProtoMember(75)]
    public byte Attribute41
    {
        get
        {
            return attribute41;
        }
        set
        {
            attribute41 = value;
        }
    }

    /// <summary>
    /// Counter properties follow one rule: CounterN has tag N + 75, so Counter1 is 76 and Counter5
    /// is 80.
    /// </summary>
    [ProtoBuf.ProtoMember(76)]
    public short Counter1
    {
        get
        {
            return counter1;
        }
        set
        {
            counter1 = value;
        }
    }

    [ProtoBuf.ProtoMember(77)]
    public short Counter2
    {
        get
        {
            return counter2;
        }
        set
        {
            counter2 = value;
        }
    }

    [ProtoBuf.ProtoMember(78)]
    public short Counter3
    {
        get
        {
            return counter3;
        }
        set
        {
            counter3 = value;
        }
    }

    [ProtoBuf.ProtoMember(79)]
    public short Counter4
    {
        get
        {
            return counter4;
        }
        set
        {
            counter4 = value;
        }
    }

    [ProtoBuf.ProtoMember(80)]
    public short Counter5
    {
        get
        {
            return counter5;
        }
        set
        {
            counter5 = value;
        }
    }

    /// <summary>
    /// Tag 81. Setting this to true does not stop any other setter from working.
    /// </summary>
    [ProtoBuf.ProtoMember(81)]
    public bool IsLocked
    {
        get
        {
            return isLocked;
        }
        set
        {
            isLocked = value;
        }
    }

    /// <summary>
    /// Tag 82. Token is a ushort.
    /// </summary>
    [ProtoBuf.ProtoMember(82)]
    public ushort Token
    {
        get
        {
            return token;
        }
        set
        {
            token = value;
        }
    }

    /// <summary>
    /// Tag 84. Flag1 to Flag3 use 84 to 86, because 83 belongs to Flag4 below.
    /// </summary>
    [ProtoBuf.ProtoMember(84)]
    public byte Flag1
    {
        get
        {
            return flag1;
        }
        set
        {
            flag1 = value;
        }
    }

    [ProtoBuf.ProtoMember(85)]
    public byte Flag2
    {
        get
        {
            return flag2;
        }
        set
        {
            flag2 = value;
        }
    }

    [ProtoBuf.ProtoMember(86)]
    public byte Flag3
    {
        get
        {
            return flag3;
        }
        set
        {
            flag3 = value;
        }
    }
    /// <summary>
    /// Tag 83, even though Flag4 is declared last. Only the number matters on the wire, so moving
    /// this property elsewhere in the file changes nothing, but changing 83 would break reading of
    /// existing messages.
    /// </summary>
    [ProtoBuf.ProtoMember(83)]
    public byte Flag4
    {
        get
        {
            return flag4;
        }
        set
        {
            flag4 = value;
        }
    }


}
