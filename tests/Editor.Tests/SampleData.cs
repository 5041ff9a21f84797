/*
 * Build writes a new temporary folder of data files; for each one, Write puts the header down and
 * a callback writes the records. The count given to Write must match what the callback writes,
 * because nothing checks it. The records are chosen so their ids point at each other: a player's
 * Squad is a club's Code, a club's squad slots hold player Numbers, and name rows hold byte
 * offsets into the dStadiumText.dat block, which Offset computes from Names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// Writes a small data folder through the record classes' own writers: a 9-byte header, the record
/// count, then the records, as the loader reads each file.
/// </summary>
internal static class SampleData
{
    /// <summary>
    /// The first five serve as first names, the next five as second names and Zico as the common
    /// name; order matters because Offset sums the lengths of the names before it.
    /// </summary>
    public static readonly string[] Names = { "Alan", "Bruno", "Carl", "Dario", "Emil", "Smith", "Rossi", "Berg", "Dupont", "Klein", "Zico" };

    public static string Build()
    {
        string folder = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        // Each call's last argument is the count written into the header and must equal the
        // records the callback writes.
        Write(folder, "dCoaching.dat", false, false, w => new[] { Coach(1, 3), Coach(2, 5) }.ToList().ForEach(c => c.Save(w)), 2);
        // This file's count is a 4-byte int; the two cities' Kind values, 100 and 101, match the
        // nations' Weights in Items.
        Write(folder, "dCountry.dat", true, false, w => new[] { City(0, 100, 51.5f, -0.1f), City(1, 101, 53.4f, -2.2f) }.ToList().ForEach(c => c.WriteTo(w)), 2);
        Write(folder, "dCity.dat", false, false, w => Items().ForEach(i => i.Save(w)), 9);
        // One fixed record of 27 + 4 + 29 = 60 bytes, each text padded with NULs.
        Write(folder, "dClub.dat", true, false, w => w.Write(Fixed("League One", 27).Concat(Fixed("L1", 4)).Concat(Fixed("First division", 29)).ToArray()), 1);
        Write(folder, "dStadium.dat", true, false, w => Kit().Save(w), 1);
        Write(folder, "dPitch.dat", true, false, w => Pitch().Save(w), 1);
        Write(folder, "dPlayer.dat", false, false, w => new[] { Skills(1), Skills(2) }.ToList().ForEach(s => s.Save(w)), 2);
        Write(folder, "dPlayerContract.dat", false, true, w => Players().ForEach(p => p.Save(w)), 6);
        Write(folder, "dClubManager.dat", false, false, w => new[] { Attributes(1), Attributes(2), Attributes(3) }.ToList().ForEach(a => a.Save(w)), 3);
        // A file with only a header and a count of 0.
        Write(folder, "dClubManagerJobHistory.dat", true, false, w => { }, 0);
        // Four records, with Kind alternating 0, 1, 0, 1 and Amount running from 20001 to 20004.
        Write(folder, "dClubCoach.dat", false, false, w => Enumerable.Range(1, 4).ToList().ForEach(i => Stadium(i).WriteTo(w)), 4);
        // Each name is ASCII followed by a NUL, 62 bytes in all (51 letters plus 11 NULs), written
        // after its length as a 4-byte int.
        byte[] text = Names.SelectMany(n => Encoding.ASCII.GetBytes(n + "\0")).ToArray();
        File.WriteAllBytes(Path.Combine(folder, "dStadiumText.dat"), BitConverter.GetBytes(text.Length).Concat(text).ToArray());
        // First names are ids 1-5, second names 1-5 and the one common name id 1.
        Write(folder, "-2052443960", false, false, w => Enumerable.Range(0, 5).ToList().ForEach(i => NameRow(w, Offset(Names[i]), i + 1)), 5);
        // Indexes 5 to 9 minus 4 give second-name ids 1 to 5.
        Write(folder, "-2052444027", false, false, w => Enumerable.Range(5, 5).ToList().ForEach(i => NameRow(w, Offset(Names[i]), i - 4)), 5);
        Write(folder, "-2052443280", false, false, w => NameRow(w, Offset("Zico"), 1), 1);
        return folder;
    }

    /// <summary>
    /// The byte offset of a name in the text block: Offset("Carl") = (4 + 1) + (5 + 1) = 11. For a
    /// repeated name the first one counts, and a name not in the list gives 62, the end of the
    /// block.
    /// </summary>
    public static int Offset(string name)
    {
        return Names.TakeWhile(n => n != name).Sum(n => n.Length + 1);
    }

    /// <summary>
    /// Lays out 9 zero bytes, the count as an int or a short, then an optional zero byte; for short
    /// counts this is the 11- or 12-byte header that AppendCopies skips.
    /// </summary>
    private static void Write(string folder, string name, bool wideCount, bool extraByte, Action<BinaryWriter> records, int count)
    {
        using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(folder, name))))
        {
            w.Write(new byte[9]);
            if (wideCount)
                w.Write(count);
            else
                w.Write((short)count);
            if (extraByte)
                w.Write((byte)0);
            records(w);
        }
    }

    private static byte[] Fixed(string text, int width)
    {
        // Pads with NULs up to the width; a longer text is not cut, and ASCII turns any non-ASCII
        // character into '?'.
        return Encoding.ASCII.GetBytes(text.PadRight(width, '\0'));
    }

    /// <summary>
    /// Each row is 9 bytes: the 4-byte text offset, the id twice as a short, and a zero byte.
    /// </summary>
    private static void NameRow(BinaryWriter w, int textOffset, int id)
    {
        w.Write(textOffset);
        w.Write((short)id);
        w.Write((short)id);
        w.Write((byte)0);
    }

    private static CoachRecord Coach(short kind, byte level)
    {
        return new CoachRecord(kind, level, 1, 2);
    }

    // A city's Kind is the Weight of its nation; its id is its place in the list.
    private static CityRecord City(short id, short nation, float latitude, float longitude)
    {
        return new CityRecord { Kind = nation, PosX = latitude, PosY = longitude, Status = 1, Level = 1, cityID = id };
    }

    private static ItemRecord Item(short code, int serial, string name, string category, short weight, short stadium, byte phase, params short[] squad)
    {
        // The stadium argument is stored in Wisdom.
        ItemRecord item = new ItemRecord { Code = code, Serial = serial, Name = name, Category = category, Weight = weight, Wisdom = stadium, Phase = phase };
        item.ColorA = Color.Red;
        item.ColorB = Color.White;
        item.ColorC = Color.Blue;
        item.ColorD = Color.Black;
        item.Kind = 1;
        item.Tier = 5;
        item.Luck = 100;
        item.Slot = -1;
        item.Range = -1;
        item.ExtraA = item.ExtraB = item.ExtraC = item.ExtraD = item.ExtraE = -1;
        item.Cooldown = -1;
        // The squad ids come first and -1 fills the rest up to 40 slots, with Flags holding the
        // squad's size: Northtown's squad (0, 3) gives Flags 2 and 38 slots of -1. A squad of more
        // than 40 would make Repeat throw.
        item.Values.AddRange(squad);
        item.Values.AddRange(Enumerable.Repeat((short)-1, 40 - squad.Length));
        item.Flags = (byte)squad.Length;
        return item;
    }

    private static List<ItemRecord> Items()
    {
        // Southport's squad is player 1, whose Squad is 11, Southport's Code; it alone gets
        // Vitality 1.
        ItemRecord south = Item(11, 5002, "Southport Football Club", "Southport", 101, 2, 0, 1);
        south.Vitality = 1;
        return new List<ItemRecord>
        {
            Item(10, 5001, "Northtown Football Club", "Northtown", 100, 1, 0, 0, 3),
            south,
            // Clubs without players, enough for a list of ten clubs and players.
            Item(12, 5003, "Westfield Athletic", "Westfield", -1, 1, 0),
            Item(13, 5004, "Eastbridge United", "Eastbridge", -1, 2, 0),
            Item(14, 5005, "Lakeside Rovers", "Lakeside", -1, 1, 0),
            Item(15, 5006, "Riverton Town", "Riverton", -1, 2, 0),
            Item(16, 5007, "Hillcrest City", "Hillcrest", -1, 1, 0),
            Item(100, 0, "First Nation", "Nationland", 100, 3, 1),
            Item(101, 0, "Second Nation", "Otherland", 101, 4, 1),
        };
    }

    private static KitRecord Kit()
    {
        // Each text is padded to its field width with NULs; the sponsor Acme is what the squad
        // search finds.
        KitRecord kit = new KitRecord { Id = 1, Sponsor = "Acme".PadRight(52, '\0'), Manufacturer = "Stripes".PadRight(27, '\0'), ShortCode = "NTH\0" };
        kit.PrimaryColor = Color.Red;
        kit.SecondaryColor = Color.White;
        kit.Variant = 3;
        kit.Flags = 1;
        return kit;
    }

    private static KitDetailRecord Pitch()
    {
        // The byte arrays are sized to the fields the writer expects.
        return new KitDetailRecord { HomeName = "North Park", AwayName = "North Park", Abbreviation = "NP", Tag = 0, PatternData = new byte[8], Trim = new byte[4], Padding = new byte[5] };
    }

    private static SkillRatings Skills(short id)
    {
        return new SkillRatings { Skill01 = id, Skill03 = 10, Skill04 = 12, Skill05 = 5, Skill06 = 6, Skill07 = 7 };
    }

    private static PlayerAttributes Attributes(short id)
    {
        return new PlayerAttributes { Attribute01 = id, Attribute02 = 100, Attribute03 = 200, Attribute04 = 300, Attribute05 = 120, Attribute06 = 150, Attribute07 = 12, Attribute09 = 16 };
    }

    private static FixedRecord Stadium(int id)
    {
        return new FixedRecord { Id = id, Kind = (short)((id - 1) % 2), Amount = 20000 + id, Score = 3, Label = "Ground " + id };
    }

    /// <summary>
    /// The first, second and common name ids are stored in BirthYear, ContractYears and Experience.
    /// Location and Target start at (0, 1900), while Origin, Destination, Salary and Wage start at
    /// the values that clearing all contracts must reset.
    /// </summary>
    private static PlayerRecord Player(short number, int picture, short first, short second, short common, short squad, short morale, short potential, short ceiling, short floor, byte role)
    {
        GridPoint none = new GridPoint(0, 1900);
        return new PlayerRecord
        {
            Number = number, PictureID = picture, BirthYear = first, ContractYears = second, Experience = common,
            Position = new GridPoint(31, 1990), Morale = morale, Fitness = -1, Status = -1,
            Location = none, Target = none, Rest = 10, Stamina = 20, Squad = squad, Handedness = role,
            Origin = new GridPoint(0, 2020), Destination = new GridPoint(0, 2025), Salary = 1000, Wage = 5000,
            Potential = potential, Ceiling = ceiling, Floor = floor, Form = -1, Sharpness = -1, Ambition = -1,
        };
    }

    private static List<PlayerRecord> Players()
    {
        // Player 0, picture 1001 with name ids 1 and 1, is Alan Smith in Northtown (Squad 10).
        // Players with Squad -1 have no club, and player 2 also carries common name id 1.
        return new List<PlayerRecord>
        {
            Player(0, 1001, 1, 1, -1, 10, 100, 1, -1, -1, 0),
            Player(1, 1002, 2, 2, -1, 11, 100, 2, -1, -1, 0),
            Player(2, 1003, 3, 3, 1, -1, 101, 3, -1, -1, 0),
            Player(3, 1004, 4, 4, -1, 10, 100, -1, 1, 1, 2),
            Player(4, 1005, 5, 5, -1, -1, 101, -1, 2, 2, 20),
            Player(5, 1006, 1, 2, -1, -1, 100, -1, -1, -1, 0),
        };
    }
}
