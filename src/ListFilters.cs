/// <summary>
/// Provides row filters for BrightIdeasSoftware list views through IModelFilter. Each
/// Filter(object) casts the row's model to one record type and returns true to keep the row. The
/// two member filters check a PlayerRecord against many inclusive min/max ranges, plus three
/// substring tests on lower-cased text. The text filters lower-case their search text once in the
/// constructor, then test it against lower-cased fields of a PlayerRecord, ItemRecord or KitRecord.
/// The criteria are set at construction, and no method here changes them afterwards.
/// </summary>
public sealed class ListFilters
{
    /// <summary>
    /// A row is kept only if every check in Filter holds. The &amp;&amp; chain stops at the first
    /// failing check.
    /// </summary>
    public sealed class AdvancedMemberFilter : BrightIdeasSoftware.IModelFilter
    {
        internal int MinPictureId;
        internal int MaxPictureId;
        internal int MinRating;
        internal int MaxRating;
        /// <summary>
        /// The three text fields are matched with Contains against lower-cased player values. An
        /// empty string matches every player, because Contains("") is always true.
        /// </summary>
        internal string ClubNameText;
        internal string LocationText;
        internal string NoteText;
        internal int MinAge;
        internal int MaxAge;
        internal int MinWeight;
        internal int MaxWeight;
        internal int MinGrade;
        internal int MaxGrade;
        internal int MinTier;
        internal int MaxTier;
        internal int MinStars;
        internal int MaxStars;
        internal int MinSeason;
        internal int MaxSeason;
        internal int MinRound;
        internal int MaxRound;
        /// <summary>
        /// MinWins through MinPoints are lower bounds only; none of them has a matching maximum.
        /// </summary>
        internal int MinWins;
        internal int MinLosses;
        internal int MinDraws;
        internal int MinGoals;
        internal int MinAssists;
        internal int MinFouls;
        internal int MinCards;
        internal int MinMinutes;
        internal int MinPoints;
        public AdvancedMemberFilter(int minPictureId, int maxPictureId, int minRating, int maxRating, string clubNameText, string locationText, string noteText, int minAge, int maxAge, int minWeight, int maxWeight, int minGrade, int maxGrade, int minTier, int maxTier, int minStars, int maxStars, int minSeason, int maxSeason, int minRound, int maxRound, int minWins, int minLosses, int minDraws, int minGoals, int minAssists, int minFouls, int minCards, int minMinutes, int minPoints)
        {
            MinPictureId = minPictureId;
            MaxPictureId = maxPictureId;
            MinRating = minRating;
            MaxRating = maxRating;
            // ClubNameText keeps the argument exactly as given, so an empty argument stays empty
            // and matches every club.
            ClubNameText = clubNameText == string.Empty ? string.Empty : clubNameText;
            LocationText = locationText == string.Empty ? string.Empty : locationText;
            // After these two lines, LocationText is the argument, or an empty string when the
            // argument was null. An empty value matches every nation.
            LocationText = locationText == null ? string.Empty : locationText;
            NoteText = noteText == null ? null : noteText;
            NoteText = noteText == null ? string.Empty : noteText;
            // After these three lines, NoteText is noteText, or an empty string when noteText was
            // null.
            NoteText = noteText == string.Empty ? string.Empty : noteText;
            MinAge = minAge;
            MaxAge = maxAge;
            MinWeight = minWeight;
            MaxWeight = maxWeight;
            MinGrade = minGrade;
            MaxGrade = maxGrade;
            MinTier = minTier;
            MaxTier = maxTier;
            MinStars = minStars;
            MaxStars = maxStars;
            MinSeason = minSeason;
            MaxSeason = maxSeason;
            MinRound = minRound;
            MaxRound = maxRound;
            MinWins = minWins;
            MinLosses = minLosses;
            MinDraws = minDraws;
            MinGoals = minGoals;
            MinAssists = minAssists;
            MinFouls = minFouls;
            MinCards = minCards;
            MinMinutes = minMinutes;
            MinPoints = minPoints;
        }
        public bool Filter(object model)
        {
            // If the row's model is not a PlayerRecord, this cast throws InvalidCastException.
            PlayerRecord player = (PlayerRecord)model;
            // Ranges include both ends: with MinRating 50 and MaxRating 80, a Reputation of 50 or
            // 80 is kept and 81 is dropped. Several bounds apply to properties under other names:
            // MinAge/MaxAge bound Dribbling, MinWeight/MaxWeight bound Composure, Grade, Tier and
            // Stars bound Stats.Attribute02 to 04, and Season and Round bound Salary and Wage. The
            // final !(Attribute16 < MinPoints) is equivalent to Attribute16 >= MinPoints.
            return player.PictureID >= MinPictureId && player.PictureID <= MaxPictureId
                && player.Reputation >= MinRating && player.Reputation <= MaxRating
                && player.ClubName.ToLower().Contains(ClubNameText)
                && player.Nation.ToLower().Contains(LocationText)
                && player.Language.ToLower().Contains(NoteText)
                && player.Dribbling >= MinAge && player.Dribbling <= MaxAge
                && player.Composure >= MinWeight && player.Composure <= MaxWeight
                && player.Stats.Attribute02 >= MinGrade && player.Stats.Attribute02 <= MaxGrade
                && player.Stats.Attribute03 >= MinTier && player.Stats.Attribute03 <= MaxTier
                && player.Stats.Attribute04 >= MinStars && player.Stats.Attribute04 <= MaxStars
                && player.Salary >= MinSeason && player.Salary <= MaxSeason
                && player.Wage >= MinRound && player.Wage <= MaxRound
                && player.Stats.Attribute07 >= MinWins
                && player.Stats.Attribute09 >= MinLosses
                && player.Stats.Attribute10 >= MinDraws
                && player.Stats.Attribute11 >= MinGoals
                && player.Stats.Attribute12 >= MinAssists
                && player.Stats.Attribute13 >= MinFouls
                && player.Stats.Attribute14 >= MinCards
                && player.Stats.Attribute15 >= MinMinutes
                && ! (player.Stats.Attribute16 < MinPoints);
        }
    }
    /// <summary>
    /// Uses the same first five checks as AdvancedMemberFilter, then bounds Skills.Skill05 to
    /// Skill07 and Salary instead of the Stats attributes.
    /// </summary>
    public sealed class BasicMemberFilter : BrightIdeasSoftware.IModelFilter
    {
        internal int MinPictureId;
        internal int MaxPictureId;
        internal int MinRating;
        internal int MaxRating;
        internal string ClubNameText;
        internal string LocationText;
        internal string NoteText;
        internal int MinAge;
        internal int MaxAge;
        internal int MinWeight;
        internal int MaxWeight;
        internal int MinLevel;
        internal int MaxLevel;
        internal int MinCount;
        internal int MaxCount;
        internal int MinScore;
        internal int MaxScore;
        internal int MinSeason;
        internal int MaxSeason;
        internal int ExtraLimitA;
        internal int ExtraLimitB;
        /// <summary>
        /// Sets the first nineteen fields, in the same order as the parameters. The text arguments
        /// get the same null-to-empty handling as in AdvancedMemberFilter.
        /// </summary>
        public BasicMemberFilter(int minPictureId, int maxPictureId, int minRating, int maxRating, string clubNameText, string locationText, string noteText, int minAge, int maxAge, int minWeight, int maxWeight, int minLevel, int maxLevel, int minCount, int maxCount, int minScore, int maxScore, int minSeason, int maxSeason)
        {
            MinPictureId = minPictureId;
            MaxPictureId = maxPictureId;
            MinRating = minRating;
            MaxRating = maxRating;
            ClubNameText = clubNameText == string.Empty ? string.Empty : clubNameText;
            LocationText = locationText == string.Empty ? string.Empty : locationText;
            LocationText = locationText == null ? string.Empty : locationText;
            NoteText = noteText == null ? null : noteText;
            NoteText = noteText == null ? string.Empty : noteText;
            NoteText = noteText == string.Empty ? string.Empty : noteText;
            MinAge = minAge;
            MaxAge = maxAge;
            MinWeight = minWeight;
            MaxWeight = maxWeight;
            MinLevel = minLevel;
            MaxLevel = maxLevel;
            MinCount = minCount;
            MaxCount = maxCount;
            MinScore = minScore;
            MaxScore = maxScore;
            MinSeason = minSeason;
            MaxSeason = maxSeason;
        }
        public bool Filter(object model)
        {
            PlayerRecord player = (PlayerRecord)model;
            // Level, Count and Score bound Skills.Skill05, 06 and 07 inclusively. The last test,
            // !(Salary > MaxSeason), equals Salary <= MaxSeason; with bounds 1000 and 5000,
            // salaries of 1000 and 5000 both pass.
            return player.PictureID >= MinPictureId && player.PictureID <= MaxPictureId
                && player.Reputation >= MinRating && player.Reputation <= MaxRating
                && player.ClubName.ToLower().Contains(ClubNameText)
                && player.Nation.ToLower().Contains(LocationText)
                && player.Language.ToLower().Contains(NoteText)
                && player.Dribbling >= MinAge && player.Dribbling <= MaxAge
                && player.Composure >= MinWeight && player.Composure <= MaxWeight
                && player.Skills.Skill05 >= MinLevel && player.Skills.Skill05 <= MaxLevel
                && player.Skills.Skill06 >= MinCount && player.Skills.Skill06 <= MaxCount
                && player.Skills.Skill07 >= MinScore && player.Skills.Skill07 <= MaxScore
                && player.Salary >= MinSeason
                && ! (player.Salary > MaxSeason);
        }
    }
    /// <summary>
    /// Keeps an item whose Name, Category or Description contains the search text.
    /// </summary>
    public sealed class MultiFieldTextFilter : BrightIdeasSoftware.IModelFilter
    {
        private string searchText;
        /// <summary>
        /// text must not be null, because ToLower on null throws NullReferenceException. An empty
        /// text keeps every item.
        /// </summary>
        public MultiFieldTextFilter(string text)
        {
            // The text is lower-cased to match the lower-cased fields.
            searchText = text.ToLower();
        }
        public bool Filter(object model)
        {
            ItemRecord item = (ItemRecord)model;
            // The || chain stops at the first field that matches, so Category and Description are
            // read only when Name has no match. ToLower uses the current culture on both sides.
            return item.Name.ToLower().Contains(searchText) || item.Category.ToLower().Contains(searchText) || item.Description.ToLower().Contains(searchText);
        }
    }
    /// <summary>
    /// Matches on the item's Name only.
    /// </summary>
    public sealed class NameTextFilter : BrightIdeasSoftware.IModelFilter
    {
        private string searchText;
        public NameTextFilter(string text)
        {
            // The text is lower-cased once here so that Filter only has to lower-case the field.
            searchText = text.ToLower();
        }
        public bool Filter(object model)
        {
            ItemRecord item = (ItemRecord)model;
            return item.Name.ToLower().Contains(searchText);
        }
    }
    /// <summary>
    /// Works on KitRecord rows, not ItemRecord rows, and tests only the Sponsor field.
    /// </summary>
    public sealed class DescriptionTextFilter : BrightIdeasSoftware.IModelFilter
    {
        private string searchText;
        public DescriptionTextFilter(string text)
        {
            searchText = text.ToLower();
        }
        public bool Filter(object model)
        {
            KitRecord kit = (KitRecord)model;
            // Any model that is not a KitRecord makes the cast throw.
            return kit.Sponsor.ToLower().Contains(searchText);
        }
    }
    /// <summary>
    /// Keeps a player whose full name or club matches. Failing that, it tries the club role name,
    /// then the profile's coaching type string.
    /// </summary>
    public sealed class PersonTextFilter : BrightIdeasSoftware.IModelFilter
    {
        private string searchText;
        public PersonTextFilter(string text)
        {
            // The search text is lower-cased to match the lower-cased fields.
            searchText = text.ToLower();
        }
        public bool Filter(object model)
        {
            PlayerRecord player = (PlayerRecord)model;
            // FullName and ClubName are tried first. Only when both miss does the code look at the
            // optional fields.
            if (! player.FullName.ToLower().Contains(searchText) && ! player.ClubName.ToLower().Contains(searchText))
            {
                // ClubRoleName and Profile are checked for null before use, so players without
                // them simply fall through to false.
                if (player.ClubRoleName != null && player.ClubRoleName.ToLower().Contains(searchText))
                    return true;
                else if (player.Profile != null && player.Profile.CoachingTypeString.ToLower().Contains(searchText))
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
    }
    /// <summary>
    /// Shows a person whose name, club or nation contains the search text, ignoring case.
    /// </summary>
    public sealed class PersonNameFilter : BrightIdeasSoftware.IModelFilter
    {
        /// <summary>
        /// The search text is lower-cased once in the constructor so each Filter call only lowers
        /// the player's fields.
        /// </summary>
        private string searchText;
        public PersonNameFilter(string text)
        {
            searchText = text.ToLower();
        }
        public bool Filter(object model)
        {
            PlayerRecord player = (PlayerRecord)model;
            // Each field is lower-cased before Contains, so "SMITH" and "smith" both match after
            // the search text is lowered. The || chain stops at the first match.
            return player.FullName.ToLower().Contains(searchText) || player.ClubName.ToLower().Contains(searchText) || player.Nation.ToLower().Contains(searchText);
        }
    }
}
