/*
 * Writes the editor's in-memory tables back to nine binary data files under DataFolder, one after
 * another, and updates a progress form between steps. Each file is opened with File.OpenWrite and
 * positioned at its own offset field of the form. Its records are then written in list order by
 * their own Save or WriteTo methods. The item and player tables are first merged from several
 * lists and sorted. The culture settings are changed before anything is written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// All writing sits inside the showProgress branch, so when showProgress is false the method
    /// only changes the culture settings and writes no file. The nested blocks don't change the
    /// order: each table is written and closed before the next file is opened.
    /// </summary>
    private void SaveAllData2()
    {
        // One decoded culture name is applied to the application and to the thread's culture and
        // UI culture, so formatting during the save follows that one culture. The status texts
        // below are looked up with the separate culture field instead.
        CultureInfo ret = new CultureInfo(StringResolver.DecodeString(-2052425117));
        Application.CurrentCulture = ret;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResolver.DecodeString(-2052425117));
        Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
        if (showProgress)
        {
            {
                // Read before Show so the progress form can be placed relative to this form: with
                // Top 100 and Left 200 it appears at (220, 250).
                int coords1 = this.Top;
                int coords2 = this.Left;
                progressForm.Show();
                progressForm.progressBar.Value = 0;
                progressForm.Location = new Point(coords2 + 20, coords1 + 150);
                progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446684), culture);
                progressForm.progressBar.Value = 11;
                // Refresh repaints the progress form at once, because the save runs synchronously
                // and the form would otherwise not redraw until the method returns.
                progressForm.Refresh();
                // OpenWrite opens an existing file without truncating it, or creates it. Bytes
                // before HeaderEnd are kept, and records overwrite the old ones in place. If the
                // new table is shorter than the old one, the trailing old bytes stay in the file.
                FileStream nationsFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452644));
                {
                    var nationsWriter = new BinaryWriter(nationsFile);
                    // Records are written from HeaderEnd onward at the current stream position, so
                    // the order of Nations becomes the order in the file.
                    nationsWriter.BaseStream.Position = HeaderEnd;
                    foreach (CoachRecord nation in Nations)
                    {
                        nation.Save(nationsWriter);
                    }
                    // Closing the writer flushes it and also closes nationsFile, which releases
                    // the file before the next table is opened.
                    nationsWriter.Close();
                }
                progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446662), culture);
                progressForm.progressBar.Value = 22;
                progressForm.Refresh();
                FileStream citiesFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452735));
                {
                    var citiesWriter = new BinaryWriter(citiesFile);
                    // The Awards list holds CityRecord entries written with WriteTo from
                    // ItemsOffset, the same pattern as the table above.
                    citiesWriter.BaseStream.Position = ItemsOffset;
                    foreach (CityRecord city in Awards)
                    {
                        city.WriteTo(citiesWriter);
                    }
                    citiesWriter.Close();
                }
                progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446704), culture);
                progressForm.progressBar.Value = 33;
                progressForm.Refresh();
                FileStream itemsFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443798));
                {
                    var itemsWriter = new BinaryWriter(itemsFile);
                    itemsWriter.BaseStream.Position = SpawnPointsOffset;
                    // ClubOptions and ExtraSpawnPoints become one list, and
                    // CompareNationalityCallupOrder alone decides their order on disk. List.Sort
                    // is not stable, so records that compare equal may swap places between saves.
                    var items = new List<ItemRecord>();
                    items.AddRange(ClubOptions);
                    items.AddRange(ExtraSpawnPoints);
                    items.Sort(CompareNationalityCallupOrder);
                    foreach (ItemRecord item in items)
                    {
                        item.Save(itemsWriter);
                    }
                    itemsWriter.Close();
                    progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446475), culture);
                    progressForm.progressBar.Value = 44;
                    progressForm.Refresh();
                    FileStream kitsFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443902));
                    {
                        var kitsWriter = new BinaryWriter(kitsFile);
                        // Dialogs entries go to this file starting at DialogsOffset.
                        kitsWriter.BaseStream.Position = DialogsOffset;
                        foreach (KitRecord kit in Dialogs)
                        {
                            kit.Save(kitsWriter);
                        }
                        kitsWriter.Close();
                        progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446475), culture);
                        progressForm.progressBar.Value = 55;
                        progressForm.Refresh();
                        FileStream kitDetailsFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443660));
                        {
                            var kitDetailsWriter = new BinaryWriter(kitDetailsFile);
                            // Quests entries are written as KitDetailRecord from QuestsOffset.
                            kitDetailsWriter.BaseStream.Position = QuestsOffset;
                            foreach (KitDetailRecord kitDetail in Quests)
                            {
                                kitDetail.Save(kitDetailsWriter);
                            }
                            kitDetailsWriter.Close();
                            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446552), culture);
                            progressForm.progressBar.Value = 66;
                            progressForm.Refresh();
                            FileStream skillsFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443687));
                            {
                                var skillsWriter = new BinaryWriter(skillsFile);
                                // Assistants entries are written as SkillRatings from
                                // AttributeOffset.
                                skillsWriter.BaseStream.Position = AttributeOffset;
                                foreach (SkillRatings skills in Assistants)
                                {
                                    skills.Save(skillsWriter);
                                }
                                skillsWriter.Close();
                                progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052446579), culture);
                                progressForm.progressBar.Value = 77;
                                progressForm.Refresh();
                                FileStream playersFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443754));
                                {
                                    var playersWriter = new BinaryWriter(playersFile);
                                    playersWriter.BaseStream.Position = PlayerOffset;
                                    // Clubs3, the ContractedPlayers with Potential == -1 and the
                                    // players on neither list make up this table, so every record
                                    // is written back.
                                    var players = new List<PlayerRecord>();
                                    // Contracted players whose Potential is anything other than -1
                                    // are not added to this list and so are not written by this
                                    // loop.
                                    players.AddRange(Clubs3);
                                    players.AddRange(UnlistedPlayers);
                                    foreach (PlayerRecord contracted in ContractedPlayers)
                                    {
                                        if (contracted.Potential == -1)
                                        {
                                            players.Add(contracted);
                                        }
                                    }
                                    // The merged list is written in ComparePlayerNameKeyOrder
                                    // order, so records from Clubs3, UnlistedPlayers and
                                    // ContractedPlayers can interleave in the file instead of
                                    // staying grouped by source list.
                                    players.Sort(ComparePlayerNameKeyOrder);
                                    foreach (PlayerRecord player in players)
                                    {
                                        player.Save(playersWriter);
                                    }
                                    playersWriter.Close();
                                }
                                progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052445855), culture);
                                progressForm.progressBar.Value = 88;
                                progressForm.Refresh();
                                FileStream attributesFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052444037));
                                {
                                    var attributesWriter = new BinaryWriter(attributesFile);
                                    // Attributes entries are written as PlayerAttributes from
                                    // NpcsOffset.
                                    attributesWriter.BaseStream.Position = NpcsOffset;
                                    foreach (PlayerAttributes attributes in Attributes)
                                    {
                                        attributes.Save(attributesWriter);
                                    }
                                    attributesWriter.Close();
                                }
                                progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052445883), culture);
                                progressForm.progressBar.Value = 99;
                                progressForm.Refresh();
                                FileStream fixedFile = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443931));
                                {
                                    var fixedWriter = new BinaryWriter(fixedFile);
                                    // Referees is the last table, written with WriteTo from
                                    // SoundsOffset, after which the bar stands at 99.
                                    fixedWriter.BaseStream.Position = SoundsOffset;
                                    foreach (FixedRecord record in Referees)
                                    {
                                        record.WriteTo(fixedWriter);
                                    }
                                    fixedWriter.Close();
                                }
                            }
                        }
                    }
                }
            }
            // This is reached only after all nine tables are written. An exception from any open
            // or write stops the method earlier, leaving the tables before it already saved and
            // the progress form still shown.
            progressForm.statusLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052445864), culture);
            progressForm.progressBar.Value = 100;
            progressForm.Refresh();
            // Hide keeps the progress form alive rather than closing it, so the same instance is
            // shown again by the next save.
            progressForm.Hide();
        }
    }
}
