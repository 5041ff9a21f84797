/*
 * Holds one item's stats. Most are private fields behind get/set method pairs, and a few are
 * public fields: Version, Tier, Rank, three slot numbers and a list of short codes. Every setter
 * stores its argument unchanged and every getter returns the stored value, so no field depends on
 * another and they can be set in any order. Unlike the protobuf records in the other files, this
 * class carries no serialization attributes.
 */
using System.Collections.Generic;


public sealed class ItemStats
{
    /// <summary>
    /// Every new instance starts at Version 1. No method here changes it afterwards.
    /// </summary>
    public byte Version = 1;

    /// <summary>
    /// Tier and Rank are public bytes that start at 0.
    /// </summary>
    public byte Tier, Rank;

    /// <summary>
    /// The three slot numbers start at -1 instead of the default 0. Code reading a fresh instance
    /// therefore sees -1 until it assigns a value.
    /// </summary>
    public short PrimarySlot = - 1;
    public short SecondarySlot = - 1;
    public short TertiarySlot = - 1;

    /// <summary>
    /// Each instance gets its own empty list, so adding codes to one item never affects another.
    /// Because the field is public, it can still be replaced or set to null from outside.
    /// </summary>
    public List<short> Codes = new List<short>();

    private short strength;
    /// <summary>
    /// speed and range are the only floating-point stats.
    /// </summary>
    private float speed;
    private float range;
    private byte level;
    private short power;
    /// <summary>
    /// title, description and icon start as null, not as empty strings, so their getters return
    /// null on a new instance.
    /// </summary>
    private string title;
    private int experience;
    private short defense;
    private int gold;
    private int cost;
    private short agility;
    private int health;
    private string description;
    private byte rarity;
    private string icon;
    private byte category;
    private short cooldown;
    /// <summary>
    /// width, height, depth and weight are ushorts, limited to 0 through 65535.
    /// </summary>
    private ushort width;
    private ushort height;
    private ushort depth;
    private ushort weight;
    private byte slots;
    private byte flags;

    /// <summary>
    /// offset, modifier and bonus are plain ints with no relation enforced between them.
    /// </summary>
    private int offset;
    private int modifier;
    private int bonus;

    /// <summary>
    /// priority is the only signed byte, ranging from -128 to 127.
    /// </summary>
    private sbyte priority;
    private short accuracy;
    private short evasion;
    private short critical;
    private short resistance;
    private short vitality;
    private short mana;
    private short stamina;
    private short luck;

    /// <summary>
    /// grade is a byte and renown is a short.
    /// </summary>
    private byte grade;
    private short renown;

    /// <summary>
    /// Apart from the initializers above, every field keeps its type's default: 0 for numbers, null
    /// for strings.
    /// </summary>
    public ItemStats()
    {
    }

    public short GetStrength()
    {
        return strength;
    }
    public void SetStrength(short value)
    {
        strength = value;
    }

    public float GetSpeed()
    {
        return speed;
    }
    /// <summary>
    /// Stores any float, including NaN or infinity, as given.
    /// </summary>
    public void SetSpeed(float value)
    {
        speed = value;
    }

    public float GetRange()
    {
        return range;
    }
    public void SetRange(float value)
    {
        range = value;
    }

    public byte GetLevel()
    {
        return level;
    }
    public void SetLevel(byte value)
    {
        level = value;
    }

    public short GetPower()
    {
        return power;
    }
    public void SetPower(short value)
    {
        power = value;
    }

    public string GetTitle()
    {
        return title;
    }
    /// <summary>
    /// Accepts null or any string without trimming or checking length.
    /// </summary>
    public void SetTitle(string value)
    {
        title = value;
    }

    public int GetExperience()
    {
        return experience;
    }
    public void SetExperience(int value)
    {
        experience = value;
    }

    public short GetDefense()
    {
        return defense;
    }
    public void SetDefense(short value)
    {
        defense = value;
    }

    public int GetGold()
    {
        return gold;
    }
    public void SetGold(int value)
    {
        gold = value;
    }

