/*
 * Writes the form's in-memory record lists to a set of files in a folder under the current working
 * directory, using protobuf-net, and reports progress as it goes. ExportData runs as a
 * BackgroundWorker's DoWork handler and calls ReportProgress after each file. UpdateProgress2 is
 * the ProgressChanged handler and moves the progress dialog's bar and label. CloseProgress is the
 * RunWorkerCompleted handler: it hides the dialog and shows any exception that ExportData threw.
 * The remaining handlers deal with menu keys, cursor changes and two informational actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ProtoBuf;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Cached delegate for the merged item list's sort, created on first use and reused on later
	/// exports; routeComparer below does the same for the player list.
	/// </summary>
	private static Comparison<ItemRecord> nodeComparer;
	private static Comparison<PlayerRecord> routeComparer;

	/// <summary>
	/// Runs on the worker thread, so it must not touch controls directly. Each file is created and
	/// closed before the next one starts. If any step throws, the files already written stay on
	/// disk, the later ones are not written, and the exception reaches CloseProgress through
	/// e.Error.
	/// </summary>
	private void ExportData(object sender, DoWorkEventArgs e)
	{
		string text = Directory.GetCurrentDirectory();
		// Builds the output folder path from the working directory plus a resolved suffix, and
		// creates the folder if it is missing so that File.Create below does not fail for a
		// missing folder.
		if (!Directory.Exists(text + StringResolver.DecodeString(-2052445717)))
		{
			Directory.CreateDirectory(text + StringResolver.DecodeString(-2052445717));
		}
		string text2 = text + StringResolver.DecodeString(-2052445717);
		((BackgroundWorker)sender).ReportProgress(8, StringResolver.DecodeString(-2052445703));
		// File.Create truncates an existing file of the same name, so each export replaces the
		// previous output rather than appending to it.
		using (FileStream fileStream = File.Create(text2 + StringResolver.DecodeString(-2052445733)))
		{
			Serializer.Serialize<List<FixedRecord>>(fileStream, this.Referees);
		}
		((BackgroundWorker)sender).ReportProgress(16, StringResolver.DecodeString(-2052445771));
		using (FileStream fileStream = File.Create(text2 + StringResolver.DecodeString(-2052445813)))
		{
			Serializer.Serialize<List<CityRecord>>(fileStream, this.Awards);
		}
		((BackgroundWorker)sender).ReportProgress(24, StringResolver.DecodeString(-2052446106));
		using (FileStream fileStream = File.Create(text2 + StringResolver.DecodeString(-2052446139)))
		{
			Serializer.Serialize<List<KitRecord>>(fileStream, this.Dialogs);
		}
		((BackgroundWorker)sender).ReportProgress(32, StringResolver.DecodeString(-2052446118));
		using (FileStream fileStream = File.Create(text2 + StringResolver.DecodeString(-2052446146)))
		{
			Serializer.Serialize<List<KitDetailRecord>>(fileStream, this.Quests);
		}
		((BackgroundWorker)sender).ReportProgress(40, StringResolver.DecodeString(-2052446200));
		FileStream fileStream2 = File.Create(text2 + StringResolver.DecodeString(-2052445970));
		try
		{
			// Merges two sources into one list so they are written as a single file. The sort
			// orders the combined entries, not just each half.
			List<ItemRecord> list = new List<ItemRecord>();
			list.AddRange(this.ClubOptions);
			list.AddRange(this.ExtraSpawnPoints);
			if (nodeComparer == null)
			{
				nodeComparer = new Comparison<ItemRecord>(MainForm.CompareNationalityCallupRank);
			}
			// List.Sort is unstable, so entries the comparer ranks equal can come out in any
			// relative order.
			list.Sort(nodeComparer);
			Serializer.Serialize<List<ItemRecord>>(fileStream2, list);
		}
		finally
		{
			if (fileStream2 != null)
			{
				((IDisposable)fileStream2).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(48, StringResolver.DecodeString(-2052445958));
		FileStream fileStream3 = File.Create(text2 + StringResolver.DecodeString(-2052445986));
		try
		{
			List<PlayerRecord> list2 = new List<PlayerRecord>();
			list2.AddRange(this.Clubs3);
			// Only contracted players whose Potential is exactly -1 join the Clubs3 entries. For
			// example, a player with Potential 70 is left out of this file, while one with -1 is
			// included.
			foreach (PlayerRecord queryDefinition in this.ContractedPlayers)
			{
				if (queryDefinition.Potential == -1)
				{
					list2.Add(queryDefinition);
				}
			}
			if (routeComparer == null)
			{
				routeComparer = new Comparison<PlayerRecord>(MainForm.ComparePlayerNameKeyRank);
			}
			list2.Sort(routeComparer);
			Serializer.Serialize<List<PlayerRecord>>(fileStream3, list2);
		}
		finally
		{
			if (fileStream3 != null)
			{
				((IDisposable)fileStream3).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(56, StringResolver.DecodeString(-2052446039));
		FileStream fileStream4 = File.Create(text2 + StringResolver.DecodeString(-2052446067));
		try
		{
			Serializer.Serialize<List<PlayerAttributes>>(fileStream4, this.Attributes);
		}
		finally
		{
			if (fileStream4 != null)
			{
				((IDisposable)fileStream4).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(64, StringResolver.DecodeString(-2052446056));
		FileStream fileStream5 = File.Create(text2 + StringResolver.DecodeString(-2052445315));
		try
		{
			Serializer.Serialize<List<SkillRatings>>(fileStream5, this.Assistants);
		}
		finally
		{
			if (fileStream5 != null)
			{
				((IDisposable)fileStream5).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(72, StringResolver.DecodeString(-2052445356));
		FileStream fileStream6 = File.Create(text2 + StringResolver.DecodeString(-2052445398));
		try
		{
			Serializer.Serialize<List<IdLabel>>(fileStream6, this.Divisions);
		}
		finally
		{
			if (fileStream6 != null)
			{
				((IDisposable)fileStream6).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(80, StringResolver.DecodeString(-2052445356));
		FileStream fileStream7 = File.Create(text2 + StringResolver.DecodeString(-2052445434));
		try
		{
			Serializer.Serialize<List<RatingRecord>>(fileStream7, this.Coaches);
		}
		finally
		{
			if (fileStream7 != null)
			{
				((IDisposable)fileStream7).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(85, StringResolver.DecodeString(-2052445356));
		FileStream fileStream8 = File.Create(text2 + StringResolver.DecodeString(-2052445423));
		try
		{
			Serializer.Serialize<List<ScoreRecord>>(fileStream8, this.Scouts);
		}
		finally
		{
			if (fileStream8 != null)
			{
				((IDisposable)fileStream8).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(90, StringResolver.DecodeString(-2052445356));
		FileStream fileStream9 = File.Create(text2 + StringResolver.DecodeString(-2052445204));
		try
		{
			Serializer.Serialize<List<UnitStats>>(fileStream9, this.Transfers);
		}
		finally
		{
			if (fileStream9 != null)
			{
				((IDisposable)fileStream9).Dispose();
			}
		}
		((BackgroundWorker)sender).ReportProgress(95, StringResolver.DecodeString(-2052445241));
		FileStream fileStream10 = File.Create(text2 + StringResolver.DecodeString(-2052445274));
		try
		{
			Serializer.Serialize<List<CharacterRecord>>(fileStream10, this.Layers);
		}
		finally
		{
			if (fileStream10 != null)
			{
				((IDisposable)fileStream10).Dispose();
			}
		}
	}

	private void UpdateProgress2(object sender, ProgressChangedEventArgs e)
	{
		// Runs on the UI thread. The percentages passed in ExportData are all between 8 and 95,
		// inside the bar's default 0–100 range.
		this.progressDialog.ProgressBar.Value = e.ProgressPercentage;
		// When the user state is not a string, the label is set to null and so shows no text.
		this.progressDialog.StatusLabel.Text = e.UserState as string;
	}

	private void CloseProgress(object sender, RunWorkerCompletedEventArgs e)
	{
		this.progressDialog.Hide();
		if (e.Error != null)
		{
			// Only the exception's message is shown, with an empty caption. A run that finishes
			// without error just closes the dialog.
			MessageDialog.ShowAnimated(e.Error.Message, string.Empty, MessageDialog.MessageIcon.Error, MessageDialog.MessageButtons.OK, MessageDialog.MessageDefault.Button1);
		}
	}

	private void OnMenuKeyDown(object sender, KeyEventArgs ke)
	{
		if (ke.KeyCode == Keys.Return)
		{
			// The Return key is marked as handled whatever the selection is, so at indexes 0, 1 or
			// 3 Return is consumed but no filter runs.
			ke.Handled = true;
			// Each menu index maps to its own text filter, and the filters are called with null
			// sender and args. Because only one index is selected at a time, at most one filter
			// runs.
			if (this.menuList.SelectedIndex == 2)
			{
				this.ApplyTextFilterA(null, null);
			}
			if (this.menuList.SelectedIndex == 4)
			{
				this.ApplyTextFilterD(null, null);
			}
			if (this.menuList.SelectedIndex == 5)
			{
				this.ApplyTextFilterC(null, null);
			}
			if (this.menuList.SelectedIndex == 6)
			{
				this.ApplyTextFilterB(null, null);
			}
			if (this.menuList.SelectedIndex == 7)
			{
				this.ApplyTextFilterE(null, null);
			}
		}
	}

	private void ShowHandCursor(object sender, EventArgs e)
	{
		base.Cursor = Cursors.Hand;
	}

	private void ShowDefaultCursor(object sender, EventArgs e)
	{
		base.Cursor = Cursors.Default;
	}

	private void OpenHomePage(object sender, EventArgs e)
	{
		// Hands the resolved string to the operating system shell through Process.Start, which
		// opens it with its associated handler.
		Process.Start(StringResolver.DecodeString(-2052445251));
	}

	private void OpenHelpTopic(object sender, EventArgs e)
	{
		// Shows a fixed information message with a resolved text and caption.
		MessageDialog.ShowAnimated(StringResolver.DecodeString(-2052445890), StringResolver.DecodeString(-2052445927), MessageDialog.MessageIcon.Information, MessageDialog.MessageButtons.OK, MessageDialog.MessageDefault.Button2);
	}
}
