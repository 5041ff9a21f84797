/*
 * Supplies small static delegates for LINQ queries and grid columns over player, rating, score,
 * unit-stat, item, kit and name records. The join helpers come in sets: one key selector per side,
 * a builder for an intermediate pair, then a factory that maps the pair or source row plus an
 * IdLabel to a FirstNameRecord, SecondNameRecord or CommonNameRecord. The grouping helpers build
 * composite keys and collapse each group into one display record taken from its first element. The
 * object-to-object getters read one field from a boxed row for a list view column, and the
 * Has…/Get…/Compare… helpers suit Where, Select and Sort.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RoundedGroupBoxesVB;
using BrightIdeasSoftware;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// BirthYear serves as the player-side key, compared against RatingRecord.Tier from
    /// GetFirstNameSourceKey. When the two are used as Join key selectors, a player with BirthYear
    /// 12 pairs with every rating whose Tier is 12.
    /// </summary>
    private static short GetFirstNameKey(PlayerRecord player)
    {
        return player.BirthYear;
    }

    private static short GetFirstNameSourceKey(RatingRecord rating)
    {
        return rating.Tier;
    }

    /// <summary>
    /// The player argument is not read. The pair is built from the matched rating's Score and Tier,
    /// so the player only decides which ratings get through the join.
    /// </summary>
    private static CityPair<int, short> BuildFirstNamePair(PlayerRecord player, RatingRecord rating)
    {
        return new CityPair<int, short>(rating.Score, rating.Tier);
    }

    /// <summary>
    /// The key is whatever First() returns from the pair built in BuildFirstNamePair. It is
    /// compared with IdLabel.Id from GetNameSourceIndex to fetch the label text.
    /// </summary>
    private static int GetFirstNamePairKey(CityPair<int, short> pair)
    {
        return pair.First();
    }

    private static int GetNameSourceIndex(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// FirstNameID comes from Second() of the pair and Fname from the label. The id and the name
    /// therefore come from different sources, which only line up if the earlier join keys matched.
    /// </summary>
    private static FirstNameRecord CreateFirstNameRecord(CityPair<int, short> pair, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = pair.Second(), Fname = name.Label };
    }

    /// <summary>
    /// The second-name chain has the same shape as the first-name chain, but it compares player
    /// ContractYears with ScoreRecord.Wins.
    /// </summary>
    private static short GetSecondNameKey(PlayerRecord player)
    {
        return player.ContractYears;
    }

    private static short GetSecondNameSourceKey(ScoreRecord score)
    {
        return score.Wins;
    }

    /// <summary>
    /// The pair holds Wins and Points from the score. As with the first-name chain, the player side
    /// only filters.
    /// </summary>
    private static ClubPair<short, int> BuildSecondNamePair(PlayerRecord player, ScoreRecord score)
    {
        return new ClubPair<short, int>(score.Wins, score.Points);
    }

    /// <summary>
    /// This key uses Second() rather than First(), the reverse of the first-name chain. Swapping
    /// the accessor would key the label lookup on the other stored value.
    /// </summary>
    private static int GetSecondNamePairKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceOrdinal(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// SecondNameID is read through First(), which makes this the mirror image of
    /// GetSecondNamePairKey reading Second().
    /// </summary>
    private static SecondNameRecord CreateSecondNameRecord(ClubPair<short, int> pair, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = pair.First(), Sname = name.Label };
    }

    /// <summary>
    /// The common-name chain compares player Experience with UnitStats.Width.
    /// </summary>
    private static short GetThirdNameKey(PlayerRecord player)
    {
        return player.Experience;
    }

    private static short GetCommonNameSourceKey(UnitStats stats)
    {
        return stats.Width;
    }

    /// <summary>
    /// The pair holds Width and Amount. GetCommonNamePairKey reads Second() for the label key, and
    /// CreateCommonNameRecord reads First() for the id.
    /// </summary>
    private static ClubPair<short, int> BuildCommonNamePair(PlayerRecord player, UnitStats stats)
    {
        return new ClubPair<short, int>(stats.Width, stats.Amount);
    }

    private static int GetCommonNamePairKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceNumber(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// CommonNameID comes from First() and Cname from the matched label.
    /// </summary>
    private static CommonNameRecord CreateCommonNameRecord(ClubPair<short, int> pair, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = pair.First(), Cname = name.Label };
    }

    private static string GetPlayerFullName(PlayerRecord player)
    {
        return player.FullName;
    }

    /// <summary>
    /// The composite key combines FullName and Number. Two records with the same name but different
    /// Number values land in separate groups.
    /// </summary>
    private static FullNameKey<string, short> BuildFullNameKeyPair(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// GroupBy never produces an empty group, so First() always has an element. Both fields are
    /// copied from that first record; for example, three records sharing one name and Number 9
    /// collapse into one entry.
    /// </summary>
    private static PersonNameEntry CreateClubPictureRecord(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameEntry { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetPlayerFullNameText(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildPersonNamePair(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// This does the same collapse as the PersonNameEntry overload above, but it produces a
    /// PersonNameRecord.
    /// </summary>
    private static PersonNameRecord CreatePersonNameSummary(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameRecord { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    /// <summary>
    /// Description acts as both the display name and the field that IsValidNationality screens.
    /// </summary>
    private static string GetNationalityName(ItemRecord item)
    {
        return item.Description;
    }

    /// <summary>
    /// Returns true only when Description contains none of the four strings resolved by
    /// StringResolver.DecodeString. A match on any one of them excludes the item. A null
    /// Description throws NullReferenceException on the first Contains call.
    /// </summary>
    private static bool IsValidNationality(ItemRecord item)
    {
        return !item.Description.Contains(StringResolver.DecodeString(-2052434969))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434968))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434948))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434997));
    }

    /// <summary>
    /// The grouping key pairs Description with Code, so one description with two different Code
    /// values yields two groups.
    /// </summary>
    private static NationalityKey<string, short> BuildNationalityPair(ItemRecord item)
    {
        return new NationalityKey<string, short>(item.Description, item.Code);
    }

    /// <summary>
    /// This is the item overload of CreateClubPictureRecord. Overloads are chosen by the grouping
    /// type, so the key type passed to GroupBy decides which factory a method group binds to. The
    /// NationalityRecord is taken from the group's first item.
    /// </summary>
    private static NationalityRecord CreateClubPictureRecord(IGrouping<NationalityKey<string, short>, ItemRecord> group)
    {
        return new NationalityRecord { NationalityName = group.First().Description, NationCallup = group.First().Code };
    }

    /// <summary>
    /// This direct first-name path skips the player join. It matches rating.Score straight against
    /// IdLabel.Id.
    /// </summary>
    private static int GetFirstSourceOrdinal(RatingRecord rating)
    {
        return rating.Score;
    }

    private static int GetNameSourceCode(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// FirstNameID is taken from rating.Tier, which is the same field the paired chain carries in
    /// its pair.
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromSource(RatingRecord rating, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = rating.Tier, Fname = name.Label };
    }

    /// <summary>
    /// The direct second-name path matches score.Points against IdLabel.Id.
    /// </summary>
    private static int GetSecondSourceNumber(ScoreRecord score)
    {
        return score.Points;
    }

    private static int GetNameSourceTag(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// SecondNameID is taken from score.Wins.
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromSource(ScoreRecord score, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = score.Wins, Sname = name.Label };
    }

    /// <summary>
    /// The direct common-name path matches stats.Amount against IdLabel.Id.
    /// </summary>
    private static int GetCommonSourceNumber(UnitStats stats)
    {
        return stats.Amount;
    }

    private static int GetNameSourceRank(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// CommonNameID is taken from stats.Width.
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromSource(UnitStats stats, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = stats.Width, Cname = name.Label };
    }

    private static string GetPlayerNameText(PlayerRecord player)
    {
        return player.FullName;
    }

    /// <summary>
    /// The key pairs FullName with PictureID, so one name with several picture ids produces several
    /// groups.
    /// </summary>
    private static ClubPictureKey<string, int> BuildPlayerNameClubKey(PlayerRecord player)
    {
        return new ClubPictureKey<string, int>(player.FullName, player.PictureID);
    }

    /// <summary>
    /// This overload turns a name/picture group into a ClubRecord built from the group's first
    /// player.
    /// </summary>
    private static ClubRecord CreateClubPictureRecord(IGrouping<ClubPictureKey<string, int>, PlayerRecord> group)
    {
        ClubRecord club = new ClubRecord();
        // The label is built as FullName, then a resolved separator, then ClubName with one
        // resolved substring removed, then a resolved suffix. A null ClubName throws
        // NullReferenceException at Replace.
        club.fName_Club = group.First().FullName + StringResolver.DecodeString(-2052443118) + group.First().ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + StringResolver.DecodeString(-2052451131);
        // ClubId is set from PictureID, not from any club field, so it matches the picture half of
        // the grouping key.
        club.ClubId = group.First().PictureID;
        return club;
    }

    /// <summary>
    /// Each object-to-object getter matches the BrightIdeasSoftware AspectGetterDelegate shape. A
    /// row of any other type throws InvalidCastException, and a null row throws
    /// NullReferenceException.
    /// </summary>
    private static object GetPictureIdValue(object row)
    {
        return ((PlayerRecord)row).PictureID;
    }

    private static object GetFullNameValue(object row)
    {
        return ((PlayerRecord)row).FullName;
    }

    /// <summary>
    /// This getter returns Reputation even though its name says record code.
    /// </summary>
    private static object GetRecordCodeValue(object row)
    {
        return ((PlayerRecord)row).Reputation;
    }

    /// <summary>
    /// Returns Nation; GetDbmObject returns the same value.
    /// </summary>
    private static object GetSecondaryReference(object row)
    {
        return ((PlayerRecord)row).Nation;
    }

    private static object GetClubNameValue(object row)
    {
        return ((PlayerRecord)row).ClubName;
    }

    private static object GetTertiaryValue(object row)
    {
        return ((PlayerRecord)row).Dribbling;
    }

    private static object GetQuaternaryValue(object row)
    {
        return ((PlayerRecord)row).Composure;
    }

    private static object GetPictureIdObject(object row)
    {
        return ((PlayerRecord)row).PictureID;
    }

    private static object GetFullNameObject(object row)
    {
        return ((PlayerRecord)row).FullName;
    }

    /// <summary>
    /// The displayed text comes from PlayerRecord.GetDisplayClub rather than the raw ClubName
    /// field.
    /// </summary>
    private static object GetDdpText(object row)
    {
        return ((PlayerRecord)row).GetDisplayClub();
    }

    /// <summary>
    /// This reads through Skills, so a player whose Skills is null makes this getter throw.
    /// GetNestedDagValue and GetNestedDahValue read Skill03 and Skill04 the same way.
    /// </summary>
    private static object GetNestedDakValue(object row)
    {
        return ((PlayerRecord)row).Skills.Skill07;
    }

    private static object GetDbmObject(object row)
    {
        return ((PlayerRecord)row).Nation;
    }

    /// <summary>
    /// Unlike the other getters, this one checks for a missing Profile first.
    /// </summary>
    private static object GetCoachingTypeText(object row)
    {
        PlayerRecord player = (PlayerRecord)row;
        // Without this check, reading CoachingTypeString on a player with no Profile would throw.
        // The cell gets null instead.
        if (player.Profile != null)
        {
            return player.Profile.CoachingTypeString;
        }
        return null;
    }

    private static object GetNestedDagValue(object row)
    {
        return ((PlayerRecord)row).Skills.Skill03;
    }

    private static object GetNestedDahValue(object row)
    {
        return ((PlayerRecord)row).Skills.Skill04;
    }

    /// <summary>
    /// The getters from here on cast to ItemRecord, so they only fit a list whose rows are items.
    /// Serial is the id field that the dedupe and positive-id helpers also use.
    /// </summary>
    private static object GetNationalityCodeValue(object row)
    {
        return ((ItemRecord)row).Serial;
    }

    private static object GetNationalityTagValue(object row)
    {
        return ((ItemRecord)row).Name;
    }

    private static object GetNationalityNameValue(object row)
    {
        return ((ItemRecord)row).Description;
    }

    /// <summary>
    /// Returns Luck; GetNationalityGroupObject returns the same value.
    /// </summary>
    private static object GetNationalityGroupValue(object row)
    {
        return ((ItemRecord)row).Luck;
    }

    private static object GetNationalityRegionValue(object row)
    {
        return ((ItemRecord)row).Note;
    }

    private static object GetNationalityStatusValue(object row)
    {
        return ((ItemRecord)row).Tag;
    }

    private static object GetNationalityOrderValue(object row)
    {
        return ((ItemRecord)row).Tier;
    }

    private static object GetNationalityRankValue(object row)
    {
        return ((ItemRecord)row).Width;
    }

    private static object GetNationalityLevelValue(object row)
    {
        return ((ItemRecord)row).Strength;
    }

    /// <summary>
    /// Serial, Description, Note and Luck are each exposed by two getters that return identical
    /// values.
    /// </summary>
    private static object GetNationalityCodeObject(object row)
    {
        return ((ItemRecord)row).Serial;
    }

    private static object GetNationalityNameObject(object row)
    {
        return ((ItemRecord)row).Description;
    }

    private static object GetNationalityRegionObject(object row)
    {
        return ((ItemRecord)row).Note;
    }

    private static object GetNationalityGroupObject(object row)
    {
        return ((ItemRecord)row).Luck;
    }

    /// <summary>
    /// These four getters cast to KitRecord and read Id, Sponsor, ShortCode and Variant.
    /// </summary>
    private static object GetExtraKeyValue(object row)
    {
        return ((KitRecord)row).Id;
    }

    private static object GetExtraFirstValue(object row)
    {
        return ((KitRecord)row).Sponsor;
    }

    private static object GetExtraSecondValue(object row)
    {
        return ((KitRecord)row).ShortCode;
    }

    private static object GetExtraThirdValue(object row)
    {
        return ((KitRecord)row).Variant;
    }

    /// <summary>
    /// These two getters cast to ThreeStringRecord and return Label and Code.
    /// </summary>
    private static object GetSideOneValue(object row)
    {
        return ((ThreeStringRecord)row).Label;
    }

    private static object GetSideTwoValue(object row)
    {
        return ((ThreeStringRecord)row).Code;
    }

    /// <summary>
    /// PictureID is the grouping key for finding repeated picture ids.
    /// </summary>
    private static int GetPictureIdNumber(PlayerRecord player)
    {
        return player.PictureID;
    }

    /// <summary>
    /// Skip(1) drops the first record of each PictureID group and yields the rest. A group of three
    /// with PictureID 7 yields its second and third records, and a single-record group yields
    /// nothing. Flattened with SelectMany, this gives every duplicate after the first occurrence.
    /// </summary>
    private static IEnumerable<PlayerRecord> CreateClubPictureRecord(IGrouping<int, PlayerRecord> group)
    {
        return group.Skip(1);
    }

    /// <summary>
    /// GetPictureIdOrdinal and GetPictureIdIndex both return PictureID, so they fit as the two key
    /// selectors of a self-join on that field.
    /// </summary>
    private static int GetPictureIdOrdinal(PlayerRecord player)
    {
        return player.PictureID;
    }

    private static int GetPictureIdIndex(PlayerRecord player)
    {
        return player.PictureID;
    }

    /// <summary>
    /// The pair keeps both matched players together. Later selectors read back only the first one.
    /// </summary>
    private static JoinResult<PlayerRecord, PlayerRecord> BuildPlayerPair(PlayerRecord player, PlayerRecord other)
    {
        return new JoinResult<PlayerRecord, PlayerRecord>(player, other);
    }

    /// <summary>
    /// This overload reads PictureID from the first player. A same-named overload below handles
    /// item pairs, and the pair's type decides which one binds.
    /// </summary>
    private static int GetNationalityTuplePrimaryCode(JoinResult<PlayerRecord, PlayerRecord> pair)
    {
        return pair.First().PictureID;
    }

    /// <summary>
    /// Returns the first player of the pair and drops the second.
    /// </summary>
    private static PlayerRecord GetPlayerPairFirst(JoinResult<PlayerRecord, PlayerRecord> pair)
    {
        return pair.First();
    }

    /// <summary>
    /// Items repeat the picture-id pattern, keyed on Serial.
    /// </summary>
    private static int GetNationalityCodeNumber(ItemRecord item)
    {
        return item.Serial;
    }

    /// <summary>
    /// Yields every item after the first in each Serial group; a single-item group yields none.
    /// </summary>
    private static IEnumerable<ItemRecord> CreateClubPictureRecord(IGrouping<int, ItemRecord> group)
    {
        return group.Skip(1);
    }

    private static int GetNationalityCodeCount(ItemRecord item)
    {
        return item.Serial;
    }

    private static int GetNationalityCodeIndex(ItemRecord item)
    {
        return item.Serial;
    }

    /// <summary>
    /// The pair keeps both items matched on Serial, as BuildPlayerPair does for players.
    /// </summary>
    private static JoinResult<ItemRecord, ItemRecord> BuildNationalityTuple(ItemRecord item, ItemRecord other)
    {
        return new JoinResult<ItemRecord, ItemRecord>(item, other);
    }

    /// <summary>
    /// Returns Serial of the first item in the pair.
    /// </summary>
    private static int GetNationalityTuplePrimaryCode(JoinResult<ItemRecord, ItemRecord> pair)
    {
        return pair.First().Serial;
    }

    /// <summary>
    /// Returns the first item and drops the matched partner.
    /// </summary>
    private static ItemRecord GetNationalityTupleFirst(JoinResult<ItemRecord, ItemRecord> pair)
    {
        return pair.First();
    }

    /// <summary>
    /// This set repeats the direct first-name path: Score against IdLabel.Id, with the id taken
    /// from Tier.
    /// </summary>
    private static int GetFirstNameSourceCount(RatingRecord rating)
    {
        return rating.Score;
    }

    private static int GetNameSourceSlot(IdLabel name)
    {
        return name.Id;
    }

    private static FirstNameRecord CreateFirstNameFromSourceRow(RatingRecord rating, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = rating.Tier, Fname = name.Label };
    }

    /// <summary>
    /// This set repeats the direct second-name path: Points against IdLabel.Id, with the id taken
    /// from Wins.
    /// </summary>
    private static int GetSecondNameSourceCount(ScoreRecord score)
    {
        return score.Points;
    }

    private static int GetNameSourceBucket(IdLabel name)
    {
        return name.Id;
    }

    private static SecondNameRecord CreateSecondNameFromSourceRow(ScoreRecord score, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = score.Wins, Sname = name.Label };
    }

    /// <summary>
    /// This set repeats the direct common-name path: Amount against IdLabel.Id, with the id taken
    /// from Width.
    /// </summary>
    private static int GetCommonNameSourceCount(UnitStats stats)
    {
        return stats.Amount;
    }

    private static int GetNameSourceToken(IdLabel name)
    {
        return name.Id;
    }

    private static CommonNameRecord CreateCommonNameFromSourceRow(UnitStats stats, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = stats.Width, Cname = name.Label };
    }

    /// <summary>
    /// Each Has… predicate uses a strict greater-than-zero test. Zero and negative values are
    /// excluded, so a field holding 0 never reaches the matching Get… projection.
    /// </summary>
    private static bool HasLevelPositive(PlayerAttributes attributes)
    {
        return attributes.Attribute01 > 0;
    }

    private static short GetLevelValue(PlayerAttributes attributes)
    {
        return attributes.Attribute01;
    }

    /// <summary>
    /// The positive-PictureID test appears twice, here and in HasPositivePictureIdFlag.
    /// </summary>
    private static bool HasPositivePictureId(PlayerRecord player)
    {
        return player.PictureID > 0;
    }

    private static int GetPictureIdCopy(PlayerRecord player)
    {
        return player.PictureID;
    }

    /// <summary>
    /// This reads Skill01 from SkillRatings directly, not through a PlayerRecord.
    /// </summary>
    private static bool HasPositiveCount(SkillRatings skills)
    {
        return skills.Skill01 > 0;
    }

    private static short GetCountValue(SkillRatings skills)
    {
        return skills.Skill01;
    }

    private static bool HasPositivePictureIdFlag(PlayerRecord player)
    {
        return player.PictureID > 0;
    }

    private static int GetPictureIdFlag(PlayerRecord player)
    {
        return player.PictureID;
    }

    /// <summary>
    /// Only a CoachRecord with Kind above zero passes.
    /// </summary>
    private static bool HasPositiveRating(CoachRecord coach)
    {
        return coach.Kind > 0;
    }

    private static short GetRatingValue(CoachRecord coach)
    {
        return coach.Kind;
    }

    /// <summary>
    /// The lowercase cityID field must be greater than zero.
    /// </summary>
    private static bool HasPositiveCityId(CityRecord city)
    {
        return city.cityID > 0;
    }

    private static short GetCityIdValue(CityRecord city)
    {
        return city.cityID;
    }

    /// <summary>
    /// Despite the quota naming, both this predicate and GetQuotaValue read record.Id.
    /// </summary>
    private static bool HasPositiveQuota(FixedRecord record)
    {
        return record.Id > 0;
    }

    private static int GetQuotaValue(FixedRecord record)
    {
        return record.Id;
    }

    /// <summary>
    /// An item passes on a positive Serial. HasPositiveCallup below tests Code instead.
    /// </summary>
    private static bool HasPositiveNationalityCode(ItemRecord item)
    {
        return item.Serial > 0;
    }

    private static int GetNationalityCodeRaw(ItemRecord item)
    {
        return item.Serial;
    }

    /// <summary>
    /// The callup test uses Code, which is the same field the nationality grouping key and the
    /// comparers use.
    /// </summary>
    private static bool HasPositiveCallup(ItemRecord item)
    {
        return item.Code > 0;
    }

    private static short GetNationalityCallup(ItemRecord item)
    {
        return item.Code;
    }

    /// <summary>
    /// Orders items by Code ascending and fits the Comparison&lt;T&gt; shape used by List.Sort. For
    /// example, Code 3 against Code 5 gives a negative result, so the first item sorts earlier;
    /// equal codes give 0.
    /// </summary>
    private static int CompareNationalityCallup(ItemRecord left, ItemRecord right)
    {
        return left.Code.CompareTo(right.Code);
    }

    /// <summary>
    /// This block repeats the first-name paired chain: BirthYear against Tier, then a pair of Score
    /// and Tier.
    /// </summary>
    private static short GetPlayerFirstKey(PlayerRecord player)
    {
        return player.BirthYear;
    }

    private static short GetFirstSourceKeyValue(RatingRecord rating)
    {
        return rating.Tier;
    }

    /// <summary>
    /// The player argument is ignored, as in BuildFirstNamePair.
    /// </summary>
    private static CityPair<int, short> BuildFirstNameTuple(PlayerRecord player, RatingRecord rating)
    {
        return new CityPair<int, short>(rating.Score, rating.Tier);
    }

    private static int GetFirstNameTupleKey(CityPair<int, short> pair)
    {
        return pair.First();
    }

    private static int GetNameSourceSerial(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// The id comes from Second() and the name from the label, matching CreateFirstNameRecord.
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromTuple(CityPair<int, short> pair, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = pair.Second(), Fname = name.Label };
    }

    private static short GetSecondPlayerKey(PlayerRecord player)
    {
        return player.ContractYears;
    }

    private static short GetSecondSourceKey(ScoreRecord score)
    {
        return score.Wins;
    }

    /// <summary>
    /// Repeats the second-name pair of Wins and Points, keyed afterwards by Second().
    /// </summary>
    private static ClubPair<short, int> BuildSecondNameTuple(PlayerRecord player, ScoreRecord score)
    {
        return new ClubPair<short, int>(score.Wins, score.Points);
    }

    private static int GetSecondNameTupleKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceMarker(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// SecondNameID comes from First(), as in CreateSecondNameRecord.
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromTuple(ClubPair<short, int> pair, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = pair.First(), Sname = name.Label };
    }

    private static short GetThirdPlayerKey(PlayerRecord player)
    {
        return player.Experience;
    }

    private static short GetCommonSourceKey(UnitStats stats)
    {
        return stats.Width;
    }

    /// <summary>
    /// Repeats the common-name pair of Width and Amount.
    /// </summary>
    private static ClubPair<short, int> BuildCommonNameTuple(PlayerRecord player, UnitStats stats)
    {
        return new ClubPair<short, int>(stats.Width, stats.Amount);
    }

    private static int GetCommonNameTupleKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceLabel(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// CommonNameID comes from First().
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromTuple(ClubPair<short, int> pair, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = pair.First(), Cname = name.Label };
    }

    private static string GetPlayerNameFull(PlayerRecord player)
    {
        return player.FullName;
    }

    /// <summary>
    /// The grouping logic matches CreateClubPictureRecord for FullNameKey groups: one
    /// PersonNameEntry per name and Number pair.
    /// </summary>
    private static PersonNameEntry CreateClubPictureFromGroup(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameEntry { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetPlayerNameSpan(PlayerRecord player)
    {
        return player.FullName;
    }

    /// <summary>
    /// Produces a PersonNameRecord from the group's first player.
    /// </summary>
    private static PersonNameRecord CreatePersonSummaryFromGroup(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameRecord { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetNationalityLabel(ItemRecord item)
    {
        return item.Description;
    }

    /// <summary>
    /// Uses the same four exclusion strings as IsValidNationality, so both filters keep exactly the
    /// same items.
    /// </summary>
    private static bool IsNationalityAllowed(ItemRecord item)
    {
        return !item.Description.Contains(StringResolver.DecodeString(-2052434969))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434968))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434948))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434997));
    }

    private static NationalityKey<string, short> BuildNationalityKeyPair(ItemRecord item)
    {
        return new NationalityKey<string, short>(item.Description, item.Code);
    }

    /// <summary>
    /// One NationalityRecord per Description and Code key, taken from the group's first item.
    /// </summary>
    private static NationalityRecord CreateClubPictureFromGroup(IGrouping<NationalityKey<string, short>, ItemRecord> group)
    {
        return new NationalityRecord { NationalityName = group.First().Description, NationCallup = group.First().Code };
    }

    private static int GetFirstSourceTotal(RatingRecord rating)
    {
        return rating.Score;
    }

    private static int GetNameSourceTotal(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct first-name factory: the id comes from Tier and the name from the label.
    /// </summary>
    private static FirstNameRecord CreateFirstNameRecordFromSource(RatingRecord rating, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = rating.Tier, Fname = name.Label };
    }

    private static int GetSecondSourceTotal(ScoreRecord score)
    {
        return score.Points;
    }

    private static int GetNameSourceRunning(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct second-name factory: the id comes from Wins.
    /// </summary>
    private static SecondNameRecord CreateSecondNameRecordFromSource(ScoreRecord score, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = score.Wins, Sname = name.Label };
    }

    private static int GetCommonSourceTotal(UnitStats stats)
    {
        return stats.Amount;
    }

    private static int GetNameSourceGroupCode(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct common-name factory: the id comes from Width.
    /// </summary>
    private static CommonNameRecord CreateCommonNameRecordFromSource(UnitStats stats, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = stats.Width, Cname = name.Label };
    }

    private static string GetPlayerNameCopy(PlayerRecord player)
    {
        return player.FullName;
    }

    private static ClubPictureKey<string, int> BuildPlayerNameClubPair(PlayerRecord player)
    {
        return new ClubPictureKey<string, int>(player.FullName, player.PictureID);
    }

    /// <summary>
    /// Builds the same ClubRecord as the ClubPictureKey overload of CreateClubPictureRecord.
    /// </summary>
    private static ClubRecord CreateClubPictureFromGroup(IGrouping<ClubPictureKey<string, int>, PlayerRecord> group)
    {
        ClubRecord club = new ClubRecord();
        // The label is assembled in the same order: name, resolved separator, cleaned club name,
        // resolved suffix. A null ClubName throws here as well.
        club.fName_Club = group.First().FullName + StringResolver.DecodeString(-2052443118) + group.First().ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + StringResolver.DecodeString(-2052451131);
        club.ClubId = group.First().PictureID;
        return club;
    }

    private static short GetPlayerFirstNameCode(PlayerRecord player)
    {
        return player.BirthYear;
    }

    private static short GetFirstSourceCode(RatingRecord rating)
    {
        return rating.Tier;
    }

    /// <summary>
    /// Third copy of the first-name pair builder; the player argument is unused.
    /// </summary>
    private static CityPair<int, short> BuildFirstNameCodePair(PlayerRecord player, RatingRecord rating)
    {
        return new CityPair<int, short>(rating.Score, rating.Tier);
    }

    private static int GetFirstNameCodePairKey(CityPair<int, short> pair)
    {
        return pair.First();
    }

    private static int GetNameSourceCodeValue(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// FirstNameID is read through Second().
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromCodePair(CityPair<int, short> pair, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = pair.Second(), Fname = name.Label };
    }

    private static short GetSecondPlayerCode(PlayerRecord player)
    {
        return player.ContractYears;
    }

    private static short GetSecondSourceCode(ScoreRecord score)
    {
        return score.Wins;
    }

    /// <summary>
    /// Third copy of the second-name pair of Wins and Points.
    /// </summary>
    private static ClubPair<short, int> BuildSecondNameCodePair(PlayerRecord player, ScoreRecord score)
    {
        return new ClubPair<short, int>(score.Wins, score.Points);
    }

    private static int GetSecondNameCodePairKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceCodeMarker(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// SecondNameID is read through First().
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromCodePair(ClubPair<short, int> pair, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = pair.First(), Sname = name.Label };
    }

    private static short GetThirdPlayerCode(PlayerRecord player)
    {
        return player.Experience;
    }

    private static short GetCommonSourceCode(UnitStats stats)
    {
        return stats.Width;
    }

    /// <summary>
    /// Third copy of the common-name pair of Width and Amount.
    /// </summary>
    private static ClubPair<short, int> BuildCommonNameCodePair(PlayerRecord player, UnitStats stats)
    {
        return new ClubPair<short, int>(stats.Width, stats.Amount);
    }

    private static int GetCommonNameCodePairKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceCodeTag(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// CommonNameID is read through First().
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromCodePair(ClubPair<short, int> pair, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = pair.First(), Cname = name.Label };
    }

    private static string GetPlayerNameLiteral(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildFullNameCodePair(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// Collapses each FullName and Number group into a PersonNameEntry from its first member.
    /// </summary>
    private static PersonNameEntry CreateClubPictureFromCodeGroup(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameEntry { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetPlayerNameSource(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildPersonNameCodePair(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// Collapses each FullName and Number group into a PersonNameRecord from its first member.
    /// </summary>
    private static PersonNameRecord CreatePersonSummaryFromCodeGroup(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameRecord { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetNationalityNameText(ItemRecord item)
    {
        return item.Description;
    }

    /// <summary>
    /// Keeps items whose Description contains none of the four resolved strings; a null Description
    /// throws.
    /// </summary>
    private static bool IsNationalityValid(ItemRecord item)
    {
        return !item.Description.Contains(StringResolver.DecodeString(-2052434969))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434968))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434948))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434997));
    }

    private static NationalityKey<string, short> BuildNationalityCodePair(ItemRecord item)
    {
        return new NationalityKey<string, short>(item.Description, item.Code);
    }

    /// <summary>
    /// Emits one NationalityRecord per Description and Code group.
    /// </summary>
    private static NationalityRecord CreateClubPictureFromCodeGroup(IGrouping<NationalityKey<string, short>, ItemRecord> group)
    {
        return new NationalityRecord { NationalityName = group.First().Description, NationCallup = group.First().Code };
    }

    private static int GetFirstSourceTotalCount(RatingRecord rating)
    {
        return rating.Score;
    }

    private static int GetNameSourceTotalCode(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// The id comes from rating.Tier after matching on Score.
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromTotal(RatingRecord rating, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = rating.Tier, Fname = name.Label };
    }

    private static int GetSecondSourceTotalCount(ScoreRecord score)
    {
        return score.Points;
    }

    private static int GetNameSourceTotalIndex(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// The id comes from score.Wins after matching on Points.
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromTotal(ScoreRecord score, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = score.Wins, Sname = name.Label };
    }

    private static int GetCommonSourceTotalCount(UnitStats stats)
    {
        return stats.Amount;
    }

    private static int GetNameSourceTotalRank(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// The id comes from stats.Width after matching on Amount.
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromTotal(UnitStats stats, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = stats.Width, Cname = name.Label };
    }

    private static string GetPlayerNameTotal(PlayerRecord player)
    {
        return player.FullName;
    }

    private static ClubPictureKey<string, int> BuildPlayerNameClubCodePair(PlayerRecord player)
    {
        return new ClubPictureKey<string, int>(player.FullName, player.PictureID);
    }

    /// <summary>
    /// Turns a FullName and PictureID group into a ClubRecord whose ClubId is the PictureID.
    /// </summary>
    private static ClubRecord CreateClubPictureFromCodeGroup(IGrouping<ClubPictureKey<string, int>, PlayerRecord> group)
    {
        ClubRecord club = new ClubRecord();
        // The club part removes one resolved substring from ClubName before the resolved suffix is
        // appended.
        club.fName_Club = group.First().FullName + StringResolver.DecodeString(-2052443118) + group.First().ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + StringResolver.DecodeString(-2052451131);
        club.ClubId = group.First().PictureID;
        return club;
    }

    private static string GetPlayerNameTag(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildPlayerNameTagPair(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// Despite its name, this builds a PersonNameEntry from a FullNameKey group.
    /// </summary>
    private static PersonNameEntry CreateClubPictureFromCodeTuple(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameEntry { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetPlayerNameMarker(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildPersonNameMarkerPair(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// Builds a PersonNameRecord from the group's first player.
    /// </summary>
    private static PersonNameRecord CreatePersonSummaryFromMarkerGroup(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameRecord { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetNationalityMarkerText(ItemRecord item)
    {
        return item.Description;
    }

    /// <summary>
    /// This predicate returns true for unmarked items, meaning those containing none of the four
    /// resolved strings.
    /// </summary>
    private static bool IsNationalityMarked(ItemRecord item)
    {
        return !item.Description.Contains(StringResolver.DecodeString(-2052434969))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434968))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434948))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434997));
    }

    private static NationalityKey<string, short> BuildNationalityMarkerPair(ItemRecord item)
    {
        return new NationalityKey<string, short>(item.Description, item.Code);
    }

    /// <summary>
    /// Builds a NationalityRecord from a Description and Code group.
    /// </summary>
    private static NationalityRecord CreateClubPictureFromCodeTuple(IGrouping<NationalityKey<string, short>, ItemRecord> group)
    {
        return new NationalityRecord { NationalityName = group.First().Description, NationCallup = group.First().Code };
    }

    private static int GetFirstSourceMarker(RatingRecord rating)
    {
        return rating.Score;
    }

    private static int GetNameSourceMarkerCount(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct first-name factory keyed on Score; the id comes from Tier.
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromMarker(RatingRecord rating, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = rating.Tier, Fname = name.Label };
    }

    private static int GetSecondSourceMarker(ScoreRecord score)
    {
        return score.Points;
    }

    private static int GetNameSourceMarkerIndex(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct second-name factory keyed on Points; the id comes from Wins.
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromMarker(ScoreRecord score, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = score.Wins, Sname = name.Label };
    }

    private static int GetCommonSourceMarker(UnitStats stats)
    {
        return stats.Amount;
    }

    private static int GetNameSourceMarkerRank(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct common-name factory keyed on Amount; the id comes from Width.
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromMarker(UnitStats stats, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = stats.Width, Cname = name.Label };
    }

    /// <summary>
    /// Orders items by Code ascending, as CompareNationalityCallup does.
    /// </summary>
    private static int CompareNationalityPairCallup(ItemRecord left, ItemRecord right)
    {
        return left.Code.CompareTo(right.Code);
    }

    /// <summary>
    /// Orders players by Number ascending. For example, Number 4 sorts before Number 11 because
    /// 4.CompareTo(11) is negative.
    /// </summary>
    private static int ComparePlayerNameKey(PlayerRecord left, PlayerRecord right)
    {
        return left.Number.CompareTo(right.Number);
    }

    /// <summary>
    /// Orders items by Code ascending, the same rule as CompareNationalityCallup.
    /// </summary>
    private static int CompareNationalityCallupOrder(ItemRecord left, ItemRecord right)
    {
        return left.Code.CompareTo(right.Code);
    }

    private static int ComparePlayerNameKeyOrder(PlayerRecord left, PlayerRecord right)
    {
        return left.Number.CompareTo(right.Number);
    }

    private static short GetPlayerFirstCodeValue(PlayerRecord player)
    {
        return player.BirthYear;
    }

    private static short GetFirstSourceCodeValue(RatingRecord rating)
    {
        return rating.Tier;
    }

    /// <summary>
    /// First-name pair builder: the pair holds Score and Tier, and the player argument is not read.
    /// </summary>
    private static CityPair<int, short> BuildFirstNameCodeTuple(PlayerRecord player, RatingRecord rating)
    {
        return new CityPair<int, short>(rating.Score, rating.Tier);
    }

    private static int GetFirstNameCodeTupleKey(CityPair<int, short> pair)
    {
        return pair.First();
    }

    private static int GetNameSourceCodeIndex(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// FirstNameID comes from Second() of the pair.
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromCodeTuple(CityPair<int, short> pair, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = pair.Second(), Fname = name.Label };
    }

    private static short GetPlayerSecondCodeValue(PlayerRecord player)
    {
        return player.ContractYears;
    }

    private static short GetSecondSourceCodeValue(ScoreRecord score)
    {
        return score.Wins;
    }

    /// <summary>
    /// Second-name pair builder holding Wins and Points.
    /// </summary>
    private static ClubPair<short, int> BuildSecondNameCodeTuple(PlayerRecord player, ScoreRecord score)
    {
        return new ClubPair<short, int>(score.Wins, score.Points);
    }

    private static int GetSecondNameCodeTupleKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceCodeOrdinal(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// SecondNameID comes from First() of the pair.
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromCodeTuple(ClubPair<short, int> pair, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = pair.First(), Sname = name.Label };
    }

    private static short GetPlayerThirdCodeValue(PlayerRecord player)
    {
        return player.Experience;
    }

    private static short GetCommonSourceCodeValue(UnitStats stats)
    {
        return stats.Width;
    }

    /// <summary>
    /// Common-name pair builder holding Width and Amount.
    /// </summary>
    private static ClubPair<short, int> BuildCommonNameCodeTuple(PlayerRecord player, UnitStats stats)
    {
        return new ClubPair<short, int>(stats.Width, stats.Amount);
    }

    private static int GetCommonNameCodeTupleKey(ClubPair<short, int> pair)
    {
        return pair.Second();
    }

    private static int GetNameSourceCodeSlot(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// CommonNameID comes from First() of the pair.
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromCodeTuple(ClubPair<short, int> pair, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = pair.First(), Cname = name.Label };
    }

    private static string GetPlayerNameCodeValue(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildFullNameCodeTuple(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// Despite the nationality naming, this overload takes a FullNameKey player group and returns a
    /// PersonNameEntry. Its same-named overload below handles NationalityKey item groups.
    /// </summary>
    private static PersonNameEntry CreateNationalityFromCodeTuple(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameEntry { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetPlayerNameCodeText(PlayerRecord player)
    {
        return player.FullName;
    }

    private static FullNameKey<string, short> BuildPersonNameCodeTuple(PlayerRecord player)
    {
        return new FullNameKey<string, short>(player.FullName, player.Number);
    }

    /// <summary>
    /// Builds a PersonNameRecord from the first player of a FullName and Number group.
    /// </summary>
    private static PersonNameRecord CreatePersonSummaryFromCodeTuple(IGrouping<FullNameKey<string, short>, PlayerRecord> group)
    {
        return new PersonNameRecord { Pname = group.First().FullName, PersonNameID = group.First().Number };
    }

    private static string GetNationalityCodeText(ItemRecord item)
    {
        return item.Description;
    }

    /// <summary>
    /// Applies the same four-string exclusion to Description as the other nationality predicates.
    /// </summary>
    private static bool IsNationalityCodeValid(ItemRecord item)
    {
        return !item.Description.Contains(StringResolver.DecodeString(-2052434969))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434968))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434948))
            && !item.Description.Contains(StringResolver.DecodeString(-2052434997));
    }

    private static NationalityKey<string, short> BuildNationalityCodeTuple(ItemRecord item)
    {
        return new NationalityKey<string, short>(item.Description, item.Code);
    }

    /// <summary>
    /// Builds a NationalityRecord from the first item of a Description and Code group.
    /// </summary>
    private static NationalityRecord CreateNationalityFromCodeTuple(IGrouping<NationalityKey<string, short>, ItemRecord> group)
    {
        return new NationalityRecord { NationalityName = group.First().Description, NationCallup = group.First().Code };
    }

    private static int GetFirstSourceCodeCount(RatingRecord rating)
    {
        return rating.Score;
    }

    private static int GetNameSourceCodeCount(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct first-name factory; the id comes from Tier.
    /// </summary>
    private static FirstNameRecord CreateFirstNameFromCodeCount(RatingRecord rating, IdLabel name)
    {
        return new FirstNameRecord { FirstNameID = rating.Tier, Fname = name.Label };
    }

    private static int GetSecondSourceCodeCount(ScoreRecord score)
    {
        return score.Points;
    }

    private static int GetNameSourceCodeRank(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct second-name factory; the id comes from Wins.
    /// </summary>
    private static SecondNameRecord CreateSecondNameFromCodeCount(ScoreRecord score, IdLabel name)
    {
        return new SecondNameRecord { SecondNameID = score.Wins, Sname = name.Label };
    }

    private static int GetCommonSourceCodeCount(UnitStats stats)
    {
        return stats.Amount;
    }

    private static int GetNameSourceCodeLevel(IdLabel name)
    {
        return name.Id;
    }

    /// <summary>
    /// Direct common-name factory; the id comes from Width.
    /// </summary>
    private static CommonNameRecord CreateCommonNameFromCodeCount(UnitStats stats, IdLabel name)
    {
        return new CommonNameRecord { CommonNameID = stats.Width, Cname = name.Label };
    }

    private static string GetPlayerNameCodeLabel(PlayerRecord player)
    {
        return player.FullName;
    }

    private static ClubPictureKey<string, int> BuildPlayerNameClubTuple(PlayerRecord player)
    {
        return new ClubPictureKey<string, int>(player.FullName, player.PictureID);
    }

    /// <summary>
    /// Builds the ClubRecord label and ClubId from a FullName and PictureID group in the same way
    /// as the other overloads.
    /// </summary>
    private static ClubRecord CreateClubPictureFromCodeTuple(IGrouping<ClubPictureKey<string, int>, PlayerRecord> group)
    {
        ClubRecord club = new ClubRecord();
        club.fName_Club = group.First().FullName + StringResolver.DecodeString(-2052443118) + group.First().ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + StringResolver.DecodeString(-2052451131);
        club.ClubId = group.First().PictureID;
        return club;
    }

    /// <summary>
    /// Ascending comparison on Code; equal codes return 0, so Sort may leave ties in any order.
    /// </summary>
    private static int CompareNationalityCallupRank(ItemRecord left, ItemRecord right)
    {
        return left.Code.CompareTo(right.Code);
    }

    /// <summary>
    /// Ascending comparison on Number.
    /// </summary>
    private static int ComparePlayerNameKeyRank(PlayerRecord left, PlayerRecord right)
    {
        return left.Number.CompareTo(right.Number);
    }

    /// <summary>
    /// The triple builders below are matched on IdLabel.Id, with Score, Points or Amount as the key
    /// on the other side.
    /// </summary>
    private static int GetNameSourceCodeMarkerValue(IdLabel name)
    {
        return name.Id;
    }

    private static int GetFirstSourceCodeTotal(RatingRecord rating)
    {
        return rating.Score;
    }

    /// <summary>
    /// The triple holds a resolved string, then rating.Rank, then the label. Rank is not the Tier
    /// field that the first-name records use.
    /// </summary>
    private static JoinedRecord<string, short, string> BuildNameTripleFirst(IdLabel name, RatingRecord rating)
    {
        return new JoinedRecord<string, short, string>(StringResolver.DecodeString(-2052439201), rating.Rank, name.Label);
    }

    private static int GetNameSourceCodeTotalValue(IdLabel name)
    {
        return name.Id;
    }

    private static int GetSecondSourceCodeTotal(ScoreRecord score)
    {
        return score.Points;
    }

    /// <summary>
    /// The second triple carries score.Losses rather than Wins, next to its own resolved string and
    /// the label.
    /// </summary>
    private static JoinedRecord<string, short, string> BuildNameTripleSecond(IdLabel name, ScoreRecord score)
    {
        return new JoinedRecord<string, short, string>(StringResolver.DecodeString(-2052439250), score.Losses, name.Label);
    }

    private static int GetNameSourceCodeTotalIndex(IdLabel name)
    {
        return name.Id;
    }

    private static int GetCommonSourceCodeTotal(UnitStats stats)
    {
        return stats.Amount;
    }

    /// <summary>
    /// The common triple carries stats.Height rather than Width, next to its own resolved string
    /// and the label.
    /// </summary>
    private static JoinedRecord<string, short, string> BuildNameTripleCommon(IdLabel name, UnitStats stats)
    {
        return new JoinedRecord<string, short, string>(StringResolver.DecodeString(-2052439236), stats.Height, name.Label);
    }

    /// <summary>
    /// Only a Temper of exactly 1 passes; 0, 2 and every other value are rejected.
    /// </summary>
    private static bool IsPlayerDdiOne(PlayerRecord player)
    {
        return player.Temper == 1;
    }

    /// <summary>
    /// Another ascending comparison on Code.
    /// </summary>
    private static int CompareNationalityCallupFinal(ItemRecord left, ItemRecord right)
    {
        return left.Code.CompareTo(right.Code);
    }

    /// <summary>
    /// Returns BirthYear, the same player key used by the first-name chains.
    /// </summary>
    private static short GetPlayerFirstCodeFinal(PlayerRecord player)
    {
        return player.BirthYear;
    }
}
