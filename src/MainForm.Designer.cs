using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using RoundedGroupBoxesVB;

public sealed partial class MainForm : System.Windows.Forms.Form {
    #region Methods (13) 

    // Private Methods (11) 

    private void NavigateTo(object sender, LinkLabelLinkClickedEventArgs e)
    {
        string target = e.Link.LinkData as string;
        Process.Start(target);
    }
    private void TeamBtn_Click_kit(object sender, EventArgs e)
    {
        if (helpDialog != null)
        {
            helpDialog.TopLevel = true;
            helpDialog.ShowDialog();
            helpDialog.BringToFront();
            return;
        }
        helpDialog = new DialogForm(StringResolver.DecodeString(-2052455241));
        helpDialog.TopLevel = true;
        helpDialog.ShowDialog();
        helpDialog.BringToFront();
    }
    private void DropDown_Button(object sender, EventArgs e)
    {
        settingsContextMenu.Show((Control)settingsButton, new Point(0, settingsButton.Height));
        this.Focus();
    }
    private void TeamBtn_Click_gk(object sender, EventArgs e)
    {
        if (aboutDialog != null)
        {
            aboutDialog.TopLevel = true;
            aboutDialog.ShowDialog();
            aboutDialog.BringToFront();
            return;
        }
        aboutDialog = new DialogForm(StringResolver.DecodeString(-2052455261));
        aboutDialog.TopLevel = true;
        aboutDialog.ShowDialog();
        aboutDialog.BringToFront();
    }
    private void dropDown_BtnDs(object sender, EventArgs e)
    {
        optionsContextMenu.Show((Control)optionsButton, new Point(0, optionsButton.Height));
        this.Focus();
    }
    private void Button_ClickAbout(object sender, EventArgs e)
    {
        MessageDialog.ShowAnimated(StringResolver.DecodeString(-2052445612), StringResolver.DecodeString(-2052445635),
            MessageDialog.MessageIcon.Information,
            MessageDialog.MessageButtons.Ok,
            MessageDialog.MessageDefault.Button2);
    }
    public void ChangeLanguage()
    {
        String cultureName = this.CultureName;
        Resources = new System.Resources.ResourceManager(StringResolver.DecodeString(-2052432075), typeof(EntryForm).Assembly);
        culture = System.Globalization.CultureInfo.CreateSpecificCulture(cultureName);
        mainGroupBox.Caption = Resources.GetString(StringResolver.DecodeString(-2052445684), culture);
        okButton.Text = Resources.GetString(StringResolver.DecodeString(-2052445666), culture);
        cancelButton.Text = Resources.GetString(StringResolver.DecodeString(-2052445472), culture);
        InfoGroupBox.Caption = Resources.GetString(StringResolver.DecodeString(-2052446303), culture);
        browseButton1.Text = Resources.GetString(StringResolver.DecodeString(-2052445454), culture);
        browseButton2.Text = Resources.GetString(StringResolver.DecodeString(-2052445454), culture);
        browseButton3.Text = Resources.GetString(StringResolver.DecodeString(-2052445454), culture);
        browseButton4.Text = Resources.GetString(StringResolver.DecodeString(-2052445454), culture);
        settingsButton.Text = Resources.GetString(StringResolver.DecodeString(-2052445454), culture);
        optionsButton.Text = Resources.GetString(StringResolver.DecodeString(-2052445454), culture);
        helpButton.Text = Resources.GetString(StringResolver.DecodeString(-2052446738), culture);
        refreshButton.Text = Resources.GetString(StringResolver.DecodeString(-2052445502), culture);
        infoLabel1.Text = Resources.GetString(StringResolver.DecodeString(-2052431952), culture);
        infoLabel2.Text = Resources.GetString(StringResolver.DecodeString(-2052445486), culture);
        infoLabel3.Text = Resources.GetString(StringResolver.DecodeString(-2052445522), culture);
        infoLabel4.Text = Resources.GetString(StringResolver.DecodeString(-2052445512), culture);
        infoLabel5.Text = Resources.GetString(StringResolver.DecodeString(-2052445545), culture);
        infoLabel6.Text = Resources.GetString(StringResolver.DecodeString(-2052444826), culture);
        infoLabel7.Text = Resources.GetString(StringResolver.DecodeString(-2052444809), culture);
        captionLabel1.Text = Resources.GetString(StringResolver.DecodeString(-2052444808), culture);
        captionLabel2.Text = Resources.GetString(StringResolver.DecodeString(-2052444834), culture);
        captionLabel3.Text = Resources.GetString(StringResolver.DecodeString(-2052444883), culture);
        captionLabel4.Text = Resources.GetString(StringResolver.DecodeString(-2052444865), culture);
        captionLabel5.Text = Resources.GetString(StringResolver.DecodeString(-2052444915), culture);
        websiteLinkLabel.Text = Resources.GetString(StringResolver.DecodeString(-2052444899), culture);
        captionLabel6.Text = Resources.GetString(StringResolver.DecodeString(-2052444681), culture);
        captionLabel7.Text = Resources.GetString(StringResolver.DecodeString(-2052444678), culture);
        captionLabel8.Text = Resources.GetString(StringResolver.DecodeString(-2052444713), culture);
        captionLabel9.Text = Resources.GetString(StringResolver.DecodeString(-2052444764), culture);
        statusLabel2.Text = Resources.GetString(StringResolver.DecodeString(-2052444752), culture);
        statusLabel3.Text = Resources.GetString(StringResolver.DecodeString(-2052444786), culture);
        footerLabel1.Text = Resources.GetString(StringResolver.DecodeString(-2052446459), culture);
        footerLabel2.Text = Resources.GetString(StringResolver.DecodeString(-2052446436), culture);
        statusLabel1.Text = Resources.GetString(StringResolver.DecodeString(-2052444774), culture);
        SquadList.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431715), culture);
        SquadList.Items[1].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445077), culture);
        ClubDetailList.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431715), culture);
        KitDetailList.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431715), culture);
        PlayerDetailList.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431715), culture);
        PlayerDetailList.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431715), culture);
        PlayerDetailList.Items[1].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445062), culture);
        PlayerDetailList.Items[2].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052424698), culture);
        PlayerDetailList.Items[3].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052424183), culture);
        PlayerDetailList.Items[4].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052423746), culture);
        PlayerDetailList.Items[5].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052423783), culture);
        PlayerDetailList.Items[6].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431686), culture);
        PlayerDetailList.Items[7].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052431564), culture);
        AssistantDetailList.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052427949), culture);
        AssistantDetailList.Items[1].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052427987), culture);
        AssistantDetailList.Items[2].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052424183), culture);
        AssistantDetailList.Items[3].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052424698), culture);
        AssistantDetailList.Items[4].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052428250), culture);
        DetailListView.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445666), culture);
        DetailListView.Items[1].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052446303), culture);
        HiddenListView.Items[0].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445112), culture);
        HiddenListView.Items[1].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445486), culture);
        HiddenListView.Items[2].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445522), culture);
        HiddenListView.Items[3].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445512), culture);
        HiddenListView.Items[4].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052445545), culture);
        HiddenListView.Items[5].Text = "  " + Resources.GetString(StringResolver.DecodeString(-2052444826), culture);
        nameColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052445095), culture);
        clubColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052440037), culture);
        dateColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052439587), culture);
        statusColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052432266), culture);
        typeColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052445140), culture);
        nameColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052445095), culture);
        clubColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052440037), culture);
        rankColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052445125), culture);
        nameColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052445095), culture);
        roleColumn.Text = Resources.GetString(StringResolver.DecodeString(-2052445170), culture);
        rankColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052445125), culture);
        statusColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052432266), culture);
        nameColumn4.Text = Resources.GetString(StringResolver.DecodeString(-2052445095), culture);
        dateColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052439587), culture);
        statusColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052432266), culture);
        typeColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052445140), culture);
        nameColumn6.Text = Resources.GetString(StringResolver.DecodeString(-2052445095), culture);
        clubColumn4.Text = Resources.GetString(StringResolver.DecodeString(-2052440037), culture);
        dateColumn4.Text = Resources.GetString(StringResolver.DecodeString(-2052424613), culture);
        statusColumn5.Text = Resources.GetString(StringResolver.DecodeString(-2052424218), culture);
        typeColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052439810), culture);
        roleColumn2.Text = Resources.GetString(StringResolver.DecodeString(-2052445159), culture);
        rankColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052444950), culture);
        nameColumn5.Text = Resources.GetString(StringResolver.DecodeString(-2052445095), culture);
        clubColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052440037), culture);
        dateColumn5.Text = Resources.GetString(StringResolver.DecodeString(-2052444933), culture);
        dateColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052439810), culture);
        statusColumn4.Text = Resources.GetString(StringResolver.DecodeString(-2052424613), culture);
        roleColumn3.Text = Resources.GetString(StringResolver.DecodeString(-2052445159), culture);
        rankColumn4.Text = Resources.GetString(StringResolver.DecodeString(-2052444950), culture);
        NavigationTree.Nodes[0].Nodes[0].Text = Resources.GetString(StringResolver.DecodeString(-2052444809), culture);
        NavigationTree.Nodes[0].Nodes[1].Text = Resources.GetString(StringResolver.DecodeString(-2052431715), culture);
        NavigationTree.Nodes[0].Nodes[2].Text = Resources.GetString(StringResolver.DecodeString(-2052444681), culture);
        openMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444978), culture);
        fileMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444976), culture);
        exitMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052446272), culture);
        editMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052445024), culture);
        viewMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444994), culture);
        toolsMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052445036), culture);
        helpMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444309), culture);
        exportMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444345), culture);
        aboutMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444333), culture);
        updateMenuItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444370), culture);
        settingsContextItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444353), culture);
        optionsContextItem.Text = Resources.GetString(StringResolver.DecodeString(-2052444353), culture);
    }
    
    private void ConvertButton_Click(object sender, EventArgs e)
    {
        if (Attributes != null)
        {
            if (!loadWorker.IsBusy)
            {
                int yLocLbl = this.Top;
                int xLocLbl = this.Left;
                {
                    ProgressForm pleaseWaitFormModern = new ProgressForm();
                    pleaseWaitFormModern.Show();

                    pleaseWaitFormModern.Location = new System.Drawing.Point(
                    xLocLbl + 20, yLocLbl + 150);


                    progressForm = pleaseWaitFormModern;
                }
                

                //Please Wait Form
                progressForm.lblWaitMsg.Text =
                    Resources.GetString(StringResolver.DecodeString(-2052444395), culture);

                int totalRecs =
                    System.Linq.Enumerable.Count(ClubOptions) + System.Linq.Enumerable.Count(Clubs3);
                progressForm.prgLoadingBar.Maximum = totalRecs;
                progressForm.prgLoadingBar.Value = 10;
                progressForm.prgLoadingBar.Refresh();
                progressForm.lblWaitMsg.Refresh();
                loadWorker.RunWorkerAsync();
            }
            else
            {
                MessageDialog.ShowAnimated(
                    Resources.GetString(StringResolver.DecodeString(-2052444179), culture),
                    Resources.GetString(StringResolver.DecodeString(-2052432859), culture),
                    MessageDialog.MessageIcon.Information,
                    MessageDialog.MessageButtons.OkAccent,
                    MessageDialog.MessageDefault.Button2);
            }
        }
        else
        {
            MessageDialog.ShowAnimated(
                Resources.GetString(StringResolver.DecodeString(-2052439664), culture),
                Resources.GetString(StringResolver.DecodeString(-2052451677), culture),
                MessageDialog.MessageIcon.Information,
                MessageDialog.MessageButtons.Ok,
                MessageDialog.MessageDefault.Button2);
        }
    }
    private void preEditor_doWorkClear(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        int count = 0;
        foreach (ItemRecord item in ClubOptions)
        {
            (sender as System.ComponentModel.BackgroundWorker).ReportProgress(count, "Progress Value: " + count);
            foreach (
                short iterationValue in System.Linq.Enumerable.ToList(item.Values)
                )
            {
                if (iterationValue != -1)
                {
                    item.Values.Remove(iterationValue);
                    item.Values.Add(-1);
                }
            }
            item.Flags = System.Convert.ToByte(0);
            count++;
        }
        foreach (PlayerRecord record in Clubs3)
        {
            (sender as System.ComponentModel.BackgroundWorker).ReportProgress(count, "Progress Value: " + count);
            record.Squad = -1;
            record.ClubName = string.Empty;
            record.Origin = new GridPoint(1, 1900);
            record.Destination = new GridPoint(1, 1900);
            record.Salary = 0;
            record.Wage = 0;
            count++;
        }
    }
    private void preEditor_progessChange(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
        progressForm.prgLoadingBar.Value = e.ProgressPercentage;
        progressForm.lblWaitMsg.Text = e.UserState as string;
    }
    private void preEditor_workCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        progressForm.Hide();
        MessageDialog.ShowAnimated(
            StringResolver.DecodeString(-2052444281),
            Resources.GetString(StringResolver.DecodeString(-2052432859), culture),
            MessageDialog.MessageIcon.Information,
            MessageDialog.MessageButtons.OkAccent,
            MessageDialog.MessageDefault.Button2);
    }
    private void To_Launcher(object sender, EventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (Components != null))
        {
            Components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion Methods 
}
