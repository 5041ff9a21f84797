using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : System.Windows.Forms.Form
{
	#region Add
	public void SaveAndReload()
	{
		// The reload below compares PictureID against the new record's Experience.
		SaveAllData2();
		Layers = new List<CharacterRecord>();
		PlayerForm form3 = (PlayerForm)Application.OpenForms[StringResolver.DecodeString(-2052424825)];
		// Only the first record of the open player form is appended.
		var form1 = form3.Records[0];
		Layers.Add(form1);

		//get current total
		FileStream inStream = File.Open(DataFolder + StringResolver.DecodeString(-2052443754), FileMode.Open);
		BinaryReader dataIn = new BinaryReader(inStream);
		// The record count is an Int16 at byte offset 9, straight after a 9-byte header that is
		// skipped unread.
		dataIn.ReadBytes(9);
		int totalPlayersLocation = (int)dataIn.BaseStream.Position;
		short totalPlayers = dataIn.ReadInt16();
		dataIn.Close();

		//update new total
		FileStream outStream = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443754));
		BinaryWriter dataOut = new BinaryWriter(outStream);
		// OpenWrite does not truncate the file, so only the two count bytes change here and every
		// existing record stays in place.
		dataOut.BaseStream.Position = totalPlayersLocation;
		// The count is incremented before the new record goes in. In an unchecked context a count
		// of 32767 wraps to -32768.
		dataOut.Write((short)(totalPlayers + 1));
		// Moving to the end makes the new record an append. Field order and width must match the
		// PlayerRecord reader used on reload.
		dataOut.BaseStream.Position = dataOut.BaseStream.Length;
		dataOut.Write(form1.Id);
		dataOut.Write(form1.Experience);
		dataOut.Write(form1.Level);
		dataOut.Write(form1.Strength);
		dataOut.Write(form1.Agility);
		dataOut.Write(form1.Weapon.X);
		dataOut.Write(form1.Weapon.Y);
		dataOut.Write(form1.Helmet);
		dataOut.Write(form1.Armor);
		dataOut.Write(form1.Boots);
		dataOut.Write(form1.Gender);
		dataOut.Write(form1.Mount.X);
		dataOut.Write(form1.Mount.Y);
		dataOut.Write(form1.Pet.X);
		dataOut.Write(form1.Pet.Y);
		dataOut.Write(form1.ClassCode);
		dataOut.Write(form1.Race);
		dataOut.Write(form1.Map);
		dataOut.Write(form1.Mode);
		dataOut.Write(form1.Guild.X);
		dataOut.Write(form1.Guild.Y);
		dataOut.Write(form1.Party.X);
		dataOut.Write(form1.Party.Y);
		dataOut.Write(form1.Rank);
		// Convert.ToUInt16 throws OverflowException for a Score below 0 or above 65535. That
		// happens after the count has already been raised, so the count and the records would no
		// longer agree.
		dataOut.Write(Convert.ToUInt16(form1.Score));
		dataOut.Write(form1.Wins);
		dataOut.Write(form1.Losses);
		dataOut.Write(form1.Draws);
		dataOut.Write(form1.Streak);
		dataOut.Write(form1.Kills);
		dataOut.Write(form1.Deaths);
		dataOut.Write(form1.Assists);
		dataOut.Write(form1.Captures);
		dataOut.Write(form1.Skill1);
		dataOut.Write(form1.Skill2);
		dataOut.Write(form1.Skill3);
		dataOut.Write(form1.GetSkill4());
		dataOut.Write(form1.Skill5);
		dataOut.Write(form1.Skill6);
		dataOut.Close();

		//get current total
		var inStream2 = File.Open(DataFolder + StringResolver.DecodeString(-2052444037), FileMode.Open);
		var dataIn2 = new BinaryReader(inStream2);
		dataIn2.ReadBytes(9);
		int totalAttributesLocation = (int)dataIn2.BaseStream.Position;
		short totalAttributes = dataIn2.ReadInt16();
		dataIn2.Close();

		//update new total
		var outStream2 = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052444037));
		var dataOut2 = new BinaryWriter(outStream2);
		dataOut2.BaseStream.Position = totalAttributesLocation;
		dataOut2.Write((short)(totalAttributes + 1));
		// The attributes record starts with Skill1, the same value written into the player record,
		// so both files carry the same leading field for this entry.
		dataOut2.BaseStream.Position = dataOut2.BaseStream.Length;
		dataOut2.Write(form1.Skill1);
		dataOut2.Write(form1.Gold);
		dataOut2.Write(form1.Attribute1);
		dataOut2.Write(form1.Attribute2);
		dataOut2.Write(form1.Attribute3);
		dataOut2.Write(form1.Flag1);
		dataOut2.Write(form1.Flag2);
		dataOut2.Write(form1.Attribute5);
		dataOut2.Write(form1.Flag3);
		dataOut2.Write(form1.Attribute6);
		dataOut2.Write(form1.Attribute7);
		dataOut2.Write(form1.Attribute8);
		dataOut2.Write(form1.Attribute9);
		dataOut2.Write(form1.Attribute10);
		dataOut2.Write(form1.Attribute11);
		dataOut2.Write(form1.Attribute12);
		dataOut2.Write(form1.Attribute13);
		dataOut2.Write(form1.Attribute14);
		dataOut2.Write(form1.Attribute15);
		dataOut2.Write(form1.Attribute16);
		dataOut2.Write(form1.Attribute17);
		dataOut2.Write(form1.Attribute18);
		dataOut2.Write(form1.Attribute19);
		dataOut2.Write(form1.Attribute20);
		dataOut2.Write(form1.Attribute21);
		dataOut2.Write(form1.Attribute22);
		dataOut2.Write(form1.Attribute23);
		dataOut2.Write(form1.Attribute24);
		dataOut2.Write(form1.Attribute25);
		dataOut2.Write(form1.Attribute26);
		dataOut2.Write(form1.Attribute27);
		dataOut2.Write(form1.Attribute28);
		dataOut2.Write(form1.Attribute29);
		dataOut2.Write(form1.Attribute30);
		dataOut2.Write(form1.Attribute31);
		dataOut2.Write(form1.Attribute32);
		dataOut2.Write(form1.Attribute33);
		dataOut2.Write(form1.Attribute34);
		dataOut2.Write(form1.Attribute35);
		dataOut2.Write(form1.Attribute36);
		dataOut2.Write(form1.Attribute37);
		dataOut2.Write(form1.Attribute38);
		dataOut2.Write(form1.Attribute39);
		dataOut2.Write(form1.Attribute40);
		dataOut2.Write(form1.Attribute41);
		dataOut2.Write(form1.Counter1);
		dataOut2.Write(form1.Counter2);
		dataOut2.Write(form1.Counter3);
		dataOut2.Write(form1.Counter4);
		dataOut2.Write(form1.Counter5);
		dataOut2.Write(form1.IsLocked);
		dataOut2.Write(form1.Token);
		dataOut2.Close();

		var writer = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443798));
		var itemOut = new BinaryWriter(writer);
		// Writing starts at SpawnPointsOffset, the position just after the item count taken on the
		// last load. The count itself is not rewritten, and the records are overwritten in place.
		itemOut.BaseStream.Position = SpawnPointsOffset;

		List<ItemRecord> items = new List<ItemRecord>();
		items.AddRange(ClubOptions);
		items.AddRange(ExtraSpawnPoints);
		// The sort order becomes the on-disk order of the item records.
		items.Sort(CompareNationalityCallup);

		foreach (ItemRecord item in items)
		{
			item.Save(itemOut);
		}

		itemOut.Close();

		filterTextBox1.Text = string.Empty;
		filterTextBox2.Text = string.Empty;
		filterTextBox3.Text = string.Empty;
		filterTextBox4.Text = string.Empty;
		filterTextBox5.Text = string.Empty;
		filterTextBox6.Text = string.Empty;
		// The views are emptied before the lists behind them are rebuilt. They are filled again at
		// the end of the reload.
		FirstFastList.SetObjects(null);
		ContractedPlayersListView.SetObjects(null);
		OwnersListView.SetObjects(null);
		DirectorsListView.SetObjects(null);
		SquadsListView.SetObjects(null);
		ClubsListView.SetObjects(null);

		BindColumnAspectGetters();
		ApplyTextFilterA(null, null);
		ApplyTextFilterD(null, null);
		ApplyTextFilterC(null, null);
		ApplyTextFilterB(null, null);
		ApplyTextFilterE(null, null);

		// firstLoad is set just above, so this block always runs.
		Boolean firstLoad = true;
		if (firstLoad)
		{
			// sets the current culture and UI culture
			CultureInfo language = new CultureInfo(StringResolver.DecodeString(-2052425117));
			Application.CurrentCulture = language;
			Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResolver.DecodeString(-2052425117));
			Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResolver.DecodeString(-2052425117));

			FileStream itemStream = File.Open(DataFolder + StringResolver.DecodeString(-2052443798), FileMode.Open);
			BinaryReader inReader = new BinaryReader(itemStream);

			inReader.ReadBytes(9);
			short totalItems = inReader.ReadInt16();
			int i = 0;
			Clubs = new List<ItemRecord>(); //initialise list

			// This is the offset a later save rewrites the item records from: header (9) plus
			// count (2) gives 11.
			SpawnPointsOffset = (int)inReader.BaseStream.Position;

			for (i = 0; i < totalItems; i++)
			{
				var item = new ItemRecord(inReader);
				Clubs.Add(item);
			}
			inReader.Close();

			FileStream playerStream = File.Open(DataFolder + StringResolver.DecodeString(-2052443754), FileMode.Open);
			inReader = new BinaryReader(playerStream);

			inReader.ReadBytes(9);
			short playerCount = inReader.ReadInt16();
			// CurrentSeason takes the value of the player count.
			CurrentSeason = playerCount;
			// The player file has one more byte after the count before the first record, so
			// PlayerOffset is 12, not 11.
			inReader.ReadByte();
			PlayerOffset = (int)inReader.BaseStream.Position;
			Players = new List<PlayerRecord>();

			for (i = 0; i < playerCount; i++)
			{
				var player = new PlayerRecord(inReader);
				Players.Add(player);
			}

			inReader.Close();

			FileStream attributeStream = File.Open(DataFolder + StringResolver.DecodeString(-2052444037), FileMode.Open);
			inReader = new BinaryReader(attributeStream);

			inReader.ReadBytes(9);
			short attributeCount = inReader.ReadInt16();

			Attributes = new List<PlayerAttributes>(); //initialise the list
			NpcsOffset = (int)inReader.BaseStream.Position; // store our position

			for (i = 0; i < attributeCount; i++)
			{
				var attributes = new PlayerAttributes(inReader);
				Attributes.Add(attributes);
			}

			inReader.Close();

			// These are inner joins. A player with no matching coach or division entry gets no
			// first-name record.
			var firstNamePairs = Players.Join(Coaches,
				player => GetPlayerFirstKey(player),
				coach => GetFirstSourceKeyValue(coach),
				(player, coach) => BuildFirstNameTuple(player, coach));
			Memberships = firstNamePairs.Join(Divisions,
				pair => GetFirstNameTupleKey(pair),
				label => GetNameSourceSerial(label),
				(pair, label) => CreateFirstNameFromTuple(pair, label)).ToList();

			var secondNamePairs = Players.Join(Scouts,
				player => GetSecondPlayerKey(player),
				scout => GetSecondSourceKey(scout),
				(player, scout) => BuildSecondNameTuple(player, scout));
			Tenures = secondNamePairs.Join(Divisions,
				pair => GetSecondNameTupleKey(pair),
				label => GetNameSourceMarker(label),
				(pair, label) => CreateSecondNameFromTuple(pair, label)).ToList();

			var commonNamePairs = Players.Join(Transfers,
				player => GetThirdPlayerKey(player),
				stats => GetCommonSourceKey(stats),
				(player, stats) => BuildCommonNameTuple(player, stats));
			Assignments = commonNamePairs.Join(Divisions,
				pair => GetCommonNameTupleKey(pair),
				label => GetNameSourceLabel(label),
				(pair, label) => CreateCommonNameFromTuple(pair, label)).ToList();

			// Each player is expected to have a first-name and a second-name record. A failed Find
			// returns null, and reading Fname or Sname would then throw.
			foreach (PlayerRecord player in Players)
			{
				FirstNameRecord firstName = Memberships.Find(name => name.FirstNameID == player.BirthYear);
				SecondNameRecord secondName = Tenures.Find(name => name.SecondNameID == player.ContractYears);
				CommonNameRecord commonName = Assignments.Find(name => name.CommonNameID == player.Experience);

				// With no common name, FullName joins first and second names. Otherwise the common
				// name becomes FullName and all three go into Biography.
				if (commonName == null)
					player.FullName = firstName.Fname + StringResolver.DecodeString(-2052455992) + secondName.Sname;
				else
				{
					player.Biography = firstName.Fname + StringResolver.DecodeString(-2052442872) + commonName.Cname + StringResolver.DecodeString(-2052442849) + secondName.Sname;
					player.FullName = commonName.Cname;
				}
			}

			ClubOptions = new List<ItemRecord>();
			ExtraSpawnPoints = new List<ItemRecord>();

			foreach (ItemRecord item in Clubs)
			{
				// A Range of -1 means no linked player; any other value is an index into Players,
				// so Players must already be loaded.
				if (item.Range != -1)
					item.Note = Players[item.Range].FullName;
				// A Slot of -2 is handled as slot 1 when choosing the tag.
				if (item.Slot == -2) item.Slot = 1;

				switch (item.Slot)
				{
					case 0: item.Tag = StringResolver.DecodeString(-2052435124); break;
					case 1: item.Tag = StringResolver.DecodeString(-2052434774); break;
					case 2: item.Tag = StringResolver.DecodeString(-2052434753); break;
					case -1: item.Tag = StringResolver.DecodeString(-2052442628); break;
				}

				// Phase 0 items go to ClubOptions and every other phase to ExtraSpawnPoints. A
				// save writes both lists back together.
				if (item.Phase == 0)
					ClubOptions.Add(item);
				else
					ExtraSpawnPoints.Add(item);
			}

			// This pass runs over the full item list, before Clubs is narrowed to ClubOptions.
			foreach (ItemRecord item in Clubs)
			{
				ItemRecord nation = ExtraSpawnPoints.Find(g => g.Weight == item.Weight);

				// A Weight of -1 means an empty description. Otherwise a matching nation must
				// exist in ExtraSpawnPoints.
				if (item.Weight == -1)
					item.Description = string.Empty;
				else
				{
					item.Description = nation.Category;
					if (nation.Name == StringResolver.DecodeString(-2052442668))
						item.Description = StringResolver.DecodeString(-2052442668);
				}
			}

			foreach (KitDetailRecord kit in Quests)
			{
				if (kit.Tag != -1) kit.Details = Clubs2[kit.Tag];
			}

			// From here on Clubs holds only the phase-0 items, which are the ones the ClubName and
			// Remarks lookups below search.
			Clubs = ClubOptions;
			Directors = ExtraSpawnPoints;

			NameGroups = Players.OrderBy(player => GetPlayerNameFull(player))
				.GroupBy(player => BuildFullNameKeyPair(player))
				.Select(group => CreateClubPictureFromGroup(group))
				.Distinct().ToList();

			RoleGroups = Players.OrderBy(player => GetPlayerNameSpan(player))
				.GroupBy(player => BuildPersonNamePair(player))
				.Select(group => CreatePersonSummaryFromGroup(group))
				.Distinct().ToList();

			Positions = ExtraSpawnPoints.OrderBy(nation => GetNationalityLabel(nation))
				.Where(nation => IsNationalityAllowed(nation))
				.GroupBy(nation => BuildNationalityKeyPair(nation))
				.Select(group => CreateClubPictureFromGroup(group))
				.Distinct().ToList();

			Links = Coaches.Join(Divisions,
				coach => GetFirstSourceTotal(coach),
				label => GetNameSourceTotal(label),
				(coach, label) => CreateFirstNameRecordFromSource(coach, label)).ToList();

			Fixtures = Scouts.Join(Divisions,
				scout => GetSecondSourceTotal(scout),
				label => GetNameSourceRunning(label),
				(scout, label) => CreateSecondNameRecordFromSource(scout, label)).ToList();

			Duties = Transfers.Join(Divisions,
				stats => GetCommonSourceTotal(stats),
				label => GetNameSourceGroupCode(label),
				(stats, label) => CreateCommonNameRecordFromSource(stats, label)).ToList();

			Clubs3 = new List<PlayerRecord>();
			ContractedPlayers = new List<PlayerRecord>();
			UnlistedPlayers = new List<PlayerRecord>();

			foreach (PlayerRecord player in Players)
			{
				// A player whose PictureID equals the new record's Experience gets Temper set to
				// 1.
				if (player.PictureID == form1.Experience) player.Temper = Convert.ToByte(1);
				// A Potential of -1 means no attribute record. Stats stays unset, and the training
				// and stat blocks below are skipped under the same test.
				if (player.Potential != -1)
				{
					player.Stats = Attributes.Find(a => a.Attribute01 == player.Potential);

					if (player.ClubName == string.Empty || player.ClubName == string.Empty || player.ClubName == null) player.ClubName = string.Empty;

					Clubs3.Add(player);
				}
				if (player.Ceiling != -1)
				{
					player.Skills = Assistants.Find(s => s.Skill01 == player.Ceiling);

					if (player.ClubName == string.Empty || player.ClubName == string.Empty || player.ClubName == null)
						player.ClubName = string.Empty;

					ContractedPlayers.Add(player);
				}

				if (player.Potential != -1)
				{
					string trainingStr = string.Empty;
					// Only values strictly above 15 count as a highlight, so 15 itself does not.
					sbyte num = 15;
					if (player.Stats.Attribute07 > num)
						trainingStr = trainingStr + StringResolver.DecodeString(-2052439165);
					if (player.Stats.Attribute08 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443069);
					}
					if (player.Stats.Attribute09 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443062);
					}
					if (player.Stats.Attribute10 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052439441);
					}
					if (player.Stats.Attribute11 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443054);
					}
					if (player.Stats.Attribute12 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443046);
					}
					if (player.Stats.Attribute13 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443103);
					}
					if (player.Stats.Attribute14 > num)
					{
						if (trainingStr != string.Empty) trainingStr = trainingStr + StringResolver.DecodeString(-2052456356);
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443095);
					}
					if (player.Stats.Attribute15 > num)
					{
						// These last two labels are appended without the separator.
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443087);
					}
					if (player.Stats.Attribute16 > num)
					{
						trainingStr = trainingStr + StringResolver.DecodeString(-2052443079);
					}

					player.Memo = trainingStr;
				}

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

				// A player with neither an attribute nor a skills link goes to UnlistedPlayers.
				if (player.Ceiling == -1 && player.Potential == -1)
					UnlistedPlayers.Add(player);

				if (player.Squad != -1)
					player.ClubName = Clubs.Find(c => c.Code == player.Squad).Category;
				if (player.Form != -1)
					player.Remarks = Clubs.Find(c => c.Code == player.Form).Category;

				// The age is computed only when both day and year are set. Otherwise Reputation
				// keeps its previous value.
				if (player.Position.X != -1 && player.Position.Y != -1)
				{
					// The date is formatted and parsed back with the same pattern, under the
					// culture set above.
					var birthText = DateHelper.ToDate(player.Position.X, player.Position.Y).ToString(StringResolver.DecodeString(-2052424812));
					DateTime birthDate = DateTime.ParseExact(birthText, StringResolver.DecodeString(-2052424812), CultureInfo.CurrentCulture);
					var now = Convert.ToDateTime(CurrentDateText);
					// The age drops by one if the birthday has not come yet this year. For
					// example, born 10 Mar 2000 with now 1 Jan 2016: 2016 - 2000 = 16, and 10 Mar
					// 2000 is later than 1 Jan 2000, so the age is 15.
					int age = now.Year - birthDate.Year;
					if (birthDate > now.AddYears(-age)) age--;
					player.Reputation = age;
				}

				var nation = ExtraSpawnPoints.Find(n => n.Weight == player.Morale);
				var secondNation = ExtraSpawnPoints.Find(n => ExtraSpawnPoints.IndexOf(n) == player.Fitness);
				var loanNation = ExtraSpawnPoints.Find(n => n.Code == player.Status);
				// Every player must match a nation, or reading Category throws. The
				// second-language and loan lookups are only read when their field is not -1.
				player.Nation = nation.Category;
				if (player.Fitness != -1)
					player.Language = secondNation.Category;
				if (player.Status != -1)
					player.LoanClub = loanNation.Category;
				// Sharpness and Ambition are indexes into Players, with -1 meaning none.
				if (player.Sharpness != -1)
					player.Comments = Players[player.Sharpness].FullName;
				if (player.Ambition != -1)
					player.Summary = Players[player.Ambition].FullName;

				// A player without a club gets the plain suffix; otherwise the club name, with one
				// substring removed, is wrapped into the note.
				player.SetRoleNote(string.IsNullOrEmpty(player.ClubName) ? player.FullName + StringResolver.DecodeString(-2052451304) : player.FullName + StringResolver.DecodeString(-2052451083) + player.ClubName.Replace(StringResolver.DecodeString(-2052451075), string.Empty) + StringResolver.DecodeString(-2052451131));
			}

			AgeGroups = Clubs3.OrderBy(player => GetPlayerNameCopy(player))
				.GroupBy(player => BuildPlayerNameClubPair(player))
				.Select(group => CreateClubPictureFromGroup(group))
				.Distinct().ToList();

			// The views are filled only after every list has been rebuilt, and the aspect getters
			// are then bound again for the new data.
			FirstFastList.SetObjects(Clubs3);
			ContractedPlayersListView.SetObjects(ContractedPlayers);
			OwnersListView.SetObjects(ClubOptions);
			DirectorsListView.SetObjects(Directors);
			SquadsListView.SetObjects(Dialogs);
			ClubsListView.SetObjects(Clubs2);
			BindColumnAspectGetters();
			showProgress = true;
		}
	}
	#endregion
}