    public int GetCost()
    {
        return cost;
    }
    public void SetCost(int value)
    {
        cost = value;
    }

    public short GetAgility()
    {
        return agility;
    }
    public void SetAgility(short value)
    {
        agility = value;
    }

    public int GetHealth()
    {
        return health;
    }
    public void SetHealth(int value)
    {
        health = value;
    }

    public string GetDescription()
    {
        return description;
    }
    /// <summary>
    /// Stores the description exactly as passed, null included.
    /// </summary>
    public void SetDescription(string value)
    {
        description = value;
    }

    public byte GetRarity()
    {
        return rarity;
    }
    public void SetRarity(byte value)
    {
        rarity = value;
    }

    public string GetIcon()
    {
        return icon;
    }
    public void SetIcon(string value)
    {
        icon = value;
    }

    public byte GetCategory()
    {
        return category;
    }
    public void SetCategory(byte value)
    {
        category = value;
    }

    public short GetCooldown()
    {
        return cooldown;
    }
    public void SetCooldown(short value)
    {
        cooldown = value;
    }

    public ushort GetWidth()
    {
        return width;
    }
    /// <summary>
    /// Width, height, depth and weight are set separately. No combined size is computed or checked
    /// here.
    /// </summary>
    public void SetWidth(ushort value)
    {
        width = value;
    }

    public ushort GetHeight()
    {
        return height;
    }
    public void SetHeight(ushort value)
    {
        height = value;
    }

    public ushort GetDepth()
    {
        return depth;
    }
    public void SetDepth(ushort value)
    {
        depth = value;
    }

    public ushort GetWeight()
    {
        return weight;
    }
    public void SetWeight(ushort value)
    {
        weight = value;
    }

    public byte GetSlots()
    {
        return slots;
    }
    public void SetSlots(byte value)
    {
        slots = value;
    }

    public byte GetFlags()
    {
        return flags;
    }
    public void SetFlags(byte value)
    {
        flags = value;
    }

    public int GetOffset()
    {
        return offset;
    }
    public void SetOffset(int value)
    {
        offset = value;
    }

    public int GetModifier()
    {
        return modifier;
    }
    public void SetModifier(int value)
    {
        modifier = value;
    }

    public int GetBonus()
    {
        return bonus;
    }
    public void SetBonus(int value)
    {
        bonus = value;
    }

    public sbyte GetPriority()
    {
        return priority;
    }
    /// <summary>
    /// Stores a value from -128 to 127. Negative priorities are representable.
    /// </summary>
    public void SetPriority(sbyte value)
    {
        priority = value;
    }

    public short GetAccuracy()
    {
        return accuracy;
    }
    public void SetAccuracy(short value)
    {
        accuracy = value;
    }

    public short GetEvasion()
    {
        return evasion;
    }
    public void SetEvasion(short value)
    {
        evasion = value;
    }

    public short GetCritical()
    {
        return critical;
    }
    public void SetCritical(short value)
    {
        critical = value;
    }

    public short GetResistance()
    {
        return resistance;
    }
    public void SetResistance(short value)
    {
        resistance = value;
    }

    public short GetVitality()
    {
        return vitality;
    }
    public void SetVitality(short value)
    {
        vitality = value;
    }

    public short GetMana()
    {
        return mana;
    }
    public void SetMana(short value)
    {
        mana = value;
    }

    public short GetStamina()
    {
        return stamina;
    }
    public void SetStamina(short value)
    {
        stamina = value;
    }

    public short GetLuck()
    {
        return luck;
    }
    public void SetLuck(short value)
    {
        luck = value;
    }

    public byte GetGrade()
    {
        return grade;
    }
    public void SetGrade(byte value)
    {
        grade = value;
    }

    public short GetRenown()
    {
        return renown;
    }
    /// <summary>
    /// Like every other setter in this class, this stores the value without checking it.
    /// </summary>
    public void SetRenown(short value)
    {
        renown = value;
    }

}
