/*
 * Merges edited data from secondary record lists into the form's primary lists, appends characters
 * that no loaded player yet refers to onto binary data files, and, after each append, reloads
 * those files and rebuilds the derived lists and list views. SynchronizeData first reconciles data
 * in memory: it extends the label table, copies fields between lists matched by ID or name, and
 * repairs the three name IDs of marked players. It then walks Characters2, and for each character
 * whose Experience matches no loaded player's PictureID it runs one long cycle: append, rewrite
 * the club records, reset the views, set the culture, reload, resolve names and rebind. Because
 * Players is reloaded inside that cycle, each later character is checked against the players
 * appended before it. PhotoState and PictureState carry the current character and the current
 * player into the predicates and key builders passed to Exists, Find and GroupBy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Runs in two phases. The first changes only in-memory lists. The second runs once for each
    /// new character and ends with the views bound to freshly reloaded data and showProgress set to
    /// true. If no character is new, the files, the views and showProgress are left as they were.
    /// </summary>
    public void SynchronizeData()
    {
        List<IdLabel> localShorts = new List<IdLabel>();
        // Only short names whose source does not appear in Divisions are copied. The copies are
        // new objects, so IdLabels is not changed.
        foreach (IdLabel shortt in IdLabels)
        {
            if (!Divisions.Any(label => label.Label == shortt.Label))
            {
                localShorts.Add(new IdLabel { Label = shortt.Label, Id = shortt.Id });
            }
        }
        // Each join pairs a copied label with the records of one source list whose key, from the
        // selector methods, is equal. A label matching several records yields one triple per
        // record, and a label matching none yields nothing. ToList runs each join now, before
        // AddShortName starts changing Divisions.
        List<JoinedRecord<string, short, string>> joinedFirst = localShorts.Join(RatingRecords,
            item => GetNameSourceCodeMarkerValue(item),
            item => GetFirstSourceCodeTotal(item),
            (item, item1) => BuildNameTripleFirst(item, item1)).ToList();
        List<JoinedRecord<string, short, string>> joinedSecond = localShorts.Join(ScoreRecords,
            item => GetNameSourceCodeTotalValue(item),
            item => GetSecondSourceCodeTotal(item),
            (item, item1) => BuildNameTripleSecond(item, item1)).ToList();
        List<JoinedRecord<string, short, string>> joinedCommon = localShorts.Join(UnitStatRecords,
            item => GetNameSourceCodeTotalIndex(item),
            item => GetCommonSourceCodeTotal(item),
            (item, item1) => BuildNameTripleCommon(item, item1)).ToList();
        // Triples are added in the order first, second, common. AddShortName skips a label that is
        // already present, so when one label comes from two joins, the ID from the earlier join is
        // kept. Item2 is a short and widens to int without loss.
        foreach (var a in joinedFirst)
        {
            AddShortName(a.GetItem1(), (int)a.GetItem2(), a.GetItem3(), false);
        }
        foreach (var a in joinedSecond)
        {
            AddShortName(a.GetItem1(), (int)a.GetItem2(), a.GetItem3(), false);
        }
        foreach (var a in joinedCommon)
        {
            AddShortName(a.GetItem1(), (int)a.GetItem2(), a.GetItem3(), false);
        }

        // For each referee, every FixedRecords2 entry with the same Id is applied in turn, so when
        // several share an Id the last one's Amount and Score remain. Referees with no match keep
        // their own values.
        foreach (FixedRecord a in Referees)
        {
            foreach (FixedRecord a1 in FixedRecords2)
            {
                if (a.Id == a1.Id)
                {
                    a.Amount = a1.Amount;
                    a.Score = a1.Score;
                }
            }
        }
        // The same nested matching, keyed by cityID; only Status is carried across, and again the
        // last match wins.
        foreach (CityRecord a in Awards)
        {
            foreach (CityRecord a1 in CityRecords3)
            {
                if (a.cityID == a1.cityID)
                {
                    a.Status = a1.Status;
                }
            }
        }
        foreach (KitRecord a in Dialogs)
        {
            foreach (KitRecord a1 in KitRecords2)
            {
                if (a.Id == a1.Id)
                {
                    // The two RGB555 indices are turned into Colors on the source record first and
                    // then copied, so both records end up holding the same converted values.
                    // ColorIndices must have at least two entries.
                    ColorConverter converter = new ColorConverter();
                    a1.PrimaryColor = ColorConversion.Rgb555ToColor(converter, a1.ColorIndices[0]);
                    a1.SecondaryColor = ColorConversion.Rgb555ToColor(converter, a1.ColorIndices[1]);
                    a.ShortCode = a1.ShortCode;
                    a.Variant = a1.Variant;
                    a.Sponsor = a1.Sponsor;
                    a.Manufacturer = a1.Manufacturer;
                    a.PrimaryColor = a1.PrimaryColor;
                    a.SecondaryColor = a1.SecondaryColor;
                }
            }
        }
        foreach (KitDetailRecord a in Quests)
        {
            foreach (KitDetailRecord a1 in KitDetails2)
            {
                // Unlike the kit loop, this body sits inside a catch-all. Any exception, for
                // example PaletteIndexes holding fewer than four entries, ends work on that pair
                // and moves on to the next one. Conversions already done stay on a1, but nothing
                // reaches a, because all copying to a comes after the fourth conversion.
                try
                {
                    if (a.HomeName == a1.HomeName)
                    {
                        ColorConverter converter = new ColorConverter();
                        a1.PanelColorOne = ColorConversion.Rgb555ToColor(converter, a1.PaletteIndexes[0]);
                        a1.PanelColorTwo = ColorConversion.Rgb555ToColor(converter, a1.PaletteIndexes[1]);
                        a1.PanelColorThree = ColorConversion.Rgb555ToColor(converter, a1.PaletteIndexes[2]);
                        a1.PanelColorFour = ColorConversion.Rgb555ToColor(converter, a1.PaletteIndexes[3]);
                        a.AwayName = a1.AwayName;
                        a.HomeName = a1.HomeName;
                        a.Abbreviation = a1.Abbreviation;
                        a.PanelColorOne = a1.PanelColorOne;
                        a.PanelColorThree = a1.PanelColorThree;
                        a.PanelColorTwo = a1.PanelColorTwo;
                        a.PanelColorFour = a1.PanelColorFour;
                    }
                }
                catch
                {
                }
            }
        }

        // Only players accepted by IsPlayerDdiOne are reconciled. The list is built once because
        // it is walked again for every character below.
        List<PlayerRecord> markedPlayers = PlayerRecords.Where(IsPlayerDdiOne).ToList();

        // BirthYear, ContractYears and Experience are each checked twice against their name table.
        // If no entry carries the ID, the ID is replaced by that of the first entry whose text
        // equals the player's name field. Then, if the entry found by the ID has different text,
        // the ID is replaced the same way. Example: BirthYear 12, no entry with ID 12, and
        // FirstName matching entry 40 gives 40, which the second check keeps.
        foreach (PlayerRecord player in markedPlayers)
        {
            if (!Memberships.Any(name => name.FirstNameID == player.BirthYear))
            {
                // The player's FirstName must appear in Memberships here and at the second lookup,
                // because the returned record is read without a null check.
                FirstNameRecord first = Memberships.FirstOrDefault(name => name.Fname == player.FirstName);
                // The cast keeps only IDs that fit in a short, -32768 to 32767.
                player.BirthYear = (short)first.FirstNameID;
            }
            FirstNameRecord currentFirst = Memberships.Find(name => name.FirstNameID == player.BirthYear);
            if (currentFirst.Fname != player.FirstName)
            {
                FirstNameRecord first = Memberships.FirstOrDefault(name => name.Fname == player.FirstName);
                player.BirthYear = (short)first.FirstNameID;
            }

            // The same two-step repair for ContractYears against Tenures, matched on Nickname.
            if (!Tenures.Any(name => name.SecondNameID == player.ContractYears))
            {
                SecondNameRecord second = Tenures.FirstOrDefault(name => name.Sname == player.Nickname);
                player.ContractYears = (short)second.SecondNameID;
            }
            SecondNameRecord currentSecond = Tenures.Find(name => name.SecondNameID == player.ContractYears);
            if (currentSecond.Sname != player.Nickname)
            {
                SecondNameRecord second = Tenures.FirstOrDefault(name => name.Sname == player.Nickname);
                player.ContractYears = (short)second.SecondNameID;
            }

            // The same again for Experience against Assignments, matched on Biography.
            if (!Assignments.Any(name => name.CommonNameID == player.Experience))
            {
                CommonNameRecord common = Assignments.FirstOrDefault(name => name.Cname == player.Biography);
                player.Experience = (short)common.CommonNameID;
            }
            CommonNameRecord currentCommon = Assignments.Find(name => name.CommonNameID == player.Experience);
            if (currentCommon.Cname != player.Biography)
            {
                CommonNameRecord common = Assignments.FirstOrDefault(name => name.Cname == player.Biography);
                player.Experience = (short)common.CommonNameID;
            }
        }

        // One PhotoState serves every character. Its picture field is what MatchPictureId, the key
        // builders and the Temper step further down read, so it is set at the top of each pass.
        PhotoState photoState = new PhotoState();
        foreach (CharacterRecord character in Characters2)
        {
            photoState.picture = character;
            foreach (PlayerRecord player in markedPlayers)
            {
                // A character's Experience is the picture ID it shares with players. Each matching
                // marked player overwrites Level, Strength and Agility with its three repaired
                // name IDs, so the last match wins.
                if (player.PictureID == photoState.picture.Experience)
                {
                    photoState.picture.Level = player.BirthYear;
                    photoState.picture.Strength = player.ContractYears;
                    photoState.picture.Agility = player.Experience;
                }
            }

            // Characters whose picture ID already belongs to a loaded player are skipped. Players
            // is rebuilt from disk after every append, so a character appended earlier in this
            // loop counts here for later duplicates.
            if (Players.Exists(photoState.MatchPictureId))
            {
                continue;
            }

            // append the character to the players file
            FileStream playersIn = File.Open(DataFolder + StringResolver.DecodeString(-2052443754), FileMode.Open);
            // The record count is an Int16, little-endian as BinaryReader reads it, after a 9-byte
            // header; its offset is kept so it can be overwritten. The reader is closed before the
            // file is reopened, because File.Open given only a mode opens the file without
            // sharing.
            BinaryReader playersReader = new BinaryReader(playersIn);
            playersReader.ReadBytes(9);
            int playersCountPosition = (int)playersReader.BaseStream.Position;
            short playersCount = playersReader.ReadInt16();
            playersReader.Close();
            // OpenWrite does not truncate, so the existing bytes stay. The count is raised first,
            // then the position moves to the end and the new record is appended field by field.
            // Example: a count of 300 at offset 9 becomes 301, and the record follows the last
            // existing byte.
            FileStream playersOut = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443754));
            BinaryWriter playersWriter = new BinaryWriter(playersOut);
            playersWriter.BaseStream.Position = (long)playersCountPosition;
            playersWriter.Write((short)(playersCount + 1));
            playersWriter.BaseStream.Position = playersWriter.BaseStream.Length;
            // The order and declared type of each field fix the on-disk layout. They must match
            // what the PlayerRecord constructor reads back during the reload below, or this record
            // and everything after it are misread.
            playersWriter.Write(photoState.picture.Id);
            playersWriter.Write(photoState.picture.Experience);
            playersWriter.Write(photoState.picture.Level);
            playersWriter.Write(photoState.picture.Strength);
            playersWriter.Write(photoState.picture.Agility);
            playersWriter.Write(photoState.picture.Weapon.X);
            playersWriter.Write(photoState.picture.Weapon.Y);
            playersWriter.Write(photoState.picture.Helmet);
            playersWriter.Write(photoState.picture.Armor);
            playersWriter.Write(photoState.picture.Boots);
            playersWriter.Write(photoState.picture.Gender);
            playersWriter.Write(photoState.picture.Mount.X);
            playersWriter.Write(photoState.picture.Mount.Y);
            playersWriter.Write(photoState.picture.Pet.X);
            playersWriter.Write(photoState.picture.Pet.Y);
            playersWriter.Write(photoState.picture.ClassCode);
            playersWriter.Write(photoState.picture.Race);
            playersWriter.Write(photoState.picture.Map);
            playersWriter.Write(photoState.picture.Mode);
            playersWriter.Write(photoState.picture.Guild.X);
            playersWriter.Write(photoState.picture.Guild.Y);
            playersWriter.Write(photoState.picture.Party.X);
            playersWriter.Write(photoState.picture.Party.Y);
            playersWriter.Write(photoState.picture.Rank);
            // Score is narrowed to two unsigned bytes; Convert.ToUInt16 throws OverflowException
            // for a value outside 0 to 65535.
            playersWriter.Write(Convert.ToUInt16(photoState.picture.Score));
            playersWriter.Write(photoState.picture.Wins);
            playersWriter.Write(photoState.picture.Losses);
            playersWriter.Write(photoState.picture.Draws);
            playersWriter.Write(photoState.picture.Streak);
            playersWriter.Write(photoState.picture.Kills);
            playersWriter.Write(photoState.picture.Deaths);
            playersWriter.Write(photoState.picture.Assists);
            playersWriter.Write(photoState.picture.Captures);
            playersWriter.Write(photoState.picture.Skill1);
            playersWriter.Write(photoState.picture.Skill2);
            playersWriter.Write(photoState.picture.Skill3);
            playersWriter.Write(photoState.picture.GetSkill4());
            playersWriter.Write(photoState.picture.Skill5);
            playersWriter.Write(photoState.picture.Skill6);
            playersWriter.Close();

            // append the character's attributes
            FileStream attributesIn = File.Open(DataFolder + StringResolver.DecodeString(-2052444037), FileMode.Open);
            // The same count-then-append sequence as for the players file. This record starts with
            // Skill1 and is read back later as a PlayerAttributes.
            BinaryReader attributesReader = new BinaryReader(attributesIn);
            attributesReader.ReadBytes(9);
            int attributesCountPosition = (int)attributesReader.BaseStream.Position;
            short attributesCount = attributesReader.ReadInt16();
            attributesReader.Close();
            FileStream attributesOut = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052444037));
            BinaryWriter attributesWriter = new BinaryWriter(attributesOut);
            attributesWriter.BaseStream.Position = (long)attributesCountPosition;
            attributesWriter.Write((short)(attributesCount + 1));
            attributesWriter.BaseStream.Position = attributesWriter.BaseStream.Length;
            attributesWriter.Write(photoState.picture.Skill1);
            attributesWriter.Write(photoState.picture.Gold);
            attributesWriter.Write(photoState.picture.Attribute1);
            attributesWriter.Write(photoState.picture.Attribute2);
            attributesWriter.Write(photoState.picture.Attribute3);
            attributesWriter.Write(photoState.picture.Flag1);
            attributesWriter.Write(photoState.picture.Flag2);
            attributesWriter.Write(photoState.picture.Attribute5);
            attributesWriter.Write(photoState.picture.Flag3);
            attributesWriter.Write(photoState.picture.Attribute6);
            attributesWriter.Write(photoState.picture.Attribute7);
            attributesWriter.Write(photoState.picture.Attribute8);
            attributesWriter.Write(photoState.picture.Attribute9);
            attributesWriter.Write(photoState.picture.Attribute10);
            attributesWriter.Write(photoState.picture.Attribute11);
            attributesWriter.Write(photoState.picture.Attribute12);
            attributesWriter.Write(photoState.picture.Attribute13);
            attributesWriter.Write(photoState.picture.Attribute14);
            attributesWriter.Write(photoState.picture.Attribute15);
            attributesWriter.Write(photoState.picture.Attribute16);
            attributesWriter.Write(photoState.picture.Attribute17);
            attributesWriter.Write(photoState.picture.Attribute18);
            attributesWriter.Write(photoState.picture.Attribute19);
            attributesWriter.Write(photoState.picture.Attribute20);
            attributesWriter.Write(photoState.picture.Attribute21);
            attributesWriter.Write(photoState.picture.Attribute22);
            attributesWriter.Write(photoState.picture.Attribute23);
            attributesWriter.Write(photoState.picture.Attribute24);
            attributesWriter.Write(photoState.picture.Attribute25);
            attributesWriter.Write(photoState.picture.Attribute26);
            attributesWriter.Write(photoState.picture.Attribute27);
            attributesWriter.Write(photoState.picture.Attribute28);
            attributesWriter.Write(photoState.picture.Attribute29);
            attributesWriter.Write(photoState.picture.Attribute30);
            attributesWriter.Write(photoState.picture.Attribute31);
            attributesWriter.Write(photoState.picture.Attribute32);
            attributesWriter.Write(photoState.picture.Attribute33);
            attributesWriter.Write(photoState.picture.Attribute34);
            attributesWriter.Write(photoState.picture.Attribute35);
            attributesWriter.Write(photoState.picture.Attribute36);
            attributesWriter.Write(photoState.picture.Attribute37);
            attributesWriter.Write(photoState.picture.Attribute38);
            attributesWriter.Write(photoState.picture.Attribute39);
            attributesWriter.Write(photoState.picture.Attribute40);
            attributesWriter.Write(photoState.picture.Attribute41);
            attributesWriter.Write(photoState.picture.Counter1);
            attributesWriter.Write(photoState.picture.Counter2);
            attributesWriter.Write(photoState.picture.Counter3);
            attributesWriter.Write(photoState.picture.Counter4);
            attributesWriter.Write(photoState.picture.Counter5);
            attributesWriter.Write(photoState.picture.IsLocked);
            attributesWriter.Write(photoState.picture.Token);
            attributesWriter.Close();

            // rewrite the club records in order
            FileStream clubsOut = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443798));
            BinaryWriter clubsWriter = new BinaryWriter(clubsOut);
            // Writing starts at SpawnPointsOffset, the position just after the club count taken
            // when the clubs were last read, so the count itself is not rewritten. ClubOptions and
            // ExtraSpawnPoints are the two halves of the club list split by Phase. They are merged
            // and then sorted with CompareNationalityCallupFinal into a single order before
            // saving.
            clubsWriter.BaseStream.Position = (long)SpawnPointsOffset;
            List<ItemRecord> combined = new List<ItemRecord>();
            combined.AddRange(ClubOptions);
            combined.AddRange(ExtraSpawnPoints);
            combined.Sort(CompareNationalityCallupFinal);
            foreach (ItemRecord record in combined)
            {
                record.Save(clubsWriter);
            }
            clubsWriter.Close();

            // All six filter boxes are emptied and all six views are given null before the lists
            // behind them are replaced.
            filterTextBox1.Text = string.Empty;
            filterTextBox2.Text = string.Empty;
            filterTextBox3.Text = string.Empty;
            filterTextBox4.Text = string.Empty;
            filterTextBox5.Text = string.Empty;
            filterTextBox6.Text = string.Empty;
            FirstFastList.SetObjects(null);
            ContractedPlayersListView.SetObjects(null);
            OwnersListView.SetObjects(null);
            DirectorsListView.SetObjects(null);
            SquadsListView.SetObjects(null);
            ClubsListView.SetObjects(null);
            BindColumnAspectGetters();
            // The filter handlers are called directly with null sender and arguments, so they must
            // not depend on either.
            ApplyTextFilterA(null, null);
            ApplyTextFilterD(null, null);
            ApplyTextFilterC(null, null);
            ApplyTextFilterB(null, null);
            ApplyTextFilterE(null, null);

            // The culture is set for the application and the current thread before the reload,
            // because the date round trip and Convert.ToDateTime further down parse text with the
            // current culture.
            CultureInfo appCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
            Application.CurrentCulture = appCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResolver.DecodeString(-2052425117));
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResolver.DecodeString(-2052425117));

            // reload the clubs
            FileStream clubsIn = File.Open(DataFolder + StringResolver.DecodeString(-2052443798), FileMode.Open);
            BinaryReader clubsReader = new BinaryReader(clubsIn);
            // After the 9 skipped bytes comes an Int16 count. SpawnPointsOffset becomes the
            // position right after the count, 11, which is where the next pass rewrites the club
            // records.
            clubsReader.ReadBytes(9);
            short clubsCount = clubsReader.ReadInt16();
            Clubs = new List<ItemRecord>();
            SpawnPointsOffset = (int)clubsReader.BaseStream.Position;
            for (int i = 0; i < clubsCount; i++)
            {
                Clubs.Add(new ItemRecord(clubsReader));
            }
            clubsReader.Close();

            // reload the players
            FileStream playersReloadIn = File.Open(DataFolder + StringResolver.DecodeString(-2052443754), FileMode.Open);
            BinaryReader playersReloadReader = new BinaryReader(playersReloadIn);
            // Players share the header but have one more byte after the count, so PlayerOffset
            // ends at 12. CurrentSeason receives the player count.
            playersReloadReader.ReadBytes(9);
            short playersReloadCount = playersReloadReader.ReadInt16();
            CurrentSeason = playersReloadCount;
            playersReloadReader.ReadByte();
            PlayerOffset = (int)playersReloadReader.BaseStream.Position;
            Players = new List<PlayerRecord>();
            for (int i = 0; i < playersReloadCount; i++)
            {
                Players.Add(new PlayerRecord(playersReloadReader));
            }
            playersReloadReader.Close();

            // reload the attributes
            FileStream attributesReloadIn = File.Open(DataFolder + StringResolver.DecodeString(-2052444037), FileMode.Open);
            BinaryReader attributesReloadReader = new BinaryReader(attributesReloadIn);
            attributesReloadReader.ReadBytes(9);
            short attributesReloadCount = attributesReloadReader.ReadInt16();
            Attributes = new List<PlayerAttributes>();
            // NpcsOffset likewise records where the attribute records start, 11 bytes in.
            NpcsOffset = (int)attributesReloadReader.BaseStream.Position;
            for (int i = 0; i < attributesReloadCount; i++)
            {
                Attributes.Add(new PlayerAttributes(attributesReloadReader));
            }
            attributesReloadReader.Close();

            // Each name table is rebuilt by two chained inner joins: players to a source list by
            // one key, then the resulting tuples to Divisions by another. A player with no match
            // at either step drops out, and a key matching several rows yields several entries.
            // The rebuilt lists replace Memberships, Tenures and Assignments.
            List<FirstNameRecord> firstNames = Players
                .Join(Coaches, item => GetPlayerFirstCodeFinal(item), item => GetFirstSourceKeyValue(item), (item, item1) => BuildFirstNameTuple(item, item1))
                .Join(Divisions, item => GetFirstNameTupleKey(item), item => GetNameSourceSerial(item), (item, item1) => CreateFirstNameFromTuple(item, item1))
                .ToList();
            Memberships = firstNames;
            List<SecondNameRecord> secondNames = Players
                .Join(Scouts, item => GetSecondPlayerKey(item), item => GetSecondSourceKey(item), (item, item1) => BuildSecondNameTuple(item, item1))
                .Join(Divisions, item => GetSecondNameTupleKey(item), item => GetNameSourceMarker(item), (item, item1) => CreateSecondNameFromTuple(item, item1))
                .ToList();
            Tenures = secondNames;
            List<CommonNameRecord> commonNames = Players
                .Join(Transfers, item => GetThirdPlayerKey(item), item => GetCommonSourceKey(item), (item, item1) => BuildCommonNameTuple(item, item1))
                .Join(Divisions, item => GetCommonNameTupleKey(item), item => GetNameSourceLabel(item), (item, item1) => CreateCommonNameFromTuple(item, item1))
                .ToList();
            Assignments = commonNames;

            // FullName is built from the tables just rebuilt. Without a common-name entry it is
            // first name, a separator, then second name. With one, the common name becomes
            // FullName and the combined text goes to Biography. Both branches read the first-name
            // and second-name entries, so these must exist.
            foreach (PlayerRecord player in Players)
            {
                FirstNameRecord first = firstNames.Find(name => name.FirstNameID == player.BirthYear);
                SecondNameRecord second = secondNames.Find(name => name.SecondNameID == player.ContractYears);
                CommonNameRecord common = commonNames.Find(name => name.CommonNameID == player.Experience);
                if (common == null)
                {
                    player.FullName = first.Fname + StringResolver.DecodeString(-2052455992) + second.Sname;
                }
                else
                {
                    player.Biography = string.Concat(new string[]
                    {
                        first.Fname,
                        StringResolver.DecodeString(-2052442872),
                        common.Cname,
                        StringResolver.DecodeString(-2052442849),
                        second.Sname
                    });
                    player.FullName = common.Cname;
                }
            }

            // Clubs is split by Phase: 0 goes to ClubOptions and any other value to
            // ExtraSpawnPoints. The next pass rebuilds the club file from these two lists.
            ClubOptions = new List<ItemRecord>();
            ExtraSpawnPoints = new List<ItemRecord>();
            foreach (ItemRecord record in Clubs)
            {
                // Range is an index into Players; -1 means no linked player.
                if (record.Range != -1)
                {
                    record.Note = Players[(int)record.Range].FullName;
                }
                // Slot -2 is changed to 1 before the switch, so it gets the tag for 1. The change
                // stays on the record and is saved on the next pass. Slots other than 0, 1, 2 and
                // -1 keep whatever Tag they had.
                if (record.Slot == -2)
                {
                    record.Slot = 1;
                }
                switch (record.Slot)
                {
                    case 0: record.Tag = StringResolver.DecodeString(-2052435124); break;
                    case 1: record.Tag = StringResolver.DecodeString(-2052434774); break;
                    case 2: record.Tag = StringResolver.DecodeString(-2052434753); break;
                    case -1: record.Tag = StringResolver.DecodeString(-2052442628); break;
                    case -2: record.Tag = StringResolver.DecodeString(-2052434774); break;
                }
                if (record.Phase == 0)
                {
                    ClubOptions.Add(record);
                }
                else
                {
                    ExtraSpawnPoints.Add(record);
                }
            }

            foreach (ItemRecord record in Clubs)
            {
                // Weight links a club to an entry in ExtraSpawnPoints. A Weight of -1 clears
                // Description, and Find's result is then ignored. Any other value must match some
                // entry. That entry's Category is used, unless its Name equals one marker text, in
                // which case the marker text is used.
                ItemRecord match = ExtraSpawnPoints.Find(g => g.Weight == record.Weight);
                if (record.Weight == -1)
                {
                    record.Description = string.Empty;
                }
                else
                {
                    record.Description = match.Category;
                    if (match.Name == StringResolver.DecodeString(-2052442668))
                    {
                        record.Description = StringResolver.DecodeString(-2052442668);
                    }
                }
            }

            foreach (KitDetailRecord detail in Quests)
            {
                // Tag on a kit detail is an index into Clubs2; -1 leaves Details unchanged.
                if (detail.Tag != -1)
                {
                    detail.Details = Clubs2[(int)detail.Tag];
                }
            }
            // From here Clubs holds only the Phase 0 records, so the Squad and Form lookups below
            // search only that subset.
            Clubs = ClubOptions;
            Directors = ExtraSpawnPoints;

            // GroupBy keeps groups in the order their first element appears, so the OrderBy sort
            // sets the group order. Players with equal FullName and Number share a group. Distinct
            // then compares the projected objects with their own type's equality.
            NameGroups = Players
                .OrderBy(item => GetPlayerNameFull(item))
                .GroupBy(item => photoState.MakePictureKey(item))
                .Select(item => CreateClubPictureFromGroup(item))
                .Distinct()
                .ToList();
            // Uses the same grouping key as NameGroups, but a different sort and projection.
            RoleGroups = Players
                .OrderBy(item => GetPlayerNameSpan(item))
                .GroupBy(item => photoState.MakePictureKeyAlt(item))
                .Select(item => CreatePersonSummaryFromGroup(item))
                .Distinct()
                .ToList();
            // Only ExtraSpawnPoints entries that pass IsNationalityAllowed are grouped, after
            // sorting by GetNationalityLabel.
            Positions = ExtraSpawnPoints
                .OrderBy(item => GetNationalityLabel(item))
                .Where(IsNationalityAllowed)
                .GroupBy(item => BuildNationalityKeyPair(item))
                .Select(item => CreateClubPictureFromGroup(item))
                .Distinct()
                .ToList();
            // Each source list is joined straight to Divisions; rows with no matching Divisions
            // entry are left out.
            Links = Coaches.Join(Divisions, item => GetFirstNameSourceCount(item), item => GetNameSourceSlot(item), (item, item1) => CreateFirstNameFromSourceRow(item, item1)).ToList();
            Fixtures = Scouts.Join(Divisions, item => GetSecondNameSourceCount(item), item => GetNameSourceBucket(item), (item, item1) => CreateSecondNameFromSourceRow(item, item1)).ToList();
            Duties = Transfers.Join(Divisions, item => GetCommonNameSourceCount(item), item => GetNameSourceToken(item), (item, item1) => CreateCommonNameFromSourceRow(item, item1)).ToList();

            // These three lists are rebuilt from scratch. A player with both Potential and Ceiling
            // set goes into Clubs3 and ContractedPlayers; only players with both at -1 go into
            // UnlistedPlayers.
            Clubs3 = new List<PlayerRecord>();
            ContractedPlayers = new List<PlayerRecord>();
            UnlistedPlayers = new List<PlayerRecord>();
            PictureState pictureState = new PictureState();
            pictureState.pictureFilter = photoState;
            foreach (PlayerRecord player in Players)
            {
                pictureState.person = player;
                // Only the player whose PictureID equals the character just appended gets Temper
                // 1; every other Temper stays as read.
                if (pictureState.person.PictureID == photoState.picture.Experience)
                {
                    pictureState.person.Temper = Convert.ToByte(1);
                }
                if (pictureState.person.Potential != -1)
                {
                    // Potential is matched against Attribute01 of the reloaded attributes. A match
                    // must exist, because Stats is read straight away for the memo and the stat
                    // copy.
                    pictureState.person.Stats = Attributes.Find(pictureState.MatchRosterPicture);
                    Clubs3.Add(pictureState.person);
                }
                if (pictureState.person.Ceiling != -1)
                {
                    // Ceiling is matched against Skill01 in Assistants.
                    pictureState.person.Skills = Assistants.Find(pictureState.MatchMemberPicture);
                    ContractedPlayers.Add(pictureState.person);
                }
                // The memo names, in attribute order, each of Attribute07 to Attribute16 above 15;
                // the test is strict, so 15 itself is left out. From 07 to 13 a separator goes
                // only between items; 14 always adds one before its text, and 15 and 16 add none.
                // Example: Attribute07 16, Attribute09 20 and the rest 15 or less give text07,
                // separator, text09.
                if (pictureState.person.Potential != -1)
                {
                    string memo = string.Empty;
                    sbyte threshold = 15;
                    if (pictureState.person.Stats.Attribute07 > threshold)
                    {
                        memo += StringResolver.DecodeString(-2052439165);
                    }
                    if (pictureState.person.Stats.Attribute08 > threshold)
                    {
                        if (memo != string.Empty)
                        {
                            memo += StringResolver.DecodeString(-2052456356);
                        }
                        memo += StringResolver.DecodeString(-2052443069);
                    }
                    if (pictureState.person.Stats.Attribute09 > threshold)
                    {
                        if (memo != string.Empty)
                        {
                            memo += StringResolver.DecodeString(-2052456356);
                        }
                        memo += StringResolver.DecodeString(-2052443062);
                    }
                    if (pictureState.person.Stats.Attribute10 > threshold)
                    {
                        if (memo != string.Empty)
                        {
                            memo += StringResolver.DecodeString(-2052456356);
                        }
                        memo += StringResolver.DecodeString(-2052439441);
                    }
                    if (pictureState.person.Stats.Attribute11 > threshold)
                    {
                        if (memo != string.Empty)
                        {
                            memo += StringResolver.DecodeString(-2052456356);
                        }
                        memo += StringResolver.DecodeString(-2052443054);
                    }
                    if (pictureState.person.Stats.Attribute12 > threshold)
                    {
                        if (memo != string.Empty)
                        {
                            memo += StringResolver.DecodeString(-2052456356);
                        }
                        memo += StringResolver.DecodeString(-2052443046);
                    }
                    if (pictureState.person.Stats.Attribute13 > threshold)
                    {
                        if (memo != string.Empty)
                        {
                            memo += StringResolver.DecodeString(-2052456356);
                        }
                        memo += StringResolver.DecodeString(-2052443103);
                    }
                    if (pictureState.person.Stats.Attribute14 > threshold)
                    {
                        memo += StringResolver.DecodeString(-2052456356);
                        memo += StringResolver.DecodeString(-2052443095);
                    }
                    if (pictureState.person.Stats.Attribute15 > threshold)
                    {
                        memo += StringResolver.DecodeString(-2052443087);
                    }
                    if (pictureState.person.Stats.Attribute16 > threshold)
                    {
                        memo += StringResolver.DecodeString(-2052443079);
                    }
                    pictureState.person.Memo = memo;
                }
                // Copies eleven attributes onto named player fields.
                if (pictureState.person.Potential != -1)
                {
                    pictureState.person.Loyalty = pictureState.person.Stats.Attribute07;
                    pictureState.person.Endurance = pictureState.person.Stats.Attribute09;
                    pictureState.person.Pace = pictureState.person.Stats.Attribute10;
                    pictureState.person.Strength = pictureState.person.Stats.Attribute11;
                    pictureState.person.Passing = pictureState.person.Stats.Attribute12;
                    pictureState.person.Shooting = pictureState.person.Stats.Attribute13;
                    pictureState.person.Tackling = pictureState.person.Stats.Attribute14;
                    pictureState.person.Heading = pictureState.person.Stats.Attribute15;
                    pictureState.person.Vision = pictureState.person.Stats.Attribute16;
                    pictureState.person.Dribbling = pictureState.person.Stats.Attribute05;
                    pictureState.person.Composure = pictureState.person.Stats.Attribute06;
                }
                if (pictureState.person.Ceiling == -1 && pictureState.person.Potential == -1)
                {
                    UnlistedPlayers.Add(pictureState.person);
                }
                // Squad and Form are club Codes. The club must be in the Phase 0 list, or Category
                // cannot be read.
                if (pictureState.person.Squad != -1)
                {
                    pictureState.person.ClubName = Clubs.Find(pictureState.MatchNationalityPictureRoster).Category;
                }
                if (pictureState.person.Form != -1)
                {
                    pictureState.person.Remarks = Clubs.Find(pictureState.MatchNationalityGroupPicture).Category;
                }
                // Position.X and Y go to DateHelper.ToDate to give a birth date, which is
                // formatted and parsed back with one format string under the current culture. Age
                // is this year minus the birth year, less one if the birthday has not yet come.
                // Example: today in March and a birthday in June twenty years back gives 20, then
                // 19.
                if (pictureState.person.Position.X != -1 && pictureState.person.Position.Y != -1)
                {
                    string dateText = DateHelper.ToDate((int)pictureState.person.Position.X, (int)pictureState.person.Position.Y).ToString(StringResolver.DecodeString(-2052424812));
                    DateTime dateValue = DateTime.ParseExact(dateText, StringResolver.DecodeString(-2052424812), CultureInfo.CurrentCulture);
                    // CurrentDateText supplies today's date, parsed with the culture set above.
                    DateTime today = Convert.ToDateTime(CurrentDateText);
                    int age = today.Year - dateValue.Year;
                    if (dateValue > today.AddYears(-age)) { age--; }
                    pictureState.person.Reputation = age;
                }
                // Morale picks a nation by Weight, Fitness is a position in ExtraSpawnPoints, and
                // Status picks a loan club by Code. All three lookups run before the -1 checks.
                // Nation is set with no check, so every player's Morale must match an entry.
                ItemRecord nation = ExtraSpawnPoints.Find(pictureState.MatchNationalityNamePicture);
                ItemRecord language = ExtraSpawnPoints.Find(n => ExtraSpawnPoints.IndexOf(n) == pictureState.person.Fitness);
                ItemRecord loanClub = ExtraSpawnPoints.Find(pictureState.MatchNationalityCallupPicture);
                pictureState.person.Nation = nation.Category;
                if (pictureState.person.Fitness != -1)
                {
                    pictureState.person.Language = language.Category;
                }
                if (pictureState.person.Status != -1)
                {
                    pictureState.person.LoanClub = loanClub.Category;
                }
                if (pictureState.person.Sharpness != -1)
                {
                    // Sharpness and Ambition are indices into Players; -1 means unset.
                    pictureState.person.Comments = Players[(int)pictureState.person.Sharpness].FullName;
                }
                if (pictureState.person.Ambition != -1)
                {
                    pictureState.person.Summary = Players[(int)pictureState.person.Ambition].FullName;
                }
            }

            // Groups only the Clubs3 players, keyed by the pair from BuildPlayerNameClubPair.
            AgeGroups = Clubs3
                .OrderBy(item => GetPlayerNameCopy(item))
                .GroupBy(item => BuildPlayerNameClubPair(item))
                .Select(item => CreateClubPictureFromGroup(item))
                .Distinct()
                .ToList();
            // The views are bound to the new lists, and the aspect getters are bound again after
            // SetObjects.
            FirstFastList.SetObjects(Clubs3);
            ContractedPlayersListView.SetObjects(ContractedPlayers);
            OwnersListView.SetObjects(ClubOptions);
            DirectorsListView.SetObjects(Directors);
            SquadsListView.SetObjects(Dialogs);
            ClubsListView.SetObjects(Clubs2);
            BindColumnAspectGetters();
            // Set only here, so it stays unchanged when no character was appended.
            showProgress = true;
        }
    }

    /// <summary>
    /// Adds a label to Divisions with the given ID unless a label with the same text already
    /// exists. In that case nothing changes and the earlier ID stands.
    /// </summary>
    private void AddShortName(string tableTag, int id, string label, bool flag)
    {
        if (!Divisions.Exists(name => name.Label == label))
        {
            Divisions.Add(new IdLabel { Id = id, Label = label });
        }
    }

    /// <summary>
    /// Carries the character being processed so its members can be passed as predicates and key
    /// selectors; picture must be set before any member is called.
    /// </summary>
    private sealed class PhotoState
    {
        public CharacterRecord picture;
        /// <summary>
        /// A player matches when its PictureID equals the character's Experience, the same link
        /// used throughout SynchronizeData.
        /// </summary>
        public bool MatchPictureId(PlayerRecord player) { return player.PictureID == picture.Experience; }
        /// <summary>
        /// Both key builders return the same (FullName, Number) pair; GroupBy merges pairs that
        /// FullNameKey's equality treats as equal.
        /// </summary>
        public FullNameKey<string, short> MakePictureKey(PlayerRecord player) { return new FullNameKey<string, short>(player.FullName, player.Number); }
        public FullNameKey<string, short> MakePictureKeyAlt(PlayerRecord player) { return new FullNameKey<string, short>(player.FullName, player.Number); }
    }

    /// <summary>
    /// Carries the current player for the Find predicates; person must be assigned before each
    /// lookup, as the player loop does on every pass.
    /// </summary>
    private sealed class PictureState
    {
        public PhotoState pictureFilter;
        public PlayerRecord person;
        /// <summary>
        /// Each predicate compares one record field with one player field: Attribute01 with
        /// Potential, Skill01 with Ceiling, club Code with Squad or Form, Weight with Morale, and
        /// Code with Status.
        /// </summary>
        public bool MatchRosterPicture(PlayerAttributes stats) { return stats.Attribute01 == person.Potential; }
        public bool MatchMemberPicture(SkillRatings skills) { return skills.Skill01 == person.Ceiling; }
        public bool MatchNationalityPictureRoster(ItemRecord club) { return club.Code == person.Squad; }
        public bool MatchNationalityGroupPicture(ItemRecord club) { return club.Code == person.Form; }
        public bool MatchNationalityNamePicture(ItemRecord nation) { return nation.Weight == person.Morale; }
        public bool MatchNationalityCallupPicture(ItemRecord nation) { return nation.Code == person.Status; }
    }
}
