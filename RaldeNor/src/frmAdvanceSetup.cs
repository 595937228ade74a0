/*
 * Runs a two-pane dialog that reads the VCI's infrastructure and peer-to-peer WiFi profiles, lets
 * the user keep them or enter custom ones, and sends the result back with
 * SET_ADVANCE_WIFI_PROFILES_ID. A timer started in the constructor calls ConnectandReadProfiles on
 * each tick until a ping succeeds or the third tick arrives; after a successful read,
 * CurrentSettingsfromMVCI and CurrentSettingsfromMVCI_Adhoc show the device values read-only. The
 * custom-profile radio buttons set shared flags in PelnoRio_Data_Process (IsInfraEditChecked,
 * IsAdhcEditChecked, IsIPAutoConfigured). btnUpdateMVCI_Click reads those flags to choose between
 * sending only the startup mode and building and saving full profiles. Combo box change handlers
 * rebuild the encryption choices and reset the key box, so code that fills the fields sets
 * authentication first, then encryption, then the key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
namespace RaldeNor
{
    public partial class frmAdvanceSetup : Form
    {
        /// <summary>
        /// Builds the controls and collects every leaf control for text lookup. Sets the title and
        /// error heading, with fallbacks, then starts tmrInit so that the first device read happens
        /// on the first tick (3000 ms from the designer) rather than inside the constructor.
        /// </summary>
        public frmAdvanceSetup()
        {
            InitializeComponent();
     
            // Shared flag in PelnoRio_Data_Process noting that this form has been loaded.
            PelnoRio_Data_Process.IsAdvanceloaded = true;
            List<Control> controlArray = new List<Control>(); 
            // Only the top-level controls are walked here; CollectControlID recurses, so the list
            // ends up holding leaf controls such as labels, buttons and text boxes, not the split
            // containers, panels or group boxes that hold them.
            foreach (Control ctrl in Controls)
            {
                CollectControlID(ctrl, ref controlArray);
            }
            // The leaf-control list gathered above is handed to Getstrings by reference.
            PelnoRio_Data_Process.Getstrings(ref controlArray);
     
              //Title name
                string strTitle = PelnoRio_Data_Process.GetIndividualString("frmTitle");
                // An empty lookup result falls back to the built-in English title; the same
                // empty-means-missing rule is used for every string and error code lookup in this
                // form.
                if (strTitle.Length != 0)
                this.Text = strTitle;
                else
                this.Text = "VCI WiFi Setup Wizard";

                // The heading set here is what every later frmError in this form receives as its
                // first argument.
                errHeader = PelnoRio_Data_Process.GetIndividualString("lblErrorHeading");
                if (errHeader.Length != 0)
                    MVCI_Error.Error = (errHeader);
                else
                    MVCI_Error.Error = "Error Occurred";

                strDestination = PelnoRio_Common.ReadDestination(null);
                // The cursor stays a wait cursor until ConnectandReadProfiles finishes a read or
                // reports an error.
                tmrInit.Start();
                this.Cursor = Cursors.WaitCursor;
        }

        List<string> nameList = new List<string>();
        string strDestination = "";

        /// <summary>
        /// True only after ConnectandReadProfiles has read the profiles successfully; the two
        /// profile radio-button handlers use it to choose between restoring device values and just
        /// disabling the fields.
        /// </summary>
        public bool bReadingStatus = false;
        /// <summary>
        /// Counts timer ticks in the current connect cycle; ConnectandReadProfiles gives up on the
        /// third tick, and btnReadSettingsMVCI_Click resets the count to zero.
        /// </summary>
        int iRetryCount = 0;
        /// <summary>
        /// Instance used for every ping to the VCI in this form.
        /// </summary>
        PelnoRio_Common mvci_common = new PelnoRio_Common();
        string errDescription = "";
        string errHeader = "";
        string errCode = "";
        bool bHasReadPCWiFi = false;
        
        /// <summary>
        /// Holds the error form built on the most recent failure; each failure replaces it.
        /// </summary>
        frmError frmError;
       
        #region ConnectandReadProfiles
        /// <summary>
        /// Runs once per tmrInit tick. The timer is stopped first and restarted only while retries
        /// remain, so a tick that finds the VCI unreachable leaves the timer running for another
        /// try. Trace: tick 1 sets iRetryCount to 1 and pings; if that fails, tick 2 sets 2 and
        /// pings again; tick 3 sets 3, skips the ping, shows the ping-failure error and leaves the
        /// timer stopped.
        /// </summary>
        public void ConnectandReadProfiles()
        {
            // Cleared at the start so a failed or abandoned attempt never keeps a true value from
            // an earlier read.
            bReadingStatus = false;
            tmrInit.Stop();
            iRetryCount++; 

            try
            {
                if (iRetryCount < 3)
                {
                    tmrInit.Start();
                    // PingMVCI also stops the timer on success; the stop below makes sure no
                    // further tick arrives while the version, destination and profile reads run.
                    if (PingMVCI() == true)
                    {
                        tmrInit.Stop();
                        
                        // Each step runs only if the previous one succeeded. The failure branches
                        // below do not set MVCI_Error themselves, so they show whatever it holds
                        // after the failed call.
                        if (PelnoRio_Common.CheckCompatibleVersion() == true)
                        {
                            if (PelnoRio_Device_Comm.GetResponsefromMVCI("GET_DESTINATION",null) == true)
                            {
                                // The result is kept in bReadingStatus so the radio handlers can
                                // later restore these device values.
                                bReadingStatus = ReadingProfiles();
                                if (bReadingStatus == true)
                                {

                                    // The device's default profile name is matched
                                    // case-insensitively: INFRASTRUCTURE selects Infrastructure,
                                    // ADHOC selects Peer to Peer, and any other value, including
                                    // an empty one, selects Keep Previous.
                                    PelnoRio_Data_Process.DefaultStartupMode = PelnoRio_ResponseDetails.DefaultProfile;
                                    if (PelnoRio_Data_Process.DefaultStartupMode.ToUpper() == "INFRASTRUCTURE")
                                        rboInfrastructure.Checked = true;
                                    else if (PelnoRio_Data_Process.DefaultStartupMode.ToUpper() == "ADHOC")
                                        rboPeerToPeer.Checked = true;
                                    else
                                        rboKeepPrevious.Checked = true;
                                    
                                    // Both panes are refreshed from PelnoRio_ResponseDetails and
                                    // locked, and each pane's radio goes back to the
                                    // current-settings choice.
                                    CurrentSettingsfromMVCI();
                                    CurrentSettingsfromMVCI_Adhoc();
                                    this.Cursor = Cursors.Arrow;
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                    PelnoRio_ErrorLog.WriteLogMsg("Reading profiles from VCI failed");
                                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                                    this.Hide();
                                }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                PelnoRio_ErrorLog.WriteLogMsg("Error Occured in Read Destination from VCI");
                                frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                                this.Hide();
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                            this.Hide();
                        }
                        
                    }
                    else
                    {
                        // The timer was restarted above, so the next tick tries the ping again.
                        this.Cursor = Cursors.WaitCursor;
                    }
                }
                else
                {
                    // Third tick of the cycle: the ping has failed twice and the error form is
                    // built.
                    PelnoRio_ErrorLog.WriteLogMsg("Ping Failed");
                    this.Cursor = Cursors.Default;
                    // The error code and the text are looked up under the same key; ERR014 and the
                    // built-in tip text are used when the lookup returns an empty string.
                    errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");
                    if (errCode.Length != 0)
                        MVCI_Error.ErrorCode = errCode;
                    else
                       MVCI_Error.ErrorCode = "ERR014";
                    errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");
                    if (errDescription.Length != 0)
                       MVCI_Error.ErrorDescription = errDescription;
                       else
                       MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n" +
                                                    "1. Check whether the latest VCI driver are installed.\n" +
                                                    "2. Check all communication cables.\n"+
                "3. Check proxy or firewall settings. ";
                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the cycle. The timer is stopped and not restarted, so the
                // user has to press Read Settings from VCI to try again.
                tmrInit.Stop();
                this.Cursor = Cursors.Default;
                bReadingStatus = false;
                PelnoRio_ErrorLog.WriteLogMsg("Error occured while trying to connect to VCI in Advanced Mode.Details: " + ex.Message);
            }
        }
        #endregion
        #region To Ping the MVCI
        /// <summary>
        /// Returns true only when Ping_usbip_ethernet returns exactly the text Success; any other
        /// result counts as unreachable. On success it also stops tmrInit.
        /// </summary>
        public bool PingMVCI()
        {
            string result = mvci_common.Ping_usbip_ethernet();
            if (result == "Success")
            {
                PelnoRio_ErrorLog.WriteLogMsg("Ping Success");
                tmrInit.Stop();
                return true;
            }
            else
                return false;

        }
        #endregion To Ping the MVCI
        #region ReadingProfiles
        /// <summary>
        /// Wraps GetProfilesFromMVCI. A false return passes through unchanged. An exception is
        /// logged and turned into false, with MVCI_Error set to the profile-read error; ERR05 and
        /// the built-in text are the fallbacks when the lookups come back empty.
        /// </summary>
        public bool ReadingProfiles()
        {
            try
            {
                if (PelnoRio_Data_Process.GetProfilesFromMVCI() == true)
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
                errCode = PelnoRio_Data_Process.GetErrorCode("frmError_FailedToReadProfile");
                if (errCode.Length != 0)
                    MVCI_Error.ErrorCode = errCode;
                else
                MVCI_Error.ErrorCode = "ERR05";
                errDescription = PelnoRio_Data_Process.GetIndividualString("frmError_FailedToReadProfile");
                if (errDescription.Length != 0)
                    MVCI_Error.ErrorDescription = errDescription;
                else
                MVCI_Error.ErrorDescription = "Error occurred in VCI. Failed to read Profiles from VCI. ";
                return false;
            }

        }
        #endregion ReadingProfiles

        #region Timer Events
        /// <summary>
        /// The interval is 3000 ms from the designer until btnReadSettingsMVCI_Click sets 1000 ms,
        /// which then stays for all later ticks.
        /// </summary>
        private void tmrInit_Tick(object sender, EventArgs e)
        {
            ConnectandReadProfiles();
        }
        #endregion Timer Events

        #region CollectControlID
        /// <summary>
        /// Depth-first walk that adds a control only when it has no children; containers are
        /// descended into but never added. For example, splitContainer1 is not added, while
        /// lblInfrastructure, reached through splitContainer2's first panel, is.
        /// </summary>
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            if (Control.Controls.Count != 0)
            {
                foreach (Control ctrl in Control.Controls)
                {
                    CollectControlID(ctrl, ref controlArray);
                }
            }
            else
            {
                controlArray.Add(Control);
            }
        }
        #endregion CollectControlID

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      
        /// <summary>
        /// Closing always re-shows the first form the application opened, whether the close came
        /// from btnClose or from the window frame.
        /// </summary>
        private void frmAdvanceSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms[0].Show();
        }

        private void rboInfraCustom_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void rboPeerCustom_CheckedChanged(object sender, EventArgs e)
        {
          
        }
 
        #endregion

        /// <summary>
        /// Builds the 16-entry PelnoRio_Data_Process.arrAdvanceParamList and sends it with
        /// SET_ADVANCE_WIFI_PROFILES_ID. When neither custom radio is checked, only the startup
        /// mode carries a real value. Otherwise GetProfileDetails works on the form first,
        /// CreateFile is called for each checked custom pane, and that pane's saved-profile list is
        /// reloaded before sending. The finally block resets the cursor on every path.
        /// </summary>
        private void btnUpdateMVCI_Click(object sender, EventArgs e)
        {
            string strDefaultStartupMode = string.Empty;
            string strEncyptedKey1 = string.Empty;
            string strEncyptedKey2  = string.Empty;

            this.Cursor = Cursors.WaitCursor;
            // A fresh array is made on each click, so no value from an earlier update survives.
            PelnoRio_Data_Process.arrAdvanceParamList = new string[16];

            try
            {
                // The only RadioButtons in this group are rboInfrastructure, rboPeerToPeer and
                // rboKeepPrevious; the label is skipped by the type check.
                foreach (Control ctrl in grpDefaultStartupMode.Controls)
                {
                    /////// Radiobutton checks ///////
                    if (ctrl.GetType() == typeof(RadioButton))
                    {
                        if (((RadioButton)ctrl).Checked)
                        {
                            // Strips the three-letter prefix from the control name: rboPeerToPeer
                            // becomes PeerToPeer and maps to active_adhoc. A renamed radio button
                            // would match none of the cases and leave DefaultStartupMode at its
                            // earlier value.
                            strDefaultStartupMode = ctrl.Name.Remove(0, 3);
                            if (strDefaultStartupMode == "Infrastructure")
                                PelnoRio_Data_Process.DefaultStartupMode = "active_infrastructure";
                            else if (strDefaultStartupMode == "PeerToPeer")
                                PelnoRio_Data_Process.DefaultStartupMode = "active_adhoc";
                            else if (strDefaultStartupMode == "KeepPrevious")
                                PelnoRio_Data_Process.DefaultStartupMode = "KEEP_PREVIOUS";
                        }
                    }
                }

                // Defaults: index 11 holds the startup mode, indexes 1 and 6 hold NONE wrapped in
                // double quotes, and the other 13 indexes hold plain NONE.
                for (int i = 0; i < PelnoRio_Data_Process.arrAdvanceParamList.Length; i++)
                {
                    if (i == 11)
                        PelnoRio_Data_Process.arrAdvanceParamList[i] = PelnoRio_Data_Process.DefaultStartupMode;
                    else
                    {
                        if (i == 1)
                            PelnoRio_Data_Process.arrAdvanceParamList[i] = "\"NONE\"";
                        else if (i == 6)
                            PelnoRio_Data_Process.arrAdvanceParamList[i] = "\"NONE\"";
                        else
                            PelnoRio_Data_Process.arrAdvanceParamList[i] = "NONE";
                    }

                }

                // Neither custom pane is being edited, so the list goes out as built, with the
                // startup mode as the only setting.
                if(PelnoRio_Data_Process.IsAdhcEditChecked == false &&  PelnoRio_Data_Process.IsInfraEditChecked == false)
                {
                    string result = mvci_common.Ping_usbip_ethernet();
                    if (result == "Success")
                    {
                        if (PelnoRio_Device_Comm.GetResponsefromMVCI("SET_ADVANCE_WIFI_PROFILES_ID", PelnoRio_Data_Process.arrAdvanceParamList) == true)
                        {
                            // The message box below shows MVCI_Error.ErrorMsg and its title after
                            // ErrorMsg has been called with this key and default text.
                            PelnoRio_Common.ErrorMsg("CommonConfiguredSuccessfully", "Configuration loaded successfully");
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                            this.Hide();
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");
                        if (errCode.Length != 0)
                            MVCI_Error.ErrorCode = errCode;
                        else
                           MVCI_Error.ErrorCode = "ERR014";
                        errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");
                        if (errDescription.Length != 0)
                            MVCI_Error.ErrorDescription = errDescription;
                        else
                            MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n" +
                                                        "1. Check whether the latest VCI driver are installed.\n" +
                                                        "2. Check all communication cables.\n"+
                                                        "3. Check proxy or firewall settings. ";
                        frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                        this.Hide();
                    }
                }
                else
                {
                    // GetProfileDetails receives the whole form. When it returns false, the flags
                    // IsErrorPopup, IsErrorKeyPopup and IsAdvanAdhocErrorKeyPopup decide which
                    // message is shown and which key box is reset.
                    if (PelnoRio_Common.GetProfileDetails(this) == true)
                    { 
                        if (rboCustomProfile_AdvancedInfra.Checked == true)
                        {
                            // The key text is passed through EncryptStringAES before CreateFile.
                            // The infrastructure key is used untrimmed, while the ad hoc key below
                            // is trimmed first.
                            strEncyptedKey1 = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKey_AdvancedInfra.Text, "ENCRYPTION_PASSPHRASE_PLACEHOLDER");

                            // The trimmed SSID is passed both as the profile name and as the SSID.
                            // Entries 2, 3 and 12 to 15 of the parameter list are read after
                            // GetProfileDetails has run, and the channel argument is empty for
                            // infrastructure.
                            PelnoRio_CreateConfFile.CreateFile(txtNetworkName_AdvancedInfra.Text.Trim(), "Infrastructure", txtNetworkName_AdvancedInfra.Text.Trim(),
                                                            PelnoRio_Data_Process.arrAdvanceParamList[2],PelnoRio_Data_Process.arrAdvanceParamList[3],
                                                             strEncyptedKey1,"", PelnoRio_Data_Process.arrAdvanceParamList[12],
                                                             PelnoRio_Data_Process.arrAdvanceParamList[13],PelnoRio_Data_Process.arrAdvanceParamList[14],
                                                             PelnoRio_Data_Process.arrAdvanceParamList[15]);

                            // Reloads the existing-profiles combo from Infrastructure.xml, passing
                            // the SSID just saved.
                            PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", cmbExistingProfiles_AdvancedInfra,txtNetworkName_AdvancedInfra.Text); 
                        }

                        if (rboCustomProfile_AdvancedAdhoc.Checked == true)
                        {
                            strEncyptedKey2 = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKeyA_AdvancedAdhoc.Text.Trim(), "ENCRYPTION_PASSPHRASE_PLACEHOLDER"); 

                            // Ad hoc profiles use entries 7, 8 and 12 plus the selected channel,
                            // with NONE for the last three arguments. A channel must be selected:
                            // with none, SelectedItem is null, ToString throws, and the catch
                            // block below only logs it, so nothing is sent.
                            PelnoRio_CreateConfFile.CreateFile(txtNetworkNameA_AdvancedAdhoc.Text.Trim(), "Adhoc", txtNetworkNameA_AdvancedAdhoc.Text.Trim(),
                                                            PelnoRio_Data_Process.arrAdvanceParamList[7], PelnoRio_Data_Process.arrAdvanceParamList[8],
                                                            strEncyptedKey2, cmbChannel_AdvancedAdhoc.SelectedItem.ToString(), PelnoRio_Data_Process.arrAdvanceParamList[12],
                                                            "NONE", "NONE", "NONE");
                            PelnoRio_Common.AddExsistingProfiles("Adhoc.xml", cmbExistingProfiles_AdvancedAdhoc, txtNetworkNameA_AdvancedAdhoc.Text);

                        }

                        // Same ping, send and error path as the no-edit branch above, now with the
                        // list after GetProfileDetails.
                        string result = mvci_common.Ping_usbip_ethernet();
                        if (result == "Success")
                        {
                            if (PelnoRio_Device_Comm.GetResponsefromMVCI("SET_ADVANCE_WIFI_PROFILES_ID", PelnoRio_Data_Process.arrAdvanceParamList) == true)
                            {
                                PelnoRio_Common.ErrorMsg("CommonConfiguredSuccessfully", "Configuration loaded successfully");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription,this.Name,MVCI_Error.ErrorCode);
                                this.Hide();
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");
                            if (errCode.Length != 0)
                                MVCI_Error.ErrorCode = errCode;
                            else
                                MVCI_Error.ErrorCode = "ERR014";
                            errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");
                            if (errDescription.Length != 0)
                                MVCI_Error.ErrorDescription = errDescription;
                            else
                                MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n" +
                                                            "1. Check whether the latest VCI driver are installed.\n" +
                                                            "2. Check all communication cables.\n"+
                                                            "3. Check proxy or firewall settings. ";
                            frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                            this.Hide();
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        if (PelnoRio_Common.IsErrorPopup == true)
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (PelnoRio_Common.IsErrorKeyPopup == true)
                        {
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The rejected key is cleared and the box focused so the user can type
                            // it again.
                            txtNetworkKey_AdvancedInfra.Text = string.Empty;
                            txtNetworkKey_AdvancedInfra.Focus();
                        }
                        else if (PelnoRio_Common.IsAdvanAdhocErrorKeyPopup == true)
                        {
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtNetworkKeyA_AdvancedAdhoc.Text = string.Empty;
                            txtNetworkKeyA_AdvancedAdhoc.Focus(); 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; no message box appears.
                this.Cursor = Cursors.Default;
                PelnoRio_ErrorLog.WriteErrorLog(ex);
                PelnoRio_ErrorLog.WriteLogMsg("Error occured Update VCI");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }           
        }
 
        /// <summary>
        /// Fires both on checking and on unchecking, because this radio shares panel1 with
        /// rboCurrentProfile_AdvancedInfra. Checking loads saved profiles, sets IsInfraEditChecked
        /// and clears the fields for entry. Unchecking restores the device values if a read has
        /// succeeded; otherwise it just locks the pane and blanks the IP fields.
        /// </summary>
        private void rboCustomProfile_AdvInfra_Glb_CheckedChanged(object sender, EventArgs e)
        {
            if (rboCustomProfile_AdvancedInfra.Checked == true)
            {
                PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", cmbExistingProfiles_AdvancedInfra, txtNetworkName_AdvancedInfra.Text);
                PelnoRio_Data_Process.IsInfraEditChecked = true;
                EnterProfile();
            }
            else
            {
                PelnoRio_Data_Process.IsInfraEditChecked = false;
                // CurrentSettingsfromMVCI re-checks rboCurrentProfile_AdvancedInfra, which is
                // already checked at this point, so this handler is not entered again.
                if (bReadingStatus == true)
                    CurrentSettingsfromMVCI();
                else
                {
                    pnlIPAddress.Enabled = false;
                    grpNewSettings_AdvInfra_Gbl.Enabled = false;
                    IPAddresFields(false, string.Empty, string.Empty);
                }
            }
        }

      
        /// <summary>
        /// Prepares the infrastructure pane for manual entry. It enables the pane and selects
        /// automatic IP, setting IsIPAutoConfigured to YES. It enables the IP panel with empty,
        /// disabled address fields, then enables and clears every field except the
        /// existing-profiles pair.
        /// </summary>
        private void EnterProfile()
        {
            try
            {
                grpNewSettings_AdvInfra_Gbl.Enabled = true;
                // Checking the auto radio unchecks rboCustomIP_AdvancedInfra. If that radio was
                // checked, its CheckedChanged handler also sets IsIPAutoConfigured to YES and
                // empties grpCustomIP.
                rboAutoIP_AdvancedInfra.Checked = true;
                PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
                pnlIPAddress.Enabled = true;
                rboAutoIP_AdvancedInfra.Enabled = true;
                rboCustomIP_AdvancedInfra.Enabled = true;
                IPAddresFields(false, string.Empty, string.Empty);

                foreach (Control ctrl in grpNewSettings_AdvInfra_Gbl.Controls)
                {
                    // Names follow prefix, field, underscore, suffix, so removing three characters
                    // and splitting on the underscore gives the field;
                    // cmbExistingProfiles_AdvancedInfra gives ExistingProfiles. Both the label and
                    // the combo with that field are left untouched.
                    string[] headingSplit = ctrl.Name.Remove(0, 3).Split('_');
                    if (headingSplit[0] == "ExistingProfiles")
                    {
                        // Do nothing
                    }
                    else
                    {
                        // Enable the fields
                        ctrl.Enabled = true;

                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        // Make it empty
                        ctrl.Text = string.Empty;
                    }
                    else if (ctrl.GetType() == typeof(ComboBox))
                    {
                        // FindString matches a prefix, ignoring case, and returns -1 on no match.
                        // No list this form builds for these two combos has an item starting with
                        // NONE, so the index is -1 and the selection is cleared.
                        if (ctrl.Name.Remove(0,3).Split('_')[0] == "NetworkAuthentication")
                        {
                            // Auto select "NONE"
                            int index = ((ComboBox)ctrl).FindString("NONE");
                            ((ComboBox)ctrl).SelectedIndex = index;                            
                        }
                        else if (ctrl.Name.Remove(0,3).Split('_')[0] == "DataEncryption")
                        {
                            // Auto select "NONE"
                            int index1 = ((ComboBox)ctrl).FindString("NONE");
                            ((ComboBox)ctrl).SelectedIndex = index1;
                        }
                    }
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Shows the infrastructure profile read from the VCI and locks the pane. Authentication is
        /// selected before encryption because changevalue rebuilds the encryption list (WPA2-PSK
        /// leaves only AES). The key is written last because both combo handlers clear the key box.
        /// </summary>
        private void CurrentSettingsfromMVCI()
        {
            try
            {
                rboCurrentProfile_AdvancedInfra.Checked = true;
                // Clearing the saved-profile selection first means anything its change handler
                // writes is overwritten by the device values below.
                cmbExistingProfiles_AdvancedInfra.SelectedIndex = -1;

                txtNetworkName_AdvancedInfra.Text = PelnoRio_ResponseDetails.InfraSSID;
                int index1 = cmbNetworkAuthentication_AdvancedInfra.FindStringExact(PelnoRio_ResponseDetails.InfraAuth);
                cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = index1;

                // A value of NONE is mapped to the combo's Disabled entry and written back into
                // PelnoRio_ResponseDetails.
                if (PelnoRio_ResponseDetails.InfraEncrypt == "NONE")
                    PelnoRio_ResponseDetails.InfraEncrypt = "Disabled";

                // FindStringExact returns -1 when the value is not in the current list, which
                // clears the selection; for example, WEP64 after WPA-PSK has left only TKIP.
                index1 = cmbDataEncryption_AdvancedInfra.FindStringExact(PelnoRio_ResponseDetails.InfraEncrypt);
                cmbDataEncryption_AdvancedInfra.SelectedIndex = index1;

                if (PelnoRio_ResponseDetails.InfraNetworkKey != "NONE")
                {
                    txtNetworkKey_AdvancedInfra.Text = PelnoRio_ResponseDetails.InfraNetworkKey;
                }
                else
                    txtNetworkKey_AdvancedInfra.Text = "";
                // AutoIP YES, in any case, selects automatic IP with blank fields. Otherwise the
                // stored address and mask are shown, with NONE shown as an empty box.
                if (PelnoRio_ResponseDetails.InfraAutoIP.ToUpper() == "YES")
                {
                    rboAutoIP_AdvancedInfra.Checked = true;
                    IPAddresFields(false, string.Empty, string.Empty);
                }
                else if (PelnoRio_ResponseDetails.InfraIpAddress != string.Empty ||
                          PelnoRio_ResponseDetails.InfraIpAddress != null)
                {
                    // Checking this radio runs rboCustomIP_AdvancedInfra_CheckedChanged, which
                    // enables and empties grpCustomIP, so the boxes are disabled and filled after
                    // it.
                    rboCustomIP_AdvancedInfra.Checked = true;
                    txtIPAddress_AdvancedInfra.Enabled = false;
                    txtSubnetMask_AdvancedInfra.Enabled = false;
                    if (PelnoRio_ResponseDetails.InfraIpAddress != "NONE")
                        txtIPAddress_AdvancedInfra.Text = PelnoRio_ResponseDetails.InfraIpAddress;
                    else
                        txtIPAddress_AdvancedInfra.Text = "";
                    if (PelnoRio_ResponseDetails.InfraSubnetMask != "NONE")
                        txtSubnetMask_AdvancedInfra.Text = PelnoRio_ResponseDetails.InfraSubnetMask;
                    else
                        txtSubnetMask_AdvancedInfra.Text = "";
                }
                // Locks only TextBoxes and ComboBoxes; labels keep their current state.
                foreach (Control ctrl in grpNewSettings_AdvInfra_Gbl.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox))
                        ctrl.Enabled = false;
                }
                // The direct children of pnlIPAddress are the two IP radio buttons and
                // grpCustomIP, so this loop disables the radio buttons; the address boxes were
                // handled above.
                foreach (Control ctrl in pnlIPAddress.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(RadioButton))
                        ctrl.Enabled = false;
                }


            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Puts the infrastructure pane into custom mode and fills it from PelnoRio_WiFiProfile
        /// with automatic IP. EnterProfile clears the fields, so the values are written after it;
        /// as in CurrentSettingsfromMVCI, authentication comes before encryption and the key comes
        /// last.
        /// </summary>
        private void CurrentSettingsfromPCWiFi()
        {
            try
            {
                foreach (Control ctrl in grpNewSettings_AdvInfra_Gbl.Controls)//Infra
                {
                    if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox) || ctrl.GetType() == typeof(RadioButton))
                        ctrl.Enabled = true;
                }

                EnterProfile();

                // If the radio was not already checked, this raises its CheckedChanged handler.
                // The handler reloads saved profiles, sets IsInfraEditChecked and runs
                // EnterProfile a second time before the values below are filled.
                rboCustomProfile_AdvancedInfra.Checked = true;

                grpNewSettings_AdvInfra_Gbl.Enabled = true;
                txtNetworkName_AdvancedInfra.Text = PelnoRio_WiFiProfile.DefaultSSID;
                int index1 = cmbNetworkAuthentication_AdvancedInfra.FindStringExact(PelnoRio_WiFiProfile.DefaultAuth);
                cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = index1;

                int index2 = cmbDataEncryption_AdvancedInfra.FindStringExact(PelnoRio_WiFiProfile.DefaultEnc);
                cmbDataEncryption_AdvancedInfra.SelectedIndex = index2;

                // NONE means no key, and the box is left empty.
                if (PelnoRio_WiFiProfile.DefaultKey != "NONE")
                    txtNetworkKey_AdvancedInfra.Text = PelnoRio_WiFiProfile.DefaultKey;
                else
                    txtNetworkKey_AdvancedInfra.Text = "";
                rboAutoIP_AdvancedInfra.Checked = true;
                IPAddresFields(false, string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }
       
        /// <summary>
        /// Sets the enabled state of both IP labels and boxes together and replaces their text.
        /// Callers pass false with empty strings to blank them, or true with stored values to show
        /// them for editing.
        /// </summary>
        private void IPAddresFields(bool Editable, string ipaddress, string subnetmask)
        {
            lblIPAddress_AdvancedInfra.Enabled = Editable;
            lblSubnetMask_AdvancedInfra.Enabled = Editable;            
            txtIPAddress_AdvancedInfra.Enabled = Editable;
            txtSubnetMask_AdvancedInfra.Enabled = Editable;
            txtIPAddress_AdvancedInfra.Text = ipaddress;
            txtSubnetMask_AdvancedInfra.Text = subnetmask;
        }

        /// <summary>
        /// Same pattern as the infrastructure handler, for the ad hoc pane and IsAdhcEditChecked.
        /// When no read has succeeded, unchecking only disables the text boxes and combo boxes and
        /// keeps their text. Exceptions are logged.
        /// </summary>
        private void rboCustomProfile_AdvAdhoc_Glb_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            if (rboCustomProfile_AdvancedAdhoc.Checked == true)
            {
                PelnoRio_Common.AddExsistingProfiles("Adhoc.xml", cmbExistingProfiles_AdvancedAdhoc, txtNetworkNameA_AdvancedAdhoc.Text); 
                PelnoRio_Data_Process.IsAdhcEditChecked = true;
                EnterProfile_Adhoc();
            }
            else
            {
                PelnoRio_Data_Process.IsAdhcEditChecked = false;
                if (bReadingStatus == true)
                    CurrentSettingsfromMVCI_Adhoc();
                else
                {
                    //Adhoc
                    foreach (Control ctrl in grpNewSettings_AdvAdhoc_Gbl.Controls)
                    {
                        if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox))
                            ctrl.Enabled = false;
                    }
                  
                }
            }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }
      
        /// <summary>
        /// Enables and clears every ad hoc field except the existing-profiles pair. It does not
        /// touch the IP panel, which sits in the infrastructure pane, but it sets the shared
        /// IsIPAutoConfigured to NO when custom IP is checked there.
        /// </summary>
        private void EnterProfile_Adhoc()
        {
            try
            {
                if (rboCustomIP_AdvancedInfra.Checked == true)               
                    PelnoRio_Data_Process.IsIPAutoConfigured = "NO";               

                foreach (Control ctrl in grpNewSettings_AdvAdhoc_Gbl.Controls)
                {
                    // The ad hoc combos carry an A after the field:
                    // cmbNetworkAuthenticationA_AdvancedAdhoc gives NetworkAuthenticationA, which
                    // is matched below. cmbChannel_AdvancedAdhoc gives Channel, matches neither
                    // name, and is enabled with its selection kept.
                    string[] headingSplit = ctrl.Name.Remove(0, 3).Split('_');
                    if (headingSplit[0] == "ExistingProfiles")
                    {
                        // Do nothing
                    }
                    else
                    {
                        // Enable the fields
                        ctrl.Enabled = true;

                        if (ctrl.GetType() == typeof(TextBox))
                        {
                            // Make it empty
                            ctrl.Text = string.Empty;
                        }
                        else if (ctrl.GetType() == typeof(ComboBox))
                        {
                            // As in EnterProfile, no item starts with NONE, so FindString gives -1
                            // and the selection is cleared.
                            if (ctrl.Name.Remove(0, 3).Split('_')[0] == "NetworkAuthenticationA")
                            {
                                // Auto select "NONE"
                                int index = ((ComboBox)ctrl).FindString("NONE");
                                ((ComboBox)ctrl).SelectedIndex = index;
                            }
                            else if (ctrl.Name.Remove(0, 3).Split('_')[0] == "DataEncryptionA")
                            {
                                // Auto select "NONE"
                                int index1 = ((ComboBox)ctrl).FindString("NONE");
                                ((ComboBox)ctrl).SelectedIndex = index1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Shows the ad hoc profile read from the VCI and locks the pane, keeping the same order of
        /// authentication, encryption and key as the infrastructure version. It also converts the
        /// reported channel frequency to a channel number for the channel combo.
        /// </summary>
        private void CurrentSettingsfromMVCI_Adhoc()
        {
            try
            {               
                rboCurrentProfile_AdvanceAdhoc.Checked = true;
                cmbExistingProfiles_AdvancedAdhoc.SelectedIndex = -1;
                // Eleven frequency strings; position plus one gives the channel number, and
                // cmbChannel_AdvancedAdhoc lists 1 to 11.
                string[] arrChannelFrequency = new string[] {"2412", "2417", "2422", "2427", "2432", "2437", "2442", "2447", "2452", "2457", "2462"};
                // A fixed prefix is removed from the stored SSID for display; Replace removes
                // every occurrence, not only a leading one.
                if (PelnoRio_ResponseDetails.AdhocSSID.Contains("RENTADEX_"))
                {
                    txtNetworkNameA_AdvancedAdhoc.Text = PelnoRio_ResponseDetails.AdhocSSID.Replace("RENTADEX_", "");
                }
                else
                    txtNetworkNameA_AdvancedAdhoc.Text = PelnoRio_ResponseDetails.AdhocSSID;
                int index1 = cmbNetworkAuthenticationA_AdvancedAdhoc.FindStringExact(PelnoRio_ResponseDetails.AdhocAuth);
                cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = index1;

                if (PelnoRio_ResponseDetails.AdhocEncrypt == "NONE")
                    PelnoRio_ResponseDetails.AdhocEncrypt = "Disabled";

                index1 = cmbDataEncryptionA_AdvancedAdhoc.FindStringExact(PelnoRio_ResponseDetails.AdhocEncrypt);
                cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = index1;

                if (PelnoRio_ResponseDetails.AdhocNetworkKey != "NONE")
                    txtNetworkKeyA_AdvancedAdhoc.Text = PelnoRio_ResponseDetails.AdhocNetworkKey;

                else
                    txtNetworkKeyA_AdvancedAdhoc.Text = "";

                // Maps a matching frequency to its channel: 2437 sits at index 5 and becomes 6. A
                // value matching no entry, including one already given as a channel number, is
                // left as it is and looked up directly in the channel list.
                for (int listCnt = 0; listCnt < arrChannelFrequency.Length; listCnt++)
                {
                    if (PelnoRio_ResponseDetails.AdhocChannelFrequency != string.Empty ||
                        PelnoRio_ResponseDetails.AdhocChannelFrequency.Length != 0)
                    {
                        if (PelnoRio_ResponseDetails.AdhocChannelFrequency == arrChannelFrequency[listCnt])
                        {
                            PelnoRio_ResponseDetails.AdhocChannelFrequency = (listCnt + 1).ToString();
                        }
                    }
                }
                // No match gives -1, which clears the channel selection.
                index1 = cmbChannel_AdvancedAdhoc.FindStringExact(PelnoRio_ResponseDetails.AdhocChannelFrequency);
                cmbChannel_AdvancedAdhoc.SelectedIndex = index1;

                foreach (Control ctrl in grpNewSettings_AdvAdhoc_Gbl.Controls)//Adhoc
                {
                    if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox))
                        ctrl.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Fills the ad hoc pane from PelnoRio_WiFiProfile in custom mode. The channel is not set
        /// here and keeps whatever selection it had, because EnterProfile_Adhoc does not clear the
        /// channel combo.
        /// </summary>
        private void CurrentSettingsfromPCWiFi_Adhoc()
        {
            try
            {
                //Adhoc
                foreach (Control ctrl in grpNewSettings_AdvAdhoc_Gbl.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox))
                        ctrl.Enabled = true;
                }

                // EnterProfile_Adhoc empties the fields, so the values are written after it.
                EnterProfile_Adhoc();

                // If not already checked, this raises the ad hoc radio handler, which reloads
                // Adhoc.xml profiles, sets IsAdhcEditChecked and runs EnterProfile_Adhoc again.
                rboCustomProfile_AdvancedAdhoc.Checked = true;

                txtNetworkNameA_AdvancedAdhoc.Text = PelnoRio_WiFiProfile.DefaultSSID;
                int index1 = cmbNetworkAuthenticationA_AdvancedAdhoc.FindStringExact(PelnoRio_WiFiProfile.DefaultAuth);
                cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = index1;

                int index2 = cmbDataEncryptionA_AdvancedAdhoc.FindStringExact(PelnoRio_WiFiProfile.DefaultEnc);
                cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = index2;

                if (PelnoRio_WiFiProfile.DefaultKey != "NONE")
                    txtNetworkKeyA_AdvancedAdhoc.Text = PelnoRio_WiFiProfile.DefaultKey;
                else
                    txtNetworkKeyA_AdvancedAdhoc.Text = "";

            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }
      
        /// <summary>
        /// Runs before each typed character is inserted and sets the limit from the current
        /// encryption: TKIP or AES allow 64 characters, anything else 32. Only the infrastructure
        /// key box has this handler; the ad hoc box keeps its designer limit of 64.
        /// </summary>
        private void txtNetworkKey_AdvancedInfra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbDataEncryption_AdvancedInfra.Text == "TKIP" || cmbDataEncryption_AdvancedInfra.Text == "AES")
            {
                txtNetworkKey_AdvancedInfra.MaxLength = 64;
            }
            else
                txtNetworkKey_AdvancedInfra.MaxLength = 32;
        }

        /// <summary>
        /// Logs a banner. When CheckWiFi reports false, it disables the PC WiFi button and swaps
        /// its background to the disabled image, since the button's look comes from that image.
        /// </summary>
        private void frmAdvanceSetup_Load(object sender, EventArgs e)
        {
            PelnoRio_ErrorLog.WriteLogMsg("---------------------------------------");
            PelnoRio_ErrorLog.WriteLogMsg("frmWiFiWizard has loaded");
            PelnoRio_ErrorLog.WriteLogMsg("---------------------------------------");

            if (PelnoRio_Common.CheckWiFi() == false)
            {
                btnReadCurrentSettingsPCWiFi.Enabled = false;
                btnReadCurrentSettingsPCWiFi.BackgroundImage = global::RaldeNor.Properties.Resources.btn_Disabled_bg;
                   
            }
               
        }

        private void cmbNetworkAuthentication_AdvancedInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            changevalue();
        }
        
        /// <summary>
        /// Rebuilds the encryption choices to fit the selected authentication. Open and Shared get
        /// Disabled, WEP64 and WEP128 with Disabled selected, and the key box is cleared and
        /// disabled. WPA-PSK gets only TKIP and WPA2-PSK only AES. Any other text, including an
        /// empty one after the selection is cleared, leaves the list unchanged.
        /// </summary>
        private void changevalue()
        {
            try
            {
                if (cmbNetworkAuthentication_AdvancedInfra.Text.Equals("Open"))
                {
                    cmbDataEncryption_AdvancedInfra.Items.Clear();
                    cmbDataEncryption_AdvancedInfra.Items.Add("Disabled");
                    cmbDataEncryption_AdvancedInfra.Items.Add("WEP64");
                    cmbDataEncryption_AdvancedInfra.Items.Add("WEP128");
                    // Setting Text selects the matching item and raises the encryption handler,
                    // which also disables the key box for Disabled.
                    cmbDataEncryption_AdvancedInfra.Text = "Disabled";
                    txtNetworkKey_AdvancedInfra.Text = "";
                    txtNetworkKey_AdvancedInfra.Enabled = false;
                }
                else if (cmbNetworkAuthentication_AdvancedInfra.Text.Equals("Shared"))
                {
                    cmbDataEncryption_AdvancedInfra.Items.Clear();
                    cmbDataEncryption_AdvancedInfra.Items.Add("Disabled");
                    cmbDataEncryption_AdvancedInfra.Items.Add("WEP64");
                    cmbDataEncryption_AdvancedInfra.Items.Add("WEP128");
                    cmbDataEncryption_AdvancedInfra.Text = "Disabled";
                    txtNetworkKey_AdvancedInfra.Text = "";
                    txtNetworkKey_AdvancedInfra.Enabled = false; 
                }
                else if (cmbNetworkAuthentication_AdvancedInfra.Text.Equals("WPA-PSK"))
                {
                    cmbDataEncryption_AdvancedInfra.Items.Clear();
                    cmbDataEncryption_AdvancedInfra.Items.Add("TKIP");
                    // Selecting TKIP raises cmbDataEncryption_AdvancedInfra_SelectedValueChanged,
                    // which enables the key box because the value is not Disabled; that handler is
                    // what enables the key box in both WPA branches.
                    cmbDataEncryption_AdvancedInfra.Text = "TKIP";
                    txtNetworkKey_AdvancedInfra.Text = "";
                }
                else if (cmbNetworkAuthentication_AdvancedInfra.Text.Equals("WPA2-PSK"))
                {
                    cmbDataEncryption_AdvancedInfra.Items.Clear();
                    cmbDataEncryption_AdvancedInfra.Items.Add("AES");
                    cmbDataEncryption_AdvancedInfra.Text = "AES";
                    txtNetworkKey_AdvancedInfra.Text = "";
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }

        }
        private void cmbNetworkAuthenticationA_AdvancedAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            changevalue_A();
        }
        /// <summary>
        /// Ad hoc counterpart of changevalue, limited to Open and Shared, the only items its
        /// authentication combo holds. Both reset the encryption list to Disabled, WEP64 and WEP128
        /// and disable the key box.
        /// </summary>
        private void changevalue_A()
        {
            try
            {
                if (cmbNetworkAuthenticationA_AdvancedAdhoc.Text.Equals("Open"))
                {
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Clear();
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Add("Disabled");
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Add("WEP64");
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Add("WEP128");
                    cmbDataEncryptionA_AdvancedAdhoc.Text = "Disabled";
                    txtNetworkKeyA_AdvancedAdhoc.Text = "";
                    txtNetworkKeyA_AdvancedAdhoc.Enabled = false;

                }
                else if (cmbNetworkAuthenticationA_AdvancedAdhoc.Text.Equals("Shared"))
                {
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Clear();
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Add("Disabled");
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Add("WEP64");
                    cmbDataEncryptionA_AdvancedAdhoc.Items.Add("WEP128");
                    cmbDataEncryptionA_AdvancedAdhoc.Text = "Disabled";
                    txtNetworkKeyA_AdvancedAdhoc.Text = "";
                    txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Any encryption other than Disabled, including an empty selection, empties and enables
        /// the key box; Disabled empties and disables it. Either way the key text is lost, so code
        /// that fills the fields writes the key after selecting the encryption.
        /// </summary>
        private void cmbDataEncryption_AdvancedInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!cmbDataEncryption_AdvancedInfra.Text.Equals("Disabled"))
            {
                txtNetworkKey_AdvancedInfra.Text = "";
                txtNetworkKey_AdvancedInfra.Enabled = true;
            }
            else
            {
                txtNetworkKey_AdvancedInfra.Enabled = false;
                txtNetworkKey_AdvancedInfra.Text = "";
            }
        }

        /// <summary>
        /// Same rule for the ad hoc key box.
        /// </summary>
        private void cmbDataEncryptionA_AdvancedAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!cmbDataEncryptionA_AdvancedAdhoc.Text.Equals("Disabled"))
            {
                txtNetworkKeyA_AdvancedAdhoc.Text = "";
                txtNetworkKeyA_AdvancedAdhoc.Enabled = true;

            }
            else
            {
                txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
                txtNetworkKeyA_AdvancedAdhoc.Text = "";
            }
        }

        
        /// <summary>
        /// Restarts the connect cycle: the retry count goes back to zero, and the next tick comes
        /// after 1000 ms instead of the designer's 3000 ms. The shorter interval stays for every
        /// later tick.
        /// </summary>
        private void btnReadSettingsMVCI_Click(object sender, EventArgs e)
        {
            tmrInit.Stop();
            tmrInit.Interval = 1000;
            tmrInit.Start();
            iRetryCount = 0;
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Reads the PC's WiFi profile through ReadPCWiFi. On failure, the error form is built from
        /// MVCI_Error and this form is hidden. On success, DefaultNetwork Infrastructure fills the
        /// access-point pane and Independent fills the ad hoc pane; any other value fills neither.
        /// </summary>
        private void btnReadCurrentSettingsPCWiFi_Click(object sender, EventArgs e)
        {
            try
            {
                bHasReadPCWiFi = false;
                this.Cursor = Cursors.WaitCursor;
                // The flag is cleared just before, so an exception inside ReadPCWiFi leaves it
                // false.
                bHasReadPCWiFi = PelnoRio_Common.ReadPCWiFi();
                
                if (bHasReadPCWiFi == false)
                {
                    this.Cursor = Cursors.Default;
                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                    this.Hide();
                }
                else
                {
                    try
                    {
                        if (PelnoRio_WiFiProfile.DefaultNetwork == "Infrastructure")
                            CurrentSettingsfromPCWiFi();
                        else if (PelnoRio_WiFiProfile.DefaultNetwork == "Independent")
                            CurrentSettingsfromPCWiFi_Adhoc();

                        this.Cursor = Cursors.Default;
                        // A message is shown only when authentication, SSID and network type are
                        // all non-empty. An empty key asks for manual entry on Vista or 7 when the
                        // encryption contains wep, and on Windows XP when authentication is
                        // WPA-PSK or WPA2-PSK; every other case gets the success message.
                        if (PelnoRio_WiFiProfile.DefaultAuth != string.Empty &&
                            PelnoRio_WiFiProfile.DefaultSSID != string.Empty &&
                            PelnoRio_WiFiProfile.DefaultNetwork != string.Empty)
                        {
                            // Example: strOS 7, empty DefaultKey and DefaultEnc WEP128 give the
                            // first message. On Windows XP with authentication Open, the same
                            // values reach the success message, since the XP branch checks only
                            // for WPA-PSK or WPA2-PSK.
                            if ((PelnoRio_Common.strOS == "Vista" || PelnoRio_Common.strOS == "7") && PelnoRio_WiFiProfile.DefaultKey == "" && (PelnoRio_WiFiProfile.DefaultEnc.ToLower().Contains("wep")))
                            {
                                PelnoRio_Common.ErrorMsg("MsgReadPCWifiEncNetKey", "The wireless settings except the Data Encryption and Network Key have been extracted from your PC.\nPlease enter the Data Encryption and Network Key manually.\nPress the \"Configure MVCI\" button to apply the wireless settings to your MVCI.");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (PelnoRio_Common.strOS == "Windows XP" && PelnoRio_WiFiProfile.DefaultKey == "" && (PelnoRio_WiFiProfile.DefaultAuth == "WPA-PSK" || PelnoRio_WiFiProfile.DefaultAuth == "WPA2-PSK"))
                            {
                                PelnoRio_Common.ErrorMsg("MsgReadPCWifiNetKey", "The wireless settings except the Network Key have been extracted from your PC.\nPlease enter the Network Key manually.\nPress the \"Configure MVCI\" button to apply the wireless settings to your MVCI.");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                //Parsing success and data pass successfully
                                  PelnoRio_Common.ErrorMsg("MsgReadPCWifiSuccess", "The wireless settings including the Network Key have been extracted from your PC.\nPress the \"Configure MVCI\" button to apply the wireless settings to your MVCI.");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                        PelnoRio_ErrorLog.WriteLogMsg("Error in reading profile from PC");
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Loads the chosen saved profile through SetExsistingProfilesData, then copies the values
        /// in PelnoRio_Data_Process into the pane. The IP mode is applied first; an
        /// IsIPAutoConfigured other than YES or NO leaves the IP radios as they are.
        /// </summary>
        private void cmbExistingProfiles_AdvancedInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                PelnoRio_Common.SetExsistingProfilesData(cmbExistingProfiles_AdvancedInfra.Text, "Infrastructure");

                // Checking custom IP raises its handler, which clears the address boxes, so
                // IPAddresFields fills them afterwards.
                if (PelnoRio_Data_Process.IsIPAutoConfigured.ToUpper() == "YES")
                {
                    rboAutoIP_AdvancedInfra.Checked = true;
                    IPAddresFields(false, string.Empty, string.Empty);                    
                }
                else if (PelnoRio_Data_Process.IsIPAutoConfigured.ToUpper() == "NO")
                {
                    rboCustomIP_AdvancedInfra.Checked = true;
                    IPAddresFields(true, PelnoRio_Data_Process.IPAddress, PelnoRio_Data_Process.SubnetMask);
                }
                txtNetworkName_AdvancedInfra.Text = PelnoRio_Data_Process.SSID;

                // Empty or null authentication selects index 0, Open. The selection change runs
                // changevalue, which rebuilds the encryption list before the encryption is chosen
                // below.
                if (PelnoRio_Data_Process.NetworkAuth != null &&
                        PelnoRio_Data_Process.NetworkAuth != string.Empty)
                {
                    index = cmbNetworkAuthentication_AdvancedInfra.FindStringExact(PelnoRio_Data_Process.NetworkAuth);
                    cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = index;
                }
                else
                    cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = 0;
                // Empty or null encryption is stored back as Disabled and index 0 is selected;
                // NONE in any case is also mapped to Disabled. A value not in the current list
                // gives -1 and no selection.
                if (PelnoRio_Data_Process.DataEncryption == "" ||
                    PelnoRio_Data_Process.DataEncryption == string.Empty
                   || PelnoRio_Data_Process.DataEncryption == null)
                {
                    PelnoRio_Data_Process.DataEncryption = "Disabled";
                    cmbDataEncryption_AdvancedInfra.SelectedIndex = 0;
                }
                else
                {
                    if (PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE")
                        PelnoRio_Data_Process.DataEncryption = "Disabled";
                    index = cmbDataEncryption_AdvancedInfra.FindStringExact(PelnoRio_Data_Process.DataEncryption);
                    cmbDataEncryption_AdvancedInfra.SelectedIndex = index;
                }

                // Disabled clears and disables the key box; any other value shows the saved key,
                // and the box's enabled state then comes from the encryption change handler.
                if (PelnoRio_Data_Process.DataEncryption == "Disabled" ||
                    PelnoRio_Data_Process.DataEncryption == "NONE")
                {
                    txtNetworkKey_AdvancedInfra.Text = string.Empty;
                    txtNetworkKey_AdvancedInfra.Enabled = false;
                }
                else
                    txtNetworkKey_AdvancedInfra.Text = PelnoRio_Data_Process.NetworkKey;                

            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

       

        /// <summary>
        /// Ad hoc counterpart of the handler above, with no IP settings but with the channel: an
        /// empty Channel selects index 0, channel 1, and any other value is looked up exactly.
        /// </summary>
        private void cmbExistingProfiles_AdvancedAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                PelnoRio_Common.SetExsistingProfilesData(cmbExistingProfiles_AdvancedAdhoc.Text, "Adhoc");
                txtNetworkNameA_AdvancedAdhoc.Text = PelnoRio_Data_Process.SSID;
                if (PelnoRio_Data_Process.NetworkAuth != null &&
                        PelnoRio_Data_Process.NetworkAuth != string.Empty)
                {
                    index = cmbNetworkAuthenticationA_AdvancedAdhoc.FindStringExact(PelnoRio_Data_Process.NetworkAuth);
                    cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = index;
                }
                else
                    cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = 0;
                if (PelnoRio_Data_Process.DataEncryption == "" ||
                    PelnoRio_Data_Process.DataEncryption == null
                    || PelnoRio_Data_Process.DataEncryption == string.Empty)
                {
                    cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = 0;
                    PelnoRio_Data_Process.DataEncryption = "Disabled";
                }
                else
                {
                    if (PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE")
                        PelnoRio_Data_Process.DataEncryption = "Disabled";
                    index = cmbDataEncryptionA_AdvancedAdhoc.FindStringExact(PelnoRio_Data_Process.DataEncryption);
                    cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = index;
                }

                if (PelnoRio_Data_Process.DataEncryption == "Disabled" ||
                    PelnoRio_Data_Process.DataEncryption == "NONE")
                {
                    txtNetworkKeyA_AdvancedAdhoc.Text = string.Empty;
                    txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
                }
                else
                    txtNetworkKeyA_AdvancedAdhoc.Text = PelnoRio_Data_Process.NetworkKey;

                if (PelnoRio_Data_Process.Channel != "")
                {
                    index = cmbChannel_AdvancedAdhoc.FindStringExact(PelnoRio_Data_Process.Channel);
                    cmbChannel_AdvancedAdhoc.SelectedIndex = index;
                }
                else
                    cmbChannel_AdvancedAdhoc.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        
        /// <summary>
        /// Raised when either IP radio changes, since both share pnlIPAddress. Checked sets
        /// IsIPAutoConfigured to NO and enables everything in grpCustomIP, including labels and
        /// help icons, with the boxes emptied. Unchecked sets YES and disables and empties only the
        /// text boxes, leaving the labels as they were.
        /// </summary>
        private void rboCustomIP_AdvancedInfra_CheckedChanged(object sender, EventArgs e)
        {
            if (rboCustomIP_AdvancedInfra.Checked == true)
            {
                 PelnoRio_Data_Process.IsIPAutoConfigured = "NO";
                foreach (Control ctrl in grpCustomIP.Controls)
                {
                    ctrl.Enabled = true;

                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        // Make it empty
                        ctrl.Text = string.Empty;
                    }
                }
            }
            else
            {
                 PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
                foreach (Control ctrl in grpCustomIP.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox))
                    {
                        // Make it empty
                        ctrl.Enabled = false;
                        ctrl.Text = string.Empty;
                    }
                }
            }
        }
    }
}
