/*
 * Appends one pending staff record to three binary data files, then rebuilds the in-memory lists
 * and views from them. ReloadDatabase takes the first record from an open entry form and writes a
 * player row, a skill row and a coach row through OpenForAppend, which raises each file's row
 * count and moves a writer to the end. It then rereads the three files, joins players to name
 * tables, fills derived fields on each player in two passes, and regroups the results. The second
 * pass relies on the first having set FullName on every player, because some fields copy another
 * player's name by list index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
	public void ReloadDatabase()
	{
		SaveAllData2();
		// The form is found by its name among the open forms, and only the first pending record is
		// stored on each call.
		EntryForm entryForm = (EntryForm)Application.OpenForms[StringResolver.DecodeString(-2052428640)];
		DataRecord record = entryForm.pendingRecords[0];

		// All three files share one layout: a 9-byte header followed by a two-byte row count, and
		// then the rows.
		string playerFile = DataFolder + StringResolver.DecodeString(-2052443754);
		string skillFile = DataFolder + StringResolver.DecodeString(-2052443687);
		string coachFile = DataFolder + StringResolver.DecodeString(-2052452644);

		using (BinaryWriter writer = OpenForAppend(playerFile))
		{
			// The write order must match the field order PlayerRecord reads back further down,
			// because the rows carry no field tags. Each short takes two bytes and each byte takes
			// one.
			writer.Write(record.GetShortValue01());
			writer.Write(record.GetIntValue01());
			writer.Write(record.GetShortValue02());
			writer.Write(record.GetShortValue03());
			writer.Write(record.GetShortValue04());
			writer.Write(record.GetPointValue01().X);
			writer.Write(record.GetPointValue01().Y);
			writer.Write(record.GetShortValue05());
			writer.Write(record.GetShortValue06());
			writer.Write(record.GetShortValue07());
			writer.Write(record.GetByteValue01());
			writer.Write(record.GetPointValue02().X);
			writer.Write(record.GetPointValue02().Y);
			writer.Write(record.GetPointValue03().X);
			writer.Write(record.GetPointValue03().Y);
			writer.Write(record.GetByteValue02());
			writer.Write(record.GetByteValue03());
			writer.Write(record.GetShortValue08());
			writer.Write(record.GetByteValue04());
			writer.Write(record.GetPointValue04().X);
			writer.Write(record.GetPointValue04().Y);
			writer.Write(record.GetPointValue05().X);
			writer.Write(record.GetPointValue05().Y);
			writer.Write(record.GetShortValue09());
			// Convert.ToUInt16 forces a two-byte unsigned write whatever the getter returns, and
			// it throws OverflowException for a value outside 0 to 65535.
			writer.Write(Convert.ToUInt16(record.GetUshortValue01()));
			writer.Write(record.GetByteValue05());
			writer.Write(record.GetByteValue06());
			writer.Write(record.GetByteValue07());
			writer.Write(record.GetByteValue08());
			writer.Write(record.GetByteValue09());
			writer.Write(record.GetByteValue10());
			writer.Write(record.GetByteValue11());
			writer.Write(record.GetByteValue12());
			writer.Write(record.GetShortValue10());
			writer.Write(record.GetShortValue11());
			// Floor: the id of the coach row appended below, which links the player to it.
			writer.Write(record.GetShortValue20());
			writer.Write(record.GetShortValue12());
			writer.Write(record.GetShortValue13());
			writer.Write(record.GetShortValue14());
		}

		using (BinaryWriter writer = OpenForAppend(skillFile))
		{
			// The skill row starts with the same short as the player row's Ceiling field, which
			// ties the two records together.
			writer.Write(record.GetShortValue11());
			writer.Write(record.GetShortValue15());
			writer.Write(record.GetShortValue16());
			writer.Write(record.GetShortValue17());
			writer.Write(record.GetShortValue18());
			writer.Write(record.GetShortValue19());
			writer.Write(record.GetByteValue13());
			writer.Write(record.GetByteValue14());
			writer.Write(record.GetByteValue15());
			writer.Write(record.GetByteValue16());
			writer.Write(record.GetByteValue17());
			writer.Write(record.GetByteValue18());
			writer.Write(record.GetByteValue19());
			writer.Write(record.GetByteValue20());
			writer.Write(record.GetByteValue21());
			writer.Write(record.GetByteValue22());
			writer.Write(record.GetByteValue23());
			writer.Write(record.GetByteValue24());
			writer.Write(record.GetByteValue25());
			writer.Write(record.GetByteValue26());
			writer.Write(record.GetByteValue27());
			writer.Write(record.GetByteValue28());
			writer.Write(record.GetByteValue29());
			writer.Write(record.GetByteValue30());
		}

		using (BinaryWriter writer = OpenForAppend(coachFile))
		{
			// This short is the same value written into the player row's link field, so the new
			// player resolves to this coach row.
			writer.Write(record.GetShortValue20());
			writer.Write(record.GetByteValue31());
			writer.Write(record.GetByteValue32());
			writer.Write(record.GetByteValue33());
		}

		// Each writer has already been closed by its using block, so the new count and row are on
		// disk and the file can be reopened. The count read here already includes the appended
		// row.
		using (BinaryReader reader = new BinaryReader(File.Open(coachFile, FileMode.Open)))
		{
			reader.ReadBytes(9);
			int count = reader.ReadInt16();
			// This is offset 11, just past the header and the count, where the first row starts.
			HeaderEnd = (int)reader.BaseStream.Position;
			Nations = new List<CoachRecord>();
			for (int i = 0; i < count; i++)
			{
				Nations.Add(new CoachRecord(reader));
			}
		}

		using (BinaryReader reader = new BinaryReader(File.Open(skillFile, FileMode.Open)))
		{
			reader.ReadBytes(9);
			short count = reader.ReadInt16();
			Assistants = new List<SkillRatings>();
			AttributeOffset = (int)reader.BaseStream.Position;
			for (int i = 0; i < count; i++)
			{
				Assistants.Add(new SkillRatings(reader));
			}
		}

		using (BinaryReader reader = new BinaryReader(File.Open(playerFile, FileMode.Open)))
		{
			// The player file has one more header byte after the count, so its rows start at
			// offset 12, which is stored in PlayerOffset.
			reader.ReadBytes(9);
			short count = reader.ReadInt16();
			CurrentSeason = count;
			reader.ReadByte();
			PlayerOffset = (int)reader.BaseStream.Position;
			Players = new List<PlayerRecord>();
			for (int i = 0; i < count; i++)
			{
				Players.Add(new PlayerRecord(reader));
			}
		}

		// These are inner joins, so a player whose code has no match in Coaches or Divisions gets
		// no entry in this list.
		List<FirstNameRecord> firstNames = Players
			.Join(Coaches, GetPlayerFirstNameCode, GetFirstSourceCode, BuildFirstNameCodePair)
			.Join(Divisions, GetFirstNameCodePairKey, GetNameSourceCodeValue, CreateFirstNameFromCodePair)
			.ToList();
		Memberships = firstNames;

		List<SecondNameRecord> secondNames = Players
			.Join(Scouts, GetSecondPlayerCode, GetSecondSourceCode, BuildSecondNameCodePair)
			.Join(Divisions, GetSecondNameCodePairKey, GetNameSourceCodeMarker, CreateSecondNameFromCodePair)
			.ToList();
		Tenures = secondNames;

		List<CommonNameRecord> commonNames = Players
			.Join(Transfers, GetThirdPlayerCode, GetCommonSourceCode, BuildCommonNameCodePair)
			.Join(Divisions, GetCommonNameCodePairKey, GetNameSourceCodeTag, CreateCommonNameFromCodePair)
			.ToList();
		Assignments = commonNames;

		// The first pass sets FullName on every player. When a common name exists, it becomes
		// FullName and the full three-part name goes to Biography.
		foreach (PlayerRecord player in Players)
		{
			// A player with no first- or second-name match throws a null dereference below.
			FirstNameRecord firstName = firstNames.Find(name => name.FirstNameID == player.BirthYear);
			SecondNameRecord secondName = secondNames.Find(name => name.SecondNameID == player.ContractYears);
			CommonNameRecord commonName = commonNames.Find(name => name.CommonNameID == player.Experience);
			if (commonName == null)
			{
				player.FullName = firstName.Fname + StringResolver.DecodeString(-2052455992) + secondName.Sname;
			}
			else
			{
				player.Biography = string.Concat(new string[]
				{
					firstName.Fname,
					StringResolver.DecodeString(-2052442872),
					commonName.Cname,
					StringResolver.DecodeString(-2052442849),
					secondName.Sname
				});
				player.FullName = commonName.Cname;
			}
		}

		Clubs = ClubOptions;
		Directors = ExtraSpawnPoints;

		NameGroups = Players
			.OrderBy(GetPlayerNameLiteral)
			.GroupBy(BuildFullNameCodePair)
			.Select(CreateClubPictureFromCodeGroup)
			.Distinct()
			.ToList();

		RoleGroups = Players
			.OrderBy(GetPlayerNameSource)
			.GroupBy(BuildPersonNameCodePair)
			.Select(CreatePersonSummaryFromCodeGroup)
			.Distinct()
			.ToList();

		Positions = ExtraSpawnPoints
			.OrderBy(GetNationalityNameText)
			.Where(IsNationalityValid)
			.GroupBy(BuildNationalityCodePair)
			.Select(CreateClubPictureFromCodeGroup)
			.Distinct()
			.ToList();

		Links = Coaches.Join(Divisions, GetFirstSourceTotalCount, GetNameSourceTotalCode, CreateFirstNameFromTotal).ToList();
		Fixtures = Scouts.Join(Divisions, GetSecondSourceTotalCount, GetNameSourceTotalIndex, CreateSecondNameFromTotal).ToList();
		Duties = Transfers.Join(Divisions, GetCommonSourceTotalCount, GetNameSourceTotalRank, CreateCommonNameFromTotal).ToList();

		// All three lists are created fresh, so nothing from an earlier reload remains in them.
		Clubs3 = new List<PlayerRecord>();
		ContractedPlayers = new List<PlayerRecord>();
		UnlistedPlayers = new List<PlayerRecord>();

		foreach (PlayerRecord player in Players)
		{
			// Handedness is cast to the Staffing.ClubRole enum, and the descriptive text for that
			// value is stored.
			player.ClubRoleName = DateHelper.GetDescription((Staffing.ClubRole)player.Handedness);

			// Throughout this loop, -1 marks a link that is absent. Find returns null when no row
			// carries the matching key.
			if (player.Floor != -1)
			{
				player.Profile = Nations.Find(c => c.Kind == player.Floor);
			}

			if (player.Potential != -1)
			{
				player.Stats = Attributes.Find(a => a.Attribute01 == player.Potential);
				// A null ClubName is normalised to the empty string before the player joins the
				// list.
				if (string.IsNullOrEmpty(player.ClubName))
				{
					player.ClubName = string.Empty;
				}
				Clubs3.Add(player);
			}

			if (player.Ceiling != -1)
			{
				player.Skills = Assistants.Find(s => s.Skill01 == player.Ceiling);
				if (string.IsNullOrEmpty(player.ClubName))
				{
					player.ClubName = string.Empty;
				}
				ContractedPlayers.Add(player);
			}

			// The memo lists a text for each attribute strictly above 15. For example, with
			// Attribute07 at 16, Attribute09 at 20 and the others at 15 or less, the memo is the
			// first text, then the separator, then the third text. A value of exactly 15 adds
			// nothing.
			if (player.Potential != -1)
			{
				string memo = string.Empty;
				sbyte threshold = 15;
				string separator = StringResolver.DecodeString(-2052456356);
				if (player.Stats.Attribute07 > threshold)
				{
					memo += StringResolver.DecodeString(-2052439165);
				}
				if (player.Stats.Attribute08 > threshold)
				{
					if (memo != string.Empty)
					{
						memo += separator;
					}
					memo += StringResolver.DecodeString(-2052443069);
				}
				if (player.Stats.Attribute09 > threshold)
				{
					if (memo != string.Empty)
					{
						memo += separator;
					}
					memo += StringResolver.DecodeString(-2052443062);
				}
				if (player.Stats.Attribute10 > threshold)
				{
					if (memo != string.Empty)
					{
						memo += separator;
					}
					memo += StringResolver.DecodeString(-2052439441);
				}
				if (player.Stats.Attribute11 > threshold)
				{
					if (memo != string.Empty)
					{
						memo += separator;
					}
					memo += StringResolver.DecodeString(-2052443054);
				}
				if (player.Stats.Attribute12 > threshold)
				{
					if (memo != string.Empty)
					{
						memo += separator;
					}
					memo += StringResolver.DecodeString(-2052443046);
				}
				if (player.Stats.Attribute13 > threshold)
				{
					if (memo != string.Empty)
					{
						memo += separator;
					}
					memo += StringResolver.DecodeString(-2052443103);
				}
				if (player.Stats.Attribute14 > threshold)
				{
					memo += separator;
					memo += StringResolver.DecodeString(-2052443095);
				}
				if (player.Stats.Attribute15 > threshold)
				{
					memo += StringResolver.DecodeString(-2052443087);
				}
				if (player.Stats.Attribute16 > threshold)
				{
					memo += StringResolver.DecodeString(-2052443079);
				}
				player.Memo = memo;
			}

			// Named stat fields are copied from the looked-up attribute row, so they reflect the
			// attribute file as it is just after the reload.
			if (player.Potential != -1)
			{
				player.Loyalty = player.Stats.Attribute07;
				player.Endurance = player.Stats.Attribute09;
				player.Pace = player.Stats.Attribute10;
				player.Strength = player.Stats.Attribute11;
				player.Passing = player.Stats.Attribute12;
				player.Shooting = player.Stats.Attribute13;
				player.Tackling = player.Stats.Attribute14;
				player.Heading = player.Stats.Attribute15;
				player.Vision = player.Stats.Attribute16;
				player.Dribbling = player.Stats.Attribute05;
				player.Composure = player.Stats.Attribute06;
			}

			// Players with neither list link are appended to UnlistedPlayers, created anew above.
			if (player.Ceiling == -1 && player.Potential == -1)
			{
				UnlistedPlayers.Add(player);
			}

			// Squad and Form are codes looked up in Clubs, and the matching entry's Category text
			// is stored.
			if (player.Squad != -1)
			{
				player.ClubName = Clubs.Find(c => c.Code == player.Squad).Category;
			}

			if (player.Form != -1)
			{
				player.Remarks = Clubs.Find(c => c.Code == player.Form).Category;
			}

			// The stored pair is turned into a date and then formatted and parsed back with one
			// format. The current date comes from CurrentDateText.
			if (player.Position.X != -1 && player.Position.Y != -1)
			{
				string dateFormat = StringResolver.DecodeString(-2052424812);
				string dateText = DateHelper.ToDate((int)player.Position.X, (int)player.Position.Y).ToString(dateFormat);
				DateTime birthDate = DateTime.ParseExact(dateText, dateFormat, CultureInfo.CurrentCulture);
				DateTime currentDate = Convert.ToDateTime(CurrentDateText);
				// The age drops by one if the birthday has not yet come this year. For example,
				// someone born in September of year Y, with a current date in June of year Y+24,
				// gets 24 and then 23.
				int age = currentDate.Year - birthDate.Year;
				if (birthDate > currentDate.AddYears(-age))
				{
					age--;
				}
				player.Reputation = age;
			}

			// The three lookups use different keys. Nationality matches Weight, language matches
			// list position, so Fitness is an index, and loan club matches Code.
			ItemRecord nationality = ExtraSpawnPoints.Find(n => n.Weight == player.Morale);
			ItemRecord language = ExtraSpawnPoints.Find(n => ExtraSpawnPoints.IndexOf(n) == player.Fitness);
			ItemRecord loanClub = ExtraSpawnPoints.Find(n => n.Code == player.Status);
			player.Nation = nationality.Category;
			if (player.Fitness != -1)
			{
				player.Language = language.Category;
			}
			if (player.Status != -1)
			{
				player.LoanClub = loanClub.Category;
			}
			// Sharpness and Ambition index into Players. The name read there was set in the first
			// pass, so the order of this loop does not matter.
			if (player.Sharpness != -1)
			{
				player.Comments = Players[(int)player.Sharpness].FullName;
			}
			if (player.Ambition != -1)
			{
				player.Summary = Players[(int)player.Ambition].FullName;
			}

			// The role note is FullName with one suffix when there is no club. Otherwise it is
			// FullName, the club name with one substring removed, and surrounding texts.
			player.SetRoleNote(string.IsNullOrEmpty(player.ClubName)
				? player.FullName + StringResolver.DecodeString(-2052451304)
				: player.FullName + StringResolver.DecodeString(-2052451083) + player.ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty) + StringResolver.DecodeString(-2052451131));
		}

		// This is built after the loop, so the groups see the final club names assigned above.
		AgeGroups = Clubs3
			.OrderBy(GetPlayerNameTotal)
			.GroupBy(BuildPlayerNameClubCodePair)
			.Select(CreateClubPictureFromCodeGroup)
			.Distinct()
			.ToList();

		// The rebuilt lists are handed to the views, replacing what they showed before the reload.
		FirstFastList.SetObjects(Clubs3);
		ContractedPlayersListView.SetObjects(ContractedPlayers);
		OwnersListView.SetObjects(ClubOptions);
		DirectorsListView.SetObjects(Directors);
		SquadsListView.SetObjects(Dialogs);
		ClubsListView.SetObjects(Clubs2);
	}

	/// <summary>
	/// The count is read and then rewritten as count + 1 before the writer moves to the end. For
	/// example, 41 becomes 42 at offset 9, and the caller's row lands after the last existing row.
	/// The caller owns the returned writer and must dispose it. Because the cast is unchecked,
	/// 32767 wraps to -32768.
	/// </summary>
	private static BinaryWriter OpenForAppend(string path)
	{
		int countPosition;
		short count;
		// The reader is closed before the writer opens, so the two never hold the file at the same
		// time.
		using (BinaryReader reader = new BinaryReader(File.Open(path, FileMode.Open)))
		{
			reader.ReadBytes(9);
			countPosition = (int)reader.BaseStream.Position;
			count = reader.ReadInt16();
		}

		BinaryWriter writer = new BinaryWriter(File.OpenWrite(path));
		writer.BaseStream.Position = countPosition;
		writer.Write((short)(count + 1));
		writer.BaseStream.Position = writer.BaseStream.Length;
		return writer;
	}
}
