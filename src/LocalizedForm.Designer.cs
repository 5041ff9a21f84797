using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public sealed partial class LocalizedForm : System.Windows.Forms.Form
{

    private void SavePlayer()
    {

        cgr.PictureID = System.Convert.ToInt32(this.coo.Text);

        // get birthday
        DateTime birthday = DateTime.ParseExact(this.chu.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));

        // convert to epoch timeday number
        cgr.Position = new GridPoint((short)birthday.DayOfYear, (short)birthday.Year);

        // get first day of game date
        DateTime GameFirstDayDT = new DateTime((int)cgr.Position.Y, 1, 1).AddDays(cgr.Position.X - 1);

        // match date
        string MatchDate = GameFirstDayDT.ToString(Nonlocalizable.Strings.GameDateFormat);

        // parse current culture
        DateTime MatchDateParsed = DateTime.ParseExact(MatchDate, Nonlocalizable.Strings.GameDateFormat, System.Globalization.CultureInfo.CurrentCulture);

        // get todays date
        DateTime TodayDate = Convert.ToDateTime(Nonlocalizable.Strings.TodaysDate);

        // calc age
        int Age = TodayDate.Year - MatchDateParsed.Year;

        if (MatchDateParsed > TodayDate.AddYears(-Age))
        {
            Age--;
        }

        cgr.Reputation = Age;

        // get contract end date
        DateTime contractend = DateTime.ParseExact(this.cmo.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));

        // convert to epoch
        cgr.Destination = new GridPoint((short)(contractend.DayOfYear - 1), (short)contractend.Year);

        // get current club debut
        DateTime currentdebut = DateTime.ParseExact(this.cmu.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));

        // convert to epoch
        cgr.Origin = new GridPoint((short)(currentdebut.DayOfYear - 1), (short)currentdebut.Year);

        string[] weightheight = this.chv.Text.Split('/');

        cgr.Rest = Convert.ToByte(weightheight[0]);
        cgr.Stamina = Convert.ToByte(weightheight[1]);

        NamedCode NatPrimary = (NamedCode)this.cig.SelectedItem;
        cgr.Morale = NatPrimary.GetCode();
        cgr.Nation = NatPrimary.GetLabel();

        // check if has secondary nationality
        if (System.Convert.ToInt16(this.cie.SelectedValue) != 0)
        {
            NationalityRecord NatSecondary = (NationalityRecord)this.cie.SelectedItem;
            cgr.Status = System.Convert.ToInt16(this.cie.SelectedValue);
            cgr.LoanClub = NatSecondary.NationalityName;
        }
        else
        {
            cgr.Status = -1;
            cgr.LoanClub = null;
        }

        if (this.cif.SelectedItem != null)
        {
            TitledCode YNat = (TitledCode)this.cif.SelectedItem;
            cgr.Fitness = YNat.GetCode();
        }
        if (this.cib.SelectedItem != null)
        {
            NamedCode pc = (NamedCode)this.cib.SelectedItem;
            cgr.Form = pc.GetCode();
            cgr.Remarks = pc.GetLabel();
        }

        if (System.Convert.ToInt16(this.cid.SelectedValue) != 0)
        {
            PersonNameEntry club1choice = (PersonNameEntry)this.cid.SelectedItem;
            cgr.Comments = club1choice.Pname;

            cgr.Sharpness = System.Convert.ToInt16(club1choice.PersonNameID);
        }
        else
        {
            cgr.Comments = null;
            cgr.Sharpness = -1;
        }

        if (System.Convert.ToInt16(this.cic.SelectedValue) != 0)
        {
            PersonNameRecord club2choice = (PersonNameRecord)this.cic.SelectedItem;
            cgr.Summary = club2choice.Pname;

            cgr.Ambition = System.Convert.ToInt16(club2choice.PersonNameID);
        }
        else
        {
            cgr.Summary = null;
            cgr.Ambition = -1;
        }

        if (this.cor.Checked)
        {
            cgr.Stats.HolidayClubID = -1;
        }

        // if user hasn't chosen a nickname, we generate it from first and last name
        if (cgr.Experience == -1)
        {
            cgr.FullName = this.cii.Text + " " + this.cih.Text;
        }
        else
        {
            cgr.FullName = this.cnr.Text;
        }

        cgr.BirthYear = System.Convert.ToInt16(this.cii.SelectedValue);
        cgr.ContractYears = System.Convert.ToInt16(this.cih.SelectedValue);
        cgr.Experience = System.Convert.ToInt16(this.cnr.SelectedValue);
        cgr.Stats.CurrentAbility = System.Convert.ToInt16(this.chz.Text);
        cgr.Stats.PotentialAbility = System.Convert.ToInt16(this.cia.Text);

        cgr.Salary = System.Convert.ToInt32(this.cms.Text);
        cgr.Wage = System.Convert.ToInt32(this.cmq.Text);
        cgr.Stats.PositionsPreferred = System.Convert.ToInt16(this.chy.Text);
        cgr.Stats.PositionsComfortable = System.Convert.ToInt16(this.chw.Text);
        cgr.Stats.PositionsUncomfortable = System.Convert.ToInt16(this.chx.Text);

        if (this.cmm.SelectedIndex != 0 && cgv != -1)
        {

            NamedCode loanIDNameMaster = (NamedCode)this.cmm.SelectedItem;

            if (cgv != loanIDNameMaster.GetCode())
            {

                MainForm mainform = (MainForm)cgu;

                ItemRecord findclub = mainform.Clubs.Find(findclubp => findclubp.Category == cgv);
                ItemRecord findclub2 = mainform.Clubs.Find(findclubq => findclubq.Category == loanIDNameMaster.GetCode());

                int numberofplayers = findclub2.Values.Count(p => p == -1);
                if (findclub2.Values.Contains(-1) && numberofplayers > 2)
                {
                    cgr.Squad = loanIDNameMaster.GetCode();
                    cgr.ClubName = loanIDNameMaster.GetLabel();
                    findclub2.Flags += 1;

                    findclub2.Values.Remove(-1);
                    findclub2.Values.Add(cgr.Number);

                    bool isloaned = findclub.Values.Any(p => p == cgr.Number);

                    if (isloaned)
                    {
                        findclub.Flags -= 1;
                        findclub.Values.Remove(cgr.Number);
                        findclub.Values.Add(-1);
                    }

                    cgv = cgr.Squad;

                    MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cgq) + (numberofplayers - 1).ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, cgp.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }
                else
                {

                    MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots, cgq), cgp.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }

            }

        }

        if (this.cmm.SelectedIndex != 0 && cgv == -1)
        {

            NamedCode newloan = (NamedCode)this.cmm.SelectedItem;

            if (cgv != newloan.GetCode())
            {

                MainForm mainform = (MainForm)cgu;

                ItemRecord findclub = mainform.Clubs.Find(findclubn => findclubn.Category == newloan.GetCode());

                int numberofplayers = findclub.Values.Count(p => p == -1);
                if (findclub.Values.Contains(-1) && numberofplayers > 1)
                {
                    cgr.Squad = newloan.GetCode();
                    cgr.ClubName = newloan.GetLabel();
                    findclub.Flags += 1;

                    findclub.Values.Remove(-1);
                    findclub.Values.Add(cgr.Number);

                    cgv = cgr.Squad;

                    MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cgq) + numberofplayers.ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, cgp.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }
                else
                {

                    MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots, cgq), cgp.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }

            }

        }

        if (this.cmm.SelectedIndex == 0 && cgv != -1)
        {

            cgr.Squad = -1;
            cgr.ClubName = string.Empty;

            MainForm mainform = (MainForm)cgu;

            ItemRecord findclub = mainform.Clubs.Find(findclubr => findclubr.Category == cgv);

            bool isloaned = findclub.Values.Any(p => p == cgr.Number);

            if (isloaned)
            {
                findclub.Flags -= 1;
                findclub.Values.Remove(cgr.Number);
                findclub.Values.Add(-1);

            }

            cgv = -1;

            MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionLoanRemoved, cgq), cgp.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

        }

        if (this.cmw.Checked)
        {
            if (this.cmx.SelectedIndex != 0 && cgw != -1 && cgw != cgr.Squad)
            {

                // find club in list
                NamedCode loanfromIDMaster = (NamedCode)this.cmx.SelectedItem;
                if (loanfromIDMaster.GetCode() != cgv && cgw != loanfromIDMaster.GetCode())
                {

                    MainForm mainform = (MainForm)cgu;

                    // the previous club and the new club
                    ItemRecord findclub3 = mainform.Clubs.Find(findclubx => findclubx.Category == cgw);
                    ItemRecord findclub4 = mainform.Clubs.Find(findclusz => findclusz.Category == loanfromIDMaster.GetCode());

                    int numberofplayers = findclub4.Values.Count(p => p == -1);
                    if (findclub4.Values.Contains(-1) && numberofplayers > 1)
                    {
                        findclub4.Flags += 1;
                        findclub4.Values.Remove(-1);
                        findclub4.Values.Add(cgr.Number);

                        findclub3.Flags -= 1;
                        findclub3.Values.Remove(cgr.Number);
                        findclub3.Values.Add(-1);

                        MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cgq) + (numberofplayers - 1).ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, cgp.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                    }
                    else
                    {

                        MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots2, cgq), cgp.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                    }

                }

            }
            if (this.cmx.SelectedIndex != 0)
            {
                if (cgw == -1 || cgw == cgr.Squad)
                {

                    NamedCode loanfromIDMaster = (NamedCode)this.cmx.SelectedItem;

                    if (loanfromIDMaster.GetCode() != cgv && cgv != loanfromIDMaster.GetCode())
                    {

                        MainForm mainform = (MainForm)cgu;

                        ItemRecord findclub6 = mainform.Clubs.Find(findclub5 => findclub5.Category == loanfromIDMaster.GetCode());

                        int numberofplayers = findclub6.Values.Count(p => p == -1);
                        if (findclub6.Values.Contains(-1) && numberofplayers > 1)
                        {
                            findclub6.Flags += 1;
                            findclub6.Values.Remove(-1);
                            findclub6.Values.Add(cgr.Number);

                            MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cgq) + (numberofplayers - 1).ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, cgp.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                        }
                        else
                        {

                            MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots2, cgq), cgp.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                        }

                    }

                }

            }
        }

        if (!this.cmw.Checked && cgv != cgw)
        {
            MainForm mainform = (MainForm)cgu;

            ItemRecord findclub = mainform.Clubs.Find(findclub7 => findclub7.Values.Contains(cgr.Number));
            findclub.Values.Remove(cgr.Number);
            findclub.Values.Add(-1);
        }

        if (this.cot.Checked)
        {
            cgr.Stats.bFamiliarityOrPilesFlag = true;
        }

        // save all talents
        cgr.Stats.HighestTalent1 = System.Convert.ToByte(this.cje.Text);
        cgr.Stats.HighestTalent2 = System.Convert.ToByte(this.cjd.Text);
        cgr.Stats.HighestTalent3 = System.Convert.ToByte(this.cjc.Text);
        cgr.Stats.HighestTalent4 = System.Convert.ToByte(this.cjb.Text);
        cgr.Stats.HighestTalent5 = System.Convert.ToByte(this.cja.Text);
        cgr.Stats.HighestTalent6 = System.Convert.ToByte(this.ciz.Text);
        cgr.Stats.HighestTalent7 = System.Convert.ToByte(this.ciy.Text);
        cgr.Stats.HighestTalent8 = System.Convert.ToByte(this.civ.Text);
        cgr.Stats.HighestTalent9 = System.Convert.ToByte(this.cix.Text);
        cgr.Stats.HighestTalent10 = System.Convert.ToByte(this.ciw.Text);
        cgr.Stats.HighestTalent11 = System.Convert.ToByte(this.cjz.Text);
        cgr.Stats.HighestTalent12 = System.Convert.ToByte(this.ckj.Text);
        cgr.Stats.HighestTalent13 = System.Convert.ToByte(this.cki.Text);
        cgr.Stats.HighestTalent14 = System.Convert.ToByte(this.ckh.Text);
        cgr.Trait3 = System.Convert.ToByte(this.ckg.Text);
        cgr.Stats.HighestTalent15 = System.Convert.ToByte(this.ckf.Text);
        cgr.Stats.HighestTalent16 = System.Convert.ToByte(this.cke.Text);
        cgr.Stats.HighestTalent17 = System.Convert.ToByte(this.ckd.Text);
        cgr.Stats.HighestTalent18 = System.Convert.ToByte(this.ckc.Text);
        cgr.Stats.HighestTalent19 = System.Convert.ToByte(this.ckb.Text);
        cgr.Stats.HighestTalent20 = System.Convert.ToByte(this.cka.Text);
        cgr.Stats.HighestTalent21 = System.Convert.ToByte(this.ckr.Text);
        cgr.Stats.HighestTalent22 = System.Convert.ToByte(this.cku.Text);
        cgr.Stats.HighestTalent23 = System.Convert.ToByte(this.ckv.Text);
        cgr.Stats.HighestTalent24 = System.Convert.ToByte(this.ckt.Text);
        cgr.Stats.HighestTalent25 = System.Convert.ToByte(this.cks.Text);
        cgr.Stats.HighestTalent26 = System.Convert.ToByte(this.cli.Text);
        cgr.Stats.HighestTalent27 = System.Convert.ToByte(this.clj.Text);
        cgr.Stats.HighestTalent28 = System.Convert.ToByte(this.clk.Text);
        cgr.Stats.HighestTalent29 = System.Convert.ToByte(this.clm.Text);
        cgr.Stats.HighestTalent30 = System.Convert.ToByte(this.cov.Text);
        cgr.Stats.HighestTalent31 = System.Convert.ToByte(this.cll.Text);
        cgr.Stats.HighestTalent32 = System.Convert.ToByte(this.cln.Text);
        cgr.Stats.HighestTalent33 = System.Convert.ToByte(this.clo.Text);
        cgr.Stats.HighestTalent34 = System.Convert.ToByte(this.cox.Text);
        cgr.Stats.HighestTalent35 = System.Convert.ToByte(this.clp.Text);
        cgr.Stats.HighestTalent36 = System.Convert.ToByte(this.clq.Text);
        cgr.Stats.HighestTalent37 = System.Convert.ToByte(this.clr.Text);
        cgr.Trait1 = System.Convert.ToByte(this.cmb.Text);
        cgr.Trait2 = System.Convert.ToByte(this.cmc.Text);
        cgr.Trait4 = System.Convert.ToByte(this.cmd.Text);
        cgr.Trait5 = System.Convert.ToByte(this.cme.Text);
        cgr.Trait6 = System.Convert.ToByte(this.cmf.Text);
        cgr.Trait7 = System.Convert.ToByte(this.cmg.Text);
        cgr.Trait8 = System.Convert.ToByte(this.cmh.Text);
        cgr.Stats.HighestTalent38 = System.Convert.ToByte(this.cnk.Text);
        cgr.Stats.HighestTalent39 = System.Convert.ToByte(this.cnl.Text);
        cgr.Stats.HighestTalent40 = System.Convert.ToByte(this.cnm.Text);
        cgr.Stats.HighestTalent41 = System.Convert.ToByte(this.cnn.Text);
        cgr.Stats.HighestTalent42 = System.Convert.ToByte(this.cno.Text);
        cgr.Stats.HighestTalent43 = System.Convert.ToByte(this.cnp.Text);

    }
    private void PlayerForm_FormClosed(object Sender, FormClosedEventArgs FormClosedEvent)
    {

        MainForm MyParentForm = (MainForm)System.Windows.Forms.Application.OpenForms[Nonlocalizable.Strings.MainFormName];
        MyParentForm.closeFormNull();

    }

    // reformat the birth date, or restore it when it can't be parsed
    private void ValueTextBox_LostFocus(object sender, EventArgs e)
    {

        try
        {

            DateTime enterdate = DateTime.ParseExact(chu.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));
            chu.Text = enterdate.ToString(Nonlocalizable.Strings.MatchDateFormat);

        }
        catch (FormatException)
        {
            chu.Text = DateHelper.ToDate(cgr.Position.X, cgr.Position.Y).ToString(Nonlocalizable.Strings.MatchDateFormat);

        }


    }

    // reformat the contract end date, or restore it when it can't be parsed
    private void ContractEndTextBox_LostFocus(object sender, EventArgs e)
    {

        try
        {

            DateTime enterdate = DateTime.ParseExact(cmo.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));
            cmo.Text = enterdate.ToString(Nonlocalizable.Strings.MatchDateFormat);

        }
        catch (FormatException)
        {
            cmo.Text = DateHelper.ToDate(cgr.Destination.X, cgr.Destination.Y).ToString(Nonlocalizable.Strings.MatchDateFormat);

        }


    }

    // body handler
    private void BodyTextBox_LostFocus(object sender, EventArgs e)
    {

        if (!chv.Text.Contains('/'))
        {

            chv.Text = chv.Text = cgr.Rest.ToString() + '/' + cgr.Stamina.ToString();

        }
        else
        {

            // format into weight and height as per original, with weight being placed first,
            string[] bodydatasplit = chv.Text.Split('/');

            // should be length 2 after split, else more than one '/' was entered, so we correct it to what it should be
            if (bodydatasplit.Length != 2)
            {
                chv.Text = chv.Text = cgr.Rest.ToString() + '/' + cgr.Stamina.ToString();
                return;
            }

            // check to make sure both are numbers
            if (!(int.TryParse(bodydatasplit[0], out int weight) && int.TryParse(bodydatasplit[1], out int height)))
            {

                chv.Text = cgr.Rest.ToString() + '/' + cgr.Stamina.ToString();
                return;
            }

            // correct for below 0/above 255. byte values are between 0,255
            if (weight > 255)
            {
                weight = 255;
            }
            if (weight < 0)
            {
                weight = 0;
            }
            if (height > 255)
            {
                height = 255;
            }
            if (height < 0)
            {
                height = 0;
            }

            chv.Text = weight + Nonlocalizable.Strings.symbol3 + height;

        }

    }

    private void agecap_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;

        if (Convert.ToInt16(currentaor.Text) > 10000)
        {

            currentaor.Text = Nonlocalizable.Strings.AgeEvoMax;

        }

    }

    // AOR handlers
    private void aor_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;

        if (Convert.ToInt16(currentaor.Text) > 200)
        {

            currentaor.Text = Nonlocalizable.Strings.AORmax;

        }

    }

    private void ca_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;

        if (Convert.ToInt16(currentaor.Text) > 20)
        {

            currentaor.Text = Nonlocalizable.Strings.CAmax;

        }

    }
    private void attr_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;

        if (Convert.ToInt16(currentaor.Text) > 255)
        {

            currentaor.Text = Nonlocalizable.Strings.attrmax;

        }


    }

    // wage/value capper
    private void values_leave(object sender, EventArgs e)
    {

        TextBox currentAOR = sender as TextBox;

        if (Convert.ToInt64(currentAOR.Text) > 300000L)
        {

            currentAOR.Text = Nonlocalizable.Strings.valueswagemax;

        }

    }

    private void totalvalues_leave(object sender, EventArgs e)
    {

        TextBox currentAOR = sender as TextBox;

        if (Convert.ToInt64(currentAOR.Text) > 31000000L)
        {

            currentAOR.Text = Nonlocalizable.Strings.ValueandWageCapString;

        }
    }

    // loan clicked?
    private void LoanCheckBox_CheckedChanged(object sender, EventArgs e)
    {

        // user has checked box
        if (cgr.Squad != -1 && this.cmm.Text != string.Empty)
        {

            MainForm mainform = (MainForm)System.Windows.Forms.Application.OpenForms[Nonlocalizable.Strings.MainFormName];

            if (!this.cmw.Checked)
            {
                cmx.Items.Clear();
                cmx.Enabled = false;
                return;

            }


            cmx.Enabled = true;

            cmx.Items.Clear();

            foreach (ItemRecord Record in mainform.Clubs)
            {
                cmx.Items.Add(new NamedCode(Record.Category, Record.Code));

            }

            cmx.Sorted = true;
            cmx.Items.Insert(0, string.Empty);


        }
        else
        {

            MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.PlayerFormNoCurrentClub, cgq), cgp.GetString(Nonlocalizable.Strings.PlayerFormNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

            cmw.Checked = false;

        }
    }

    // cancel button clicked
    private void CancelButton_Click(object sender, EventArgs e)
    {

        MainForm MyParentForm = (MainForm)this.TopLevelControl;
        this.Close();

    }

    private void NoHolidayCheckbox_CheckedChanged(object sender, EventArgs e)
    {

        if (cop.Checked)
        {
            MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.PlayerFormHolidayCheck, cgq), cgp.GetString(Nonlocalizable.Strings.PlayerFormNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.None);

            coo.Enabled = true;
        }

        if (!cop.Checked)
        {
            coo.Enabled = false;
            coo.Text = Convert.ToString(cgx);

        }

    }

    private void FamilyOrPilesCheckBox_CheckedChanged(object sender, EventArgs e)
    {

        if (cor.Checked)
        {
            MessageDialog.ShowAnimated(cgp.GetString(Nonlocalizable.Strings.PlayerFormFPFCheck, cgq), cgp.GetString(Nonlocalizable.Strings.PlayerFormNotice, cgq), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.None);
        }

    }

    private void DynamicComboBox_SelectedCompleted(object sender, EventArgs e)
    {

        // a pending loan is released when the club changes
        if (this.cmw.Checked && cgv != cgw)
        {

            MainForm mainform = (MainForm)cgu;

            // find the club by player number, then free the spot
            ItemRecord finda = mainform.Clubs.Find(Record => Record.Values.Contains(cgr.Number));
            finda.Values.Remove(cgr.Number);

            // replace with -1
            finda.Values.Add(-1);

            this.cmw.Checked = false;

        }

        if (this.cmm.SelectedText != string.Empty && this.cmm.SelectedIndex != 0)
        {

            NamedCode selectedclub = (NamedCode)this.cmm.SelectedItem;
            cgw = selectedclub.GetCode();
            return;

        }

        cgw = -1;

    }
}
