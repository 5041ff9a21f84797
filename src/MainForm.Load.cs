/*
 * Loads the program's binary data files from DataFolder into typed record lists, then links those
 * records into display-ready objects. It runs as a BackgroundWorker DoWork handler and reports
 * percentage progress with localized messages. Most files share one layout: a 9-byte header, a
 * record count, then records that each record constructor reads from the shared BinaryReader.
 * Later steps index into or search lists built by earlier ones, so the loading order matters.
 * After names, coach roles, items, kits and player stats are resolved, the lists are bound to the
 * list views; in league mode each city is also matched to its nearest entry in an XML coordinate
 * file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
using FMMUtilities;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Runs on the worker thread. A missing file makes File.Open throw FileNotFoundException, and a
    /// truncated file makes the readers throw EndOfStreamException; either ends the handler, and
    /// BackgroundWorker reports the exception through RunWorkerCompleted.
    /// </summary>
    private void LoadDataInBackground(object sender, DoWorkEventArgs e)
    {
        // en-GB is set because later steps format and parse dates as day/month/year: the
        // "dd/MM/yyyy" round trip and Convert.ToDateTime(CurrentDateText) both use the current
        // culture.
        CultureInfo ci = new CultureInfo("en-GB");
        Application.CurrentCulture = ci;

        Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");

        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

        (sender as BackgroundWorker).ReportProgress(25, Resources.GetString("DataImport_isLoadingCoachData", culture));
        
        // Each record file is opened, its 9 header bytes are skipped and a count is read. That
        // count is the number of records, and each record constructor advances the reader by one
        // record.
        FileStream fs = File.Open(DataFolder + "/dCoaching.dat", FileMode.Open);
        BinaryReader reader = new BinaryReader(fs);
        reader.ReadBytes(9); // 9byte Header
        // The count's width differs between files: Int16 here and in several others, Int32 for
        // country, club, stadium, pitch and job history. A negative Int16 value gives zero loop
        // iterations.
        int dataLen = reader.ReadInt16();        

        // The position after header and count is stored for later use: 9 + 2 = 11 when the count
        // is an Int16, and 9 + 4 = 13 when it is an Int32.
        HeaderEnd = (int)reader.BaseStream.Position;

        // These coach records are used twice more: at 349 their Level, Rank and Grade become enum
        // names, and at 484 players find their Profile by matching Kind.
        Nations  = new List<CoachRecord>();
        for (int i = 0; i < dataLen; i++)
        {
            CoachRecord p1 = new CoachRecord(reader);
            Nations.Add(p1);
        }

        // Closing the BinaryReader also closes the FileStream under it.
        reader.Close();

        (sender as BackgroundWorker).ReportProgress(25, Resources.GetString("DataImport_isLoadingCountryData", culture));
        FileStream fs12 = File.Open(DataFolder + "/dCountry.dat", FileMode.Open);
        BinaryReader reader12 = new BinaryReader(fs12);
        reader12.ReadBytes(9); // 9byte Header
        var countrylength = reader12.ReadInt32();

        // Int32 count, so this offset is 13.
        ItemsOffset = (int)reader12.BaseStream.Position;

        Awards = new List<CityRecord>();
        CityRecords = new List<CityRecord>();
        for (int i = 0; i < (int)countrylength; i++)
        {
            CityRecord p1 = new CityRecord(reader12);
            Awards.Add(p1);
        }

        reader12.Close();

        (sender as BackgroundWorker).ReportProgress(30, Resources.GetString("DataImport_isLoadingCityData", culture));
        FileStream fs1 = File.Open(DataFolder + "/dCity.dat", FileMode.Open);
        BinaryReader reader1 = new BinaryReader(fs1);
        reader1.ReadBytes(9); // 9byte Header

        short countlen = reader1.ReadInt16();

        Clubs = new List<ItemRecord>();

        // Int16 count, so this offset is 11.
        SpawnPointsOffset = (int)reader1.BaseStream.Position;

        for (int i = 0; i < countlen; i++)
        {
            ItemRecord p1 = new ItemRecord(reader1);

            Clubs.Add(p1);
        }

        reader1.Close();

        (sender as BackgroundWorker).ReportProgress(35, Resources.GetString("DataImport_isLoadingClubData", culture));

        FileStream fs2 = File.Open(DataFolder + "/dClub.dat", FileMode.Open);
        BinaryReader reader2 = new BinaryReader(fs2);
        reader2.ReadBytes(9); // 9byte Header
        var len2 = reader2.ReadInt32();

        ExtraOffset = (int)reader2.BaseStream.Position;

        // Clubs2 is indexed by position at 455 through each kit detail's Tag, so its order must
        // match the file.
        Clubs2 = new List<ThreeStringRecord>();
        for (int i = 0; i < (int)len2; i++)
        {
            ThreeStringRecord p1 = new ThreeStringRecord(reader2);
            Clubs2.Add(p1);
        }  

        reader2.Close();

        (sender as BackgroundWorker).ReportProgress(40, Resources.GetString("DataImport_isLoadingStadiumData", culture));
        
        FileStream fs5 = File.Open(DataFolder + "/dStadium.dat", FileMode.Open);
        BinaryReader reader5 = new BinaryReader(fs5);
        reader5.ReadBytes(9); // 9byte Header
        var liteams2dLen = reader5.ReadInt32();

        DialogsOffset = (int)reader5.BaseStream.Position;

        // Dialogs is shown in SquadsListView at 675.
        Dialogs = new List<KitRecord>();
        KitRecords = new List<KitRecord>();
        for (int i = 0; i < (int)liteams2dLen; i++)
        {
            KitRecord p1 = new KitRecord(reader5);
            Dialogs.Add(p1);
        }

        reader5.Close();

        (sender as BackgroundWorker).ReportProgress(45, Resources.GetString("DataImport_isLoadingPitchData", culture));
        
        FileStream fs3 = File.Open(DataFolder + "/dPitch.dat", FileMode.Open);
        BinaryReader reader3 = new BinaryReader(fs3);
        reader3.ReadBytes(9); // 9byte Header
        var pitchlen1 = reader3.ReadInt32();

        QuestsOffset = (int)reader3.BaseStream.Position;

        // Quests is filled here and its Details are linked at 451.
        Quests = new List<KitDetailRecord>();
        KitDetails = new List<KitDetailRecord>();

        for (int i = 0; i < (int)pitchlen1; i++)
        {
            KitDetailRecord p1 = new KitDetailRecord(reader3);
            
            Quests.Add(p1);
        }

        reader3.Close();

        (sender as BackgroundWorker).ReportProgress(50, Resources.GetString("DataImport_isLoadingPlayerData", culture));
        
        FileStream fs6 = File.Open(DataFolder + "/dPlayer.dat", FileMode.Open);
        BinaryReader reader6 = new BinaryReader(fs6);
        reader6.ReadBytes(9); // 9byte Header
        short len5 = reader6.ReadInt16();

        // Assistants supplies player Skills at 501, matched by Skill01 against the player's
        // Ceiling.
        Assistants = new List<SkillRatings>();

        AttributeOffset = (int)reader6.BaseStream.Position;

        for (int i = 0; i < len5; i++)
        {
            SkillRatings p1 = new SkillRatings(reader6);
            Assistants.Add(p1);
        }

        reader6.Close();
        
        (sender as BackgroundWorker).ReportProgress(55, Resources.GetString("DataImport_isLoadingPlayerContractData", culture));
        
        FileStream fs8 = File.Open(DataFolder + "/dPlayerContract.dat", FileMode.Open);
        BinaryReader reader8 = new BinaryReader(fs8);
        reader8.ReadBytes(9); // 9byte Header
        // The Int16 read here is used both as the player count and as CurrentSeason.
        short len7 = reader8.ReadInt16();
        CurrentSeason = len7;
        // One more byte follows the count before the first record, so PlayerOffset is 9 + 2 + 1 =
        // 12.
        reader8.ReadByte();

        PlayerOffset = (int)reader8.BaseStream.Position;

        Players = new List<PlayerRecord>();
        for (int i = 0; i < len7; i++)
        {
            PlayerRecord p1 = new PlayerRecord(reader8);
            Players.Add(p1);
        }

        reader8.Close();
        
        (sender as BackgroundWorker).ReportProgress(60, Resources.GetString("DataImport_isLoadingClubMgrData", culture));
        
        FileStream fs7 = File.Open(DataFolder + "/dClubManager.dat", FileMode.Open);
        BinaryReader reader7 = new BinaryReader(fs7);
        reader7.ReadBytes(9); // 9byte Header
        short len6 = reader7.ReadInt16();

        // Attributes supplies player Stats at 489, matched by Attribute01 against the player's
        // Potential.
        Attributes = new List<PlayerAttributes>();

        NpcsOffset = (int)reader7.BaseStream.Position;

        for (int i = 0; i < len6; i++)
        {
            PlayerAttributes p1 = new PlayerAttributes(reader7);
            Attributes.Add(p1);
        }

        reader7.Close();

        (sender as BackgroundWorker).ReportProgress(63, Resources.GetString("DataImport_isLoadingCoachJobHistory", culture));

        FileStream fs9 = File.Open(DataFolder + "/dClubManagerJobHistory.dat", FileMode.Open);
        BinaryReader reader9 = new BinaryReader(fs9);
        reader9.ReadBytes(9); // 9byte Header
        int len8 = reader9.ReadInt32();

        ExtendedInfos = new List<ExtendedInfo>();

        // Int32 count, so this offset is 13.
        OtherOffset = (int)reader9.BaseStream.Position;

        for (int i = 0; i < len8; i++)
        {
            ExtendedInfo p1 = new ExtendedInfo(reader9);
            ExtendedInfos.Add(p1);
        }

        reader9.Close();

        (sender as BackgroundWorker).ReportProgress(65, Resources.GetString("DataImport_isLoadingCoachingStaffData", culture));

        FileStream fs10 = File.Open(DataFolder + "/dClubCoach.dat", FileMode.Open);
        BinaryReader reader10 = new BinaryReader(fs10);
        reader10.ReadBytes(9); // 9byte Header
        short len9 = reader10.ReadInt16();

        Referees = new List<FixedRecord>();
        FixedRecords = new List<FixedRecord>();

        // Int16 count, so this offset is 11.
        SoundsOffset = (int)reader10.BaseStream.Position;

        for (int i = 0; i < len9; i++)
        {
            FixedRecord p1 = new FixedRecord(reader10);
            Referees.Add(p1);
        }
        reader10.Close();

        (sender as BackgroundWorker).ReportProgress(70, Resources.GetString("DataImport_isLoadingStadiumNames", culture));

        // Unlike the other files, this one has no 9-byte header. It starts with an Int32 total
        // byte length followed by zero-terminated single-byte strings, so DataOffset is 4.
        FileStream fs11 = File.Open(DataFolder + "/dStadiumText.dat", FileMode.Open);
        BinaryReader reader11 = new BinaryReader(fs11);        
        var stadNamesLen = reader11.ReadInt32();
        
        DataOffset = (int)reader11.BaseStream.Position;

        int stadNameKey = 0;
        string stadname = String.Empty;
        Divisions = new List<IdLabel>();
        // The loop runs over bytes, not strings. Bytes after the last zero never form a label and
        // are dropped.
        for (int i = 0; i < (int)stadNamesLen; i++)
        {
            byte stadNameChr = reader11.ReadByte();

            if (stadNameChr == 0)
            {
                // Records the index of the terminating zero byte so that the string's start can be
                // worked out below.
                stadNameKey = i;
            }

            if (stadNameChr != 0)
            {
                // Each byte becomes one char, so values above 127 map directly to the matching
                // Unicode code points.
                stadname += (char)stadNameChr;
            }
            else
            {
                // Id is the string's starting byte offset within the data. For bytes "AB\0C\0":
                // "AB" ends at i=2, so Id = 2 - 2 = 0; "C" ends at i=4, so Id = 4 - 1 = 3. Two
                // zeros in a row add an empty label whose Id is the second zero's index.
                int position  = stadNameKey - (int)stadname.Length;

                Divisions.Add( new IdLabel {Label = stadname, Id = position } );

                stadname = String.Empty;
            }

        }

        reader11.Close();

        (sender as BackgroundWorker).ReportProgress(75, Resources.GetString("DataImport_isPerformingEFCalcs", culture));        

        // The next three files follow the same header and count layout, but no offset is kept for
        // them. Their lists supply the first, second and common name sources joined at 321 to 325.
        FileStream fs13 = File.Open(DataFolder + StringResolver.DecodeString(-2052443960), FileMode.Open);
        BinaryReader reader13 = new BinaryReader(fs13);
        reader13.ReadBytes(9); // 9byte Header
        short len10 = reader13.ReadInt16();

        Coaches = new List<RatingRecord>();
        for (int i = 0; i < len10; i++)
        {
            RatingRecord p1 = new RatingRecord(reader13);
            Coaches.Add(p1);
        }

        reader13.Close();

        FileStream fs14 = File.Open(DataFolder + StringResolver.DecodeString(-2052444027), FileMode.Open);
        BinaryReader reader14 = new BinaryReader(fs14);
        reader14.ReadBytes(9); // 9byte Header
        short len11 = reader14.ReadInt16();

        Scouts = new List<ScoreRecord>();
        for (int i = 0; i < len11; i++)
        {
            ScoreRecord p1 = new ScoreRecord(reader14);
            Scouts.Add(p1);
        }

        reader14.Close();

        FileStream fs15 = File.Open(DataFolder + StringResolver.DecodeString(-2052443280), FileMode.Open);
        BinaryReader reader15 = new BinaryReader(fs15);
        reader15.ReadBytes(9); // 9byte Header
        short len12 = reader15.ReadInt16();

        Transfers = new List<UnitStats>();
        for (int i = 0; i < len12; i++)
        {
            UnitStats p1 = new UnitStats(reader15);
            Transfers.Add(p1);
        }

        reader15.Close();

        (sender as BackgroundWorker).ReportProgress(80, Resources.GetString("DataImport_isLoadingFullPlayerNames", culture));
       
        // Each name list is a two-step inner join: player to name source, then that pair to
        // Divisions by string offset. Players with no match in either step are dropped, and
        // duplicate keys yield several records.
        List<FirstNameRecord> firstNames = Players.Join(Coaches, GetFirstNameKey, GetFirstNameSourceKey, BuildFirstNamePair).Join(Divisions, GetFirstNamePairKey, GetNameSourceIndex, CreateFirstNameRecord).ToList();
        Memberships = firstNames;
        List<SecondNameRecord> secondNames = Players.Join(Scouts, GetSecondNameKey, GetSecondNameSourceKey, BuildSecondNamePair).Join(Divisions, GetSecondNamePairKey, GetNameSourceOrdinal, CreateSecondNameRecord).ToList();
        Tenures = secondNames;
        List<CommonNameRecord> commonNames = Players.Join(Transfers, GetThirdNameKey, GetCommonNameSourceKey, BuildCommonNamePair).Join(Divisions, GetCommonNamePairKey, GetNameSourceNumber, CreateCommonNameRecord).ToList();
        Assignments = commonNames;

        foreach (PlayerRecord p1 in Players) {
            // Find returns the first match or null. Each search is linear, so this loop costs
            // players times names.
            var nameSearch = firstNames.Find(name => name.FirstNameID == p1.BirthYear);
            var sSearch = secondNames.Find(name => name.SecondNameID == p1.ContractYears);
            var cSearch = commonNames.Find(name => name.CommonNameID == p1.Experience);

            // A BirthYear of -1 means no first name. Any other value needs a match in firstNames,
            // and sSearch at 336 likewise needs a match for every player.
            if (p1.BirthYear != -1) { p1.FirstName = nameSearch.Fname; } else
            { p1.FirstName = String.Empty; }

            p1.Nickname = sSearch.Sname;
  
            // With no common name, FullName is first plus second, e.g. "Ana" and "Silva" give "Ana
            // Silva". With one, FullName is the common name alone and Biography joins first,
            // common and second.
            if (cSearch == null)
            {
                p1.FullName = nameSearch.Fname + " " + sSearch.Sname;
            } else
            {
                p1.Biography = p1.FirstName + " " + cSearch.Cname + " " + sSearch.Sname;
                p1.FullName = cSearch.Cname;
            }
          
        }

        foreach (CoachRecord c1 in Nations) {
            // Enum.GetName returns null for values that are not defined members, so undefined
            // Level, Rank or Grade values get the fallback string instead.
            c1.CoachingTypeString = Enum.GetName(typeof(Staffing.CoachRoles), c1.Level) ?? StringResolver.DecodeString(-2052447139);
            c1.SetName(Enum.GetName(typeof(Staffing.CoachBadge), c1.Rank) ?? StringResolver.DecodeString(-2052447139));
            c1.SetDescription(Enum.GetName(typeof(Staffing.CoachAptitude), c1.Grade) ?? StringResolver.DecodeString(-2052447139));
        }


        (sender as BackgroundWorker).ReportProgress(85, Resources.GetString("DataImport_isFinalisingLoad", culture));

        ClubOptions = new List<ItemRecord>();

        ExtraSpawnPoints = new List<ItemRecord>();

        // Clubs still holds every item here; after 461 it holds only the Phase 0 subset.
        foreach (ItemRecord item in Clubs)
        {
            if (item.Range != -1)
            {
                // Range is a position in Players, while ExtraA to ExtraE below are matched against
                // player Number. Each non -1 value needs a matching player, or FullName is read
                // from null.
                item.Note = Players[(int)item.Range].FullName;
            }

            if (item.ExtraA != -1)
            {
                item.SetAliasOne(Players.Where(p => p.Number == item.ExtraA).FirstOrDefault().FullName);
            }

            if (item.ExtraB != -1)
            {
                item.SetAliasTwo(Players.Where(p => p.Number == item.ExtraB).FirstOrDefault().FullName);
            }

            if (item.ExtraC != -1)
            {
                item.SetAliasThree(Players.Where(p => p.Number == item.ExtraC).FirstOrDefault().FullName);
            }

            if (item.ExtraD != -1)
            {
                item.SetAliasFour(Players.Where(p => p.Number == item.ExtraD).FirstOrDefault().FullName);
            }

            if (item.ExtraE != -1)
            {
                item.SetAliasFive(Players.Where(p => p.Number == item.ExtraE).FirstOrDefault().FullName);
            }

            // -2 is rewritten to 1, so such items are labelled "Asst Coach". Slot values other
            // than 0, 1, 2 and -1 leave Tag unchanged.
            if (item.Slot == -2)
            {
                item.Slot = 1;
            }

            switch (item.Slot)
            {
                case 0:
                    item.Tag = "Head Coach";
                    break;
                case 1:
                    item.Tag = "Asst Coach";
                    break;
                case 2:
                    item.Tag = "Chief Scout";
                    break;
                case -1:
                    item.Tag = "None";
                    break;
                case -2:
                    item.Tag = "Asst Coach";
                    break;

            }

            // Phase 0 items become ClubOptions and all others become ExtraSpawnPoints; these
            // become Clubs and Directors at 461.
            if (item.Phase == 0)
            {
                ClubOptions.Add(item);

            }
            else
            {
                ExtraSpawnPoints.Add(item);

            }
        }

        // This is a second pass because it needs ExtraSpawnPoints fully built. Each item takes its
        // Description from the first ExtraSpawnPoints entry with the same Weight, and that entry
        // must exist unless Weight is -1.
        foreach (ItemRecord item in Clubs)
        {
            ItemRecord group = ExtraSpawnPoints.Find(g => g.Weight == item.Weight);

            if (item.Weight == -1)
            {
                item.Description = string.Empty;
            }
            else
            {
                item.Description = group.Category;
                // When the matched group's Name equals this decoded string, Description becomes
                // that string instead of the group's Category.
                if (group.Name == StringResolver.DecodeString(-2052442668))
                {
                    item.Description = StringResolver.DecodeString(-2052442668);
                }
            }
        }

        (sender as BackgroundWorker).ReportProgress(88, "Fixing roles of coaching staff. Attempting not to think too hard about this...");

        foreach (KitDetailRecord quest in Quests)
        {
            // Tag -1 means no link; any other value is a position in Clubs2.
            if (quest.Tag != -1)
            {
                quest.Details = Clubs2[(int)quest.Tag];
            }
        }

        (sender as BackgroundWorker).ReportProgress(90, Resources.GetString(StringResolver.DecodeString(-2052442743), culture));

        // From here on, Clubs.Find at 614 and 619 searches only Phase 0 items.
        Clubs = ClubOptions;
        Directors = ExtraSpawnPoints;

        // These lookup lists are sorted by name, grouped, projected and de-duplicated. Distinct
        // relies on the projected records' own equality.
        NameGroups = Players.OrderBy(GetPlayerFullName).GroupBy(BuildFullNameKeyPair).Select(CreateClubPictureRecord).Distinct().ToList();
        RoleGroups = Players.OrderBy(GetPlayerFullNameText).GroupBy(BuildPersonNamePair).Select(CreatePersonNameSummary).Distinct().ToList();
        Positions = ExtraSpawnPoints.OrderBy(GetNationalityName).Where(IsValidNationality).GroupBy(BuildNationalityPair).Select(CreateClubPictureRecord).Distinct().ToList();

        // Each name source is joined straight to Divisions to produce the name lists.
        Links = Coaches.Join(Divisions, GetFirstSourceOrdinal, GetNameSourceCode, CreateFirstNameFromSource).ToList();
        Fixtures = Scouts.Join(Divisions, GetSecondSourceNumber, GetNameSourceTag, CreateSecondNameFromSource).ToList();
        Duties = Transfers.Join(Divisions, GetCommonSourceNumber, GetNameSourceRank, CreateCommonNameFromSource).ToList();

        (sender as BackgroundWorker).ReportProgress(95, Resources.GetString(StringResolver.DecodeString(-2052443028), culture));


        // A player with Potential set goes to Clubs3 and a player with Ceiling set goes to
        // ContractedPlayers, so one player can be in both. Players with neither set go to
        // UnlistedPlayers.
        Clubs3 = new List<PlayerRecord>();
        ContractedPlayers = new List<PlayerRecord>();
        UnlistedPlayers = new List<PlayerRecord>();

        foreach (PlayerRecord player1 in Players)
        {
            // Handedness is cast to ClubRole and turned into its description text.
            player1.ClubRoleName = DateHelper.GetDescription((Staffing.ClubRole)player1.Handedness);

            if (player1.Floor != -1) {
                // Profile stays null if no coach record has a matching Kind.
                player1.Profile = Nations.Find(c => c.Kind == player1.Floor);
            }

            if (player1.Potential != -1)
            {
                // Stats must be found here, because 516 and 594 read it for every player whose
                // Potential is not -1.
                player1.Stats = Attributes.Find(a => a.Attribute01 == player1.Potential);

                if (player1.ClubName == string.Empty || player1.ClubName == string.Empty || player1.ClubName == null)
                {
                    player1.ClubName = string.Empty;
                }

                Clubs3.Add(player1);
            }

            if (player1.Ceiling != -1)
            {
                player1.Skills = Assistants.Find(s => s.Skill01 == player1.Ceiling);

                if (player1.ClubName == string.Empty || player1.ClubName == string.Empty || player1.ClubName == null)
                {
                    player1.ClubName = string.Empty;
                }

                ContractedPlayers.Add(player1);
            }

            // Each attribute above 15 appends a label; a value of exactly 15 does not count.
            // Labels for Attribute07 to 13 are separated by one space only when text is already
            // present. Attribute14 always adds a leading space, and Attribute15 and 16 are
            // appended with no separator. Example: Attribute07 = 16 and Attribute09 = 20 give
            // label07 + " " + label09.
            if (player1.Potential != -1)
            {
                string traitInfo = string.Empty;
                short traitLim = 15;

                if(player1.Stats.Attribute07 > traitLim) {
                    traitInfo += StringResolver.DecodeString(-2052439165);
                }

                if (player1.Stats.Attribute08 > traitLim) {
                    if(traitInfo != string.Empty) {
                        traitInfo += " ";
                    }
                    traitInfo += StringResolver.DecodeString(-2052443069);
                }

                if (player1.Stats.Attribute09 > traitLim)
                {
                    if (traitInfo != string.Empty)
                    {
                        traitInfo += " ";
                    }
                    traitInfo += StringResolver.DecodeString(-2052443062);
                }

                if(player1.Stats.Attribute10 > traitLim)
                {
                    if (traitInfo != string.Empty)
                    {
                        traitInfo += " ";
                    }
                    traitInfo += StringResolver.DecodeString(-2052439441);
                }

                if(player1.Stats.Attribute11 > traitLim)
                {
                    if (traitInfo != string.Empty)
                    {
                        traitInfo += " ";
                    }
                    traitInfo += StringResolver.DecodeString(-2052443054);
                }

                if(player1.Stats.Attribute12 > traitLim)
                {
                    if (traitInfo != string.Empty)
                    {
                        traitInfo += " ";
                    }
                    traitInfo += StringResolver.DecodeString(-2052443046);
                }

                if (player1.Stats.Attribute13 > traitLim)
                {
                    if (traitInfo != string.Empty)
                    {
                        traitInfo += " ";
                    }
                    traitInfo += StringResolver.DecodeString(-2052443103);
                }

                if (player1.Stats.Attribute14 > traitLim)
                {
                    traitInfo += " ";
                    traitInfo += StringResolver.DecodeString(-2052443095);
                }

                if (player1.Stats.Attribute15 > traitLim)
                {
                    traitInfo += StringResolver.DecodeString(-2052443087);
                }

                if (player1.Stats.Attribute16 > traitLim)
                {
                    traitInfo += StringResolver.DecodeString(-2052443079);
                }

                player1.Memo = traitInfo;

            }
            
            if (player1.Potential != -1)
            {
                // Copies the attribute values into the player's named rating fields.
                player1.Loyalty = player1.Stats.Attribute07;
                player1.Endurance = player1.Stats.Attribute09;
                player1.Pace = player1.Stats.Attribute10;
                player1.Strength = player1.Stats.Attribute11;
                player1.Passing = player1.Stats.Attribute12;
                player1.Shooting = player1.Stats.Attribute13;
                player1.Tackling = player1.Stats.Attribute14;
                player1.Heading = player1.Stats.Attribute15;
                player1.Vision = player1.Stats.Attribute16;
                player1.Dribbling = player1.Stats.Attribute05;
                player1.Composure = player1.Stats.Attribute06;
            }

            if (player1.Ceiling == -1 && player1.Potential == -1)
            {
                UnlistedPlayers.Add(player1);
            }

            // Squad and Form are matched by Code among Phase 0 items only, and a non -1 value
            // needs a matching item.
            if (player1.Squad != -1)
            {
                player1.ClubName = Clubs.Find(c => c.Code == player1.Squad).Category;
            }

            if (player1.Form != -1)
            {
                player1.Remarks = Clubs.Find(c => c.Code == player1.Form).Category;
            }

            if (player1.Position.X != -1 && player1.Position.Y != -1)
            {
                // The birth date is the zero-based day of the year (X) in year Y, read by
                // DateHelper.ToDate as elsewhere. For example, Y 1990 with X 31 gives 01/02/1990.
                DateTime DoB = DateHelper.ToDate(player1.Position.X, player1.Position.Y);
                // The date is formatted and parsed back as dd/MM/yyyy, which works because the
                // thread culture was set to en-GB at the start.
                string DoBformatted = DoB.ToString("dd/MM/yyyy");
                DateTime DoBs = DateTime.ParseExact(DoBformatted, "dd/MM/yyyy", CultureInfo.CurrentCulture);
                DateTime now = Convert.ToDateTime(CurrentDateText);
                // Age is the year difference, minus one if the birthday has not yet come. For
                // birth date 01/02/1990 and current date 15/01/2020: 2020 - 1990 = 30, and since
                // 01/02/1990 is later than 15/01/1990, the age is 29.
                int age = now.Year - DoBs.Year;
                if (DoBs > now.AddYears(-age)) age--;

                player1.Reputation = age;
            }

            // Three lookups: Morale is matched on Weight, Fitness is a list position, and Status
            // is matched on Code. predProf is used without a null check at 640, so every Morale
            // value needs a matching Weight.
            var predProf = ExtraSpawnPoints.Find(n => n.Weight == player1.Morale);
            // Picks the first item whose IndexOf equals Fitness, which is null when Fitness is out
            // of range. Calling IndexOf inside Find makes this lookup quadratic in the list size.
            var predNatProf = ExtraSpawnPoints.Find(n => ExtraSpawnPoints.IndexOf(n) == player1.Fitness);
            var predNatItemProf = ExtraSpawnPoints.Find(n => n.Code == player1.Status);

            player1.Nation = predProf.Category;
            if (player1.Fitness != -1)
            {
                player1.Language = predNatProf.Category;
            } else
            {
                player1.Language = string.Empty;
            }
            if (player1.Status != -1)
            {
                player1.LoanClub = predNatItemProf.Category;
            }

            if (player1.Sharpness != -1)
            {
                // Sharpness and Ambition are positions in Players, like Range at 366.
                player1.Comments = Players[(int)player1.Sharpness].FullName;
            }

            if (player1.Ambition != -1)
            {
                player1.Summary = Players[(int)player1.Ambition].FullName;
            }

            // With no club name, the note is the full name plus a decoded suffix. Otherwise it is
            // "FullName - Club)", with a decoded substring removed from the club name.
            player1.SetRoleNote(
                string.IsNullOrEmpty(player1.ClubName)? player1.FullName + StringResolver.DecodeString(-2052451304): player1.FullName                + " - " + player1.ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + ")");
        }

        // AgeGroups is built only from Clubs3, so it covers only players whose Potential is set.
        AgeGroups = Clubs3.OrderBy(GetPlayerNameText).GroupBy(BuildPlayerNameClubKey).Select(CreateClubPictureRecord).Distinct().ToList();

        (sender as BackgroundWorker).ReportProgress(98, Resources.GetString(StringResolver.DecodeString(-2052447197), culture));

        // Binds each list to its ObjectListView. The column aspect getters are bound afterwards,
        // at 678.
        this.FirstFastList.SetObjects(Clubs3);
        this.ContractedPlayersListView.SetObjects(ContractedPlayers);
        this.OwnersListView.SetObjects(ClubOptions);
        this.DirectorsListView.SetObjects(Directors);
        this.SquadsListView.SetObjects(Dialogs);
        this.ClubsListView.SetObjects(Clubs2);

        this.BindColumnAspectGetters();

        (sender as BackgroundWorker).ReportProgress(98, Resources.GetString("DataImport_isLoadingLocData", culture));

        // City matching runs only in league mode, and it needs cityData.xml under the working
        // directory.
        if (IsLeague)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<cityLocations>));
            TextReader textReader = null;

            Cities = new List<cityLocations>();

            var workingDirectory = Directory.GetCurrentDirectory();
            // GetCurrentDirectory returns no trailing separator, so the path starts with one.
            var filePath = workingDirectory + @"\Mods\LatLong Data\";

            using (var stream = File.OpenRead(filePath + @"cityData.xml"))
            {
                stream.Position = 0;
                textReader = new StreamReader(stream);
                var xmlReader = new XmlTextReader(textReader);
                // A null XmlResolver stops the reader from fetching external entities or DTDs that
                // the XML refers to.
                xmlReader.XmlResolver = null;
                Cities = (List<cityLocations>)ser.Deserialize(xmlReader);
            }

            // holdDistVal has one slot holding the best distance so far, starting at a sentinel of
            // 50,000,000, and holdClosestCity holds at most one candidate.
            List<double> holdDistVal = new List<double>();
            List<cityLocations> holdClosestCity = new List<cityLocations>();

            CityRecords2 = new List<CityRecord>();
            holdDistVal.Add(50000000);

            foreach (var city in Awards)
            {
                foreach (var cityL in Cities)
                {
                    // Spherical law of cosines, with PosX as latitude and PosY as longitude in
                    // degrees: cos d = sin φ1 sin φ2 + cos φ1 cos φ2 cos Δλ. Acos gives the angle
                    // in radians, converted to degrees. Multiplying by 60 gives nautical miles and
                    // by 1.1515 gives statute miles, so one degree along a meridian comes to 60 ×
                    // 1.1515 = 69.09.
                    var raDiff     = city.PosY - (double)cityL.longitude;
                    var firstNum   = Math.Sin(DateHelper.ToRadians(city.PosX))*Math.Sin(DateHelper.ToRadians((double)cityL.latitude));
                    var sndNum     = Math.Cos(DateHelper.ToRadians(city.PosX)) * Math.Cos(DateHelper.ToRadians((double)cityL.latitude)) * Math.Cos(DateHelper.ToRadians(raDiff));
                    var distVal    = firstNum + sndNum;
                    
                    // Acos returns NaN for inputs just outside [-1, 1]. Since NaN < x is false,
                    // such a city is never chosen.
                    distVal = Math.Acos(distVal);
                    distVal = DateHelper.ToDegrees(distVal);
                    distVal = distVal * 60 * 1.1515;                

                    // The test is strict, so on a tie the earlier entry in Cities is kept.
                    if(distVal < holdDistVal[0])
                    {
                        holdDistVal.RemoveAt(0);
                        holdDistVal.Add(distVal);
                        if(holdClosestCity.Count > 0) { holdClosestCity.RemoveAt(0); }
                        holdClosestCity.Add(new cityLocations()
                        {
                            cityName = cityL.cityName,
                            latitude = cityL.latitude,
                            longitude = cityL.longitude,
                            country = cityL.country
                        });                    
                    }
                }

                // If no candidate beat the sentinel, for example because Cities is empty,
                // holdClosestCity[0] throws. That city is then left out of CityRecords2.
                try {
                    // The copy takes the nearest XML city's name and keeps the other fields of the
                    // original record.
                    CityRecords2.Add(new CityRecord()
                    {
                        Status = city.Status,
                        cityID = city.cityID,
                        cityName = holdClosestCity[0].cityName,
                        PosX = city.PosX,
                        PosY = city.PosY,
                        Kind = city.Kind,
                        Level = city.Level
                    });

                    // Resets the best candidate and the sentinel before the next city in Awards.
                    holdClosestCity.RemoveAt(0);
                    holdDistVal.RemoveAt(0);
                    holdDistVal.Add(50000000);
                } catch(Exception) {
                    
                }

            }
        }

        // Set only after every step has finished, so it marks a completed load.
        showProgress = true;
    }

}
