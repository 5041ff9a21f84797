using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public sealed partial class LocalizedForm : System.Windows.Forms.Form
{

    private void SavePlayer()
    {

        playerRecord.PictureID = System.Convert.ToInt32(this.PictureIdBox.Text);

        // get birthday
        DateTime birthday = DateTime.ParseExact(this.BirthDateBox.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));

        // convert to epoch timeday number
        playerRecord.Position = new GridPoint(DateHelper.ToDay(birthday), (short)birthday.Year);

        // get first day of game date
        DateTime GameFirstDayDT = DateHelper.ToDate(playerRecord.Position.X, playerRecord.Position.Y);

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

        playerRecord.Reputation = Age;

        // get contract end date
        DateTime contractend = DateTime.ParseExact(this.StartDateBox.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));

        // convert to epoch
        playerRecord.Destination = new GridPoint(DateHelper.ToDay(contractend), (short)contractend.Year);

        // get current club debut
        DateTime currentdebut = DateTime.ParseExact(this.EndDateBox.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));

        // convert to epoch
        playerRecord.Origin = new GridPoint(DateHelper.ToDay(currentdebut), (short)currentdebut.Year);

        string[] weightheight = this.RatioBox.Text.Split('/');

        playerRecord.Rest = Convert.ToByte(weightheight[0]);
        playerRecord.Stamina = Convert.ToByte(weightheight[1]);

        NamedCode NatPrimary = (NamedCode)this.ClubComboBox.SelectedItem;
        playerRecord.Morale = NatPrimary.GetCode();
        playerRecord.Nation = NatPrimary.GetLabel();

        // check if has secondary nationality
        if (System.Convert.ToInt16(this.NationalityComboBox.SelectedValue) != 0)
        {
            NationalityRecord NatSecondary = (NationalityRecord)this.NationalityComboBox.SelectedItem;
            playerRecord.Status = System.Convert.ToInt16(this.NationalityComboBox.SelectedValue);
            playerRecord.LoanClub = NatSecondary.NationalityName;
        }
        else
        {
            playerRecord.Status = -1;
            playerRecord.LoanClub = null;
        }

        if (this.CountryComboBox.SelectedItem != null)
        {
            TitledCode YNat = (TitledCode)this.CountryComboBox.SelectedItem;
            playerRecord.Fitness = YNat.GetCode();
        }
        if (this.OtherClubComboBox.SelectedItem != null)
        {
            NamedCode pc = (NamedCode)this.OtherClubComboBox.SelectedItem;
            playerRecord.Form = pc.GetCode();
            playerRecord.Remarks = pc.GetLabel();
        }

        if (System.Convert.ToInt16(this.GivenNameComboBox.SelectedValue) != 0)
        {
            PersonNameEntry club1choice = (PersonNameEntry)this.GivenNameComboBox.SelectedItem;
            playerRecord.Comments = club1choice.Pname;

            playerRecord.Sharpness = System.Convert.ToInt16(club1choice.PersonNameID);
        }
        else
        {
            playerRecord.Comments = null;
            playerRecord.Sharpness = -1;
        }

        if (System.Convert.ToInt16(this.FamilyNameComboBox.SelectedValue) != 0)
        {
            PersonNameRecord club2choice = (PersonNameRecord)this.FamilyNameComboBox.SelectedItem;
            playerRecord.Summary = club2choice.Pname;

            playerRecord.Ambition = System.Convert.ToInt16(club2choice.PersonNameID);
        }
        else
        {
            playerRecord.Summary = null;
            playerRecord.Ambition = -1;
        }

        if (this.ExemptCheckBox.Checked)
        {
            playerRecord.Stats.Attribute19 = -1;
        }

        // if user hasn't chosen a nickname, we generate it from first and last name
        if (System.Convert.ToInt16(this.FullNameComboBox.SelectedValue) == -1)
        {
            playerRecord.FullName = this.GivenNameSelectBox.Text + " " + this.FamilyNameSelectBox.Text;
        }
        else
        {
            playerRecord.FullName = this.FullNameComboBox.Text;
        }

        playerRecord.BirthYear = System.Convert.ToInt16(this.GivenNameSelectBox.SelectedValue);
        playerRecord.ContractYears = System.Convert.ToInt16(this.FamilyNameSelectBox.SelectedValue);
        playerRecord.Experience = System.Convert.ToInt16(this.FullNameComboBox.SelectedValue);
        playerRecord.Stats.Attribute05 = System.Convert.ToInt16(this.FirstRatingBox.Text);
        playerRecord.Stats.Attribute06 = System.Convert.ToInt16(this.SecondRatingBox.Text);

        playerRecord.Salary = System.Convert.ToInt32(this.DbsBox.Text);
        playerRecord.Wage = System.Convert.ToInt32(this.DbtBox.Text);
        playerRecord.Stats.Attribute03 = System.Convert.ToInt16(this.SecondStatBox.Text);
        playerRecord.Stats.Attribute02 = System.Convert.ToInt16(this.FirstStatBox.Text);
        playerRecord.Stats.Attribute04 = System.Convert.ToInt16(this.ThirdStatBox.Text);

        if (this.ClubSelectComboBox.SelectedIndex != 0 && currentClubId != -1)
        {

            NamedCode loanIDNameMaster = (NamedCode)this.ClubSelectComboBox.SelectedItem;

            if (currentClubId != loanIDNameMaster.GetCode())
            {

                MainForm mainform = (MainForm)boardControl;

                ItemRecord findclub = mainform.Clubs.Find(findclubp => findclubp.Code == currentClubId);
                ItemRecord findclub2 = mainform.Clubs.Find(findclubq => findclubq.Code == loanIDNameMaster.GetCode());

                int numberofplayers = findclub2.Values.Count(p => p == -1);
                if (findclub2.Values.Contains(-1) && numberofplayers > 1)
                {
                    playerRecord.Squad = loanIDNameMaster.GetCode();
                    playerRecord.ClubName = loanIDNameMaster.GetLabel();
                    findclub2.Flags += 1;

                    findclub2.Values.Remove(-1);
                    findclub2.Values.Add(playerRecord.Number);

                    bool isloaned = findclub.Values.Any(p => p == playerRecord.Number);

                    if (isloaned)
                    {
                        findclub.Flags -= 1;
                        findclub.Values.Remove(playerRecord.Number);
                        findclub.Values.Add(-1);
                    }

                    currentClubId = playerRecord.Squad;

                    MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cultureInfo) + (numberofplayers - 1).ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }
                else
                {

                    MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }

            }

        }

        if (this.ClubSelectComboBox.SelectedIndex != 0 && currentClubId == -1)
        {

            NamedCode newloan = (NamedCode)this.ClubSelectComboBox.SelectedItem;

            if (currentClubId != newloan.GetCode())
            {

                MainForm mainform = (MainForm)boardControl;

                ItemRecord findclub = mainform.Clubs.Find(findclubn => findclubn.Code == newloan.GetCode());

                int numberofplayers = findclub.Values.Count(p => p == -1);
                if (findclub.Values.Contains(-1) && numberofplayers > 1)
                {
                    playerRecord.Squad = newloan.GetCode();
                    playerRecord.ClubName = newloan.GetLabel();
                    findclub.Flags += 1;

                    findclub.Values.Remove(-1);
                    findclub.Values.Add(playerRecord.Number);

                    currentClubId = playerRecord.Squad;

                    MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cultureInfo) + numberofplayers.ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }
                else
                {

                    MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                }

            }

        }

        if (this.ClubSelectComboBox.SelectedIndex == 0 && currentClubId != -1)
        {

            playerRecord.Squad = -1;
            playerRecord.ClubName = string.Empty;

            MainForm mainform = (MainForm)boardControl;

            ItemRecord findclub = mainform.Clubs.Find(findclubr => findclubr.Code == currentClubId);

            bool isloaned = findclub.Values.Any(p => p == playerRecord.Number);

            if (isloaned)
            {
                findclub.Flags -= 1;
                findclub.Values.Remove(playerRecord.Number);
                findclub.Values.Add(-1);

            }

            currentClubId = -1;

            MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionLoanRemoved, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

        }

        if (this.PartnerCheckBox.Checked)
        {
            if (this.PartnerClubComboBox.SelectedIndex != 0 && originalClubId != -1 && originalClubId != playerRecord.Squad)
            {

                // find club in list
                NamedCode loanfromIDMaster = (NamedCode)this.PartnerClubComboBox.SelectedItem;
                if (loanfromIDMaster.GetCode() != currentClubId && originalClubId != loanfromIDMaster.GetCode())
                {

                    MainForm mainform = (MainForm)boardControl;

                    // the previous club and the new club
                    ItemRecord findclub3 = mainform.Clubs.Find(findclubx => findclubx.Code == originalClubId);
                    ItemRecord findclub4 = mainform.Clubs.Find(findclusz => findclusz.Code == loanfromIDMaster.GetCode());

                    int numberofplayers = findclub4.Values.Count(p => p == -1);
                    if (findclub4.Values.Contains(-1) && numberofplayers > 1)
                    {
                        findclub4.Flags += 1;
                        findclub4.Values.Remove(-1);
                        findclub4.Values.Add(playerRecord.Number);

                        findclub3.Flags -= 1;
                        findclub3.Values.Remove(playerRecord.Number);
                        findclub3.Values.Add(-1);

                        MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cultureInfo) + (numberofplayers - 1).ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                    }
                    else
                    {

                        MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots2, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                    }

                }

            }
            if (this.PartnerClubComboBox.SelectedIndex != 0)
            {
                if (originalClubId == -1 || originalClubId == playerRecord.Squad)
                {

                    NamedCode loanfromIDMaster = (NamedCode)this.PartnerClubComboBox.SelectedItem;

                    if (loanfromIDMaster.GetCode() != currentClubId && currentClubId != loanfromIDMaster.GetCode())
                    {

                        MainForm mainform = (MainForm)boardControl;

                        ItemRecord findclub6 = mainform.Clubs.Find(findclub5 => findclub5.Code == loanfromIDMaster.GetCode());

                        int numberofplayers = findclub6.Values.Count(p => p == -1);
                        if (findclub6.Values.Contains(-1) && numberofplayers > 1)
                        {
                            findclub6.Flags += 1;
                            findclub6.Values.Remove(-1);
                            findclub6.Values.Add(playerRecord.Number);

                            MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionLoanAssigned, cultureInfo) + (numberofplayers - 1).ToString() + Nonlocalizable.Strings.LoadExceptionLoanAssigned2, resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                        }
                        else
                        {

                            MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionNoLoanSpots2, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.LoadExceptionWarning, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

                        }

                    }

                }

            }
        }

        if (!this.PartnerCheckBox.Checked && currentClubId != originalClubId)
        {
            MainForm mainform = (MainForm)boardControl;

            ItemRecord findclub = mainform.Clubs.Find(findclub7 => findclub7.Code == originalClubId);
            findclub.Values.Remove(playerRecord.Number);
            findclub.Values.Add(-1);
        }

        if (this.OverrideCheckBox.Checked)
        {
            playerRecord.Stats.Attribute18 = true;
        }

        // save all talents
        playerRecord.Stats.Attribute07 = System.Convert.ToByte(this.DdwBox.Text);
        playerRecord.Stats.Attribute08 = System.Convert.ToByte(this.DdxBox.Text);
        playerRecord.Stats.Attribute09 = System.Convert.ToByte(this.DdyBox.Text);
        playerRecord.Stats.Attribute10 = System.Convert.ToByte(this.DdzBox.Text);
        playerRecord.Stats.Attribute11 = System.Convert.ToByte(this.DeaBox.Text);
        playerRecord.Stats.Attribute12 = System.Convert.ToByte(this.DebBox.Text);
        playerRecord.Stats.Attribute13 = System.Convert.ToByte(this.DecBox.Text);
        playerRecord.Stats.Attribute14 = System.Convert.ToByte(this.DedBox.Text);
        playerRecord.Stats.Attribute15 = System.Convert.ToByte(this.DeeBox.Text);
        playerRecord.Stats.Attribute16 = System.Convert.ToByte(this.DefBox.Text);
        playerRecord.Stats.Attribute35 = System.Convert.ToByte(this.DeyBox.Text);
        playerRecord.Stats.Attribute48 = System.Convert.ToByte(this.DflBox.Text);
        playerRecord.Stats.Attribute36 = System.Convert.ToByte(this.DezBox.Text);
        playerRecord.Stats.Attribute37 = System.Convert.ToByte(this.DfaBox.Text);
        playerRecord.Trait3 = System.Convert.ToByte(this.DcdBox.Text);
        playerRecord.Stats.Attribute50 = System.Convert.ToByte(this.DfnBox.Text);
        playerRecord.Stats.Attribute45 = System.Convert.ToByte(this.DfiBox.Text);
        playerRecord.Stats.Attribute38 = System.Convert.ToByte(this.DfbBox.Text);
        playerRecord.Stats.Attribute40 = System.Convert.ToByte(this.DfdBox.Text);
        playerRecord.Stats.Attribute41 = System.Convert.ToByte(this.DfeBox.Text);
        playerRecord.Stats.Attribute51 = System.Convert.ToByte(this.DfoBox.Text);
        playerRecord.Stats.Attribute30 = System.Convert.ToByte(this.DetBox.Text);
        playerRecord.Stats.Attribute43 = System.Convert.ToByte(this.DfgBox.Text);
        playerRecord.Stats.Attribute44 = System.Convert.ToByte(this.DfhBox.Text);
        playerRecord.Stats.Attribute42 = System.Convert.ToByte(this.DffBox.Text);
        playerRecord.Stats.Attribute46 = System.Convert.ToByte(this.DfjBox.Text);
        playerRecord.Stats.Attribute21 = System.Convert.ToByte(this.DekBox.Text);
        playerRecord.Stats.Attribute22 = System.Convert.ToByte(this.DelBox.Text);
        playerRecord.Stats.Attribute49 = System.Convert.ToByte(this.DfmBox.Text);
        playerRecord.Stats.Attribute23 = System.Convert.ToByte(this.DemBox.Text);
        playerRecord.Stats.Attribute54 = System.Convert.ToByte(this.DfrBox.Text);
        playerRecord.Stats.Attribute39 = System.Convert.ToByte(this.DfcBox.Text);
        playerRecord.Stats.Attribute24 = System.Convert.ToByte(this.DenBox.Text);
        playerRecord.Stats.Attribute53 = System.Convert.ToByte(this.DfqBox.Text);
        playerRecord.Stats.Attribute52 = System.Convert.ToByte(this.DfpBox.Text);
        playerRecord.Stats.Attribute26 = System.Convert.ToByte(this.DepBox.Text);
        playerRecord.Stats.Attribute27 = System.Convert.ToByte(this.DeqBox.Text);
        playerRecord.Stats.Attribute47 = System.Convert.ToByte(this.DfkBox.Text);
        playerRecord.Trait1 = System.Convert.ToByte(this.DcbBox.Text);
        playerRecord.Trait2 = System.Convert.ToByte(this.DccBox.Text);
        playerRecord.Trait4 = System.Convert.ToByte(this.DceBox.Text);
        playerRecord.Trait5 = System.Convert.ToByte(this.DcfBox.Text);
        playerRecord.Trait6 = System.Convert.ToByte(this.DcgBox.Text);
        playerRecord.Trait7 = System.Convert.ToByte(this.DchBox.Text);
        playerRecord.Trait8 = System.Convert.ToByte(this.DciBox.Text);
        playerRecord.Stats.Attribute31 = System.Convert.ToByte(this.DeuBox.Text);
        playerRecord.Stats.Attribute33 = System.Convert.ToByte(this.DewBox.Text);
        playerRecord.Stats.Attribute28 = System.Convert.ToByte(this.DerBox.Text);
        playerRecord.Stats.Attribute29 = System.Convert.ToByte(this.DesBox.Text);
        playerRecord.Stats.Attribute32 = System.Convert.ToByte(this.DevBox.Text);
        playerRecord.Stats.Attribute34 = System.Convert.ToByte(this.DexBox.Text);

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

            DateTime enterdate = DateTime.ParseExact(BirthDateBox.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));
            BirthDateBox.Text = enterdate.ToString(Nonlocalizable.Strings.MatchDateFormat);

        }
        catch (FormatException)
        {
            BirthDateBox.Text = DateHelper.ToDate(playerRecord.Position.X, playerRecord.Position.Y).ToString(Nonlocalizable.Strings.MatchDateFormat);

        }


    }

    // reformat the contract end date, or restore it when it can't be parsed
    private void ContractEndTextBox_LostFocus(object sender, EventArgs e)
    {

        try
        {

            DateTime enterdate = DateTime.ParseExact(StartDateBox.Text, Nonlocalizable.Strings.MatchDateFormat, new System.Globalization.CultureInfo(Nonlocalizable.Strings.DateTemplateCultureInfo));
            StartDateBox.Text = enterdate.ToString(Nonlocalizable.Strings.MatchDateFormat);

        }
        catch (FormatException)
        {
            StartDateBox.Text = DateHelper.ToDate(playerRecord.Destination.X, playerRecord.Destination.Y).ToString(Nonlocalizable.Strings.MatchDateFormat);

        }


    }

    // body handler
    private void BodyTextBox_LostFocus(object sender, EventArgs e)
    {

        if (!RatioBox.Text.Contains('/'))
        {

            RatioBox.Text = RatioBox.Text = playerRecord.Rest.ToString() + '/' + playerRecord.Stamina.ToString();

        }
        else
        {

            // format into weight and height as per original, with weight being placed first,
            string[] bodydatasplit = RatioBox.Text.Split('/');

            // should be length 2 after split, else more than one '/' was entered, so we correct it to what it should be
            if (bodydatasplit.Length != 2)
            {
                RatioBox.Text = RatioBox.Text = playerRecord.Rest.ToString() + '/' + playerRecord.Stamina.ToString();
                return;
            }

            // check to make sure both are numbers
            if (!(int.TryParse(bodydatasplit[0], out int weight) && int.TryParse(bodydatasplit[1], out int height)))
            {

                RatioBox.Text = playerRecord.Rest.ToString() + '/' + playerRecord.Stamina.ToString();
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

            RatioBox.Text = weight + Nonlocalizable.Strings.symbol3 + height;

        }

    }

    private void agecap_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;
        short value;

        if (!short.TryParse(currentaor.Text, out value) || value > 10000)
        {

            currentaor.Text = Nonlocalizable.Strings.AgeEvoMax;

        }

    }

    // AOR handlers
    private void aor_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;
        short value;

        if (!short.TryParse(currentaor.Text, out value) || value > 200)
        {

            currentaor.Text = Nonlocalizable.Strings.AORmax;

        }

    }

    private void ca_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;
        short value;

        if (!short.TryParse(currentaor.Text, out value) || value > 20 || value < 0)
        {

            currentaor.Text = Nonlocalizable.Strings.CAmax;

        }

    }
    private void attr_leave(object sender, EventArgs e)
    {
        TextBox currentaor = sender as TextBox;
        short value;

        if (!short.TryParse(currentaor.Text, out value) || value > 255 || value < 0)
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
        if (playerRecord.Squad != -1 && this.ClubSelectComboBox.Text != string.Empty)
        {

            MainForm mainform = (MainForm)System.Windows.Forms.Application.OpenForms[Nonlocalizable.Strings.MainFormName];

            if (!this.PartnerCheckBox.Checked)
            {
                PartnerClubComboBox.Items.Clear();
                PartnerClubComboBox.Enabled = false;
                return;

            }


            PartnerClubComboBox.Enabled = true;

            PartnerClubComboBox.Items.Clear();

            foreach (ItemRecord Record in mainform.Clubs)
            {
                PartnerClubComboBox.Items.Add(new NamedCode(Record.Category, Record.Code));

            }

            PartnerClubComboBox.Sorted = true;
            PartnerClubComboBox.Items.Insert(0, string.Empty);


        }
        else
        {

            MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.PlayerFormNoCurrentClub, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.PlayerFormNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Info, MessageDialog.MessageDefault.None);

            PartnerCheckBox.Checked = false;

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

        if (PictureIdCheckBox.Checked)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.PlayerFormHolidayCheck, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.PlayerFormNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.None);

            PictureIdBox.Enabled = true;
        }

        if (!PictureIdCheckBox.Checked)
        {
            PictureIdBox.Enabled = false;
            PictureIdBox.Text = Convert.ToString(pictureId);

        }

    }

    private void FamilyOrPilesCheckBox_CheckedChanged(object sender, EventArgs e)
    {

        if (ExemptCheckBox.Checked)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString(Nonlocalizable.Strings.PlayerFormFPFCheck, cultureInfo), resourceManager.GetString(Nonlocalizable.Strings.PlayerFormNotice, cultureInfo), MessageDialog.MessageIcon.Ok, MessageDialog.MessageButtons.Warning, MessageDialog.MessageDefault.None);
        }

    }

    private void DynamicComboBox_SelectedCompleted(object sender, EventArgs e)
    {

        // a pending loan is released when the club changes
        if (this.PartnerCheckBox.Checked && currentClubId != originalClubId)
        {

            MainForm mainform = (MainForm)boardControl;

            // find the loan club by its code, then free the spot
            ItemRecord finda = mainform.Clubs.Find(Record => Record.Code == originalClubId);
            finda.Values.Remove(playerRecord.Number);

            // replace with -1
            finda.Values.Add(-1);

            this.PartnerCheckBox.Checked = false;

        }

        if (this.ClubSelectComboBox.SelectedText != string.Empty && this.ClubSelectComboBox.SelectedIndex != 0)
        {

            NamedCode selectedclub = (NamedCode)this.ClubSelectComboBox.SelectedItem;
            originalClubId = selectedclub.GetCode();
            return;

        }

        originalClubId = -1;

    }
}
