/*
 * Builds the wizard page where the technician either keeps the current interface settings or picks
 * a startup mode, and keeps the shared footer button's label in step with that choice. The
 * constructor gathers every leaf control, hands them to PelnoRio_Data_Process.Getstrings, and
 * preselects the mode radio that matches PelnoRio_ResponseDetails.DefaultProfile. rboCurrentProfile
 * and rboCustomProfile sit directly in panel1 and form one radio group, while the three mode
 * radios in grpNewSettings form another, so the custom choice is unchecked by checking the current
 * one. Every method catches and logs all exceptions, keeping whatever changes it made before the
 * failure.
 */
using System;

using System.Collections.Generic;





using System.Windows.Forms;



using PelnoRio_Logic_Layer;



namespace RaldeNor

{
    public partial class ucWizardDefaultStartupMode : UserControl

    {

        /// <summary>
        /// ChangeButtonStatus does nothing while this is null, so it has to be set before a radio
        /// change can relabel the footer button.
        /// </summary>
        public frmMain ParentForm = null;

        /// <summary>
        /// Receives the Name of each leaf control found by CollectControlID, in the same order as
        /// the collected list.
        /// </summary>
        List<string> nameList = new List<string>();
        

        public ucWizardDefaultStartupMode()
        {
            try
            {

                InitializeComponent();

                // With the designer layout this gathers 8 controls: rboCustomProfile, the three
                // labels and three mode radios inside grpNewSettings, and rboCurrentProfile;
                // panel1 and grpNewSettings are left out because they have children.
                List<Control> controlArray = new List<Control>();

                foreach (Control c in this.Controls)
                {
                    CollectControlID(c, ref controlArray);
                }

                PelnoRio_Data_Process.Getstrings(ref controlArray);

                // With no default profile the designer state stands: current settings chosen and
                // the mode group disabled.
                if (PelnoRio_ResponseDetails.DefaultProfile != null)
                {
                    grpNewSettings.Enabled = false;

                    ChangeButtonStatus(true);

                    // ToUpper makes the match case-insensitive, so "Adhoc" and "ADHOC" both select
                    // rboPeerToPeer; any value other than the two names selects rboKeepPrevious.
                    switch (PelnoRio_ResponseDetails.DefaultProfile.ToUpper())
                    {
                        case "INFRASTRUCTURE":

                            rboInfrastructure.Checked = true;
                            break;

                        case "ADHOC":

                            rboPeerToPeer.Checked = true;
                            break;

                        default:

                            rboKeepPrevious.Checked = true;
                            break;

                    }

                }
            }
            catch (Exception err)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardDefaultStartupMode - ucWizardDefaultStartupMode() at " + DateTime.Now + ", Exception : " + err);
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and adds only controls with no children, in Controls
        /// order; a container is added only when it is empty.
        /// </summary>
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            try
            {
                if (Control.Controls.Count != 0)
                {

                    foreach (Control c in Control.Controls)
                    {
                        CollectControlID(c, ref controlArray);
                    }

                }
                else
                {
                    controlArray.Add(Control);
                    this.nameList.Add(Control.Name);
                }
            }
            catch (Exception err)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardDefaultStartupMode - CollectControlID at " + DateTime.Now + ", Exception : " + err);
            }
        }

        /// <summary>
        /// Runs both when the custom choice becomes checked and when it loses its check because
        /// rboCurrentProfile was checked, since those two share panel1 as their radio group.
        /// </summary>
        private void rboCustomProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (rboCustomProfile.Checked)
                {
                    grpNewSettings.Enabled = true;
                    ChangeButtonStatus(false);
                    // Unless Infrastructure was already checked, this fires
                    // NewSettings_CheckedChanged, which sets the write label again because the
                    // custom choice is now checked.
                    rboInfrastructure.Checked = true;
                }
                else
                {
                    grpNewSettings.Enabled = false;

                    ChangeButtonStatus(true);

                    // Restores the radio matching DefaultProfile as the constructor does; with no
                    // default profile that is the designer's Infrastructure radio.
                    switch ((PelnoRio_ResponseDetails.DefaultProfile ?? "INFRASTRUCTURE").ToUpper())
                    {
                        case "INFRASTRUCTURE":

                            rboInfrastructure.Checked = true;
                            break;

                        case "ADHOC":

                            rboPeerToPeer.Checked = true;
                            break;

                        default:

                            rboKeepPrevious.Checked = true;
                            break;

                    }

                }
            }
            catch (Exception err)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardDefaultStartupMode - rboCustomProfile_CheckedChanged at " + DateTime.Now + ", Exception : " + err);
            }
        }

        /// <summary>
        /// Searches only direct children at each level: the form's control named pnlfooter, its
        /// child named ucButtons, then every child whose Tag reads btnContinueOrWriteToMVCI. The
        /// button is found by Tag, not Name, because each call rewrites its Name.
        /// </summary>
        private void ChangeButtonStatus(bool bIsFinish)
        {
            try
            {
                if (ParentForm != null)
                {
                    foreach (Control c in ParentForm.Controls)
                    {
                        if (c.Name == "pnlfooter")
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                if (c1.Name == "ucButtons")
                                {
                                    foreach (Control c2 in c1.Controls)
                                    {
                                        if (c2.Tag != null)
                                        {
                                            if (c2.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                            {
                                                if (bIsFinish)
                                                {
                                                    c2.Name = "btnFinish";
                                                    // An empty lookup result falls back to the built-in
                                                    // English text; the write label below follows the
                                                    // same rule.
                                                    string finish = PelnoRio_Data_Process.GetIndividualString("btnFinish");
                                                    if (finish != string.Empty)
                                                        c2.Text = finish;
                                                    else
                                                        c2.Text = "Finish";
                                                }
                                                else
                                                {
                                                    c2.Name = "btnWriteSettingsToMVCI";
                                                    string write = PelnoRio_Data_Process.GetIndividualString("btnWriteSettingMVCI");
                                                    if (write != string.Empty)
                                                        c2.Text = write;
                                                    else
                                                        c2.Text = "Write settings to VCI";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardDefaultStartupMode - ChangeButtonStatus at " + DateTime.Now + ", Exception : " + err);
            }
        }

        /// <summary>
        /// Fires for each mode radio that gains or loses its check; only while the custom choice is
        /// checked does it force the write label, so the restore switch leaves the button alone.
        /// </summary>
        private void NewSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (rboCustomProfile.Checked)
                ChangeButtonStatus(false);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

    }

}
