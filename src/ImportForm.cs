/*
 * Loads a second set of game data tables from a folder the user picks and hands them to the
 * already open main window for merging. The constructor pins the culture to en-GB, asks for the
 * folder, checks that all fifteen data files exist and starts a background worker only when none
 * is missing. The DoWork handler reads each binary file into the public list fields, usually as a
 * header, a record count and then records built one after another from the same reader. It then
 * cross-links the lists by id: names come from the spelling string table, labels from enums, and
 * club, nation, language and age fields from the other tables. It also pairs each active player
 * with a same-named entry in the snapshot given to the constructor. When the worker finishes,
 * RunWorkerCompleted copies ten of the lists onto the main form, calls SynchronizeData and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Resources;

public sealed partial class ImportForm : Form
{
    /// <summary>
    /// Byte offsets where each table's records begin, captured in DoWork right after the record
    /// count: 11 after a 9-byte header and an Int16 count, 13 after an Int32 count, 12 for the
    /// person table because one extra byte follows its count.
    /// </summary>
    public int coachRecordsEnd;
    public int aptitudeRecordsEnd;
    public int playerRecordsEnd;
    public int clubRecordsEnd;
    public int nationRecordsEnd;
    public int countryRecordsEnd;
    public int stringTableEnd;
    public int roleRecordsEnd;
    public int personRecordsEnd;
    public int teamRecordsEnd;
    public int contractRecordsEnd;
    public int venueRecordsEnd;
    /// <summary>
    /// Lists filled by DoWork. Their names do not follow the files they come from: for example,
    /// aptitudes are read from the nationality file, clubs from the game-levels file and firstNames
    /// from the stadiums file.
    /// </summary>
    public List<CoachRecord> coaches;
    /// <summary>
    /// Holds every record from the leagues file until late in DoWork, when it is replaced by the
    /// Phase 0 records only.
    /// </summary>
    public List<ItemRecord> players;
    /// <summary>
    /// Set to the same list as reserves at the end of the split, so it holds the records whose
    /// Phase is not 0.
    /// </summary>
    public List<ItemRecord> inactivePlayers;
    public List<PlayerRecord> people;
    public List<PlayerAttributes> teams;
    public List<ExtendedInfo> seasons;
    public List<ExtendedInfo> matchSeasons;
    public List<SkillRatings> roles;
    public List<FixedRecord> venues;
    public List<KitRecord> nations;
    public List<CityRecord> aptitudes;
    public List<KitDetailRecord> countries;
    public List<ThreeStringRecord> clubs;
    /// <summary>
    /// Each zero-terminated string from the spellings file, with Id set to the byte offset of its
    /// first character within the string data. The name tables refer to strings by this offset.
    /// </summary>
    public List<IdLabel> stringEntries;
    public List<RatingRecord> firstNames;
    public List<ScoreRecord> surnames;
    public List<UnitStats> commonNames;
    public List<ItemRecord> activePlayers;
    public List<ItemRecord> reserves;
    public List<PlayerRecord> clubPlayers;
    public List<PlayerRecord> nationalPlayers;
    /// <summary>
    /// Created at declaration. DoWork appends the people whose Ceiling and Potential are both -1.
    /// </summary>
    public List<PlayerRecord> unassignedPeople = new List<PlayerRecord>();
    public List<NationalityRecord> nationalityGroups;
    public List<FirstNameRecord> firstNameLinks;
    public List<SecondNameRecord> surnameLinks;
    public List<CommonNameRecord> commonNameLinks;
    public List<FirstNameRecord> secondFirstNameLinks;
    public List<SecondNameRecord> secondSurnameLinks;
    public List<CommonNameRecord> secondCommonNameLinks;
    public List<PersonNameEntry> personNameGroups;
    public List<ItemRecord> playerList;
    public List<PersonNameRecord> personNameList;
    /// <summary>
    /// Created empty at declaration and passed to the main form as Characters2.
    /// </summary>
    public List<CharacterRecord> roleList = new List<CharacterRecord>();
    public List<ClubRecord> clubGroups;
    public List<CityRecord> aptitudeList;
    public List<FMMUtilities.cityLocations> cityLocations;
    /// <summary>
    /// Reference date for ages, read with Convert.ToDateTime under the en-GB culture that DoWork
    /// sets.
    /// </summary>
    public string dateText;
    /// <summary>
    /// Full path chosen in the folder dialog. Every data file is opened as this path plus a
    /// backslash and the file name.
    /// </summary>
    public string selectedFolder;
    public string folderName;
    /// <summary>
    /// Looks up the localized message and progress strings from the Labels_en resources, always
    /// using formatCulture.
    /// </summary>
    private ResourceManager resourceManager;
    private CultureInfo formatCulture;
    /// <summary>
    /// Person count read from the header of the dev-teams file.
    /// </summary>
    public short personCount;
    /// <summary>
    /// Lists passed to the constructor. playerSnapshot is searched by Name to build transferRows.
    /// </summary>
    public List<PlayerRecord> peopleSnapshot;
    public List<ItemRecord> playerSnapshot;
    /// <summary>
    /// Filled at the end of DoWork with one row per active player, pairing its code and name with
    /// the first snapshot entry of the same name.
    /// </summary>
    public List<RecordContainer.NamePairRecord> transferRows = new List<RecordContainer.NamePairRecord>();
    /// <summary>
    /// Culture name used to build formatCulture for resource lookups.
    /// </summary>
    public string currentCultureName = "en-GB";

    /// <summary>
    /// Does all of its work inside the constructor. It shows the folder dialog before the form
    /// itself appears, and it starts the import only when the folder is confirmed and every file is
    /// present.
    /// </summary>
    public ImportForm(List<PlayerRecord> PeopleList, List<ItemRecord> PlayersList)
    {
        dateText = Constants.CurrentDate;
        // Pins the application and the UI thread to en-GB. DoWork repeats the same settings on the
        // worker thread.
        CultureInfo culInfo = new CultureInfo("en-GB");
        Application.CurrentCulture = culInfo;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

        // Builds the resource base name from the full name of the Labels_en type and reads it from
        // this form's assembly.
        resourceManager = new System.Resources.ResourceManager(typeof(Labels.Labels_en).FullName, typeof(ImportForm).Assembly);
        formatCulture = CultureInfo.CreateSpecificCulture(currentCultureName);

        // InitializeComponent creates folderBrowserDialog1 and a first backgroundWorker1. The next
        // lines replace that worker with a new one that reports progress and has DoWork and
        // RunWorkerCompleted attached.
        InitializeComponent();
        peopleSnapshot = PeopleList;
        playerSnapshot = PlayersList;
        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        backgroundWorker1.WorkerReportsProgress = true;
        backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
        backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

        // Only OK continues. Cancelling falls through to the notice at the end of the constructor,
        // so the worker never starts.
        DialogResult result2 = folderBrowserDialog1.ShowDialog();
        if (result2 == DialogResult.OK)
        {
            selectedFolder = folderBrowserDialog1.SelectedPath;
            // Keeps the text after the last backslash. For example, C:\Games\Data gives Data. With
            // no backslash, LastIndexOf returns -1, so the start index is 0 and the whole path is
            // kept.
            folderName = selectedFolder.Substring(selectedFolder.LastIndexOf('\\') + 1);
            List<string> listOfMissingFileNames = new List<string>();

            MessageDialog.ShowAnimated(resourceManager.GetString("SelectedFolder", formatCulture), resourceManager.GetString("SelectedFolderTitle", formatCulture), MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Button2);
            // Each of the fifteen files is checked under its exact name. Each missing one adds its
            // own localized line to the list shown below.
            bool FMMTactics1 = onFileExists(selectedFolder + @"\FMMTactics1.FMM");
            if (FMMTactics1 == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile2", formatCulture));
            }
            bool FMMNationality = onFileExists(selectedFolder + @"\FMMNationality.FMM");
            if (FMMNationality == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile3", formatCulture));
            }
            bool FMMLeagues = onFileExists(selectedFolder + @"\FMMLeagues.FMM");
            if (FMMLeagues == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile4", formatCulture));
            }
            bool FMMGameLevels = onFileExists(selectedFolder + @"\FMMGameLevels.FMM");
            if (FMMGameLevels == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile5", formatCulture));
            }
            bool FMMPractice = onFileExists(selectedFolder + @"\FMMPractice.FMM");
            if (FMMPractice == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile6", formatCulture));
            }
            bool FMMClubs = onFileExists(selectedFolder + @"\FMMClubs.FMM");
            if (FMMClubs == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile7", formatCulture));
            }
            bool FMMPlayers = onFileExists(selectedFolder + @"\FMMPlayers.FMM");
            if (FMMPlayers == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile8", formatCulture));
            }
            bool FMMDevTeams = onFileExists(selectedFolder + @"\FMMDevTeams.FMM");
            if (FMMDevTeams == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile9", formatCulture));
            }
            bool FMMCollege = onFileExists(selectedFolder + @"\FMMCollege.FMM");
            if (FMMCollege == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile10", formatCulture));
            }
            bool FMMCities = onFileExists(selectedFolder + @"\FMMCities.FMM");
            if (FMMCities == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile11", formatCulture));
            }
            bool FMMClubNames = onFileExists(selectedFolder + @"\FMMClubNames.FMM");
            if (FMMClubNames == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile12", formatCulture));
            }
            bool FMMStadiums = onFileExists(selectedFolder + @"\FMMStadiums.FMM");
            if (FMMStadiums == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile13", formatCulture));
            }
            bool FMMCompetitions = onFileExists(selectedFolder + @"\FMMCompetitions.FMM");
            if (FMMCompetitions == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile14", formatCulture));
            }
            bool FMMCoaches = onFileExists(selectedFolder + @"\FMMCoaches.FMM");
            if (FMMCoaches == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile15", formatCulture));
            }
            bool FMMSpellings = onFileExists(selectedFolder + @"\FMMSpellings.FMM");
            if (FMMSpellings == false)
            {
                listOfMissingFileNames.Add(resourceManager.GetString("MissingFile17", formatCulture));
            }

            // Puts the missing-file messages on separate lines so they can be appended to the
            // error text.
            string missingFileNames = String.Join(Environment.NewLine, listOfMissingFileNames);

            // If any file is missing, all of them are reported at once and the constructor returns
            // without starting the worker. DoWork opens every file unconditionally.
            if (FMMTactics1 == false || FMMNationality == false || FMMLeagues == false || FMMGameLevels == false ||
                FMMPractice == false || FMMClubs == false || FMMPlayers == false || FMMDevTeams == false ||
                FMMCollege == false || FMMCities == false || FMMClubNames == false ||
                FMMStadiums == false || FMMCompetitions == false || FMMCoaches == false || FMMSpellings == false)
            {
                MessageDialog.ShowAnimated(resourceManager.GetString("MissingFile", formatCulture) + Environment.NewLine + missingFileNames, resourceManager.GetString("MissingFileT", formatCulture), MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Error, MessageDialog.MessageDefault.Button2);
                return;
            }

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a busy
            // worker gets a message instead.
            if (backgroundWorker1.IsBusy != true)
            {
                // Start the asynchronous operation.
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                MessageDialog.ShowAnimated(resourceManager.GetString("BackgroundError2", formatCulture), resourceManager.GetString("BackgroundError2T", formatCulture), MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Button2);
            }
        }
        else
        {
            // Reached when the folder dialog returns anything other than OK.
            MessageDialog.ShowAnimated(resourceManager.GetString("SelectedFolderError", formatCulture), resourceManager.GetString("SelectedFolderErrorT", formatCulture), MessageDialog.MessageIcon.OK, MessageDialog.MessageButtons.Information, MessageDialog.MessageDefault.Button2);
        }
    }

    /// <summary>
    /// Follows the standard designer pattern: the components container is disposed only on an
    /// explicit Dispose, not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    //Check file exists
    private Boolean onFileExists(String checkfilePath)
    {
        // File.Exists returns false instead of throwing for a null, empty or invalid path, or when
        // access is denied, so any of these counts as missing.
        if (File.Exists(checkfilePath))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Hands the tables read from the other folder to the lists the main window merges from, runs
    /// the merge and closes. A read that threw shows its error and closes without merging.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        // An exception thrown in DoWork arrives here on the UI thread. The lists may be only
        // partly filled, so nothing is handed over.
        if (e.Error != null)
        {
            MessageDialog.ShowAnimated(e.Error.Message, string.Empty, MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.OK, MessageDialog.MessageDefault.Button1);
            Close();
            return;
        }
        // Finds the main window in OpenForms by its form name. The indexer returns null when no
        // open form has that name, and the cast throws if the form is not a MainForm.
        MainForm main = (MainForm)Application.OpenForms[StringResolver.DecodeString(-2052435146)];
        // Passes the lists by reference, so the main form works on these same objects. All ten are
        // set before SynchronizeData runs.
        main.FixedRecords2 = venues;
        main.KitRecords2 = nations;
        main.CityRecords3 = aptitudes;
        main.KitDetails2 = countries;
        main.PlayerRecords = people;
        main.RatingRecords = firstNames;
        main.ScoreRecords = surnames;
        main.UnitStatRecords = commonNames;
        main.Characters2 = roleList;
        main.IdLabels = stringEntries;
        main.SynchronizeData();
        Close();
    }

    /// <summary>
    /// Runs on the worker thread and reads the files in a fixed order. The linking steps that
    /// follow need every list loaded first. Any exception stops the method and is reported through
    /// e.Error.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        // Sets en-GB on this thread so that the dd/MM/yyyy date round trip and
        // Convert.ToDateTime(dateText) below use the en-GB formats.
        CultureInfo culInfo = new CultureInfo("en-GB");
        Application.CurrentCulture = culInfo;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

        // The worker that raised DoWork is used to report progress percentages and the localized
        // status text.
        BackgroundWorker worker = sender as BackgroundWorker;

        worker.ReportProgress(25, resourceManager.GetString("BackgroundLabel1", formatCulture));
        // FileMode.Open throws FileNotFoundException if the file has gone since the existence
        // check. The exception then ends the import through e.Error.
        System.IO.FileStream tactics1File = File.Open(selectedFolder + @"\FMMTactics1.FMM", FileMode.Open);
        System.IO.BinaryReader tactics1Buffer = new System.IO.BinaryReader(tactics1File);
        // Skips a 9-byte header before the count. Each record constructor advances the shared
        // reader, so each record starts where the previous one stopped.
        tactics1Buffer.ReadBytes(9);
        Int16 NumberOfCoaches = tactics1Buffer.ReadInt16();
        coachRecordsEnd = (int)tactics1Buffer.BaseStream.Position;
        coaches = new List<CoachRecord>();
        // A zero or negative count leaves the list empty.
        for (int i = 0; i < NumberOfCoaches; i++)
        {
            CoachRecord coach = new CoachRecord(tactics1Buffer);
            coaches.Add(coach);
        }
        // Closing the reader also closes its FileStream.
        tactics1Buffer.Close();

        worker.ReportProgress(25, resourceManager.GetString("BackgroundLabel2", formatCulture));
        System.IO.FileStream NationFile = File.Open(selectedFolder + @"\FMMNationality.FMM", FileMode.Open);
        System.IO.BinaryReader nationBuffer = new System.IO.BinaryReader(NationFile);
        nationBuffer.ReadBytes(9);
        // This table's count is an Int32, so its records start at offset 13, not 11.
        Int32 NumberOfAptitudes = nationBuffer.ReadInt32();
        aptitudeRecordsEnd = (int)nationBuffer.BaseStream.Position;
        aptitudes = new List<CityRecord>();
        for (int i = 0; i < NumberOfAptitudes; i++)
        {
            CityRecord aptitude = new CityRecord(nationBuffer);
            aptitudes.Add(aptitude);
        }
        nationBuffer.Close();

        worker.ReportProgress(30, resourceManager.GetString("BackgroundLabel6", formatCulture));
        System.IO.FileStream LeaguesFile = File.Open(selectedFolder + @"\FMMLeagues.FMM", FileMode.Open);
        System.IO.BinaryReader LeaguesBuffer = new System.IO.BinaryReader(LeaguesFile);
        LeaguesBuffer.ReadBytes(9);
        // The leagues file yields the player records that are later split into active players and
        // reserves.
        Int16 NumberOfPlayers = LeaguesBuffer.ReadInt16();
        players = new List<ItemRecord>();
        playerRecordsEnd = (int)LeaguesBuffer.BaseStream.Position;
        for (int i = 0; i < NumberOfPlayers; i++)
        {
            ItemRecord player = new ItemRecord(LeaguesBuffer);
            players.Add(player);
        }
        LeaguesBuffer.Close();

        worker.ReportProgress(35, resourceManager.GetString("BackgroundLabel7", formatCulture));
        System.IO.FileStream GameLevelsFile = File.Open(selectedFolder + @"\FMMGameLevels.FMM", FileMode.Open);
        System.IO.BinaryReader GameLevelsBuffer = new System.IO.BinaryReader(GameLevelsFile);
        GameLevelsBuffer.ReadBytes(9);
        Int32 NumberOfClubs = GameLevelsBuffer.ReadInt32();
        clubRecordsEnd = (int)GameLevelsBuffer.BaseStream.Position;
        clubs = new List<ThreeStringRecord>();
        for (int i = 0; i < NumberOfClubs; i++)
        {
            ThreeStringRecord club = new ThreeStringRecord(GameLevelsBuffer);
            clubs.Add(club);
        }
        GameLevelsBuffer.Close();

        worker.ReportProgress(40, resourceManager.GetString("BackgroundLabel8", formatCulture));
        System.IO.FileStream PracticeFile = File.Open(selectedFolder + @"\FMMPractice.FMM", FileMode.Open);
        System.IO.BinaryReader PracticeBuffer = new System.IO.BinaryReader(PracticeFile);
        PracticeBuffer.ReadBytes(9);
        Int32 NumberOfNations = PracticeBuffer.ReadInt32();
        nationRecordsEnd = (int)PracticeBuffer.BaseStream.Position;
        nations = new List<KitRecord>();
        for (int i = 0; i < NumberOfNations; i++)
        {
            KitRecord nation = new KitRecord(PracticeBuffer);
            nations.Add(nation);
        }
        PracticeBuffer.Close();

        worker.ReportProgress(45, resourceManager.GetString("BackgroundLabel3", formatCulture));
        System.IO.FileStream ClubsFile = File.Open(selectedFolder + @"\FMMClubs.FMM", FileMode.Open);
        System.IO.BinaryReader ClubsBuffer = new System.IO.BinaryReader(ClubsFile);
        ClubsBuffer.ReadBytes(9);
        Int32 NumberOfCountries = ClubsBuffer.ReadInt32();
        countryRecordsEnd = (int)ClubsBuffer.BaseStream.Position;
        countries = new List<KitDetailRecord>();
        for (int i = 0; i < NumberOfCountries; i++)
        {
            KitDetailRecord country = new KitDetailRecord(ClubsBuffer);
            countries.Add(country);
        }
        ClubsBuffer.Close();

        worker.ReportProgress(50, resourceManager.GetString("BackgroundLabel9", formatCulture));
        System.IO.FileStream PlayersFile = File.Open(selectedFolder + @"\FMMPlayers.FMM", FileMode.Open);
        System.IO.BinaryReader PlayersBuffer = new System.IO.BinaryReader(PlayersFile);
        PlayersBuffer.ReadBytes(9);
        Int16 NumberOfRoles = PlayersBuffer.ReadInt16();
        roles = new List<SkillRatings>();
        roleRecordsEnd = (int)PlayersBuffer.BaseStream.Position;
        for (int i = 0; i < NumberOfRoles; i++)
        {
            SkillRatings role = new SkillRatings(PlayersBuffer);
            roles.Add(role);
        }
        PlayersBuffer.Close();

        worker.ReportProgress(55, resourceManager.GetString("BackgroundLabel10", formatCulture));
        System.IO.FileStream DevTeamsFile = File.Open(selectedFolder + @"\FMMDevTeams.FMM", FileMode.Open);
        System.IO.BinaryReader DevTeamsBuffer = new System.IO.BinaryReader(DevTeamsFile);
        DevTeamsBuffer.ReadBytes(9);
        Int16 NumberOfPeople = DevTeamsBuffer.ReadInt16();
        personCount = NumberOfPeople;
        // One byte between the count and the first person record is skipped, so the records start
        // at offset 12.
        DevTeamsBuffer.ReadByte();
        personRecordsEnd = (int)DevTeamsBuffer.BaseStream.Position;
        people = new List<PlayerRecord>();
        for (int i = 0; i < NumberOfPeople; i++)
        {
            PlayerRecord person = new PlayerRecord(DevTeamsBuffer);
            people.Add(person);
        }
        DevTeamsBuffer.Close();

        worker.ReportProgress(60, resourceManager.GetString("BackgroundLabel11", formatCulture));
        System.IO.FileStream CollegeFile = File.Open(selectedFolder + @"\FMMCollege.FMM", FileMode.Open);
        System.IO.BinaryReader CollegeBuffer = new System.IO.BinaryReader(CollegeFile);
        CollegeBuffer.ReadBytes(9);
        Int16 NumberOfTeams = CollegeBuffer.ReadInt16();
        teams = new List<PlayerAttributes>();
        teamRecordsEnd = (int)CollegeBuffer.BaseStream.Position;
        for (int i = 0; i < NumberOfTeams; i++)
        {
            PlayerAttributes team = new PlayerAttributes(CollegeBuffer);
            teams.Add(team);
        }
        CollegeBuffer.Close();

        worker.ReportProgress(63, resourceManager.GetString("BackgroundLabel4", formatCulture));
        System.IO.FileStream CitiesFile = File.Open(selectedFolder + @"\FMMCities.FMM", FileMode.Open);
        System.IO.BinaryReader CitiesBuffer = new System.IO.BinaryReader(CitiesFile);
        CitiesBuffer.ReadBytes(9);
        // The cities file yields the season records. Its record offset is stored in
        // contractRecordsEnd.
        Int32 NumberOfSeasons = CitiesBuffer.ReadInt32();
        seasons = new List<ExtendedInfo>();
        contractRecordsEnd = (int)CitiesBuffer.BaseStream.Position;
        for (int i = 0; i < NumberOfSeasons; i++)
        {
            ExtendedInfo season = new ExtendedInfo(CitiesBuffer);
            seasons.Add(season);
        }
        CitiesBuffer.Close();

        worker.ReportProgress(65, resourceManager.GetString("BackgroundLabel12", formatCulture));
        System.IO.FileStream ClubNamesFile = File.Open(selectedFolder + @"\FMMClubNames.FMM", FileMode.Open);
        System.IO.BinaryReader ClubNamesBuffer = new System.IO.BinaryReader(ClubNamesFile);
        ClubNamesBuffer.ReadBytes(9);
        // The club-names file yields the venue records.
        Int16 NumberOfVenues = ClubNamesBuffer.ReadInt16();
        venues = new List<FixedRecord>();
        venueRecordsEnd = (int)ClubNamesBuffer.BaseStream.Position;
        for (int i = 0; i < NumberOfVenues; i++)
        {
            FixedRecord venue = new FixedRecord(ClubNamesBuffer);
            venues.Add(venue);
        }
        ClubNamesBuffer.Close();

        //get spellings file
        worker.ReportProgress(70, resourceManager.GetString("BackgroundLabel13", formatCulture));
        System.IO.FileStream SpellingFile = File.Open(selectedFolder + @"\FMMSpellings.FMM", FileMode.Open);
        System.IO.BinaryReader SpellingBuffer = new System.IO.BinaryReader(SpellingFile);
        // This file has no 9-byte header. The leading Int32 is the byte length of the string data,
        // not a string count, so stringTableEnd is 4.
        Int32 NumberOfSpellings = SpellingBuffer.ReadInt32();
        stringTableEnd = (int)SpellingBuffer.BaseStream.Position;
        Int32 SpellingsByteCount = 0;
        Int32 SpellingsReadCount = 0;
        string SpellingsdoString = String.Empty;
        stringEntries = new List<IdLabel>();
        // Reads the data byte by byte and cuts a string at each zero byte. For bytes A n n 0 B o
        // 0, the string Ann gets Id 3 - 3 = 0 and Bo gets Id 6 - 2 = 4. Bytes after the last zero
        // are dropped.
        for (SpellingsByteCount = 0; SpellingsByteCount < NumberOfSpellings; SpellingsByteCount++)
        {
            byte SpellingsLetter = SpellingBuffer.ReadByte();
            if (SpellingsLetter == 0)
            {
                // Stores the offset of the terminating zero, from which the start offset is worked
                // out.
                SpellingsReadCount = SpellingsByteCount;
            }
            if (SpellingsLetter != 0)
            {
                // Each byte becomes the char with the same code, 0 to 255, so the text is read as
                // single-byte Latin-1.
                SpellingsdoString = SpellingsdoString + (char)SpellingsLetter;
            }
            else
            {
                // Subtracting the length from the terminator offset gives the start offset. Two
                // zeros in a row produce an empty label whose Id is the offset of the second zero.
                Int32 Spellings2 = SpellingsReadCount - SpellingsdoString.Length;
                stringEntries.Add(new IdLabel() { Label = SpellingsdoString, Id = Spellings2 });
                SpellingsdoString = String.Empty;
            }
        }
        SpellingBuffer.Close();

        worker.ReportProgress(75, resourceManager.GetString("BackgroundLabel18", formatCulture));
        System.IO.FileStream StadiumsFile = File.Open(selectedFolder + @"\FMMStadiums.FMM", FileMode.Open);
        System.IO.BinaryReader StadiumsBuffer = new System.IO.BinaryReader(StadiumsFile);
        StadiumsBuffer.ReadBytes(9);
        // Name tables are read without storing a record offset. Their records supply the ids and
        // string offsets used in the joins below.
        Int16 NumberOfFirstNames = StadiumsBuffer.ReadInt16();
        firstNames = new List<RatingRecord>();
        for (int i = 0; i < NumberOfFirstNames; i++)
        {
            RatingRecord firstName = new RatingRecord(StadiumsBuffer);
            firstNames.Add(firstName);
        }
        StadiumsBuffer.Close();

        System.IO.FileStream CompetitionsFile = File.Open(selectedFolder + @"\FMMCompetitions.FMM", FileMode.Open);
        System.IO.BinaryReader CompetitionsBuffer = new System.IO.BinaryReader(CompetitionsFile);
        CompetitionsBuffer.ReadBytes(9);
        Int16 NumberOfSurnames = CompetitionsBuffer.ReadInt16();
        surnames = new List<ScoreRecord>();
        for (int i = 0; i < NumberOfSurnames; i++)
        {
            ScoreRecord surname = new ScoreRecord(CompetitionsBuffer);
            surnames.Add(surname);
        }
        CompetitionsBuffer.Close();

        System.IO.FileStream CoachesFile = File.Open(selectedFolder + @"\FMMCoaches.FMM", FileMode.Open);
        System.IO.BinaryReader CoachesBuffer = new System.IO.BinaryReader(CoachesFile);
        CoachesBuffer.ReadBytes(9);
        Int16 NumberOfCommonNames = CoachesBuffer.ReadInt16();
        commonNames = new List<UnitStats>();
        for (int i = 0; i < NumberOfCommonNames; i++)
        {
            UnitStats commonName = new UnitStats(CoachesBuffer);
            commonNames.Add(commonName);
        }
        CoachesBuffer.Close();

        worker.ReportProgress(80, resourceManager.GetString("BackgroundLabel14", formatCulture));
        // Joins people to first-name records on BirthYear equal to Tier, then joins the Score
        // offset to a string Id. There is one result per matching person, so shared ids repeat,
        // and people with no match add nothing.
        firstNameLinks = people
            .Join(firstNames, p => p.BirthYear, f => f.Tier, (p, f) => new { f.Score, f.Tier })
            .Join(stringEntries, x => x.Score, s => s.Id, (x, s) => new FirstNameRecord() { FirstNameID = x.Tier, Fname = s.Label })
            .ToList();
        // The same two-step join for surnames: ContractYears matches Wins, and Points is the
        // string offset.
        surnameLinks = people
            .Join(surnames, p => p.ContractYears, s => s.Wins, (p, s) => new { s.Wins, s.Points })
            .Join(stringEntries, x => x.Points, s => s.Id, (x, s) => new SecondNameRecord() { SecondNameID = x.Wins, Sname = s.Label })
            .ToList();
        // The same two-step join for common names: Experience matches Width, and Amount is the
        // string offset.
        commonNameLinks = people
            .Join(commonNames, p => p.Experience, c => c.Width, (p, c) => new { c.Width, c.Amount })
            .Join(stringEntries, x => x.Amount, s => s.Id, (x, s) => new CommonNameRecord() { CommonNameID = x.Width, Cname = s.Label })
            .ToList();

        foreach (PlayerRecord person in people)
        {
            // Find returns the first link with the id, or null when there is none.
            FirstNameRecord firstNameLink = firstNameLinks.Find(x => x.FirstNameID == person.BirthYear);
            SecondNameRecord surnameLink = surnameLinks.Find(x => x.SecondNameID == person.ContractYears);
            CommonNameRecord commonNameLink = commonNameLinks.Find(x => x.CommonNameID == person.Experience);
            // A BirthYear of -1 means no first name. Any other value needs a link, because reading
            // Fname from a null link throws and ends the import.
            if (person.BirthYear != -1)
            {
                person.FirstName = firstNameLink.Fname;
            }
            else
            {
                person.FirstName = String.Empty;
            }
            person.Nickname = surnameLink.Sname;
            // Without a common name, FullName is the first name, a space and the surname, such as
            // Ann Bo, or " Bo" when there is no first name. With one, FullName is the common name
            // alone and Biography holds Ann - Cn - Bo.
            if (commonNameLink == null)
            {
                person.FullName = person.FirstName + " " + surnameLink.Sname;
            }
            else
            {
                person.Biography = person.FirstName + " - " + commonNameLink.Cname + " - " + surnameLink.Sname;
                person.FullName = commonNameLink.Cname;
            }
        }

        foreach (CoachRecord coach in coaches)
        {
            // Enum.GetName returns null for a number the enum does not define, so the coach's text
            // fields can end up null.
            coach.CoachingTypeString = Enum.GetName(typeof(Staffing.CoachRoles), coach.Level);
            coach.SetName(Enum.GetName(typeof(Staffing.CoachBadge), coach.Rank));
            coach.SetDescription(Enum.GetName(typeof(Staffing.CoachAptitude), coach.Grade));
        }

        worker.ReportProgress(85, resourceManager.GetString("BackgroundLabel22", formatCulture));
        activePlayers = new List<ItemRecord>();
        reserves = new List<ItemRecord>();

        foreach (ItemRecord candidate in players)
        {
            // Range is a position in the people list, while ExtraA to ExtraE are matched against
            // each person's Number field. A number with no match makes FirstOrDefault return null,
            // and reading FullName then throws.
            if (candidate.Range != -1)
            {
                candidate.Note = people[candidate.Range].FullName;
            }
            if (candidate.ExtraA != -1)
            {
                candidate.SetAliasOne(people.Where(x => x.Number == candidate.ExtraA).FirstOrDefault().FullName);
            }
            if (candidate.ExtraB != -1)
            {
                candidate.SetAliasTwo(people.Where(x => x.Number == candidate.ExtraB).FirstOrDefault().FullName);
            }
            if (candidate.ExtraC != -1)
            {
                candidate.SetAliasThree(people.Where(x => x.Number == candidate.ExtraC).FirstOrDefault().FullName);
            }
            if (candidate.ExtraD != -1)
            {
                candidate.SetAliasFour(people.Where(x => x.Number == candidate.ExtraD).FirstOrDefault().FullName);
            }
            if (candidate.ExtraE != -1)
            {
                candidate.SetAliasFive(people.Where(x => x.Number == candidate.ExtraE).FirstOrDefault().FullName);
            }
            // -2 is changed to 1 before labelling, so it shows as Slot 1. Values other than -1, 0,
            // 1 and 2 keep their existing Tag.
            if (candidate.Slot == -2)
            {
                candidate.Slot = 1;
            }
            switch (candidate.Slot)
            {
                case 0:
                    candidate.Tag = "Slot 0";
                    break;
                case 1:
                    candidate.Tag = "Slot 1";
                    break;
                case 2:
                    candidate.Tag = "Slot 2";
                    break;
                case -1:
                    candidate.Tag = "No Slot";
                    break;
            }
            // Phase 0 records are the active players. Every other Phase goes to reserves.
            if (candidate.Phase == 0)
            {
                activePlayers.Add(candidate);
            }
            else
            {
                reserves.Add(candidate);
            }
        }

        // Runs over every record from the file, active and reserve, and takes Description from the
        // first reserve with the same Weight. A matching reserve named Unknown sets the text to
        // Unknown, and a Weight of -1 leaves it empty.
        foreach (ItemRecord player in players)
        {
            ItemRecord match = reserves.Find(x => x.Weight == player.Weight);
            if (player.Weight == -1)
            {
                player.Description = String.Empty;
            }
            else
            {
                player.Description = match.Category;
                if (match.Name == "Unknown")
                {
                    player.Description = "Unknown";
                }
            }
        }

        worker.ReportProgress(88, "Linking kit details...");
        foreach (KitDetailRecord country in countries)
        {
            // Tag is a position in the clubs list. -1 means no link.
            if (country.Tag != -1)
            {
                country.Details = clubs[country.Tag];
            }
        }

        worker.ReportProgress(90, resourceManager.GetString("BackgroundLabel5", formatCulture));
        // From here on, players holds only active records. The Squad and Form lookups below
        // therefore search active players, while the nation, language and loan lookups search
        // reserves.
        players = activePlayers;
        inactivePlayers = reserves;

        // GroupBy keeps keys in the order they first appear, so sorting by FullName first yields
        // groups in name order. Each pair of FullName and Number gives one entry. personNameList
        // holds the same data in another record type.
        personNameGroups = people.OrderBy(x => x.FullName)
            .GroupBy(x => new { x.FullName, x.Number })
            .Select(group => new PersonNameEntry() { Pname = group.First().FullName, PersonNameID = group.First().Number })
            .Distinct().ToList();
        personNameList = people.OrderBy(x => x.FullName)
            .GroupBy(x => new { x.FullName, x.Number })
            .Select(group => new PersonNameRecord() { Pname = group.First().FullName, PersonNameID = group.First().Number })
            .Distinct().ToList();
        // Reserves whose Description contains any of the four markers are left out. The rest are
        // grouped by Description and Code. The Contains checks are case-sensitive.
        nationalityGroups = reserves.OrderBy(x => x.Description)
            .Where(x => !x.Description.Contains("ExcludedA") && !x.Description.Contains("ExcludedB") && !x.Description.Contains("ExcludedC") && !x.Description.Contains("ExcludedD"))
            .GroupBy(x => new { x.Description, x.Code })
            .Select(group => new NationalityRecord() { NationalityName = group.First().Description, NationCallup = group.First().Code })
            .Distinct().ToList();

        // Unlike the earlier joins, these start from the name tables themselves. Every table entry
        // with a matching string is therefore included, whether or not any person uses it.
        secondFirstNameLinks = firstNames
            .Join(stringEntries, x => x.Score, s => s.Id, (x, s) => new FirstNameRecord() { FirstNameID = x.Tier, Fname = s.Label })
            .ToList();
        secondSurnameLinks = surnames
            .Join(stringEntries, x => x.Points, s => s.Id, (x, s) => new SecondNameRecord() { SecondNameID = x.Wins, Sname = s.Label })
            .ToList();
        secondCommonNameLinks = commonNames
            .Join(stringEntries, x => x.Amount, s => s.Id, (x, s) => new CommonNameRecord() { CommonNameID = x.Width, Cname = s.Label })
            .ToList();

        worker.ReportProgress(95, resourceManager.GetString("BackgroundLabel15", formatCulture));
        clubPlayers = new List<PlayerRecord>();
        nationalPlayers = new List<PlayerRecord>();

        foreach (PlayerRecord person in people)
        {
            // Handedness is cast to the ClubRole enum, and its description becomes the role name.
            person.ClubRoleName = DateHelper.GetDescription((Staffing.ClubRole)person.Handedness);
            // Each -1 id below means no link. Otherwise Find takes the first record whose key
            // matches, or null.
            if (person.Floor != -1)
            {
                person.Profile = coaches.Find(x => x.Kind == person.Floor);
            }
            // A person with a Potential link joins clubPlayers, and one with a Ceiling link joins
            // nationalPlayers. The same person can be in both. A null ClubName is turned into an
            // empty string.
            if (person.Potential != -1)
            {
                person.Stats = teams.Find(x => x.Attribute01 == person.Potential);
                if (person.ClubName == "" || person.ClubName == String.Empty || person.ClubName == null)
                {
                    person.ClubName = String.Empty;
                }
                clubPlayers.Add(person);
            }
            if (person.Ceiling != -1)
            {
                person.Skills = roles.Find(x => x.Skill01 == person.Ceiling);
                if (person.ClubName == "" || person.ClubName == String.Empty || person.ClubName == null)
                {
                    person.ClubName = String.Empty;
                }
                nationalPlayers.Add(person);
            }
            // Lists the attributes from 07 to 16 whose value is strictly above 15. For example,
            // Attribute07 at 16 and Attribute09 at 20, with 08 at 15, give Attribute07,
            // Attribute09. Stats must have been found, or the reads throw.
            if (person.Potential != -1)
            {
                string memo = String.Empty;
                sbyte threshold = 15;
                if (person.Stats.Attribute07 > threshold)
                {
                    memo += "Attribute07";
                }
                if (person.Stats.Attribute08 > threshold)
                {
                    if (memo != String.Empty)
                    {
                        memo += ", ";
                    }
                    memo += "Attribute08";
                }
                if (person.Stats.Attribute09 > threshold)
                {
                    if (memo != String.Empty)
                    {
                        memo += ", ";
                    }
                    memo += "Attribute09";
                }
                if (person.Stats.Attribute10 > threshold)
                {
                    if (memo != String.Empty)
                    {
                        memo += ", ";
                    }
                    memo += "Attribute10";
                }
                if (person.Stats.Attribute11 > threshold)
                {
                    if (memo != String.Empty)
                    {
                        memo += ", ";
                    }
                    memo += "Attribute11";
                }
                if (person.Stats.Attribute12 > threshold)
                {
                    if (memo != String.Empty)
                    {
                        memo += ", ";
                    }
                    memo += "Attribute12";
                }
                if (person.Stats.Attribute13 > threshold)
                {
                    if (memo != String.Empty)
                    {
                        memo += ", ";
                    }
                    memo += "Attribute13";
                }
                if (person.Stats.Attribute14 > threshold)
                {
                    memo += ", ";
                    memo += "Attribute14";
                }
                if (person.Stats.Attribute15 > threshold)
                {
                    memo += "Attribute15";
                }
                if (person.Stats.Attribute16 > threshold)
                {
                    memo += "Attribute16";
                }
                person.Memo = memo;
            }
            // Copies the linked team attributes into the person's named rating fields.
            if (person.Potential != -1)
            {
                person.Loyalty = person.Stats.Attribute07;
                person.Endurance = person.Stats.Attribute09;
                person.Pace = person.Stats.Attribute10;
                person.Strength = person.Stats.Attribute11;
                person.Passing = person.Stats.Attribute12;
                person.Shooting = person.Stats.Attribute13;
                person.Tackling = person.Stats.Attribute14;
                person.Heading = person.Stats.Attribute15;
                person.Vision = person.Stats.Attribute16;
                person.Dribbling = person.Stats.Attribute05;
                person.Composure = person.Stats.Attribute06;
            }
            // People with neither a club link nor a national link are collected separately.
            if (person.Ceiling == -1 && person.Potential == -1)
            {
                unassignedPeople.Add(person);
            }
            if (person.Squad != -1)
            {
                // Overwrites ClubName with the Category of the active player whose Code equals
                // Squad. Remarks is filled the same way from Form.
                person.ClubName = players.Find(x => x.Code == person.Squad).Category;
            }
            if (person.Form != -1)
            {
                person.Remarks = players.Find(x => x.Code == person.Form).Category;
            }
            // Position holds a zero-based day of the year and a year. Day 0 is 1 January.
            if (person.Position.X != -1 && person.Position.Y != -1)
            {
                DateTime birthDate = DateHelper.ToDate(person.Position.X, person.Position.Y);
                string birthText = birthDate.ToString("dd/MM/yyyy");
                // The en-GB date separator is a slash, so the text written with dd/MM/yyyy parses
                // back to the same date under the culture set at the top of DoWork.
                DateTime parsedBirthDate = DateTime.ParseExact(birthText, "dd/MM/yyyy", CultureInfo.CurrentCulture);
                // Age is measured against the fixed date in dateText, not today's date. For
                // example, day 31 of 2000 is 1 February 2000. On 15 January 2016 the year
                // difference is 16, and because 1 Feb 2000 is later than 15 Jan 2000 the age
                // becomes 15.
                DateTime currentDate = Convert.ToDateTime(dateText);
                int age = currentDate.Year - parsedBirthDate.Year;
                if (parsedBirthDate > currentDate.AddYears(-age))
                {
                    age--;
                }
                // The age from the step above is stored in Reputation.
                person.Reputation = age;
            }
            // Nation comes from the reserve with Weight equal to Morale, language from the reserve
            // at list position Fitness (Fitness 3 is the fourth reserve), and loan club from the
            // reserve with Code equal to Status. Nation is read without a -1 check, so every
            // person needs a match.
            ItemRecord nationMatch = reserves.Find(x => x.Weight == person.Morale);
            ItemRecord languageMatch = reserves.Find(x => reserves.IndexOf(x) == person.Fitness);
            ItemRecord loanClubMatch = reserves.Find(x => x.Code == person.Status);
            person.Nation = nationMatch.Category;
            if (person.Fitness != -1)
            {
                person.Language = languageMatch.Category;
            }
            else
            {
                person.Language = String.Empty;
            }
            if (person.Status != -1)
            {
                person.LoanClub = loanClubMatch.Category;
            }
            // Sharpness and Ambition are positions in the people list, like Range above.
            if (person.Sharpness != -1)
            {
                person.Comments = people[person.Sharpness].FullName;
            }
            if (person.Ambition != -1)
            {
                person.Summary = people[person.Ambition].FullName;
            }
            // Any existing marker is removed from the club name and one is added after it. For
            // example, Rovers<-Human Player-> becomes Ann Bo - Rovers <-Human Player->. An empty
            // club gives Ann Bo - No Club.
            person.SetRoleNote(String.IsNullOrEmpty(person.ClubName)
                ? person.FullName + " - No Club"
                : person.FullName + " - " + person.ClubName.Replace("<-Human Player->", String.Empty).ToString() + " <-Human Player->");
        }

        // Groups club players by FullName and PictureID and labels each group in the same name,
        // club and marker form as the role note.
        clubGroups = clubPlayers.OrderBy(x => x.FullName)
            .GroupBy(x => new { x.FullName, x.PictureID })
            .Select(group => new ClubRecord()
            {
                fName_Club = group.First().FullName + " - " + group.First().ClubName.Replace("<-Human Player->", String.Empty).ToString() + " <-Human Player->",
                ClubId = group.First().PictureID
            })
            .Distinct().ToList();

        foreach (ItemRecord activePlayer in activePlayers)
        {
            // The first snapshot player with the same Name is paired with this one. Without a
            // match, the row gets -1 and None for the old code and name.
            ItemRecord previous = playerSnapshot.Where(x => x.Name == activePlayer.Name).FirstOrDefault();
            if (previous != null)
            {
                transferRows.Add(new RecordContainer.NamePairRecord(activePlayer.Code, previous.Code, activePlayer.Name, previous.Name));
            }
            else
            {
                transferRows.Add(new RecordContainer.NamePairRecord(activePlayer.Code, -1, activePlayer.Name, "None"));
            }
        }
    }
}
