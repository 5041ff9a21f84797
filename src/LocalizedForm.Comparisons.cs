using System;
using System.Security.Cryptography;
using System.Windows.Forms;

public sealed partial class LocalizedForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Each comparer orders by a single key field using that field's own CompareTo. If the key is a
	/// reference type, a null key on the left-hand record throws.
	/// </summary>
	private static int CompareFirstNames(FirstNameRecord first, FirstNameRecord second)
	{
		return first.Fname.CompareTo(second.Fname);
	}

	private static int CompareSecondNames(SecondNameRecord first, SecondNameRecord second)
	{
		return first.Sname.CompareTo(second.Sname);
	}
	private static int CompareCommonNames(CommonNameRecord first, CommonNameRecord second)
	{
		return first.Cname.CompareTo(second.Cname);
	}
	private static int CompareNationalities(NationalityRecord first, NationalityRecord second)
	{
		return first.NationalityName.CompareTo(second.NationalityName);
	}
	private static int ComparePersonNameEntries(PersonNameEntry first, PersonNameEntry second)
	{
		return first.Pname.CompareTo(second.Pname);
	}
	private static int ComparePersonNames(PersonNameRecord first, PersonNameRecord second)
	{
		return first.Pname.CompareTo(second.Pname);
	}
	/// <summary>
	/// Reads currentClubId each time it is called, not when the predicate is created, so
	/// currentClubId must hold the wanted code before a search runs.
	/// </summary>
	private bool MatchesFirstCodeA(ItemRecord item)
	{
		return item.Code == currentClubId;
	}
	/// <summary>
	/// -1 marks an unset slot. IsUnsetA to IsUnsetD all test this same value.
	/// </summary>
	private static bool IsUnsetA(short value)
	{
		return value == -1;
	}
	/// <summary>
	/// Compares against playerRecord.Number as it is at call time, so playerRecord must be
	/// assigned first.
	/// </summary>
	private bool IsPlayerNumberA(short value)
	{
		return value == playerRecord.Number;
	}
	private static bool IsUnsetB(short value)
	{
		return value == -1;
	}
	private bool MatchesFirstCodeB(ItemRecord item)
	{
		return item.Code == currentClubId;
	}
	private bool IsPlayerNumberB(short value)
	{
		return value == playerRecord.Number;
	}
	/// <summary>
	/// Same rule as the currentClubId matchers, but keyed on originalClubId.
	/// </summary>
	private bool MatchesSecondCodeA(ItemRecord item)
	{
		return item.Code == originalClubId;
	}
	private static bool IsUnsetC(short value)
	{
		return value == -1;
	}
	private static bool IsUnsetD(short value)
	{
		return value == -1;
	}
	private bool MatchesSecondCodeB(ItemRecord item)
	{
		return item.Code == originalClubId;
	}
	private bool MatchesSecondCodeC(ItemRecord item)
	{
		return item.Code == originalClubId;
	}

	private sealed class SelectionState
	{
		public int FirstIndex;
		public int SecondIndex;
		public int ThirdIndex;
	}
	private sealed class FirstClubMatcher
	{
		public NamedCode Player;
	}
	private sealed class SecondClubMatcher
	{
		public NamedCode Staff;
	}
	private sealed class NewClubMatcher
	{
		public NamedCode Scout;
	}
	private sealed class PartnerClubMatcher
	{
		public NamedCode Reserve;
	}
}
