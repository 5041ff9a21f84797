using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

public sealed partial class MainForm : System.Windows.Forms.Form {

	/// <summary>
	/// Reads the coach, skill and player files in that order, then resolves names, nationalities,
	/// age and clubs, and fills the list views. Each file is a 9-byte block that is skipped, then
	/// an Int16 record count, then the records.
	/// </summary>
	private void LoadRosterData()
	{
		System.IO.FileStream coachStream = System.IO.File.Open(this.DataFolder + StringResolver.DecodeString(-2052452644), System.IO.FileMode.Open);
		System.IO.BinaryReader coachReader = new System.IO.BinaryReader(coachStream);
		coachReader.ReadBytes(9);
		int coachCount = (int)coachReader.ReadInt16();
		// Saves the offset just past the header, the point where the first coach record begins.
		this.HeaderEnd = (int)coachReader.BaseStream.Position;
		this.Nations = new System.Collections.Generic.List<CoachRecord>();
		for (int i = 0; i < coachCount; i++) {
			CoachRecord item = new CoachRecord(coachReader);
			this.Nations.Add(item);
		}
		coachReader.Close();
		int num = 0;
		System.IO.FileStream skillStream = System.IO.File.Open(this.DataFolder + StringResolver.DecodeString(-2052443687), FileMode.Open);
		System.IO.BinaryReader skillReader = new System.IO.BinaryReader(skillStream);
		// Skips the same 9-byte block as the coach file, then reads the Int16 count.
		skillReader.ReadBytes(9);
		short num2 = skillReader.ReadInt16();
		this.Assistants = new System.Collections.Generic.List<SkillRatings>();
		this.AttributeOffset = (int)skillReader.BaseStream.Position;
		num = 0;
		while (num < num2) {
			SkillRatings item2 = new SkillRatings(skillReader);
			this.Assistants.Add(item2);
			num++;
		}
		skillReader.Close();
		System.IO.FileStream playerStream = System.IO.File.Open(this.DataFolder + StringResolver.DecodeString(-2052443754), System.IO.FileMode.Open);
		System.IO.BinaryReader playerReader = new System.IO.BinaryReader(playerStream);
		// The player file has one more header byte after the count, so PlayerOffset is taken only
		// after that byte has been read.
		playerReader.ReadBytes(9);
		short num3 = playerReader.ReadInt16();
		// The player record count is also stored as CurrentSeason.
		this.CurrentSeason = num3;
		playerReader.ReadByte();
		this.PlayerOffset = (int)playerReader.BaseStream.Position;
		this.Players = new System.Collections.Generic.List<PlayerRecord>();
		num = 0;
		while (num < num3) {
			PlayerRecord item3 = new PlayerRecord(playerReader);
			this.Players.Add(item3);
			num++;
		}
		playerReader.Close();
		using (System.Collections.Generic.List<CoachRecord>.Enumerator enumerator = this.Nations.GetEnumerator()) {
			while (enumerator.MoveNext()) {
				CoachRecord current = enumerator.Current;
				// A coach whose code has no enum member gets the fallback label instead of null.
				current.CoachingTypeString = Enum.GetName(typeof(Staffing.CoachRoles), current.Level) ?? StringResolver.DecodeString(-2052447139);
				current.SetName(Enum.GetName(typeof(Staffing.CoachBadge), current.Rank) ?? StringResolver.DecodeString(-2052447139));
				current.SetDescription(Enum.GetName(typeof(Staffing.CoachAptitude), current.Grade) ?? StringResolver.DecodeString(-2052447139));
			}
		}
		// Joins players to name sources by code, then joins the result to Divisions to get text. A
		// player with no match on either join has no FirstNameRecord.
		IEnumerable<CityPair<int, short>> firstNameCodes = this.Players.Join<PlayerRecord, RatingRecord, short, CityPair<int, short>>(this.Coaches, GetPlayerFirstCodeValue, GetFirstSourceCodeValue, BuildFirstNameCodeTuple);
		List<FirstNameRecord> firstNames = firstNameCodes.Join<CityPair<int, short>, IdLabel, int, FirstNameRecord>(this.Divisions, GetFirstNameCodeTupleKey, GetNameSourceCodeIndex, CreateFirstNameFromCodeTuple).ToList<FirstNameRecord>();
		this.Memberships = firstNames;
		// The surname join has the same shape as the first-name join, using Scouts.
		IEnumerable<ClubPair<short, int>> secondNameCodes = this.Players.Join<PlayerRecord, ScoreRecord, short, ClubPair<short, int>>(this.Scouts, GetPlayerSecondCodeValue, GetSecondSourceCodeValue, BuildSecondNameCodeTuple);
		List<SecondNameRecord> secondNames = secondNameCodes.Join<ClubPair<short, int>, IdLabel, int, SecondNameRecord>(this.Divisions, GetSecondNameCodeTupleKey, GetNameSourceCodeOrdinal, CreateSecondNameFromCodeTuple).ToList<SecondNameRecord>();
		this.Tenures = secondNames;
		// The common-name join uses Transfers. Many players will have no entry here.
		IEnumerable<ClubPair<short, int>> commonNameCodes = this.Players.Join<PlayerRecord, UnitStats, short, ClubPair<short, int>>(this.Transfers, GetPlayerThirdCodeValue, GetCommonSourceCodeValue, BuildCommonNameCodeTuple);
		List<CommonNameRecord> commonNames = commonNameCodes.Join<ClubPair<short, int>, IdLabel, int, CommonNameRecord>(this.Divisions, GetCommonNameCodeTupleKey, GetNameSourceCodeSlot, CreateCommonNameFromCodeTuple).ToList<CommonNameRecord>();
		this.Assignments = commonNames;
		foreach (PlayerRecord current2 in this.Players) {
			// Find returns null when a player has no first or second name record, and the
			// dereferences below would then throw.
			FirstNameRecord firstName = firstNames.Find(name => name.FirstNameID == current2.BirthYear);
			SecondNameRecord secondName = secondNames.Find(name => name.SecondNameID == current2.ContractYears);
			CommonNameRecord commonName = commonNames.Find(name => name.CommonNameID == current2.Experience);
			// With no common name, FullName is the first name plus a separator plus the surname.
			// With a common name, it becomes FullName, and the full form goes into Biography.
			if (commonName == null) {
				current2.FullName = firstName.Fname + StringResolver.DecodeString(-2052455992) + secondName.Sname;
			} else {
				current2.Biography = string.Concat(new string[]
				{
					firstName.Fname,
					StringResolver.DecodeString(-2052442872),
					commonName.Cname,
					StringResolver.DecodeString(-2052442849),
					secondName.Sname
				});
				current2.FullName = commonName.Cname;
			}
		}
		this.Clubs = this.ClubOptions;
		this.Directors = this.ExtraSpawnPoints;
		// Groups are built from sorted sequences. Distinct then removes duplicate entries, using
		// whatever equality the entry types define.
		IOrderedEnumerable<PlayerRecord> byNameCode = this.Players.OrderBy<PlayerRecord, string>(GetPlayerNameCodeValue);
		IEnumerable<IGrouping<FullNameKey<string, short>, PlayerRecord>> fullNameGroups = byNameCode.GroupBy<PlayerRecord, FullNameKey<string, short>>(BuildFullNameCodeTuple);
		this.NameGroups = fullNameGroups.Select<IGrouping<FullNameKey<string, short>, PlayerRecord>, PersonNameEntry>(CreateNationalityFromCodeTuple).Distinct<PersonNameEntry>().ToList<PersonNameEntry>();
		IOrderedEnumerable<PlayerRecord> byNameText = this.Players.OrderBy<PlayerRecord, string>(GetPlayerNameCodeText);
		IEnumerable<IGrouping<FullNameKey<string, short>, PlayerRecord>> personNameGroups = byNameText.GroupBy<PlayerRecord, FullNameKey<string, short>>(BuildPersonNameCodeTuple);
		this.RoleGroups = personNameGroups.Select<IGrouping<FullNameKey<string, short>, PlayerRecord>, PersonNameRecord>(CreatePersonSummaryFromCodeTuple).Distinct<PersonNameRecord>().ToList<PersonNameRecord>();
		IOrderedEnumerable<ItemRecord> byCodeText = this.ExtraSpawnPoints.OrderBy<ItemRecord, string>(GetNationalityCodeText);
		// Items that fail IsNationalityCodeValid are kept out of the Positions groups.
		IEnumerable<ItemRecord> validCodes = byCodeText.Where<ItemRecord>(IsNationalityCodeValid);
		IEnumerable<IGrouping<NationalityKey<string, short>, ItemRecord>> nationalityGroups = validCodes.GroupBy<ItemRecord, NationalityKey<string, short>>(BuildNationalityCodeTuple);
		this.Positions = nationalityGroups.Select<IGrouping<NationalityKey<string, short>, ItemRecord>, NationalityRecord>(CreateNationalityFromCodeTuple).Distinct<NationalityRecord>().ToList<NationalityRecord>();
		// These lists come from the raw name source tables joined to Divisions, not from players.
		this.Links = this.Coaches.Join<RatingRecord, IdLabel, int, FirstNameRecord>(this.Divisions, GetFirstSourceCodeCount, GetNameSourceCodeCount, CreateFirstNameFromCodeCount).ToList<FirstNameRecord>();
		this.Fixtures = this.Scouts.Join<ScoreRecord, IdLabel, int, SecondNameRecord>(this.Divisions, GetSecondSourceCodeCount, GetNameSourceCodeRank, CreateSecondNameFromCodeCount).ToList<SecondNameRecord>();
		this.Duties = this.Transfers.Join<UnitStats, IdLabel, int, CommonNameRecord>(this.Divisions, GetCommonSourceCodeCount, GetNameSourceCodeLevel, CreateCommonNameFromCodeCount).ToList<CommonNameRecord>();
		this.Clubs3 = new List<PlayerRecord>();
		this.ContractedPlayers = new List<PlayerRecord>();
		this.UnlistedPlayers = new List<PlayerRecord>();
		using (List<PlayerRecord>.Enumerator enumerator2 = this.Players.GetEnumerator()) {
			while (enumerator2.MoveNext()) {
				PlayerRecord current3 = enumerator2.Current;
				// Handedness is cast straight to ClubRole, so a value with no member reaches
				// GetDescription unchanged.
				current3.ClubRoleName = DateHelper.GetDescription((Staffing.ClubRole)current3.Handedness);
				// A field value of -1 means none. Each lookup below runs only when its field is
				// not -1.
				if (current3.Floor != -1) {
					current3.Profile = this.Nations.Find(c => c.Kind == current3.Floor);
				}
				if (current3.Potential != -1) {
					// Stats is set only when Potential is not -1. The memo and attribute copies
					// below use the same check, because Stats may be null otherwise.
					current3.Stats = this.Attributes.Find(a => a.Attribute01 == current3.Potential);
					// Replaces a null ClubName with an empty string, so later code only needs to
					// handle empty.
					if (current3.ClubName == string.Empty || current3.ClubName == string.Empty || current3.ClubName == null) {
						current3.ClubName = string.Empty;
					}
					// A player can be in both Clubs3 and ContractedPlayers when Potential and
					// Ceiling are both set.
					this.Clubs3.Add(current3);
				}
				if (current3.Ceiling != -1) {
					current3.Skills = this.Assistants.Find(s => s.Skill01 == current3.Ceiling);
					if (current3.ClubName == string.Empty || current3.ClubName == string.Empty || current3.ClubName == null) {
						current3.ClubName = string.Empty;
					}
					this.ContractedPlayers.Add(current3);
				}
				if (current3.Potential != -1) {
					string text = string.Empty;
					// Each attribute strictly above 15 adds its label to the memo. A value of
					// exactly 15 adds nothing.
					sbyte threshold = 15;
					if (current3.Stats.Attribute07 > threshold) {
						text += StringResolver.DecodeString(-2052439165);
					}
					if (current3.Stats.Attribute08 > threshold) {
						// The separator goes in only when text is already non-empty, so the memo
						// never starts with one.
						if (text != string.Empty) {
							text += StringResolver.DecodeString(-2052456356);
						}
						text += StringResolver.DecodeString(-2052443069);
					}
					if (current3.Stats.Attribute09 > threshold) {
						if (text != string.Empty) {
							text += StringResolver.DecodeString(-2052456356);
						}
						text += StringResolver.DecodeString(-2052443062);
					}
					if (current3.Stats.Attribute10 > threshold) {
						if (text != string.Empty) {
							text += StringResolver.DecodeString(-2052456356);
						}
						text += StringResolver.DecodeString(-2052439441);
					}
					if (current3.Stats.Attribute11 > threshold) {
						if (text != string.Empty) {
							text += StringResolver.DecodeString(-2052456356);
						}
						text += StringResolver.DecodeString(-2052443054);
					}
					if (current3.Stats.Attribute12 > threshold) {
						if (text != string.Empty) {
							text += StringResolver.DecodeString(-2052456356);
						}
						text += StringResolver.DecodeString(-2052443046);
					}
					if (current3.Stats.Attribute13 > threshold) {
						if (text != string.Empty) {
							text += StringResolver.DecodeString(-2052456356);
						}
						text += StringResolver.DecodeString(-2052443103);
					}
					// From Attribute14 on, there is no empty check, so the result can differ from
					// the pattern above.
					if (current3.Stats.Attribute14 > threshold) {
						text += StringResolver.DecodeString(-2052456356);
						text += StringResolver.DecodeString(-2052443095);
					}
					if (current3.Stats.Attribute15 > threshold) {
						text += StringResolver.DecodeString(-2052443087);
					}
					if (current3.Stats.Attribute16 > threshold) {
						text += StringResolver.DecodeString(-2052443079);
					}
					current3.Memo = text;
				}
				if (current3.Potential != -1) {
					current3.Loyalty = current3.Stats.Attribute07;
					current3.Endurance = current3.Stats.Attribute09;
					current3.Pace = current3.Stats.Attribute10;
					current3.Strength = current3.Stats.Attribute11;
					current3.Passing = current3.Stats.Attribute12;
					current3.Shooting = current3.Stats.Attribute13;
					current3.Tackling = current3.Stats.Attribute14;
					current3.Heading = current3.Stats.Attribute15;
					current3.Vision = current3.Stats.Attribute16;
					current3.Dribbling = current3.Stats.Attribute05;
					current3.Composure = current3.Stats.Attribute06;
				}
				// Players with neither Ceiling nor Potential set go into UnlistedPlayers, created
				// anew above.
				if (current3.Ceiling == -1 && current3.Potential == -1) {
					this.UnlistedPlayers.Add(current3);
				}
				if (current3.Squad != -1) {
					// Overwrites the ClubName set earlier. If Find returns null, reading Category
					// throws.
					current3.ClubName = this.Clubs.Find(c => c.Code == current3.Squad).Category;
				}
				if (current3.Form != -1) {
					current3.Remarks = this.Clubs.Find(c => c.Code == current3.Form).Category;
				}
				if (current3.Position.X != -1 && current3.Position.Y != -1) {
					// Formats the day/year date and parses it back with the same format string.
					// The parse uses the current culture.
					string text2 = DateHelper.ToDate((int)current3.Position.X, (int)current3.Position.Y).ToString(StringResolver.DecodeString(-2052424812));
					DateTime birthdate = DateTime.ParseExact(text2, StringResolver.DecodeString(-2052424812), CultureInfo.CurrentCulture);
					DateTime now = Convert.ToDateTime(this.CurrentDateText);
					// Age in whole years. With birth 2000-06-10 and now 2020-03-01, 2020 - 2000
					// gives 20. Since 2000-06-10 is after 2000-03-01, the age becomes 19.
					int num4 = now.Year - birthdate.Year;
					if (birthdate > now.AddYears(-num4)) {
						num4--;
					}
					current3.Reputation = num4;
				}
				// All three lookups run for every player, but each Category is read only when its
				// field is set. The exception is nationItem, which is always dereferenced.
				ItemRecord nationItem = this.ExtraSpawnPoints.Find(n => n.Weight == current3.Morale);
				ItemRecord languageItem = this.ExtraSpawnPoints.Find(n => ExtraSpawnPoints.IndexOf(n) == current3.Fitness);
				ItemRecord loanItem = this.ExtraSpawnPoints.Find(n => n.Code == current3.Status);
				current3.Nation = nationItem.Category;
				if (current3.Fitness != -1) {
					current3.Language = languageItem.Category;
				}
				if (current3.Status != -1) {
					current3.LoanClub = loanItem.Category;
				}
				if (current3.Sharpness != -1) {
					// Sharpness and Ambition are used as indices into Players, in file order. A
					// value outside 0 to Count-1 throws.
					current3.Comments = this.Players[(int)current3.Sharpness].FullName;
				}
				if (current3.Ambition != -1) {
					current3.Summary = this.Players[(int)current3.Ambition].FullName;
				}
				// With no club, the note is the name plus a suffix. Otherwise the club name, minus
				// one removed substring, is placed inside the delimiters.
				current3.SetRoleNote(string.IsNullOrEmpty(current3.ClubName) ? (current3.FullName + StringResolver.DecodeString(-2052451304)) : (current3.FullName + StringResolver.DecodeString(-2052451083) + current3.ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty).ToString() + StringResolver.DecodeString(-2052451131)));
			}
		}
		// AgeGroups is built from Clubs3 after the loop, because ClubName must be final before the
		// grouping key is computed.
		IOrderedEnumerable<PlayerRecord> byNameLabel = this.Clubs3.OrderBy<PlayerRecord, string>(GetPlayerNameCodeLabel);
		IEnumerable<IGrouping<ClubPictureKey<string, int>, PlayerRecord>> clubGroups = byNameLabel.GroupBy<PlayerRecord, ClubPictureKey<string, int>>(BuildPlayerNameClubTuple);
		this.AgeGroups = clubGroups.Select<IGrouping<ClubPictureKey<string, int>, PlayerRecord>, ClubRecord>(CreateClubPictureFromCodeTuple).Distinct<ClubRecord>().ToList<ClubRecord>();
		// The list views are filled last, once every record has been resolved.
		this.FirstFastList.SetObjects(this.Clubs3);
		this.ContractedPlayersListView.SetObjects(this.ContractedPlayers);
		this.OwnersListView.SetObjects(this.ClubOptions);
		this.DirectorsListView.SetObjects(this.Directors);
		this.SquadsListView.SetObjects(this.Dialogs);
		this.ClubsListView.SetObjects(this.Clubs2);
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// Shows the startup message when the form loads. The casts pick the icon, button set and
		// default button.
		MessageDialog.ShowAnimated(StringResolver.DecodeString(-2052445890), StringResolver.DecodeString(-2052445927), (MessageDialog.MessageIcon)2, (MessageDialog.MessageButtons)5, (MessageDialog.MessageDefault)2);
	}
}
