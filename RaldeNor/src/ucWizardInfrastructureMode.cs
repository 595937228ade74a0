/*
 * Shows and edits the infrastructure (access point) wireless settings page of a wizard. On
 * construction it fills the fields read-only from the values in PelnoRio_ResponseDetails and
 * writes automatic-IP defaults into the shared static PelnoRio_Data_Process state. Choosing the
 * custom-settings radio loads saved profiles, clears and enables the fields, and switches the
 * parent form's footer button to write mode. Picking a saved profile copies its values from
 * PelnoRio_Data_Process into the fields. The authentication combo decides the encryption combo's
 * items, and the encryption combo decides whether the key box is usable, so the code sets
 * authentication before encryption and encryption before the key. A completed set request,
 * reported through the static MVCI_EventArgs event, adds the entered SSID to the profile list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
namespace RaldeNor
{
    public partial class ucWizardInfrastructureMode : UserControl
    {
        /// <summary>
        /// Holds the tooltip created in InitializeComponent; Dispose in the designer half releases
        /// it when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// A public field that hides the inherited Control.ParentForm property. ChangeButtonStatus
        /// reads it and does nothing while it is null, so the owning form has to assign it.
        /// </summary>
        public frmMain ParentForm = null;
        /// <summary>
        /// Names of the leaf controls found by CollectControlID, added in the same order as the
        /// controls. It is a field, not a parameter, so it keeps growing across calls while
        /// controlArray is whatever list the caller passes.
        /// </summary>
        List<string> nameList = new List<string>();
        #region"Constructor and deconstructor"

        /// <summary>
        /// InitializeComponent must run first because every later step reads the controls it
        /// creates. Errors anywhere in the constructor are only logged, so a failure part way
        /// leaves the page partly set up.
        /// </summary>
        public ucWizardInfrastructureMode()
        {
            try
            {
                InitializeComponent();
                CurrentSettingsfromMVCI();
                // CurrentSettingsfromMVCI may check rboCustomIP_WizardInfra, whose handler writes
                // IsIPAutoConfigured. These three unconditional assignments therefore reset the
                // shared IP state to automatic after it, whatever the device reported.
                PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
                PelnoRio_Data_Process.IPAddress = "NONE";
                PelnoRio_Data_Process.SubnetMask = "NONE";
                List<Control> controlArray = new List<Control>();
                // Only leaf controls are gathered: CollectControlID recurses through panel1 and
                // both group boxes, so the containers themselves are not in the list.
                foreach (Control c in this.Controls)
                {
                    CollectControlID(c, ref controlArray);
                }

                PelnoRio_Data_Process.Getstrings(ref controlArray);

                //Attach to commor event
                MVCI_EventArgs.ButtonInSubForms_Click += new ButtonInSubFormsEventHandler(mvcievent_ButtonInSubFormsClick);
                
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - ucWizardInfrastructureMode() at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }

        /// <summary>
        /// This event is called when For ButtonClick in child Forms
        /// </summary>
        /// <param name="sender">Source object.</param>
        /// <param name="e">Event arguments.</param>
        private void mvcievent_ButtonInSubFormsClick(Object sender, MVCI_EventArgs e)
        {
            // The handler is attached to a static event shared by sub forms, so it filters first
            // and returns at once for any request other than a set.
            if (e.RequestID != PelnoRio_Constants.MVCI_Request_ID.MVCI_REQUEST_SET)
            {
                //This Form Needs Write only
                return;
            }
            // Only a finished set counts; any other state falls through with no change.
            // FindStringExact ignores case, so with Home already listed, an SSID of home is
            // treated as present and is not added again.
            if (e.GetState == PelnoRio_Constants.State.GetCompleted)
            {
                //Add SSID in the ComboBox If it is NOT in the list
                if (-1 == cmbExistingProfiles_WizardInfra.FindStringExact(txtNetworkName_WizardInfra.Text))
                {
                    // Enabled as well, since the list may still be disabled by
                    // CurrentSettingsfromMVCI.
                    cmbExistingProfiles_WizardInfra.Enabled = true;
                    cmbExistingProfiles_WizardInfra.Items.Add(txtNetworkName_WizardInfra.Text);
                }
            }
        }
        #endregion
        #region"Methods"
        /// <summary>
        /// This method returns the Variable name and corresponding Control 
        /// in two different array which also will have same index
        /// </summary>
        /// <param name="Control">Control Object</param>
        /// <param name="controlArray">Variable name Array.</param>        
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            try
            {
                // A control with children is treated as a container: only its children are walked
                // and it is not added itself. Example: grpCustomIP contributes its two labels, two
                // text boxes and two help icons, but not the group box.
                if (Control.Controls.Count > 0)
                {
                    foreach (Control childControl in Control.Controls)
                    {
                        CollectControlID(childControl, ref controlArray);
                    }
                }
                else
                {
                    controlArray.Add(Control);

                    nameList.Add(Control.Name);
                }
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - CollectControlID at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }
        /// <summary>
        /// Runs on both check and uncheck. The two profile radios share panel1, so choosing
        /// rboCurrentProfile_WizardInfra unchecks this one and lands in the else branch, which
        /// restores the Continue caption and reloads the device values read-only.
        /// </summary>
        private void rboCustomProfile_WizardInfra_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rboCustomProfile_WizardInfra.Checked)
                {
                    // Saved profiles are loaded from Infrastructure.xml before EnterProfile runs,
                    // so the SSID passed here is still the one shown from the device rather than
                    // an emptied box.
                    PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", cmbExistingProfiles_WizardInfra, txtNetworkName_WizardInfra.Text);
                    EnterProfile();
                    ChangeButtonStatus(false);
                }
                else
                {
                    ChangeButtonStatus(true);
                    CurrentSettingsfromMVCI();
                }
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - rboCustomProfile_WizardInfra_CheckedChanged at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }

        /// <summary>
        /// Prepares the fields for new input. IP goes back to automatic with empty, disabled IP
        /// boxes. Then every direct child of grpNewSettings except the existing-profiles label,
        /// combo and help icon is enabled, text boxes are emptied, and the two settings combos are
        /// pointed at NONE.
        /// </summary>
        private void EnterProfile()
        {
            try
            {
                //enableauto ip
                rboAutoIP_WizardInfra.Checked = true;
                IPAddresFields(false, String.Empty, String.Empty);

                foreach (Control c in grpNewSettings.Controls)
                {
                    // Names are matched by dropping the three-letter prefix and cutting at the
                    // first underscore: cmbExistingProfiles_WizardInfra gives ExistingProfiles,
                    // and grpCustomIP gives CustomIP. A name shorter than three characters would
                    // throw and end the loop through the catch.
                    if (c.Name.Remove(0, 3).Split('_')[0] != "ExistingProfiles")
                    {
                        // grpCustomIP is enabled here too, but its text boxes keep Enabled false
                        // from IPAddresFields above, so they stay unusable until custom IP is
                        // chosen.
                        c.Enabled = true;
                        if (c.GetType() == typeof(TextBox))
                        {
                            c.Text = string.Empty;
                        }
                        else if (c.GetType() == typeof(ComboBox))
                        {
                            if (c.Name.Remove(0, 3).Split('_')[0] == "NetworkAuthentication")
                            {

                                // FindStringExact returns -1 when no item reads NONE, and a
                                // SelectedIndex of -1 leaves the combo with no selection.
                                int index = ((ComboBox)c).FindStringExact("NONE");
                                ((ComboBox)c).SelectedIndex = index;
                            }
                            else if (c.Name.Remove(0, 3).Split('_')[0] == "DataEncryption")
                            {
                                int index = ((ComboBox)c).FindStringExact("NONE");
                                ((ComboBox)c).SelectedIndex = index;
                            }
                        }
                    }
                }
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - EnterProfile at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }
        /// <summary>
        /// Shows the values last read from the device, held in PelnoRio_ResponseDetails, and then
        /// locks the settings group. The string NONE from the device is shown as an empty box or,
        /// for encryption, as the Disabled item.
        /// </summary>
        private void CurrentSettingsfromMVCI()
        {
            try
            {
                cmbExistingProfiles_WizardInfra.SelectedIndex = -1;
                txtNetworkName_WizardInfra.Text = PelnoRio_ResponseDetails.InfraSSID;

                // Authentication is set first because its SelectedValueChanged runs changevalue,
                // which rebuilds the encryption items. The encryption lookup below then searches
                // the matching list. Example: InfraAuth WPA-PSK leaves only TKIP, and InfraEncrypt
                // TKIP then finds index 0.
                int index = cmbNetworkAuthentication_WizardInfra.FindStringExact(PelnoRio_ResponseDetails.InfraAuth);
                cmbNetworkAuthentication_WizardInfra.SelectedIndex = index;

                if (PelnoRio_ResponseDetails.InfraEncrypt == "NONE")
                {
                    index = cmbDataEncryption_WizardInfra.FindStringExact("Disabled");
                }
                else
                {
                    index = cmbDataEncryption_WizardInfra.FindStringExact(PelnoRio_ResponseDetails.InfraEncrypt);
                }


                // Setting this index runs the encryption handler, which empties the key box, so
                // the key is written only after this line.
                cmbDataEncryption_WizardInfra.SelectedIndex = index;

                if (PelnoRio_ResponseDetails.InfraNetworkKey != "NONE")
                    txtNetworkKey_WizardInfra.Text = PelnoRio_ResponseDetails.InfraNetworkKey;
                else
                    txtNetworkKey_WizardInfra.Text = "";


                if (null != PelnoRio_ResponseDetails.InfraAutoIP)
                {
                    // ToUpper makes the match ignore case, so yes and Yes also select automatic
                    // IP.
                    if (PelnoRio_ResponseDetails.InfraAutoIP.ToUpper() == "YES")
                    {
                        rboAutoIP_WizardInfra.Checked = true;

                        IPAddresFields(false, string.Empty, string.Empty);
                    }
                    else if ((PelnoRio_ResponseDetails.InfraIpAddress != string.Empty) ||
                      (null != PelnoRio_ResponseDetails.InfraIpAddress))
                    {
                        // Checking this radio runs rboCustomIP_WizardInfra_CheckedChanged, which
                        // still marks IsIPAutoConfigured as NO but leaves the boxes alone because
                        // rboCurrentProfile_WizardInfra is checked in this view. The boxes are
                        // then filled but kept disabled.
                        rboCustomIP_WizardInfra.Checked = true;
                        txtIPAddress_WizardInfra.Enabled = false;
                        txtSubnetMask_WizardInfra.Enabled = false;

                        if (PelnoRio_ResponseDetails.InfraIpAddress != "NONE")
                            txtIPAddress_WizardInfra.Text = PelnoRio_ResponseDetails.InfraIpAddress;
                        else
                            txtIPAddress_WizardInfra.Text = "";

                        if (PelnoRio_ResponseDetails.InfraSubnetMask != "NONE")
                            txtSubnetMask_WizardInfra.Text = PelnoRio_ResponseDetails.InfraSubnetMask;
                        else
                            txtSubnetMask_WizardInfra.Text = "";
                    }
                }
                else
                {
                    // No auto-IP value was reported: the IP boxes are emptied and disabled, and
                    // neither IP radio is changed here.
                    IPAddresFields(false, string.Empty, string.Empty);
                }

                // Locks the view by disabling every TextBox, ComboBox and RadioButton directly
                // inside grpNewSettings. The exact GetType test skips subclasses. The IP boxes
                // inside grpCustomIP are not reached by this loop, but each branch above has
                // already disabled them.
                foreach (Control c in grpNewSettings.Controls)
                {
                    if (c.GetType() == typeof(TextBox) || c.GetType() == typeof(ComboBox) ||
                        c.GetType() == typeof(RadioButton))
                    {
                        c.Enabled = false;
                    }
                }

            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - CurrentSettingsfromMVCI at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }

        /// <summary>
        /// Gives the IP and subnet labels and boxes one Enabled state and writes both texts.
        /// Callers pass false with empty strings to clear them, or true with profile values to edit
        /// them.
        /// </summary>
        private void IPAddresFields(bool Editable, String ipaddress, String subnetmask)
        {
            lblIPAddress_WizardInfra.Enabled = Editable;
            lblSubnetMask_WizardInfra.Enabled = Editable;

            txtIPAddress_WizardInfra.Enabled = Editable;
            txtSubnetMask_WizardInfra.Enabled = Editable;

            txtIPAddress_WizardInfra.Text = ipaddress;
            txtSubnetMask_WizardInfra.Text = subnetmask;
        }
        #endregion
        #region"Events"

        /// <summary>
        /// Keeps the shared PelnoRio_Data_Process IP state in step with the IP radios. It runs for
        /// both radios of the pair, since checking rboAutoIP_WizardInfra unchecks this one and also
        /// raises this event.
        /// </summary>
        private void rboCustomIP_WizardInfra_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rboCustomIP_WizardInfra.Checked)
                {
                    PelnoRio_Data_Process.IsIPAutoConfigured = "NO";
                    PelnoRio_ErrorLog.WriteLogMsg("IP address obtained automatically : IP Address = " + PelnoRio_Data_Process.IPAddress + " Subnet mask =  " + PelnoRio_Data_Process.SubnetMask);
                    // In the read-only current-settings view the boxes are left untouched.
                    // Otherwise every control in grpCustomIP, help icons included, is enabled and
                    // its text boxes are emptied.
                    if (!rboCurrentProfile_WizardInfra.Checked)
                    {
                        foreach (Control c in grpCustomIP.Controls)
                        {
                            c.Enabled = true;
                            if (c.GetType() == typeof(TextBox))
                            {
                                c.Text = string.Empty;
                            }
                        }
                    }
                    


                }
                else
                {
                    // Back to automatic: the shared fields are reset to YES and the NONE
                    // placeholders. Only the text boxes in grpCustomIP are disabled and emptied,
                    // and the labels keep their Enabled state.
                    PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
                    PelnoRio_Data_Process.IPAddress = "NONE";
                    PelnoRio_Data_Process.SubnetMask = "NONE";
                    PelnoRio_ErrorLog.WriteLogMsg("IP address obtained automatically : IP Address = " + PelnoRio_Data_Process.IPAddress + " Subnet mask =  " + PelnoRio_Data_Process.SubnetMask);
                    foreach (Control c in grpCustomIP.Controls)
                    {
                        if (c.GetType() == typeof(TextBox) || c.GetType() == typeof(ComboBox))
                        {
                            c.Enabled = false;
                            c.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - rboCustomIP_WizardInfra_CheckedChanged at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }

        private void cmbNetworkAuthentication_WizardInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            changevalue();
        }
        /// <summary>
        /// Rebuilds the encryption choices from the selected authentication. Open and Shared offer
        /// Disabled, WEP64 and WEP128, start at Disabled, and turn the key box off; WPA-PSK offers
        /// only TKIP and WPA2-PSK only AES. Any other text, such as an empty selection, leaves the
        /// list as it is.
        /// </summary>
        private void changevalue()
        {
            try
            {
                if (cmbNetworkAuthentication_WizardInfra.Text.Equals("Open"))
                {
                    cmbDataEncryption_WizardInfra.Items.Clear();
                    cmbDataEncryption_WizardInfra.Items.Add("Disabled");
                    cmbDataEncryption_WizardInfra.Items.Add("WEP64");
                    cmbDataEncryption_WizardInfra.Items.Add("WEP128");
                    cmbDataEncryption_WizardInfra.Text = "Disabled";
                    txtNetworkKey_WizardInfra.Text = "";
                    txtNetworkKey_WizardInfra.Enabled = false;
                }
                else if (cmbNetworkAuthentication_WizardInfra.Text.Equals("Shared"))
                {
                    cmbDataEncryption_WizardInfra.Items.Clear();
                    cmbDataEncryption_WizardInfra.Items.Add("Disabled");
                    cmbDataEncryption_WizardInfra.Items.Add("WEP64");
                    cmbDataEncryption_WizardInfra.Items.Add("WEP128");
                    cmbDataEncryption_WizardInfra.Text = "Disabled";
                    txtNetworkKey_WizardInfra.Text = "";
                    txtNetworkKey_WizardInfra.Enabled = false;
                }
                else if (cmbNetworkAuthentication_WizardInfra.Text.Equals("WPA-PSK"))
                {
                    // This branch does not set the key box's Enabled state itself. Assigning TKIP
                    // to a drop-down list selects that item, and
                    // cmbDataEncryption_WizardInfra_SelectedValueChanged then enables the box for
                    // any value other than Disabled.
                    cmbDataEncryption_WizardInfra.Items.Clear();
                    cmbDataEncryption_WizardInfra.Items.Add("TKIP");
                    cmbDataEncryption_WizardInfra.Text = "TKIP";
                    txtNetworkKey_WizardInfra.Text = "";
                }
                else if (cmbNetworkAuthentication_WizardInfra.Text.Equals("WPA2-PSK"))
                {
                    cmbDataEncryption_WizardInfra.Items.Clear();
                    cmbDataEncryption_WizardInfra.Items.Add("AES");
                    cmbDataEncryption_WizardInfra.Text = "AES";
                    txtNetworkKey_WizardInfra.Text = "";
                }
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - changevalue at " + System.DateTime.Now + ", Exception : " + _error);
            }

        }

        /// <summary>
        /// The key box is emptied on every encryption change, so a key only survives when it is
        /// written after the encryption value is set. Any value other than Disabled, including an
        /// empty selection, enables the box.
        /// </summary>
        private void cmbDataEncryption_WizardInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!cmbDataEncryption_WizardInfra.Text.Equals("Disabled"))
                {
                    txtNetworkKey_WizardInfra.Text = "";
                    txtNetworkKey_WizardInfra.Enabled = true;
                }
                else
                {
                    txtNetworkKey_WizardInfra.Enabled = false;
                    txtNetworkKey_WizardInfra.Text = "";
                }
            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - cmbDataEncryption_WizardInfra_SelectedValueChanged at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }
        #region"ToolStripEvents"
        #region help

        /// <summary>
        /// Each help icon passes a literal message, its own name and itself to
        /// PelnoRio_Common.SetToolTip, and all of them share the single tltipHelpText tooltip.
        /// </summary>
        private void hlpExistingProfiles_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "If you have already saved VCI settings,\n you can select those previous settings.", "hlpExistingProfiles", hlpExistingProfiles);
        }

        private void tltipHelpText_Popup(object sender, PopupEventArgs e)
        {

        }
        private void hlpNetworkName_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Provide the SSID name of a wireless network.\nMaximum length allowed is 32 characters.", "hlpNetworkName", hlpNetworkName);
        }


        private void hlpNetworkAuthentication_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Select any one of the network authentication modes.", "hlpNetworkAuthentication", hlpNetworkAuthentication);
        }

        private void hlpDataEncryption_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Choose how your data will be encrypted. ", "hlpDataEncryption", hlpDataEncryption);
        }

        private void hlpNetworkKey_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Enter the required Network Key to encrypt\n the data", "hlpNetworkKey", hlpNetworkKey);
        }

        private void hlpIPAddress_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Enter a valid IP Address for the VCI \nEx:192.168.34.171", "hlpIPAddress", hlpIPAddress);
        }

        private void hlpSubnetMask_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Enter a valid Subnet Mask \nEx:255.255.255.0", "hlpSubnetMask", hlpSubnetMask);
        }
        #endregion
        /// <summary>
        /// Setting button name Based on flow
        /// When user click The profile "Continue" button should be shown
        /// When user select/enter other settings "Write settings to VCI" button should be shown
        /// </summary>
        /// <param name="bIsFinish">if true the button text should be Continue else it should be Write settings to VCI</param>
        private void ChangeButtonStatus(bool bIsFinish)
        {
            try
            {
                // Nothing happens until ParentForm has been assigned. The search goes from
                // ParentForm to a child named pnlfooter, then to its child ucButtons, then to a
                // button tagged btnContinueOrWriteToMVCI, and each level looks only at direct
                // children.
                if (ParentForm != null)
                {
                    foreach (Control ch1 in ParentForm.Controls)
                    {
                        if (ch1.Name == "pnlfooter")
                        {
                            foreach (Control ch2 in ch1.Controls)
                            {
                                if (ch2.Name == "ucButtons")
                                {
                                    foreach (Control ch3 in ch2.Controls)
                                    {
                                        if (null != ch3.Tag)
                                        {
                                            // The button is matched by Tag rather than Name
                                            // because the Name below switches between two values
                                            // while the Tag stays fixed, so the button is found
                                            // again on every call.
                                            if (ch3.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                            {
                                                if (bIsFinish)
                                                {
                                                    ch3.Name = "btnContinueOrWriteToMVCI";
                                                    string controlText = PelnoRio_Data_Process.GetIndividualString("btnContinueOrWriteToMVCI");
                                                    // GetIndividualString supplies the display text, and
                                                    // an empty result falls back to the built-in English
                                                    // caption.
                                                    if (controlText != String.Empty) ch3.Text = controlText; else ch3.Text = "Continue";
                                                }
                                                else
                                                {
                                                    ch3.Name = "btnWriteSettingsToMVCI";
                                                    string controlText = PelnoRio_Data_Process.GetIndividualString("btnWriteSettingMVCI");
                                                    if (controlText != String.Empty) ch3.Text = controlText; else ch3.Text = "Write settings to VCI";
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
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - ChangeButtonStatus at " + System.DateTime.Now + ", Exception : " + _error);
            }

        }

        /// <summary>
        /// Copies a saved profile into the fields. SetExsistingProfilesData fills the static
        /// PelnoRio_Data_Process values read below, so it has to run first.
        /// </summary>
        private void cmbExistingProfiles_WizardInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                //get parameter from list and assign to controls
                PelnoRio_Common.SetExsistingProfilesData(cmbExistingProfiles_WizardInfra.Text, "Infrastructure");
                // An IsIPAutoConfigured value other than YES or NO, in any case, leaves the IP
                // radios and boxes unchanged.
                if (PelnoRio_Data_Process.IsIPAutoConfigured.ToUpper() == "YES")
                {
                    rboAutoIP_WizardInfra.Checked = true;
                    IPAddresFields(false, string.Empty, string.Empty);
                }
                else if (PelnoRio_Data_Process.IsIPAutoConfigured.ToUpper() == "NO")
                {
                    // The radio is checked before IPAddresFields fills the boxes, because the
                    // radio's handler empties them when it switches to custom.
                    rboCustomIP_WizardInfra.Checked = true;
                    IPAddresFields(true, PelnoRio_Data_Process.IPAddress, PelnoRio_Data_Process.SubnetMask);
                }
                txtNetworkName_WizardInfra.Text = PelnoRio_Data_Process.SSID;
                // Authentication again comes before encryption, because selecting it runs
                // changevalue and narrows the encryption list. A null or empty value selects index
                // 0, which is Open.
                if (PelnoRio_Data_Process.NetworkAuth != null && PelnoRio_Data_Process.NetworkAuth != String.Empty)
                {
                    index = cmbNetworkAuthentication_WizardInfra.FindStringExact(PelnoRio_Data_Process.NetworkAuth);
                    cmbNetworkAuthentication_WizardInfra.SelectedIndex = index;
                }
                else
                    cmbNetworkAuthentication_WizardInfra.SelectedIndex = 0;

                if (PelnoRio_Data_Process.DataEncryption == "" ||
                    PelnoRio_Data_Process.DataEncryption == null || PelnoRio_Data_Process.DataEncryption == String.Empty)
                {
                    // The shared value is rewritten to Disabled. Index 0 is the first item of
                    // whatever list changevalue left, for example Disabled after Open or TKIP
                    // after WPA-PSK.
                    PelnoRio_Data_Process.DataEncryption = "Disabled";
                    cmbDataEncryption_WizardInfra.SelectedIndex = 0;
                }
                else
                {
                    // NONE, in any case, is mapped to the Disabled item and stored back into the
                    // shared field.
                    if (PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE")
                        PelnoRio_Data_Process.DataEncryption = "Disabled";
                    index = cmbDataEncryption_WizardInfra.FindStringExact(PelnoRio_Data_Process.DataEncryption);
                    cmbDataEncryption_WizardInfra.SelectedIndex = index;

                }

                // The key is written last because each encryption selection above has already
                // cleared the box.
                if (PelnoRio_Data_Process.DataEncryption == "Disabled" || PelnoRio_Data_Process.DataEncryption == "NONE")
                {
                    txtNetworkKey_WizardInfra.Text = String.Empty;
                    txtNetworkKey_WizardInfra.Enabled = false;
                }
                else
                    txtNetworkKey_WizardInfra.Text = PelnoRio_Data_Process.NetworkKey;

            }
            catch (Exception _error)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardInfrastructureMode - cmbExistingProfiles_WizardInfra_SelectedValueChanged at " + System.DateTime.Now + ", Exception : " + _error);
            }
        }

        #endregion

        /// <summary>
        /// KeyPress fires before the character is inserted, so the limit chosen here applies to the
        /// key being typed: 64 for TKIP or AES, 32 for anything else. Lowering MaxLength does not
        /// trim text that is already in the box.
        /// </summary>
        private void txtNetworkKey_WizardInfra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((cmbDataEncryption_WizardInfra.Text == "TKIP") || (cmbDataEncryption_WizardInfra.Text == "AES"))
            {
                txtNetworkKey_WizardInfra.MaxLength = 64;
            }
            else
                txtNetworkKey_WizardInfra.MaxLength = 32;
        }

        private void rboCurrentProfile_WizardInfra_CheckedChanged(object sender, EventArgs e)
        {


        }
        #endregion
    }
}
