/*
 * Adds new records to the game's binary data files, writes the loaded record lists back over those
 * files, and changes one application setting. Each file read here starts with 9 bytes and then a
 * record count. Adding a record reads that count, writes it back one higher, then appends the
 * record's fields at the end of the file in file-layout order. SaveAllData then reloads the city,
 * fixed and item sections, keeps where their records start in the offset fields, splits the items
 * by Phase and rebuilds the derived groupings and list views. SaveWithProgress later writes each
 * list back from those offsets, so a load must have set them first.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FMMUtilities;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Takes the first pending record from the open placement form and appends it in three parts: a
    /// short block to the city file, a record with a 51-byte label to the fixed file, and a long
    /// record to the item file. The placement form must be open and hold at least one pending
    /// record, or reading pendingRecords throws.
    /// </summary>
    public void SaveAllData()
    {
        SaveAllData2();
        var placementForm = (CityPlacementForm)Application.OpenForms[StringResolver.DecodeString(-2052432787)];
        var stats = placementForm.pendingRecords[0];

        // The count sits right after the first 9 bytes, so countLocation is 9. The reader is
        // closed before a writer opens the same file.
        var lGeneralReader = File.Open(DataFolder + StringResolver.DecodeString(-2052452735), FileMode.Open);
        var lRead = new BinaryReader(lGeneralReader);
        lRead.ReadBytes(9);

        var countLocation = (int)lRead.BaseStream.Position;
        var oldCount = lRead.ReadInt16();
        lRead.Close();

        var lGeneralWriter = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452735));
        var lWrite = new BinaryWriter(lGeneralWriter)
            {
                BaseStream = { Position = countLocation }
            };
        lWrite.Write(oldCount + 1);
        // New fields go after the last existing record, and the raised count is what lets a later
        // read include them.
        lWrite.BaseStream.Position = lWrite.BaseStream.Length; //move to end of file

        // BinaryWriter picks its overload from each value's static type, so the order of these
        // calls and the getters' return types decide the record's bytes.
        lWrite.Write(stats.GetStrength());
        lWrite.Write(stats.GetSpeed());
        lWrite.Write(stats.GetRange());
        lWrite.Write(stats.GetLevel());
        lWrite.Write(stats.Version);
        lWrite.Write(stats.GetPower());

        lWrite.Close();

        lGeneralReader = File.Open(DataFolder + StringResolver.DecodeString(-2052443931), FileMode.Open);
        lRead = new BinaryReader(lGeneralReader);
        lRead.ReadBytes(9);

        countLocation = (int)lRead.BaseStream.Position;
        oldCount = lRead.ReadInt16();
        lRead.Close();

        lGeneralWriter = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443931));
        lWrite = new BinaryWriter(lGeneralWriter) { BaseStream = { Position = countLocation } };
        // The count is cast to short so it fills exactly the two bytes that ReadInt16 read.
        lWrite.Write((short)(oldCount + 1));
        lWrite.BaseStream.Position = lWrite.BaseStream.Length; //move to end of file

        // FixedRecord reads Id, Kind, Amount and Score before the 51-byte label, so they come first.
        lWrite.Write(stats.GetExperience());
        lWrite.Write(stats.GetDefense());
        lWrite.Write(stats.GetGold());
        lWrite.Write(stats.GetCost());

        //fix name size
        int num1 = stats.GetTitle().Length;
        // num1 + num2 is always 51, so the title is padded with '\0' to 51 characters: a
        // 4-character title gets 47 NULs. PadRight never shortens, so a title longer than 51
        // characters stays as it is and is written at full length.
        int num2 = 51 - num1;
        int totalSize = num1 + num2;
        // Code page 1252 gives one byte per character, so a 51-character string becomes 51 bytes
        // and the check below has nothing to add.
        var lTitle = Encoding.GetEncoding(1252).GetBytes(stats.GetTitle().PadRight(totalSize, '\0'));
        // The padded form is stored back on the pending record, so after saving its title keeps
        // the trailing NULs.
        stats.SetTitle(Encoding.GetEncoding(1252).GetString(lTitle));
        var lBytes = Encoding.GetEncoding(1252).GetBytes(stats.GetTitle());
        lWrite.Write(lBytes);
        if (lBytes.Length < 51)
        {
            for (var f = 0; f < 51 - lBytes.Length; f++)
            {
                lWrite.Write(0);
            }
        }
        lWrite.Close();

        lGeneralReader = File.Open(DataFolder + StringResolver.DecodeString(-2052443798), FileMode.Open);
        lRead = new BinaryReader(lGeneralReader);
        lRead.ReadBytes(9);

        countLocation = (int)lRead.BaseStream.Position;
        oldCount = lRead.ReadInt16();
        lRead.Close();

        lGeneralWriter = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443798));
        lWrite = new BinaryWriter(lGeneralWriter) { BaseStream = { Position = countLocation } };
        lWrite.Write((short)(oldCount + 1));
        lWrite.BaseStream.Position = lWrite.BaseStream.Length; //move to end of file

        lWrite.Write(stats.GetAgility());
        lWrite.Write(stats.GetHealth());
        //fix name size:
        num1 = stats.GetDescription().Length;
        // The description gets the same 51-character padding. The icon below uses 26.
        num2 = 51 - num1;
        totalSize = num1 + num2;
        var lDescription = Encoding.GetEncoding(1252).GetBytes(stats.GetDescription().PadRight(totalSize, '\0'));
        stats.SetDescription(Encoding.GetEncoding(1252).GetString(lDescription));

        lBytes = Encoding.GetEncoding(1252).GetBytes(stats.GetDescription());
        lWrite.Write(lBytes);
        if (lBytes.Length < 51)
        {
            for (var f = 0; f < 51 - lBytes.Length; f++)
            {
                lWrite.Write(0);
            }
        }
        lWrite.Write(stats.GetRarity());
        num1 = stats.GetIcon().Length;
        num2 = 26 - num1;
        totalSize = num1 + num2;
        // Example: a 10-character icon gets 16 NULs, which gives 26 bytes.
        var lIcon = Encoding.GetEncoding(1252).GetBytes(stats.GetIcon().PadRight(totalSize, '\0'));
        stats.SetIcon(Encoding.GetEncoding(1252).GetString(lIcon));
        lBytes = Encoding.GetEncoding(1252).GetBytes(stats.GetIcon());
        lWrite.Write(lBytes);
        if (lBytes.Length < 26)
        {
            for (int f = 0; f < 26 - lBytes.Length; f++)
            {
                lWrite.Write(0);
            }
        }
        lWrite.Write(stats.GetCategory());
        lWrite.Write(stats.GetCooldown());
        lWrite.Write(stats.GetWidth());
        lWrite.Write(stats.GetHeight());
        lWrite.Write(stats.GetDepth());
        lWrite.Write(stats.GetWeight());
        lWrite.Write(stats.GetSlots());
        lWrite.Write(stats.GetFlags());
        // Offset, Modifier and Bonus are cast to short, so each takes two bytes whatever type its
        // getter returns.
        lWrite.Write((short)stats.GetOffset());
        lWrite.Write((short)stats.GetModifier());
        lWrite.Write((short)stats.GetBonus());
        lWrite.Write(stats.GetPriority());
        lWrite.Write(stats.PrimarySlot);
        lWrite.Write(stats.SecondarySlot);
        lWrite.Write(stats.GetAccuracy());
        lWrite.Write(stats.TertiarySlot);
        lWrite.Write(stats.Rank);
        lWrite.Write(stats.GetEvasion());
        lWrite.Write(stats.GetRenown());
        lWrite.Write(stats.Tier);
        // Each code is written as a two-byte short and no length goes before them, so the record's
        // size depends on how many entries Codes holds.
        foreach (short element in stats.Codes)
        {
            lWrite.Write(element);
        }
        lWrite.Write(stats.GetCritical());
        lWrite.Write(stats.GetResistance());
        lWrite.Write(stats.GetVitality());
        lWrite.Write(stats.GetMana());
        lWrite.Write(stats.GetStamina());
        lWrite.Write(stats.GetLuck());
        lWrite.Write(stats.GetGrade());

        lWrite.Close();

        //reload the sections that were just extended
        var lCityReader = File.Open(DataFolder + StringResolver.DecodeString(-2052452735), FileMode.Open);
        var lCRead = new BinaryReader(lCityReader);
        lCRead.ReadBytes(9);
        long cityCount = lCRead.ReadInt32();
        ItemsOffset = (int)lCRead.BaseStream.Position;
        // Awards receives the records read. CityRecords is only reset to empty here.
        Awards = new List<CityRecord>();
        CityRecords = new List<CityRecord>();
        for (var i = 0; i < cityCount; i++)
        {
            var city = new CityRecord(lCRead);
            Awards.Add(city);
        }
        lCRead.Close();

        var lFixedReader = File.Open(DataFolder + StringResolver.DecodeString(-2052443931), FileMode.Open);
        var lFRead = new BinaryReader(lFixedReader);
        lFRead.ReadBytes(9);
        short fixedCount = lFRead.ReadInt16();
        Referees = new List<FixedRecord>();
        FixedRecords = new List<FixedRecord>();
        SoundsOffset = (int)lFRead.BaseStream.Position;
        for (var i = 0; i < fixedCount; i++)
        {
            var record = new FixedRecord(lFRead);
            Referees.Add(record);
        }
        lFRead.Close();

        var lItemReader = File.Open(DataFolder + StringResolver.DecodeString(-2052443798), FileMode.Open);
        var lIRead = new BinaryReader(lItemReader);
        lIRead.ReadBytes(9);
        short itemCount = lIRead.ReadInt16();
        Clubs = new List<ItemRecord>();
        SpawnPointsOffset = (int)lIRead.BaseStream.Position;
        for (var i = 0; i < itemCount; i++)
        {
            var item = new ItemRecord(lIRead);
            Clubs.Add(item);
        }
        lIRead.Close();

        ClubOptions = new List<ItemRecord>();
        ExtraSpawnPoints = new List<ItemRecord>();
        // When Range is not -1 it indexes Players, so it must lie within that list.
        foreach (var m in Clubs)
        {
            if (m.Range != -1)
            {
                m.Note = Players[(int)m.Range].FullName;
            }
            // Slot -2 is stored as 1 and so gets the same Tag as slot 1. A slot other than 0, 1, 2
            // and -1 keeps its previous Tag.
            if (m.Slot == -2)
            {
                m.Slot = 1;
            }
            switch (m.Slot)
            {
                case 0:
                    m.Tag = StringResolver.DecodeString(-2052435124);
                    break;
                case 1:
                    m.Tag = StringResolver.DecodeString(-2052434774);
                    break;
                case 2:
                    m.Tag = StringResolver.DecodeString(-2052434753);
                    break;
                case -1:
                    m.Tag = StringResolver.DecodeString(-2052442628);
                    break;
                case -2:
                    m.Tag = StringResolver.DecodeString(-2052434774);
                    break;
            }
            // Phase 0 records go to ClubOptions and all others to ExtraSpawnPoints.
            // SaveWithProgress merges the two again before writing.
            if (m.Phase == 0)
            {
                ClubOptions.Add(m);
            }
            else
            {
                ExtraSpawnPoints.Add(m);
            }
        }

        foreach (var m in Clubs)
        {
            // The match is the first ExtraSpawnPoints entry with the same Weight. It is looked up
            // before the -1 check, and a record that is itself in ExtraSpawnPoints can match
            // itself.
            var match = ExtraSpawnPoints.Find(g => g.Weight == m.Weight);
            if (m.Weight == -1)
            {
                m.Description = string.Empty;
            }
            else
            {
                // Description takes the match's Category. When the match's Name equals the
                // resolved string, that string is used instead.
                m.Description = match.Category;
                if (match.Name == StringResolver.DecodeString(-2052442668))
                {
                    m.Description = StringResolver.DecodeString(-2052442668);
                }
            }
        }

        // From here Clubs is the same list object as ClubOptions and holds only the Phase 0
        // records. Directors is ExtraSpawnPoints.
        Clubs = ClubOptions;
        Directors = ExtraSpawnPoints;

        // Players are sorted by name tag, grouped by a tag-and-number key and turned into one
        // entry per group. Distinct then drops duplicates using the entry type's default equality.
        NameGroups = Players
            .OrderBy<PlayerRecord, string>(GetPlayerNameTag)
            .GroupBy<PlayerRecord, FullNameKey<string, short>>(BuildPlayerNameTagPair)
            .Select<IGrouping<FullNameKey<string, short>, PlayerRecord>, PersonNameEntry>(CreateClubPictureFromCodeTuple)
            .Distinct()
            .ToList();

        RoleGroups = Players
            .OrderBy<PlayerRecord, string>(GetPlayerNameMarker)
            .GroupBy<PlayerRecord, FullNameKey<string, short>>(BuildPersonNameMarkerPair)
            .Select<IGrouping<FullNameKey<string, short>, PlayerRecord>, PersonNameRecord>(CreatePersonSummaryFromMarkerGroup)
            .Distinct()
            .ToList();

        Positions = ExtraSpawnPoints
            .OrderBy<ItemRecord, string>(GetNationalityMarkerText)
            .Where<ItemRecord>(IsNationalityMarked)
            .GroupBy<ItemRecord, NationalityKey<string, short>>(BuildNationalityMarkerPair)
            .Select<IGrouping<NationalityKey<string, short>, ItemRecord>, NationalityRecord>(CreateClubPictureFromCodeTuple)
            .Distinct()
            .ToList();

        // Each join pairs a record with the Divisions entries whose keys compare equal. A record
        // with no matching division is left out, and one with several matches yields several
        // results.
        Links = Coaches
            .Join<RatingRecord, IdLabel, int, FirstNameRecord>(Divisions, GetFirstSourceMarker, GetNameSourceMarkerCount, CreateFirstNameFromMarker)
            .ToList();

        Fixtures = Scouts
            .Join<ScoreRecord, IdLabel, int, SecondNameRecord>(Divisions, GetSecondSourceMarker, GetNameSourceMarkerIndex, CreateSecondNameFromMarker)
            .ToList();

        Duties = Transfers
            .Join<UnitStats, IdLabel, int, CommonNameRecord>(Divisions, GetCommonSourceMarker, GetNameSourceMarkerRank, CreateCommonNameFromMarker)
            .ToList();

        // The refreshed lists are bound to the views. Clubs3, Dialogs and Clubs2 are not rebuilt
        // here, so their views show what those lists already hold.
        FirstFastList.SetObjects(Clubs3);
        ContractedPlayersListView.SetObjects(ContractedPlayers);
        OwnersListView.SetObjects(ClubOptions);
        DirectorsListView.SetObjects(Directors);
        SquadsListView.SetObjects(Dialogs);
        ClubsListView.SetObjects(Clubs2);

        // Assigns each city the name of the nearest known location, and adds only the placed
        // cities to CityRecords2.
        if (IsLeague)
        {
            // minDistance holds one value, the best distance found so far for the current city.
            // lTempCities holds at most one location, the nearest found so far.
            var minDistance = new List<double>();
            var lTempCities = new List<cityLocations>();
            CityRecords2 = new List<CityRecord>();
            // The first threshold is 1e8 and each later reset uses 5e8. Both exceed any distance
            // on Earth, which is about 12,450 miles at most, so the first location with a finite
            // distance becomes the nearest.
            minDistance.Add(1e8);
            foreach (var city in Awards)
            {
                foreach (var location in Cities)
                {
                    // lShifting is the longitude difference. PosX serves as latitude and PosY as
                    // longitude.
                    var lShifting = city.PosY - location.longitude;
                    // This is the spherical law of cosines: cos d = sin φ1 sin φ2 + cos φ1 cos φ2
                    // cos Δλ. Rounding can push the sum slightly past 1, where Math.Acos returns
                    // NaN. NaN fails the comparison below, so that location is skipped.
                    var dist = Math.Sin(DateHelper.ToRadians(city.PosX)) * Math.Sin(DateHelper.ToRadians(location.latitude)) + Math.Cos(DateHelper.ToRadians(city.PosX)) * Math.Cos(DateHelper.ToRadians(location.latitude)) * Math.Cos(DateHelper.ToRadians(lShifting));
                    dist = Math.Acos(dist);
                    dist = DateHelper.ToDegrees(dist);
                    // The central angle in degrees times 60 gives nautical miles, and times 1.1515
                    // gives statute miles. Example: 1 degree is 60 × 1.1515 = 69.09 miles.
                    dist = dist * 60 * 1.1515;

                    // A tie keeps the earlier location, since only a strictly smaller distance
                    // replaces it.
                    if (!(dist < minDistance[0])) continue;

                    minDistance.RemoveAt(0);
                    minDistance.Add(dist);
                    if (lTempCities.Count > 0)
                        lTempCities.RemoveAt(0);
                    var x = new cityLocations
                        {
                            cityName = location.cityName,
                            latitude = location.latitude,
                            longitude = location.longitude,
                            country = location.country
                        };
                    lTempCities.Add(x);
                }
                // If no location beat the threshold, lTempCities is empty. The index then throws,
                // and the city is left out of CityRecords2.
                try
                {
                    var placed = new CityRecord
                        {
                            Status = city.Status,
                            cityID = city.cityID,
                            cityName = lTempCities[0].cityName,
                            PosX = city.PosX,
                            PosY = city.PosY,
                            Kind = city.Kind,
                            Level = city.Level
                        };
                    CityRecords2.Add(placed);
                    // Clearing the nearest location and resetting the threshold starts the next
                    // city fresh. Without this, the next city would be measured against this
                    // city's best distance.
                    lTempCities.RemoveAt(0);
                    minDistance.RemoveAt(0);
                    minDistance.Add(5e+8);//reset comparison.
                }
                catch (Exception)
                {
                    //no location found for this city
                }
            }
        }
    }

    /// <summary>
    /// Appends one record, built from id, value, 0 and 0, to a separate file and raises that file's
    /// two-byte count at offset 9. It then reloads roster data so the lists include the new record.
    /// </summary>
    public void AppendRecord(short id, byte value)
    {
        SaveAllData2();
        var coach = new CoachRecord(id, value, 0, 0);
        var lGeneralReader = File.Open(DataFolder + StringResolver.DecodeString(-2052452644), FileMode.Open);
        var lRead = new BinaryReader(lGeneralReader);
        lRead.ReadBytes(9);

        var countLocation = (int)lRead.BaseStream.Position;
        var oldCount = lRead.ReadInt16();
        lRead.Close();

        var lGeneralWriter = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452644));
        var lWrite = new BinaryWriter(lGeneralWriter) { BaseStream = { Position = countLocation } };
        lWrite.Write((short)(oldCount + 1));
        // Fields are written in the order Kind, Level, Rank, Grade, which is the record
        // layout in the file.
        lWrite.BaseStream.Position = lWrite.BaseStream.Length; //move to end of file

        lWrite.Write(coach.Kind);
        lWrite.Write(coach.Level);
        lWrite.Write(coach.Rank);
        lWrite.Write(coach.Grade);
        lWrite.Close();
        // LoadRosterData runs after the writer is closed, so the reload sees the flushed file.
        LoadRosterData();
    }

    /// <summary>
    /// Changes an entry in the app.config file
    /// </summary>
    /// <param name="key">the key of the field.</param>
    /// <param name="value">The new value of the key</param>
    private void SaveAppSetting(string key, string value)
    {
        // Settings[key] must already exist. For a missing key the indexer returns null, the
        // assignment throws, and the catch shows the error dialog. Failures while opening or
        // saving the configuration end in the same dialog.
        try
        {
            var lConfigFile =
                ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            lConfigFile.AppSettings.Settings[key].Value = value;

            // ConfigurationSaveMode.Modified writes only the properties that changed.
            lConfigFile.Save(ConfigurationSaveMode.Modified);
        }
        catch (Exception)
        {
            MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052446966), culture), Resources.GetString(StringResolver.DecodeString(-2052432859), culture), MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.OK, MessageDialog.MessageDefault.Standard);
        }
    }

    /// <summary>
    /// Writes every loaded section back to its data file, showing the progress.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SaveWithProgress(object sender, EventArgs e)
    {
        // The culture named by the resolved string is set for the application and for this
        // thread's formatting and UI text before any file is written.
        CultureInfo newCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
        Application.CurrentCulture = newCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResolver.DecodeString(-2052425117));
        Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResolver.DecodeString(-2052425117));

        // Without showProgress nothing is written, and only the error dialog at the end is shown.
        if (showProgress)
        {
            var top = Top;
            var left = Left;
            progressForm.Show();
            progressForm.progressBar.Value = 0;
            progressForm.progressBar.Maximum = 100;
            // The progress form sits 20 pixels right of and 150 pixels below this form's top-left
            // corner.
            progressForm.Location = new Point(left + 20, top + 150);
            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446684), culture);
            // The bar rises by 11 at each of nine steps, from 11 to 99, and ends at 100. Refresh
            // repaints before Thread.Sleep blocks this thread for half a second.
            progressForm.progressBar.Value = 11;
            progressForm.Refresh();
            Thread.Sleep(500);

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446662), culture);
            progressForm.progressBar.Value = 22;
            progressForm.Refresh();
            Thread.Sleep(500);

            // File.OpenWrite keeps the existing content. Records are written over it from
            // ItemsOffset, so the header and count stay as they are, and any bytes past the last
            // written record remain.
            var lCityStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452735));
            var lWCities = new BinaryWriter(lCityStream);
            lWCities.BaseStream.Position = ItemsOffset;
            //save everything
            foreach (var element in Awards)
            {
                element.WriteTo(lWCities);
            }
            lWCities.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446704), culture);
            progressForm.progressBar.Value = 33;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lItemStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443798));
            var lWItems = new BinaryWriter(lItemStream);
            lWItems.BaseStream.Position = SpawnPointsOffset;
            var completeItems = new List<ItemRecord>();
            completeItems.AddRange(ClubOptions);
            completeItems.AddRange(ExtraSpawnPoints);
            // The merged items are sorted with CompareNationalityPairCallup, so the file order
            // follows that comparison and not the Phase split made on load.
            completeItems.Sort(CompareNationalityPairCallup);
            foreach (var element in completeItems)
            {
                element.Save(lWItems);
            }
            lWItems.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446475), culture);
            progressForm.progressBar.Value = 44;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lKitStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443902));
            var lWKits = new BinaryWriter(lKitStream);
            // Each offset used below must hold the start of its section's records, as set when
            // that section was loaded.
            lWKits.BaseStream.Position = DialogsOffset;
            foreach (var element in Dialogs)
            {
                element.Save(lWKits);
            }
            lWKits.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446508), culture);
            progressForm.progressBar.Value = 55;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lKitDetailStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443660));
            var lWKitDetails = new BinaryWriter(lKitDetailStream);
            lWKitDetails.BaseStream.Position = QuestsOffset;
            foreach (var element in Quests)
            {
                element.Save(lWKitDetails);
            }
            lWKitDetails.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446552), culture);
            progressForm.progressBar.Value = 66;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lSkillStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443687));
            var lWSkills = new BinaryWriter(lSkillStream);
            lWSkills.BaseStream.Position = AttributeOffset;
            foreach (var element in Assistants)
            {
                element.Save(lWSkills);
            }
            lWSkills.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446579), culture);
            progressForm.progressBar.Value = 77;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lPlayerStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443754));
            var lWPlayers = new BinaryWriter(lPlayerStream);
            lWPlayers.BaseStream.Position = PlayerOffset;
            // The written player list is Clubs3, the contracted players whose Potential is -1 and
            // the players on neither list, so every record goes back. It is sorted by name key.
            var completeList = new List<PlayerRecord>();
            completeList.AddRange(Clubs3);
            completeList.AddRange(UnlistedPlayers);
            foreach (var player in ContractedPlayers)
            {
                if (player.Potential == -1)
                {
                    completeList.Add(player);
                }
            }
            completeList.Sort(ComparePlayerNameKey);
            foreach (var player in completeList)
            {
                player.Save(lWPlayers);
            }
            lWPlayers.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052445855), culture);
            progressForm.progressBar.Value = 88;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lAttributeStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052444037));
            var lWAttributes = new BinaryWriter(lAttributeStream);
            lWAttributes.BaseStream.Position = NpcsOffset;
            foreach (var element in Attributes)
            {
                element.Save(lWAttributes);
            }
            lWAttributes.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052445883), culture);
            progressForm.progressBar.Value = 99;
            progressForm.Refresh();
            Thread.Sleep(500);

            var lFixedStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443931));
            var lWFixed = new BinaryWriter(lFixedStream);
            // The fixed records go back from SoundsOffset, which SaveAllData sets to 11 when it
            // reloads that file.
            lWFixed.BaseStream.Position = SoundsOffset;
            foreach (var element in Referees)
            {
                element.WriteTo(lWFixed);
            }
            lWFixed.Close();

            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052445864), culture);
            progressForm.progressBar.Value = 100;
            // The last step waits 1.5 seconds before the form is hidden.
            Thread.Sleep(1500);

            //finished
            progressForm.Refresh();
            progressForm.Hide();
            return;
        }
        MessageDialog.ShowAnimated(Resources.GetString(StringResolver.DecodeString(-2052439664), culture), Resources.GetString(StringResolver.DecodeString(-2052451677), culture), MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.Close, MessageDialog.MessageDefault.Standard);
    }
}
