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
    /// Writes each edited table back into its data file at that table's fixed offset, stage by
    /// stage. Nothing at all is written unless showProgress is true, because every write sits
    /// inside that branch.
    /// </summary>
    private void SaveAllData2()
    {
        // The same culture is set on the application and on the thread's formatting and UI
        // cultures, so any number or text formatting during the writes uses one culture however
        // the user's system is set.
        CultureInfo ret = new CultureInfo(StringResolver.DecodeString(-2052425117));
        Application.CurrentCulture = ret;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResolver.DecodeString(-2052425117));
        Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResolver.DecodeString(-2052425117));
        if (showProgress)
        {
            {
                int coords1 = this.Top;
                int coords2 = this.Left;
                progressForm.Show();
                progressForm.axp.Value = 0;
                progressForm.Location = new Point(coords2 + 20, coords1 + 150);
                progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446684), culture);
                progressForm.axp.Value = 11;
                progressForm.Refresh();
                // File.OpenWrite keeps the existing file contents and does not truncate. Only the
                // bytes from the offset up to the end of the written records are replaced, and
                // everything outside that span stays as it was.
                FileStream evo = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452644));
                {
                    var withBlock5 = new BinaryWriter(evo);
                    // Records are written one after another from this offset. The table must hold
                    // the same number and size of records it had when it was read, or the write
                    // runs into whatever follows it in the file.
                    withBlock5.BaseStream.Position = HeaderEnd;
                    foreach (CoachRecord bl in Nations)
                    {
                        bl.Save(withBlock5);
                    }
                    withBlock5.Close();
                }
                progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446662), culture);
                progressForm.axp.Value = 22;
                progressForm.Refresh();
                FileStream evp = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052452735));
                {
                    var withBlock6 = new BinaryWriter(evp);
                    withBlock6.BaseStream.Position = ItemsOffset;
                    foreach (CityRecord rr in Awards)
                    {
                        rr.WriteTo(withBlock6);
                    }
                    withBlock6.Close();
                }
                progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446704), culture);
                progressForm.axp.Value = 33;
                progressForm.Refresh();
                FileStream geomEffectBlock = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443798));
                {
                    var withBlock7 = new BinaryWriter(geomEffectBlock);
                    withBlock7.BaseStream.Position = SpawnPointsOffset;
                    // ClubOptions and ExtraSpawnPoints go into one table, so they are merged and
                    // sorted together before writing. Writing either list alone would leave the
                    // other's records out of that region.
                    var billerino = new List<ItemRecord>();
                    billerino.AddRange(ClubOptions);
                    billerino.AddRange(ExtraSpawnPoints);
                    // The file stores this table in the order given by
                    // CompareNationalityCallupOrder, and records are written in list order, so the
                    // sort must come before the loop.
                    billerino.Sort(CompareNationalityCallupOrder);
                    foreach (ItemRecord billyBray in billerino)
                    {
                        billyBray.Save(withBlock7);
                    }
                    withBlock7.Close();
                    // This stage shows the same status text as the next one, and only the bar
                    // value tells them apart.
                    progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446475), culture);
                    progressForm.axp.Value = 44;
                    progressForm.Refresh();
                    FileStream reaperEffectBlock = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443902));
                    {
                        var withBlock8 = new BinaryWriter(reaperEffectBlock);
                        withBlock8.BaseStream.Position = DialogsOffset;
                        foreach (KitRecord whiteBulgar in Dialogs)
                        {
                            whiteBulgar.Save(withBlock8);
                        }
                        withBlock8.Close();
                        progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446475), culture);
                        progressForm.axp.Value = 55;
                        progressForm.Refresh();
                        FileStream evr = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443660));
                        {
                            var withBlock9 = new BinaryWriter(evr);
                            withBlock9.BaseStream.Position = QuestsOffset;
                            foreach (KitDetailRecord rs in Quests)
                            {
                                rs.Save(withBlock9);
                            }
                            withBlock9.Close();
                            progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446552), culture);
                            progressForm.axp.Value = 66;
                            progressForm.Refresh();
                            FileStream ibb = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443687));
                            {
                                var withBlock10 = new BinaryWriter(ibb);
                                withBlock10.BaseStream.Position = AttributeOffset;
                                foreach (SkillRatings be in Assistants)
                                {
                                    be.Save(withBlock10);
                                }
                                withBlock10.Close();
                                progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052446579), culture);
                                progressForm.axp.Value = 77;
                                progressForm.Refresh();
                                FileStream naruraWafla = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443754));
                                {
                                    var withBlock11 = new BinaryWriter(naruraWafla);
                                    withBlock11.BaseStream.Position = PlayerOffset;
                                    // Clubs3, the ContractedPlayers with Potential == -1 and the
                                    // players on neither list make up this table, so every record
                                    // is written back.
                                    var SOCOSOCOSO = new List<PlayerRecord>();
                                    SOCOSOCOSO.AddRange(Clubs3);
                                    SOCOSOCOSO.AddRange(UnlistedPlayers);
                                    foreach (PlayerRecord Justice in ContractedPlayers)
                                    {
                                        if (Justice.Potential == -1)
                                        {
                                            SOCOSOCOSO.Add(Justice);
                                        }
                                    }
                                    // The combined list is sorted by ComparePlayerNameKeyOrder so
                                    // the records land in the order the file expects. List.Sort is
                                    // not stable, so records that compare equal may come out in
                                    // any order.
                                    SOCOSOCOSO.Sort(ComparePlayerNameKeyOrder);
                                    foreach (PlayerRecord qu in SOCOSOCOSO)
                                    {
                                        qu.Save(withBlock11);
                                    }
                                    withBlock11.Close();
                                }
                                // The bar climbs by 11 at each of the nine stages, from 11 up to
                                // 99, and ends at 100.
                                progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052445855), culture);
                                progressForm.axp.Value = 88;
                                progressForm.Refresh();
                                FileStream naruruWarune = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052444037));
                                {
                                    var withBlock12 = new BinaryWriter(naruruWarune);
                                    withBlock12.BaseStream.Position = NpcsOffset;
                                    foreach (PlayerAttributes oui in Attributes)
                                    {
                                        oui.Save(withBlock12);
                                    }
                                    withBlock12.Close();
                                }
                                progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052445883), culture);
                                progressForm.axp.Value = 99;
                                progressForm.Refresh();
                                FileStream naruraWaflya = File.OpenWrite(DataFolder + StringResolver.DecodeString(-2052443931));
                                {
                                    var withBlock13 = new BinaryWriter(naruraWaflya);
                                    withBlock13.BaseStream.Position = SoundsOffset;
                                    foreach (FixedRecord Tuple in Referees)
                                    {
                                        Tuple.WriteTo(withBlock13);
                                    }
                                    withBlock13.Close();
                                }
                            }
                        }
                    }
                }
            }
            progressForm.axq.Text = Resources.GetString(StringResolver.DecodeString(-2052445864), culture);
            progressForm.axp.Value = 100;
            progressForm.Refresh();
            // The form is hidden rather than closed so it can be shown again on the next save. If
            // a write throws, nothing here hides it, and any writer still open stays open.
            progressForm.Hide();
        }
    }
}
