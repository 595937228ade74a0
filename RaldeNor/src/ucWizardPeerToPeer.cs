/*
 * Shows the peer-to-peer wireless settings page in one of two modes. In the default
 * current-settings mode, the fields are filled from PelnoRio_ResponseDetails and the inputs are
 * locked. In custom mode, the inputs are unlocked and cleared, profile names are listed, and the
 * footer button is relabelled. The constructor fills the page, hands every leaf control to
 * PelnoRio_Data_Process.Getstrings and subscribes to a static MVCI_EventArgs event.
 * Authentication, encryption and profile choices cascade through each other's SelectedValueChanged
 * handlers, so the order in which values are assigned matters. Most handlers catch any exception
 * and write it to PelnoRio_ErrorLog instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
using RaldeNor.Properties;

namespace RaldeNor
{
    /// <summary>
    /// User Control for AdHoc (Peer to Peer) settings, consist of Current Settings and Custom Profile options.
    /// </summary>
    public partial class ucWizardPeerToPeer : UserControl
    {
        #region " Variables "
        /// <summary>
        /// Set by the owner after construction. ChangeButtonStatus searches it for the footer
        /// button and does nothing while it is null.
        /// </summary>
        public frmMain ParentForm = null;
        /// <summary>
        /// Receives the name of every leaf control that CollectControlID adds, in the same order as
        /// the control list built in the constructor.
        /// </summary>
        List<string> nameList = new List<string>();

        #endregion

        #region " ucWizardPeerToPeer_CONSTRUCTOR "
        /// <summary> This is default constructor of WizardPeerToPeer class intializes the instance of class. </summary>
        public ucWizardPeerToPeer()
        {
            // A failure at any step is logged and construction still completes, so the steps after
            // the failing one are skipped.
            try
            {
                // Must run first, because every later step reads or writes the designer-created
                // controls.
                InitializeComponent();

                // Overwrites the three shared IP values on PelnoRio_Data_Process with "NONE" each
                // time this page is built, replacing whatever an earlier page left there.
                PelnoRio_Data_Process.IsIPAutoConfigured = "NONE";
                PelnoRio_Data_Process.IPAddress = "NONE";
                PelnoRio_Data_Process.SubnetMask = "NONE";
                // Matches the designer default, where rboCurrentProfile_WizardAdhoc starts
                // checked, so the page opens showing locked current values.
                CurrentSettingsfromMVCI();

                //Collect all control ID.
                List<Control> collectionofcontrol = new List<Control>();

                // The walk starts from this control's direct children and descends through panel1
                // and grpNewSettings. Only controls without children are gathered, so the two
                // containers themselves are not in the list.
                foreach (Control cntrl in this.Controls)
                    CollectControlID(cntrl, ref collectionofcontrol);

                // The list is passed by reference to PelnoRio_Data_Process.Getstrings after the
                // walk completes.
                PelnoRio_Data_Process.Getstrings(ref collectionofcontrol);

                //Add event which is fired from MVCIDll
                MVCI_EventArgs.ButtonInSubForms_Click += new ButtonInSubFormsEventHandler(mvcievent_ButtonInSubFormsClick);
            }
            catch (Exception exUserControlLoad)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - ucWizardPeerToPeer() at " + DateTime.Now + ", Exception : " + exUserControlLoad);
            }
        }
        #endregion

        #region " mvcievent_ButtonInSubFormsClick () "
        /// <summary>
        /// This method adds the network name to the existing profiles once the profile has been cached.
        /// </summary>      
        private void mvcievent_ButtonInSubFormsClick(object sender, MVCI_EventArgs e)
        {
            try
            {
                // Reacts only to profile requests whose state is CACHE. Every other request ID or
                // state is ignored.
                if (e.RequestID == PelnoRio_Constants.MVCI_Request_ID.MVCIPROFILE)
                {
                    if (e.GetState == PelnoRio_Constants.State.CACHE)
                    {
                        // FindStringExact ignores case, so with "Lab" already listed, a name of
                        // "LAB" is not added again.
                        if (cmbExistingProfiles_WizardAdhoc.FindStringExact(txtNetworkName_WizardAdhoc.Text) < 0)
                        {
                            // The combo may have been disabled by CurrentSettingsfromMVCI, so it
                            // is re-enabled before the new name is added.
                            cmbExistingProfiles_WizardAdhoc.Enabled = true;
                            cmbExistingProfiles_WizardAdhoc.Items.Add(txtNetworkName_WizardAdhoc.Text);
                        }
                    }
                }
            }
            catch (Exception exButtonsFun)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - mvcievent_ButtonInSubFormsClick at "
                    + DateTime.Now + ", Exception : " + exButtonsFun);
            }
        }
        #endregion

        #region " CollectControlID () "
        /// <summary>
        /// This method collects the innermost controls and their names recursively.
        /// </summary>      
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            // Recursive depth-first walk. A control with children is never added itself, and a
            // container that happens to have no children is treated as a leaf and added.
            try
            {
                if (Control.Controls.Count != 0)
                {
                    foreach (Control ctrl in Control.Controls)
                        CollectControlID(ctrl, ref controlArray);
                }
                else
                {
                    // The control and its name are added together, so the controlArray and
                    // nameList entries stay index-aligned.
                    controlArray.Add(Control);
                    nameList.Add(Control.Name);
                }
            }
            catch (Exception exCollectControlID)
            {
                // An exception stops the walk at that branch, and whatever was collected so far
                // stays in both lists.
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - CollectControlID at " + DateTime.Now + ", Exception : " + exCollectControlID);
            }
        }
        #endregion

        #region " cmbNetworkAuthentication_WizardAdhoc_SelectedValueChanged () "
        /// <summary>
        /// This method will process the data and update the Current Settings and Custom Profile options.
        /// </summary>      
        private void cmbNetworkAuthentication_WizardAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            // All work is delegated to changevalue_A, which runs whenever the selection changes,
            // including changes made by code.
            changevalue_A();
        }
        #endregion

        #region " changevalue_A () "
        /// <summary>
        /// This method will process the data and update the Current Settings and Custom Profile options.
        /// </summary>      
        private void changevalue_A()
        {
            try
            {
                // "Open" and "Shared" get the same treatment: the encryption list shrinks to
                // Disabled, WEP64 and WEP128, dropping TKIP and AES from the designer list. Any
                // other text, such as the empty text after the selection is cleared, leaves the
                // list untouched.
                if (cmbNetworkAuthentication_WizardAdhoc.Text.Equals("Open"))
                {
                    cmbDataEncryption_WizardAdhoc.Items.Clear();
                    cmbDataEncryption_WizardAdhoc.Items.Add("Disabled");
                    cmbDataEncryption_WizardAdhoc.Items.Add("WEP64");
                    cmbDataEncryption_WizardAdhoc.Items.Add("WEP128");

                    // On a DropDownList combo, setting Text selects the matching item. Together
                    // with the clear before it, this leaves encryption at "Disabled" and the key
                    // box empty and locked.
                    cmbDataEncryption_WizardAdhoc.Text = "Disabled";
                    txtNetworkKey_WizardAdhoc.Text = "";
                    txtNetworkKey_WizardAdhoc.Enabled = false;
                }
                else if (cmbNetworkAuthentication_WizardAdhoc.Text.Equals("Shared"))
                {
                    cmbDataEncryption_WizardAdhoc.Items.Clear();
                    cmbDataEncryption_WizardAdhoc.Items.Add("Disabled");
                    cmbDataEncryption_WizardAdhoc.Items.Add("WEP64");
                    cmbDataEncryption_WizardAdhoc.Items.Add("WEP128");

                    cmbDataEncryption_WizardAdhoc.Text = "Disabled";
                    txtNetworkKey_WizardAdhoc.Text = "";
                    txtNetworkKey_WizardAdhoc.Enabled = false;
                }
            }
            catch (Exception exchangevalue_A)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - changevalue_A at " + DateTime.Now + ", Exception : " + exchangevalue_A);
            }
        }
        #endregion

        #region " rboCustomProfile_WizardAdhoc_CheckedChanged () "
        /// <summary>
        /// One handler serves both radio buttons, because CheckedChanged fires on this button when
        /// it is unchecked too. rboCurrentProfile_WizardAdhoc has no handler of its own.
        /// </summary>
        private void rboCustomProfile_WizardAdhoc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rboCustomProfile_WizardAdhoc.Checked)
                {
                    // Custom mode: profile names are loaded from "Adhoc.xml" into the profile
                    // combo, the inputs are unlocked and cleared, and the footer button switches
                    // to its write-settings label.
                    PelnoRio_Common.AddExsistingProfiles("Adhoc.xml", cmbExistingProfiles_WizardAdhoc, txtNetworkName_WizardAdhoc.Text);
                    EnterProfile();
                    ChangeButtonStatus(false);
                }
                else
                {
                    // Back in current mode: the current values are reloaded and relocked, and the
                    // footer button returns to its continue label.
                    CurrentSettingsfromMVCI();
                    ChangeButtonStatus(true);
                }
            }
            catch (Exception exrboCustomProfile_WizardAdhoc_CheckedChanged)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - rboCustomProfile_WizardAdhoc_CheckedChanged at "
                    + DateTime.Now + ", Exception : " + exrboCustomProfile_WizardAdhoc_CheckedChanged);
            }
        }
        #endregion

        #region " EnterProfile () "
        /// <summary> This method will processes the Exsisting and Custom Settings. </summary>
        private void EnterProfile()
        {
            try
            {
                // Loops over the group box's direct children only, which include labels and help
                // icons as well as inputs.
                foreach (Control cntrl in grpNewSettings.Controls)
                {
                    // Drops the three-character prefix and keeps the text before the first
                    // underscore. For example, "cmbExistingProfiles_WizardAdhoc",
                    // "lblExistingProfiles_WizardAdhoc" and "hlpExistingProfiles" all yield
                    // "ExistingProfiles" and are skipped. A name shorter than three characters
                    // would throw and end the loop through the catch.
                    if (cntrl.Name.Remove(0, 3).Split('_')[0] == "ExistingProfiles")
                        continue;

                    cntrl.Enabled = true;

                    // Exact type comparison, so subclasses of TextBox or ComboBox are not cleared.
                    // Both the name and key boxes are emptied, and the key box is left enabled.
                    if (cntrl.GetType() == typeof(TextBox))
                        cntrl.Text = string.Empty;
                    else if (cntrl.GetType() == typeof(ComboBox))
                    {
                        if (cntrl.Name.Remove(0, 3).Split('_')[0] == "NetworkAuthentication")
                        {
                            // FindString is a case-insensitive prefix search. No item in the
                            // Open/Shared list begins with "NONE", so the index is -1 and the
                            // selection is cleared. The cleared text then matches neither branch
                            // of changevalue_A.
                            int nIndex = ((ComboBox)cntrl).FindString("NONE");
                            ((ComboBox)cntrl).SelectedIndex = nIndex;
                        }
                        else if (cntrl.Name.Remove(0, 3).Split('_')[0] == "DataEncryption")
                        {
                            // The same -1 result occurs for the encryption list, because no item
                            // in it begins with "NONE". The channel combo is only enabled here and
                            // keeps its selection.
                            int nIndex = ((ComboBox)cntrl).FindString("NONE");
                            ((ComboBox)cntrl).SelectedIndex = nIndex;
                        }
                    }
                }
            }
            catch (Exception exEnterProfile)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - EnterProfile at " + DateTime.Now + ", Exception : " + exEnterProfile);
            }
        }
        #endregion

        #region " CurrentSettingsfromMVCI () "
        /// <summary>
        /// This method will process the current settings of MVCI.
        /// </summary>      
        private void CurrentSettingsfromMVCI()
        {
            try
            {
                // Clears any chosen profile before the current values are written into the fields.
                cmbExistingProfiles_WizardAdhoc.SelectedIndex = -1;

                // Entry i is the 2.4 GHz centre frequency in MHz for channel i + 1, rising by 5
                // each step. For example, "2437" sits at index 5 and maps to channel "6".
                string[] arrChannel = {
                                          "2412",//1
                                          "2417",//2
                                          "2422",//3
                                          "2427",//4
                                          "2432",//5
                                          "2437",//6
                                          "2442",//7
                                          "2447",//8
                                          "2452",//9
                                          "2457",//10
                                          "2462" //11
                                      };
                // Replace removes every occurrence of the marker anywhere in the SSID, not only a
                // leading one. For example, "SPX_Shop" becomes "Shop".
                if (PelnoRio_ResponseDetails.AdhocSSID.Contains("SPX_"))
                {
                    txtNetworkName_WizardAdhoc.Text = PelnoRio_ResponseDetails.AdhocSSID.Replace("SPX_", "");
                }
                else
                    txtNetworkName_WizardAdhoc.Text = PelnoRio_ResponseDetails.AdhocSSID;

                // An authentication value that is neither Open nor Shared gives -1, leaving the
                // combo blank.
                int cmbIndex_NetworkAuthentication_WizardAdhoc =
                    cmbNetworkAuthentication_WizardAdhoc.FindStringExact(PelnoRio_ResponseDetails.AdhocAuth);

                // Authentication is set before encryption because the authentication handler
                // rebuilds the encryption list and resets it to "Disabled". Setting encryption
                // afterwards keeps the value chosen below.
                cmbNetworkAuthentication_WizardAdhoc.SelectedIndex = cmbIndex_NetworkAuthentication_WizardAdhoc;

                int cmbIndex_DataEncryption_WizardAdhoc = 0;

                // The device reports no encryption as "NONE", which is shown as the "Disabled"
                // item.
                if (PelnoRio_ResponseDetails.AdhocEncrypt == "NONE")
                    cmbIndex_DataEncryption_WizardAdhoc = cmbDataEncryption_WizardAdhoc.FindStringExact("Disabled");
                else
                    cmbIndex_DataEncryption_WizardAdhoc =
                        cmbDataEncryption_WizardAdhoc.FindStringExact(PelnoRio_ResponseDetails.AdhocEncrypt);

                cmbDataEncryption_WizardAdhoc.SelectedIndex = cmbIndex_DataEncryption_WizardAdhoc;

                // "NONE" likewise stands for no key, so the key box is left empty.
                if (PelnoRio_ResponseDetails.AdhocNetworkKey != "NONE")
                    txtNetworkKey_WizardAdhoc.Text = PelnoRio_ResponseDetails.AdhocNetworkKey;
                else
                    txtNetworkKey_WizardAdhoc.Text = "";


                // Translates a frequency into a channel number and writes it back into the shared
                // AdhocChannelFrequency. A later call then finds "6" instead of "2437", matches no
                // frequency, and leaves the value as it is.
                for (int i = 0; i < arrChannel.Length; i++)
                {

                    if (PelnoRio_ResponseDetails.AdhocChannelFrequency != string.Empty || PelnoRio_ResponseDetails.AdhocChannelFrequency.Length != 0)
                    {
                        if (PelnoRio_ResponseDetails.AdhocChannelFrequency == arrChannel[i])
                        {
                            PelnoRio_ResponseDetails.AdhocChannelFrequency = (i + 1).ToString();
                            break;
                        }
                    }
                }

                int cmbIndex_Channel_WizardAdhoc = 0;
                // A value that is neither a listed frequency nor a channel number gives -1, and
                // the channel combo shows nothing.
                cmbIndex_Channel_WizardAdhoc = cmbChannel_WizardAdhoc.FindStringExact(PelnoRio_ResponseDetails.AdhocChannelFrequency);
                cmbChannel_WizardAdhoc.SelectedIndex = cmbIndex_Channel_WizardAdhoc;

                // Only text boxes and combos are locked, so labels and help icons stay active and
                // the tooltips still work in current mode.
                foreach (Control cntrl in grpNewSettings.Controls)
                {
                    if (cntrl.GetType() == typeof(TextBox) || cntrl.GetType() == typeof(ComboBox))
                    {
                        cntrl.Enabled = false;
                    }
                }
            }
            catch (Exception exCurrentSettingsfromMVCI)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - CurrentSettingsfromMVCI at " + DateTime.Now + ", Exception : " + exCurrentSettingsfromMVCI);
            }
        }
        #endregion

        #region " cmbDataEncryption_WizardAdhoc_SelectedValueChanged () "
        /// <summary> This method perform operation when DataEncryption 
        /// combo box selected index value changes. </summary>
        /// <param name="sender"> sender object </param>
        /// <param name="e"> event arguments </param>
        private void cmbDataEncryption_WizardAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any text other than "Disabled", including the empty text of a cleared selection,
                // empties and unlocks the key box for a new key.
                if (cmbDataEncryption_WizardAdhoc.Text.Equals("Disabled") == false)
                {
                    txtNetworkKey_WizardAdhoc.Text = "";
                    txtNetworkKey_WizardAdhoc.Enabled = true;
                }
                else
                {
                    // Choosing "Disabled" locks the key box and discards any key typed so far.
                    txtNetworkKey_WizardAdhoc.Enabled = false;
                    txtNetworkKey_WizardAdhoc.Text = "";
                }
            }
            catch (Exception exEventArgs)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - cmbDataEncryption_WizardAdhoc_SelectedValueChanged at "
                    + DateTime.Now + ", Exception : " + exEventArgs);
            }
        }
        #endregion

        #region " ChangeButtonStatus () "
        /// <summary> This method refreshes the button status. </summary>
        private void ChangeButtonStatus(bool bIsFinish)
        {
            try
            {
                // Searches only direct children at each level: the form's "pnlfooter", then its
                // "ucButtons", then the button whose Tag reads "btnContinueOrWriteToMVCI".
                if (null != ParentForm)
                {
                    foreach (Control ctrl in ParentForm.Controls)
                    {
                        if (ctrl.Name == "pnlfooter")
                        {
                            foreach (Control ctrlFooter in ctrl.Controls)
                            {
                                if (ctrlFooter.Name == "ucButtons")
                                {
                                    foreach (Control c1 in ctrlFooter.Controls)
                                    {
                                        if (c1.Tag != null)
                                        {
                                            // The button is matched by Tag rather than Name,
                                            // because the Name is switched below and would no
                                            // longer match after the first change.
                                            if (c1.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                            {
                                                if (bIsFinish)
                                                {
                                                    c1.Name = "btnContinueOrWriteToMVCI";
                                                    string strTemp =
                                                        PelnoRio_Data_Process.GetIndividualString("btnContinueOrWriteToMVCI");
                                                    // An empty lookup result falls back to the built-in
                                                    // English caption.
                                                    if (strTemp != string.Empty)
                                                        c1.Text = strTemp;
                                                    else
                                                        c1.Text = "Continue";
                                                }
                                                else
                                                {
                                                    c1.Name = "btnWriteSettingsToMVCI";
                                                    string strTemp =
                                                        PelnoRio_Data_Process.GetIndividualString("btnWriteSettingMVCI");
                                                    if (strTemp != string.Empty)
                                                        c1.Text = strTemp;
                                                    else
                                                        c1.Text = "Write settings to VCI";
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
            catch (Exception exChangeButtonStatus)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - ChangeButtonStatus at " + DateTime.Now + ", Exception : " + exChangeButtonStatus);
            }
        }
        #endregion

        #region " hlpExistingProfiles_Click () "
        /// <summary>
        /// Each help icon passes its text, its own name and its picture box to
        /// PelnoRio_Common.SetToolTip, and all the icons share the one tltipHelpText component.
        /// </summary>
        private void hlpExistingProfiles_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "If you have already saved VCI settings,\n you can select those previous settings.", "hlpExistingProfiles", hlpExistingProfiles);
        }
        #endregion

        #region " hlpNetworkName_Click () "
        private void hlpNetworkName_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Provide the SSID name of a wireless network.\nMaximum length allowed is 32 characters.", "hlpNetworkName", hlpNetworkName);
        }
        #endregion

        #region " hlpNetworkAuthentication_Click () "
        private void hlpNetworkAuthentication_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Select any one of the network authentication modes.", "hlpNetworkAuthentication", hlpNetworkAuthentication);

        }
        #endregion

        #region " hlpDataEncryption_Click () "
        private void hlpDataEncryption_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Choose how your data will be encrypted. ", "hlpDataEncryption", hlpDataEncryption);

        }
        #endregion

        #region " hlpNetworkKey_Click () "
        private void hlpNetworkKey_Click(object sender, EventArgs e)
        {
            PelnoRio_Common.SetToolTip(tltipHelpText, "Enter the required Network Key to encrypt\n the data", "hlpNetworkKey", hlpNetworkKey);

        }
        #endregion

        #region " hlpChannel_Click () "
        private void hlpChannel_Click(object sender, EventArgs e)
        {
            // Channel help, shown through the shared tooltip like the other icons.
            PelnoRio_Common.SetToolTip(tltipHelpText, "Select proper channel number for AdHoc .\n Example: channel 1", "hlpChannel", hlpChannel);

        }
        #endregion

        #region " cmbExistingProfiles_WizardAdhoc_SelectedValueChanged () "
        private void cmbExistingProfiles_WizardAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int nIndex = 0;
                // Called first, because the fields below are all read from PelnoRio_Data_Process
                // afterwards.
                PelnoRio_Common.SetExsistingProfilesData(cmbExistingProfiles_WizardAdhoc.Text, "Adhoc");

                if (PelnoRio_Data_Process.DataEncryption == "Disabled")
                {
                    txtNetworkKey_WizardAdhoc.Text = string.Empty;
                    txtNetworkKey_WizardAdhoc.Enabled = false;
                }


                // The SSID is copied as stored, without the marker stripping applied to current
                // settings.
                txtNetworkName_WizardAdhoc.Text = PelnoRio_Data_Process.SSID;


                // A null or empty authentication value falls back to "Open". Selecting either item
                // resets the encryption list, so encryption must be set after this.
                if (PelnoRio_Data_Process.NetworkAuth == null || PelnoRio_Data_Process.NetworkAuth == string.Empty)
                {
                    nIndex = cmbNetworkAuthentication_WizardAdhoc.FindStringExact("Open");
                    cmbNetworkAuthentication_WizardAdhoc.SelectedIndex = nIndex;
                }
                else
                {
                    nIndex = cmbNetworkAuthentication_WizardAdhoc.FindStringExact(PelnoRio_Data_Process.NetworkAuth);
                    cmbNetworkAuthentication_WizardAdhoc.SelectedIndex = nIndex;
                }

                // Missing encryption becomes "Disabled" both in the shared state and in the combo.
                // Index 0 is "Disabled" in both the designer list and the rebuilt list.
                if (PelnoRio_Data_Process.DataEncryption == null ||
                    PelnoRio_Data_Process.DataEncryption == string.Empty ||
                    PelnoRio_Data_Process.DataEncryption == string.Empty)
                {
                    PelnoRio_Data_Process.DataEncryption = "Disabled";
                    cmbDataEncryption_WizardAdhoc.SelectedIndex = 0;
                }
                else
                {
                    // "none" in any case is normalised to "Disabled". The lookup after it ignores
                    // case, so for example "wep64" still finds "WEP64".
                    if ((PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE"))
                        PelnoRio_Data_Process.DataEncryption = "Disabled";

                    nIndex = cmbDataEncryption_WizardAdhoc.FindStringExact(PelnoRio_Data_Process.DataEncryption);
                    cmbDataEncryption_WizardAdhoc.SelectedIndex = nIndex;
                }

                // Setting the encryption index above ran its handler, which clears the key box.
                // The stored key is therefore written only after that, and only when encryption is
                // active.
                if (PelnoRio_Data_Process.DataEncryption == "Disabled" || PelnoRio_Data_Process.DataEncryption == "NONE")
                {
                    txtNetworkKey_WizardAdhoc.Text = string.Empty;
                    txtNetworkKey_WizardAdhoc.Enabled = false;
                }
                else
                    txtNetworkKey_WizardAdhoc.Text = PelnoRio_Data_Process.NetworkKey;

                // An empty channel selects index 0, which is channel "1". Otherwise the stored
                // channel number is looked up exactly.
                if (PelnoRio_Data_Process.Channel != "")
                {
                    nIndex = cmbChannel_WizardAdhoc.FindStringExact(PelnoRio_Data_Process.Channel);
                    cmbChannel_WizardAdhoc.SelectedIndex = nIndex;
                }
                else
                    cmbChannel_WizardAdhoc.SelectedIndex = 0;
            }
            catch (Exception exCurrentCmbVal)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - cmbExistingProfiles_WizardAdhoc_SelectedValueChanged at "
                    + DateTime.Now + ", Exception : " + exCurrentCmbVal);
            }
        }
        #endregion

        #region " txtNetworkKey_WizardAdhoc_KeyPress () "
        private void txtNetworkKey_WizardAdhoc_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPress runs before the typed character is inserted, so the new limit applies
                // to that keystroke. TKIP and AES allow 64 characters, and every other choice
                // allows 32. For example, with WEP128 selected, typing stops at 32 characters,
                // while text already longer than the new limit is not shortened.
                if (cmbDataEncryption_WizardAdhoc.Text == "TKIP" || cmbDataEncryption_WizardAdhoc.Text == "AES")
                {
                    txtNetworkKey_WizardAdhoc.MaxLength = 64;
                }
                else
                    txtNetworkKey_WizardAdhoc.MaxLength = 32;
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg(
                    "Error occurred in ucWizardPeerToPeer - txtNetworkKey_WizardAdhoc_KeyPress at " + DateTime.Now + ", Exception : " + ex);
            }

        }
        #endregion

    }
}
