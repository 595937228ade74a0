/*
 * Runs a dialog that edits two wireless profiles for a connected VCI device, one infrastructure
 * and one adhoc, plus a color band. The constructor localizes control text and error headings.
 * Load only starts tmrInit, and its first tick runs Loadfirst, which pings the device, checks the
 * version and destination, reads the device color over an HTTP CGI request, and fills the
 * existing-profile lists. Most edit controls start disabled. A validated Ctrl+Alt+T password
 * clears bLoaded, which switches the encryption handlers and btnUpdateMVCI_Click from direct
 * sending into edit-and-validate mode. Failures set the shared MVCI_Error texts, build frmError
 * and hide this form, and closing the form ends the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
using System.Net;
using System.IO;

namespace RaldeNor
{
    public partial class frmCanadaAdvanceSetup : Form
    {
        #region "Variable Declaration"
        private string strDestination = "";
        /// <summary>
        /// Localized error heading read in the constructor. It is copied into the static
        /// MVCI_Error.Error, with an English fallback when the lookup returns an empty string.
        /// </summary>
        private string errHeader = "";
        /// <summary>
        /// Result of the last PelnoRio_Common.ReadPCWiFi call. It is reset to false before each
        /// read, so a thrown read leaves it false.
        /// </summary>
        private bool bHasReadPCWiFi = false;
        /// <summary>
        /// Becomes true when Loadfirst starts, and becomes false again only after the password
        /// unlock in the KeyDown handler. While it is true, the encryption SelectedValueChanged
        /// handlers do nothing, and btnUpdateMVCI_Click sends the raw field values without calling
        /// Validate.
        /// </summary>
        private bool bLoaded = false;
        /// <summary>
        /// Position of "&lt;color&gt;" in the last GET_MVCI_INFO_ID response. It stays 0 until a
        /// response is parsed, so the later "index &lt;= 0" check also selects gray when no
        /// response text was read.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// Scratch holders for the localized description and error code fetched just before each
        /// failure message. An empty lookup falls back to built-in English text and the code
        /// "ERR014".
        /// </summary>
        private string errDescription = "";
        private string errCode = "";
        /// <summary>
        /// The instance is used only for the ping calls; the other PelnoRio_Common members used
        /// here are called statically.
        /// </summary>
        PelnoRio_Common mvci_common = new PelnoRio_Common();
        #endregion "Variable"

        #region "Events"

        /// <summary>
        /// Builds the designer controls, then marks the shared data layer with IsAdvanceloaded and
        /// collects the leaf controls so Getstrings can receive every control that shows text of
        /// its own.
        /// </summary>
        public frmCanadaAdvanceSetup()
        {
            InitializeComponent();
            PelnoRio_Data_Process.IsAdvanceloaded = true;
	    List<Control> controlIDList = new List<Control>();

            // Only the top-level controls are walked here, and CollectControlID recurses into
            // their children. Containers such as split panels and group boxes are passed through
            // rather than added, so only childless controls reach the list.
            foreach (Control ctrl in this.Controls)
            {
                CollectControlID(ctrl, ref controlIDList);
            }

            // The flattened list is passed by reference. The window title and error heading are
            // then fetched one by one, because the form and MVCI_Error are not in that list.
            PelnoRio_Data_Process.Getstrings(ref controlIDList);
            
            string strWindowTitle= PelnoRio_Data_Process.GetIndividualString("frmTitle");

            // An empty localized title falls back to the English default, so the window always
            // gets a caption.
            if(strWindowTitle.Length != 0)
                this.Text = strWindowTitle;
	    else
                this.Text = "VCI WiFi Setup Wizard";
            
            errHeader = PelnoRio_Data_Process.GetIndividualString("lblErrorHeading");

            // The heading goes into the static MVCI_Error.Error, so every frmError built later by
            // this form uses it as its header.
            if (errHeader.Length != 0)
                MVCI_Error.Error = errHeader;
            else
                MVCI_Error.Error = "Error Occurred";
        }

        /// <summary>
        /// Does the slow start-up work once, called from the first tmrInit tick. The steps are:
        /// color list, ping, version check, destination check, color read over HTTP, then existing
        /// profiles and the Update button state. Each failure builds frmError and hides the form,
        /// but execution still falls through to the profile loading at the end unless an exception
        /// jumps to the catch.
        /// </summary>
        private void Loadfirst()
        {
            try
            {
                // Set before any combo is filled. The encryption SelectedValueChanged handlers act
                // only when bLoaded is false, so any selection changes raised while loading leave
                // the network key boxes untouched.
                bLoaded = true; 
                // Selects item "1" from the designer's channel list of 1 to 11. This list is
                // replaced below once the destination check passes.
                cmbChannel_AdvancedAdhoc.Text = "1";
                this.Cursor = Cursors.WaitCursor;

                // Each item must be a name that Color.FromName recognizes, because
                // cmbColorBand_DrawItem paints the swatch from the item text itself. The order
                // here is the order shown in the drop-down.
                cmbColorBand_AdvanceMode.Items.Add("black");
                cmbColorBand_AdvanceMode.Items.Add("beige");
                cmbColorBand_AdvanceMode.Items.Add("blue");
                cmbColorBand_AdvanceMode.Items.Add("brown");
                cmbColorBand_AdvanceMode.Items.Add("cyan");
                cmbColorBand_AdvanceMode.Items.Add("gold");
                cmbColorBand_AdvanceMode.Items.Add("gray");
                cmbColorBand_AdvanceMode.Items.Add("green");
                cmbColorBand_AdvanceMode.Items.Add("khaki");
                cmbColorBand_AdvanceMode.Items.Add("magenta");
                cmbColorBand_AdvanceMode.Items.Add("navy");
                cmbColorBand_AdvanceMode.Items.Add("olive");
                cmbColorBand_AdvanceMode.Items.Add("orange");
                cmbColorBand_AdvanceMode.Items.Add("pink");
                cmbColorBand_AdvanceMode.Items.Add("purple");
                cmbColorBand_AdvanceMode.Items.Add("red");
                cmbColorBand_AdvanceMode.Items.Add("silver");
                cmbColorBand_AdvanceMode.Items.Add("white");
                cmbColorBand_AdvanceMode.Items.Add("yellow");

                // Gray is the default color. It is reselected below whenever the device reports
                // "none", sends no color tag, fails, or cannot be reached.
                cmbColorBand_AdvanceMode.SelectedItem = "gray";

                // Three checks run in a chain: reachability through USB/IP, Ethernet or WiFi, then
                // version compatibility, then the GET_DESTINATION request. Each failing level has
                // its own else branch further down.
                if (PingMVCI())
                {
                    if (PelnoRio_Common.CheckCompatibleVersion())
                    {
                        if (PelnoRio_Device_Comm.GetResponsefromMVCI("GET_DESTINATION", null))
                        {
                            PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Read the color from the connected VCI using CGI commands");

                                // For a device that passes the destination check, the adhoc
                                // channel list shrinks to 1, 7 and 8. Setting Text to "1"
                                // reselects the first entry after Clear has dropped the selection.
                                cmbChannel_AdvancedAdhoc.Items.Clear();
                                cmbChannel_AdvancedAdhoc.Items.Add("1");
                                cmbChannel_AdvancedAdhoc.Items.Add("7");
                                cmbChannel_AdvancedAdhoc.Items.Add("8");
                                cmbChannel_AdvancedAdhoc.Text = "1";

                            // The device address comes from the shared
                            // PelnoRio_Data_Process.MVCIIP. Setting Proxy to null sends the
                            // request straight to the device and skips any system proxy.
                            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + PelnoRio_Data_Process.MVCIIP + "/cgi-bin/cgi_interface?REQ=GET_MVCI_INFO_ID");
                            request.Proxy = null;
                            request.Accept = "text/html";

                            PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Sending Request: http://" + PelnoRio_Data_Process.MVCIIP + "/cgi-bin/cgi_interface?REQ=GET_MVCI_INFO_ID");

                            // GetResponse throws a WebException for connection failures and
                            // non-success status codes. That exception lands in the outer catch,
                            // which reports it as a connection failure.
                            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                            if (response != null)
                            {
                                StreamReader sr = new StreamReader(response.GetResponseStream());
                                string strResponse = sr.ReadToEnd();

                                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Obtained response:" + strResponse);

                                // The color is cut from the opening tag up to the closing tag, and
                                // then the opening tag is stripped. Example: "<color>" at 10 and
                                // "</color>" at 21 give count 11, Substring gives "<color>Blue",
                                // Replace gives "Blue", and ToLower gives "blue", which matches a
                                // list item.
                                index = strResponse.IndexOf("<color>");
                                int index1 = strResponse.IndexOf("</color>");
                                int count = index1 - index;
                                string strColor = "";

                                if (index >= 0)
                                {
                                    strColor = strResponse.Substring(index, count);
                                    strColor = strColor.Replace("<color>", "");
                                    sr.Close();
                                    strColor = strColor.ToLower();
                                    // The device value "none" maps to the gray default. Any other
                                    // lower-cased value is selected by name, so it has to match
                                    // one of the list entries exactly.
                                    if (strColor == "none")
                                    {
                                        cmbColorBand_AdvanceMode.SelectedItem = "gray";
                                    }
                                    else
                                    {
                                        cmbColorBand_AdvanceMode.SelectedItem = strColor;
                                    }
                                }

                                sr.Close();
                                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Reading the color from the connected VCI is successful.Read " + strColor);
                            }
                            // A missing tag (-1), or a tag at the very start of the response (0),
                            // is treated as no color: gray is selected and logged.
                            if (index <= 0)
                            {
                                cmbColorBand_AdvanceMode.SelectedItem = "gray";
                                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Response is Wrong VCI or VCI not captured.Color set to Gray");
                            }

                            this.Cursor = Cursors.Default;
                         }
                else
                {
                    // Destination mismatch. The error form is built from whatever MVCI_Error texts
                    // are current at this point, and this form is hidden. Execution then continues
                    // to the profile loading below.
                    this.Cursor = Cursors.Default;
                    PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Destination Not Matching");
                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                    this.Hide();
                }
            }
            else
            {
                // Version check failed. This branch is handled like the destination mismatch,
                // reusing the current MVCI_Error texts.
                this.Cursor = Cursors.Default;
                frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                this.Hide();
            }
        }
            else
            {
                // The device did not answer the ping. The localized ping-failure code and
                // description are loaded, with fallbacks "ERR014" and a troubleshooting text,
                // before frmError is built.
                cmbColorBand_AdvanceMode.SelectedItem = "gray";
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("MVCI is not connected, connect using USB or use connection manager to capture");
                errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");

                if (errCode.Length != 0)
                        MVCI_Error.ErrorCode = errCode;
                else
                        MVCI_Error.ErrorCode = "ERR014";

                errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");

                if (errDescription.Length != 0)
                        MVCI_Error.ErrorDescription = errDescription;
                else
                        MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";

                this.Cursor = Cursors.Default;
                frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                this.Hide();
            } 

                // The saved profile lists are filled only while both the SSID and key boxes of a
                // section are empty, which is always the case on first load. Each section reads
                // its own file: Infrastructure.xml or Adhoc.xml.
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Reading all the existing profile names and list out in the combo box");
                if (txtNetworkName_AdvancedInfra.Text == string.Empty && txtNetworkKey_AdvancedInfra.Text == string.Empty)
                    PelnoRio_Logic_Layer.PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", cmbExistingProfiles_AdvancedInfra, txtNetworkName_AdvancedInfra.Text);
                if (txtNetworkNameA_AdvancedAdhoc.Text == string.Empty && txtNetworkKeyA_AdvancedAdhoc.Text == string.Empty)
                    PelnoRio_Logic_Layer.PelnoRio_Common.AddExsistingProfiles("Adhoc.xml", cmbExistingProfiles_AdvancedAdhoc, txtNetworkNameA_AdvancedAdhoc.Text);
                // Update is enabled without the password when the captured address equals the
                // device address and is not 0.0.0.0. It is also enabled when both SSID boxes
                // already hold text.
                if((PelnoRio_Data_Process.CapturedIP == PelnoRio_Data_Process.MVCIIP && PelnoRio_Data_Process.MVCIIP != "0.0.0.0") || (txtNetworkName_AdvancedInfra.Text != string.Empty && txtNetworkNameA_AdvancedAdhoc.Text != string.Empty))
                {
                    btnUpdateMVCI.Enabled = true;
                    btnUpdateMVCI.BackgroundImage = RaldeNor.Properties.Resources.btn_Normal_bg;
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception in Loadfirst, including HTTP errors from the color read, is logged
                // and then shown as the ping-failure error. The color is reset to gray and the
                // form is hidden.
                Cursor.Current = Cursors.Default;
                PelnoRio_ErrorLog.WriteErrorLog(ex);
                cmbColorBand_AdvanceMode.SelectedItem = "gray";
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Inside Catch");

                errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");

                if (errCode.Length != 0)
                        MVCI_Error.ErrorCode = errCode;
                else
                        MVCI_Error.ErrorCode = "ERR014";

                errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");

                if (errDescription.Length != 0)
                        MVCI_Error.ErrorDescription = errDescription;
                else
                        MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";

                frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                this.Hide();
            }
        }

        /// <summary>
        /// Returns true only when the ping helper returns exactly "Success". Any other text counts
        /// as unreachable.
        /// </summary>
        private bool PingMVCI()
        {
          string strSuccess =  mvci_common.Ping_usbip_ethernet_wifi();          
            if(strSuccess == "Success")
           {
            //Success
               return true;
           }
            return false;
        }

        //Adding all controls to a List.
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            // Recursive walk. A control with no children is added. A control with children is not
            // added; only its children are visited. For example, a group box holding a label and a
            // combo adds the label and the combo but not the group box.
            if (Control.Controls.Count == 0)
            {
                            controlArray.Add(Control);
            }
            else
            {
                foreach (Control ctrl in Control.Controls)
                {
                    CollectControlID(ctrl, ref controlArray);
                }
            }
        }

        /// <summary>
        /// Owner-draw handler, needed because the color combo uses DrawMode.OwnerDrawFixed. It
        /// writes the color name in black and then paints a 10-pixel-high swatch starting 60 pixels
        /// to the right, filled with the color named by the item text.
        /// </summary>
        private void cmbColorBand_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.Bounds;

            // e.Index is -1 when there is no item to draw, for example with an empty selection.
            // Nothing is painted in that case.
            if (e.Index >= 0)
            {
                // Retrieve the text and create a new font and a new brush 
                // for drawing the text.
                String s = ((ComboBox)sender).Items[e.Index].ToString();
                // A new font and brush are made for every item drawn. Both are disposed at the end
                // of the call, so GDI handles do not pile up while the list is open.
                Font font = new Font("Arial", 9, FontStyle.Regular);

                // Color.FromName turns the item text into the swatch color. For example, the item
                // "navy" fills the swatch with the known color Navy.
                Color myRgbColor = Color.FromName(s);
                Brush drawBrush = new SolidBrush(myRgbColor);

                g.DrawString(s, font, Brushes.Black, rect.X, rect.Top);
                g.FillRectangle(drawBrush, rect.X + 60, rect.Y + 5, rect.Width - 10, 10);
                font.Dispose();
                drawBrush.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which ends the whole process. The Close button therefore
            // exits the application instead of returning to another form.
            Close();
        }

        private void frmCanadaAdvanceSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Environment.Exit(0) ends the process with exit code 0. Every way of closing this
            // form, including the title bar close box, ends the application.
            System.Environment.Exit(0);
        }

        private void frmCanadaAdvanceSetup_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees this combination even when a
            // child control has focus. The equality test requires exactly Ctrl and Alt, so
            // Ctrl+Alt+Shift+T is ignored.
            if (e.Modifiers == (Keys.Control | Keys.Alt))
            {
                if (e.KeyCode == Keys.T)
                {
                    frmPassword frmPwd = new frmPassword();
                    frmPwd.Text = this.Text;
                    // The password dialog is modal. Its result is read afterwards from the static
                    // frmPassword.strPwdvalidate, and only the exact value "Pass" unlocks the
                    // controls.
                    frmPwd.ShowDialog();
                    if (frmPassword.strPwdvalidate.Equals("Pass"))
                    {
                        // Clearing bLoaded switches the encryption handlers on and sends
                        // btnUpdateMVCI_Click through the validating edit path instead of the
                        // direct send.
                        bLoaded = false;
                        btnUpdateMVCI.Enabled = true;
                        btnUpdateMVCI.BackgroundImage = RaldeNor.Properties.Resources.btn_Normal_bg;
                        // The saved-profile combos are enabled only when they have items, so an
                        // empty list stays greyed out.
                        if (cmbExistingProfiles_AdvancedInfra.Items.Count > 0)
                            cmbExistingProfiles_AdvancedInfra.Enabled = true;
                        if (cmbExistingProfiles_AdvancedAdhoc.Items.Count > 0)
                            cmbExistingProfiles_AdvancedAdhoc.Enabled = true;
                        txtNetworkName_AdvancedInfra.Enabled = true;
                        cmbNetworkAuthentication_AdvancedInfra.Enabled = true;
                        txtNetworkNameA_AdvancedAdhoc.Enabled = true;
                        cmbNetworkAuthenticationA_AdvancedAdhoc.Enabled = true;
                        cmbDataEncryption_AdvancedInfra.Enabled = true;
                        cmbDataEncryptionA_AdvancedAdhoc.Enabled = true;
                        // Each key box follows its encryption combo: "Disabled" clears and locks
                        // it, and any other value enables it. This matches what the
                        // SelectedValueChanged handlers do once bLoaded is false.
                        if (cmbDataEncryption_AdvancedInfra.Text.Equals("Disabled"))
                        {
                            txtNetworkKey_AdvancedInfra.Text = String.Empty;
                            txtNetworkKey_AdvancedInfra.Enabled = false;
                        }
                        else
                        {
                            txtNetworkKey_AdvancedInfra.Enabled = true;
                        }
                        if (cmbDataEncryptionA_AdvancedAdhoc.Text.Equals("Disabled"))
                        {
                            txtNetworkKeyA_AdvancedAdhoc.Text = String.Empty;
                            txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
                        }
                        else
                        {
                            txtNetworkKeyA_AdvancedAdhoc.Enabled = true;
                        }
                        cmbChannel_AdvancedAdhoc.Enabled = true;
                        cmbColorBand_AdvanceMode.Enabled = true;

                        // The Read Current Settings button is enabled only when CheckWiFi returns
                        // true. Otherwise it keeps the disabled look.
                        if (!PelnoRio_Common.CheckWiFi())
                        {
                            btnReadCurrentSettingsPCWiFi.Enabled = false;
                            btnReadCurrentSettingsPCWiFi.BackgroundImage = RaldeNor.Properties.Resources.btn_Disabled_bg;
                        }
                        else
                        {
                            btnReadCurrentSettingsPCWiFi.Enabled = true;
                            btnReadCurrentSettingsPCWiFi.BackgroundImage = RaldeNor.Properties.Resources.btn_Normal_bg;
                        }
                        // gb holds the Infrastructure and Adhoc radio buttons that pick the active
                        // network. It stays disabled until the unlock.
                        gb.Enabled = true;
                        
                    }
                }
            }
        }
        //To enable all configuration controls..
        private void CanadaControlsStatus(bool bStatus)
        {
            txtNetworkName_AdvancedInfra.Enabled = bStatus;
            cmbNetworkAuthentication_AdvancedInfra.Enabled = bStatus;
            cmbDataEncryption_AdvancedInfra.Enabled = bStatus;
            txtNetworkKey_AdvancedInfra.Enabled = bStatus;
            txtNetworkNameA_AdvancedAdhoc.Enabled = bStatus;
            cmbNetworkAuthenticationA_AdvancedAdhoc.Enabled = bStatus;
            cmbDataEncryptionA_AdvancedAdhoc.Enabled = bStatus;
            txtNetworkKeyA_AdvancedAdhoc.Enabled = bStatus;
            cmbChannel_AdvancedAdhoc.Enabled = bStatus;
        }
        #endregion

        #region "frmTimer"

        //Page Load Event.
        private void frmCanadaAdvanceSetup_Load(object sender, EventArgs e)
        {
            // Writes a log banner and starts tmrInit with a 120 ms interval. Loadfirst then runs
            // from the first timer tick after Load has returned, instead of inside Load itself.
            try
            {
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("---------------------------------------");
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("frmWiFiWizard has loaded");
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("---------------------------------------");
                Cursor.Current = Cursors.WaitCursor;
                tmrInit.Start();

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
            finally
            {
            }
            
        }

        /// <summary>
        /// Runs the one-time start-up work.
        /// </summary>
        private void tmrInit_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is disabled before Loadfirst runs. It fires only once, even if the
                // network calls take longer than the interval.
                tmrInit.Enabled = false;
                Loadfirst();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }
       
        //Checking the data availability across infrastructure and adhoc
        public bool Validate(string strSSID, string strAuth, string strEncryption, string strKey, string strSSID1, string strAuth1, string strEncryption1, string strKey1, string channel, string strColor)
        {

            int EmptyCounter = 0;
            int EmptyCounter1 = 0;

            // The first block sets EmptyCounter and the second sets EmptyCounter1, depending on
            // the infrastructure encryption. Either counter being 1 gives true, so only the
            // matched pattern matters. Example: infrastructure SSID, auth and encryption filled
            // with key "NONE", adhoc all empty: the second branch of the else block matches and
            // the method returns true.
            if (!strEncryption.Equals("Disabled"))
            {
                // Both sections complete.
                if (!strSSID.Equals("") && !strAuth.Equals("") && !strEncryption.Equals("")
                     && !strKey.Equals("") && !strSSID1.Equals("") && !strAuth1.Equals("")
                     && !strEncryption1.Equals("") && !strKey1.Equals(""))
                {
                    EmptyCounter = 1;
                }
                else if (!strSSID.Equals("") && !strAuth.Equals("") && !strEncryption.Equals("") && !strKey.Equals("")
                         && (strSSID1.Equals("") && strAuth1.Equals("") && strEncryption1.Equals("") && strKey1.Equals("")))
                {
                    EmptyCounter = 1;
                }
                else if ((strSSID.Equals("") && strAuth.Equals("") && strEncryption.Equals("") && strKey.Equals(""))
                         && (!strSSID1.Equals("")
                         && !strAuth1.Equals("") && !strEncryption1.Equals("")
                         && !strKey1.Equals("")))
                {
                    EmptyCounter = 1;
                }
                else if (!strSSID.Equals("") && !strAuth.Equals("") && !strEncryption.Equals("") && !strKey.Equals("")
                    && (!strSSID1.Equals("")
                    && !strAuth1.Equals("") && (!strEncryption1.Equals("") || !strKey1.Equals(""))))
                {
                    EmptyCounter = 0;
                }
                else if ((strSSID.Equals("") || strAuth.Equals("") || strEncryption.Equals("") || strKey.Equals(""))
                    && (!strSSID1.Equals("") && !strAuth1.Equals("")
                    && !strEncryption1.Equals("") && strKey1.Equals("")))
                {
                    EmptyCounter = 0;
                }
            }
            else
            {
                if (!strSSID.Equals("") && !strAuth.Equals("") && !strEncryption.Equals("")
                     && !strKey.Equals("") && !strSSID1.Equals("") && !strAuth1.Equals("")
                     && !strEncryption1.Equals("") && !strKey1.Equals(""))
                {
                    EmptyCounter1 = 1;
                }
                else if (!strSSID.Equals("") && !strAuth.Equals("") && !strEncryption.Equals("") && !strKey.Equals("")
                         && (strSSID1.Equals("") && strAuth1.Equals("") && strEncryption1.Equals("") && strKey1.Equals("")))
                {
                    EmptyCounter1 = 1;
                }
                else if ((strSSID.Equals("") && strAuth.Equals("") && strEncryption.Equals("") && strKey.Equals(""))
                         && (!strSSID1.Equals("")
                         && !strAuth1.Equals("") && !strEncryption1.Equals("") && !strKey1.Equals("")))
                {
                    EmptyCounter1 = 1;
                }
                else if (!strSSID.Equals("") && !strAuth.Equals("") && !strEncryption.Equals("") && !strKey.Equals("")
                  && (!strSSID1.Equals("") && !strAuth1.Equals("") && !strEncryption1.Equals("") && !strKey1.Equals("")))
                {
                    EmptyCounter1 = 0;
                }
                else if ((strSSID.Equals("") || strAuth.Equals("") || strEncryption.Equals("") || strKey.Equals(""))
                    && (!strSSID1.Equals("") && !strAuth1.Equals("")
                    && !strEncryption1.Equals("") && strKey1.Equals("")))
                {
                    EmptyCounter1 = 0;
                }
            }

            // Any combination not matched above, such as an infrastructure SSID with an empty key,
            // leaves both counters at 0 and returns false.
            if (EmptyCounter == 1 || EmptyCounter1 == 1)
            {                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the two profiles to the device. Before the unlock (bLoaded true), it pings and
        /// sends the raw field values straight away. After the unlock, it calls GetProfileDetails
        /// and Validate, saves profile files, pings again and then sends. Success shows a localized
        /// message; failures build frmError and hide the form.
        /// </summary>
        private void btnUpdateMVCI_Click(object sender, EventArgs e)
        {
            try
            {
                string strKey = String.Empty;
                string strKey1 = String.Empty;
                this.Cursor = Cursors.WaitCursor;
                // A fresh 16-slot array on the shared data object is made for every click. Slots 0
                // to 12 hold: "infrastructure", quoted SSID, auth, encryption, quoted key,
                // "adhoc", quoted SSID, auth, encryption, quoted key, channel, active mode and
                // color. This method never writes slots 13 to 15.
                PelnoRio_Data_Process.arrAdvanceParamList = new string[16];

                if (bLoaded)
                {
                    // Pre-unlock path. The device must answer the USB/IP, Ethernet or WiFi ping
                    // before anything is built or sent.
                    string strPing = mvci_common.Ping_usbip_ethernet_wifi(); 
                    if (strPing == "Success")
                    {
                        // If neither radio button is checked, ActiveMode keeps its previous shared
                        // value. The designer checks Infrastructure by default, so that case needs
                        // code to uncheck both.
                        if (rboInfrastructure.Checked)
                        {
                            PelnoRio_Data_Process.ActiveMode = "active_infrastructure";
                            PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("User selected Infrastructure as active network");
                        }
                        else if (rb_adhoc.Checked)
                        {
                            PelnoRio_Data_Process.ActiveMode = "active_adhoc";
                            PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("User selected Adhoc as active network");
                        }

                        // Four cases, chosen by which SSID boxes hold text: both sections,
                        // infrastructure only, adhoc only, or neither. The last case applies only
                        // when the device address equals the captured address.
                        if (txtNetworkName_AdvancedInfra.Text != string.Empty && txtNetworkNameA_AdvancedAdhoc.Text != string.Empty)
                        {
                            PelnoRio_Data_Process.arrAdvanceParamList[0] = "infrastructure";
                            // SSIDs and keys are wrapped in double quotes, while auth and
                            // encryption are sent bare. Example: SSID Shop1 becomes "\"Shop1\"",
                            // and an empty key becomes the quoted "\"NONE\"".
                            PelnoRio_Data_Process.arrAdvanceParamList[1] = "\"" + txtNetworkName_AdvancedInfra.Text + "\"";
                            // Each combo read through SelectedItem needs a selected item. A null
                            // selection throws here, and the catch at the end only logs it.
                            PelnoRio_Data_Process.arrAdvanceParamList[2] = cmbNetworkAuthentication_AdvancedInfra.SelectedItem.ToString();
                            // An empty or "Disabled" encryption is sent as the bare NONE.
                            if (cmbDataEncryption_AdvancedInfra.SelectedItem.ToString() == string.Empty || cmbDataEncryption_AdvancedInfra.SelectedItem.ToString() == "" || cmbDataEncryption_AdvancedInfra.SelectedItem.ToString() == "Disabled")
                                PelnoRio_Data_Process.arrAdvanceParamList[3] = "NONE";
                            else PelnoRio_Data_Process.arrAdvanceParamList[3] = cmbDataEncryption_AdvancedInfra.SelectedItem.ToString();

                            if (txtNetworkKey_AdvancedInfra.Text == string.Empty || txtNetworkKey_AdvancedInfra.Text == "")
                                PelnoRio_Data_Process.arrAdvanceParamList[4] = "\"NONE\"";
                            else PelnoRio_Data_Process.arrAdvanceParamList[4] = "\"" + txtNetworkKey_AdvancedInfra.Text + "\"";

                            PelnoRio_Data_Process.arrAdvanceParamList[5] = "adhoc";
                            PelnoRio_Data_Process.arrAdvanceParamList[6] = "\"" + txtNetworkNameA_AdvancedAdhoc.Text + "\"";
                            PelnoRio_Data_Process.arrAdvanceParamList[7] = cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedItem.ToString();
                            if (cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString() == string.Empty || cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString() == "" || cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString() == "Disabled")
                                PelnoRio_Data_Process.arrAdvanceParamList[8] = "NONE";
                            else PelnoRio_Data_Process.arrAdvanceParamList[8] = cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString();

                            if (txtNetworkKeyA_AdvancedAdhoc.Text == string.Empty || txtNetworkKeyA_AdvancedAdhoc.Text == "")
                                PelnoRio_Data_Process.arrAdvanceParamList[9] = "\"NONE\"";
                            else PelnoRio_Data_Process.arrAdvanceParamList[9] = "\"" + txtNetworkKeyA_AdvancedAdhoc.Text + "\"";

                            PelnoRio_Data_Process.arrAdvanceParamList[10] = cmbChannel_AdvancedAdhoc.SelectedItem.ToString();
                            PelnoRio_Data_Process.arrAdvanceParamList[11] = PelnoRio_Data_Process.ActiveMode;
                            PelnoRio_Data_Process.arrAdvanceParamList[12] = cmbColorBand_AdvanceMode.SelectedItem.ToString();

                            // The key written to the local profile file goes through
                            // EncryptStringAES first, while the array sent to the device carries
                            // the key as typed.
                            strKey = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKey_AdvancedInfra.Text, "<encryption-passphrase>");

                            // Writes the infrastructure profile file. The arguments are: the name,
                            // the type "Infrastructure", the SSID, auth, encryption, encrypted
                            // key, an empty channel, the color, and three "NONE" values.
                            PelnoRio_CreateConfFile.CreateFile(txtNetworkName_AdvancedInfra.Text.Trim(), "Infrastructure", txtNetworkName_AdvancedInfra.Text.Trim(),
                            PelnoRio_Data_Process.arrAdvanceParamList[2],
                            PelnoRio_Data_Process.arrAdvanceParamList[3],
                            strKey, "",
                            PelnoRio_Data_Process.arrAdvanceParamList[12], "NONE", "NONE", "NONE");
                            strKey1 = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKeyA_AdvancedAdhoc.Text.Trim(), "<encryption-passphrase>");
                            // Writes the adhoc profile file. It uses the same argument order as
                            // the infrastructure one, but passes the selected channel in place of
                            // the empty string.
                            PelnoRio_CreateConfFile.CreateFile(txtNetworkNameA_AdvancedAdhoc.Text.Trim(), "Adhoc", txtNetworkNameA_AdvancedAdhoc.Text.Trim(),
                            PelnoRio_Data_Process.arrAdvanceParamList[7],
                            PelnoRio_Data_Process.arrAdvanceParamList[8],
                             strKey1,
                            PelnoRio_Data_Process.arrAdvanceParamList[10], PelnoRio_Data_Process.arrAdvanceParamList[12], "NONE", "NONE", "NONE");
                        }
                        else if (txtNetworkName_AdvancedInfra.Text != string.Empty)
                        {
                            PelnoRio_Data_Process.arrAdvanceParamList[0] = "infrastructure";
                            PelnoRio_Data_Process.arrAdvanceParamList[1] = "\"" + txtNetworkName_AdvancedInfra.Text + "\"";
                            PelnoRio_Data_Process.arrAdvanceParamList[2] = cmbNetworkAuthentication_AdvancedInfra.SelectedItem.ToString();
                            if (cmbDataEncryption_AdvancedInfra.SelectedItem.ToString() == string.Empty || cmbDataEncryption_AdvancedInfra.SelectedItem.ToString() == "" || cmbDataEncryption_AdvancedInfra.SelectedItem.ToString() == "Disabled")
                                PelnoRio_Data_Process.arrAdvanceParamList[3] = "NONE";
                            else PelnoRio_Data_Process.arrAdvanceParamList[3] = cmbDataEncryption_AdvancedInfra.SelectedItem.ToString();

                            if (txtNetworkKey_AdvancedInfra.Text == string.Empty || txtNetworkKey_AdvancedInfra.Text == "")
                                PelnoRio_Data_Process.arrAdvanceParamList[4] = "\"NONE\"";
                            else
                                PelnoRio_Data_Process.arrAdvanceParamList[4] = "\"" + txtNetworkKey_AdvancedInfra.Text + "\"";

                            // Infrastructure only: slots 5 to 10 are plain NONE, not quoted, so
                            // the device receives no adhoc section values.
                            PelnoRio_Data_Process.arrAdvanceParamList[5] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[6] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[7] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[8] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[9] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[10] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[11] = PelnoRio_Data_Process.ActiveMode;
                            PelnoRio_Data_Process.arrAdvanceParamList[12] = cmbColorBand_AdvanceMode.SelectedItem.ToString();

                            strKey = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKey_AdvancedInfra.Text, "<encryption-passphrase>");
                            PelnoRio_CreateConfFile.CreateFile(txtNetworkName_AdvancedInfra.Text.Trim(), "Infrastructure", txtNetworkName_AdvancedInfra.Text.Trim(),
                            PelnoRio_Data_Process.arrAdvanceParamList[2],
                            PelnoRio_Data_Process.arrAdvanceParamList[3],
                            strKey, "",
                            PelnoRio_Data_Process.arrAdvanceParamList[12], "NONE", "NONE", "NONE");

                        }
                        else if (txtNetworkNameA_AdvancedAdhoc.Text != string.Empty)
                        {
                            // Adhoc only: slot 0 still carries the "infrastructure" label, with
                            // NONE in slots 1 to 4.
                            PelnoRio_Data_Process.arrAdvanceParamList[0] = "infrastructure";
                            PelnoRio_Data_Process.arrAdvanceParamList[1] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[2] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[3] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[4] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[5] = "adhoc";
                            PelnoRio_Data_Process.arrAdvanceParamList[6] = "\"" + txtNetworkNameA_AdvancedAdhoc.Text + "\"";
                            PelnoRio_Data_Process.arrAdvanceParamList[7] = cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedItem.ToString();
                            if (cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString() == string.Empty || cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString() == "" || cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString() == "Disabled")
                                PelnoRio_Data_Process.arrAdvanceParamList[8] = "NONE";
                            else PelnoRio_Data_Process.arrAdvanceParamList[8] = cmbDataEncryptionA_AdvancedAdhoc.SelectedItem.ToString();

                            if (txtNetworkKeyA_AdvancedAdhoc.Text == string.Empty || txtNetworkKeyA_AdvancedAdhoc.Text == "")
                                PelnoRio_Data_Process.arrAdvanceParamList[9] = "\"NONE\"";
                            else PelnoRio_Data_Process.arrAdvanceParamList[9] = "\"" + txtNetworkKeyA_AdvancedAdhoc.Text + "\"";
                            PelnoRio_Data_Process.arrAdvanceParamList[10] = cmbChannel_AdvancedAdhoc.SelectedItem.ToString();
                            PelnoRio_Data_Process.arrAdvanceParamList[11] = PelnoRio_Data_Process.ActiveMode;
                            PelnoRio_Data_Process.arrAdvanceParamList[12] = cmbColorBand_AdvanceMode.SelectedItem.ToString();

                            strKey1 = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKeyA_AdvancedAdhoc.Text.Trim(), "<encryption-passphrase>");
                            PelnoRio_CreateConfFile.CreateFile(txtNetworkNameA_AdvancedAdhoc.Text.Trim(), "Adhoc", txtNetworkNameA_AdvancedAdhoc.Text.Trim(),
                            PelnoRio_Data_Process.arrAdvanceParamList[7],
                            PelnoRio_Data_Process.arrAdvanceParamList[8],
                            strKey1,
                            PelnoRio_Data_Process.arrAdvanceParamList[10], PelnoRio_Data_Process.arrAdvanceParamList[12], "NONE", "NONE", "NONE");

                        }
                        else if (PelnoRio_Data_Process.MVCIIP == PelnoRio_Data_Process.CapturedIP)
                        {
                            // No SSID in either section, with the device at the captured address:
                            // both sections are sent as NONE, and only the active mode and color
                            // carry values.
                            PelnoRio_Data_Process.arrAdvanceParamList[0] = "infrastructure";
                            PelnoRio_Data_Process.arrAdvanceParamList[1] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[2] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[3] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[4] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[5] = "adhoc";
                            PelnoRio_Data_Process.arrAdvanceParamList[6] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[7] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[8] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[9] = "NONE";
                            PelnoRio_Data_Process.arrAdvanceParamList[10] = "NONE";

                            PelnoRio_Data_Process.arrAdvanceParamList[11] = PelnoRio_Data_Process.ActiveMode;
                            PelnoRio_Data_Process.arrAdvanceParamList[12] = cmbColorBand_AdvanceMode.SelectedItem.ToString();
                        }
                        // Sends the array with the SET_ADVANCE_WIFI_PROFILES_ID request. On
                        // success, ErrorMsg loads the localized text, or the given English
                        // fallback, into MVCI_Error before the message box shows it.
                        if (PelnoRio_Device_Comm.GetResponsefromMVCI("SET_ADVANCE_WIFI_PROFILES_ID", PelnoRio_Data_Process.arrAdvanceParamList))
                        {
                            PelnoRio_Common.ErrorMsg("CommonConfiguredSuccessfully", "Configuration loaded successfully");
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Error in Profile saving - ADVANCE");
                            frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription,  this.Name, MVCI_Error.ErrorCode);
                            this.Hide();
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        // Ping failed on the pre-unlock path. The same ping-failure code and
                        // description are set up as in Loadfirst before frmError is built.
                        PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Ping Failed");

                        errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");

                        if (errCode.Length != 0)
                        MVCI_Error.ErrorCode = errCode;
                        else
                        MVCI_Error.ErrorCode = "ERR014";

                        errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");

                        if (errDescription.Length != 0)
                        MVCI_Error.ErrorDescription = errDescription;
                        else
                        MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";
                        frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription,  this.Name, MVCI_Error.ErrorCode);
                        this.Hide();
                    }

                }

                else
                {
                    // Edit path after the unlock. The trimmed field values are gathered for
                    // Validate. Channel and color are taken from Text, so they are read even when
                    // nothing is selected.
                    string strSSID = txtNetworkName_AdvancedInfra.Text.Trim();
                    string strSSIDAdhoc = txtNetworkNameA_AdvancedAdhoc.Text.Trim();
                    string strAuth = cmbNetworkAuthentication_AdvancedInfra.Text.Trim();
                    string strAuthAdhoc = cmbNetworkAuthenticationA_AdvancedAdhoc.Text.Trim();
                    string strEncryption = cmbDataEncryption_AdvancedInfra.Text.Trim();
                    strKey = txtNetworkKey_AdvancedInfra.Text.Trim();
                    string strEncryptionAdhoc = cmbDataEncryptionA_AdvancedAdhoc.Text.Trim();
                    strKey1 = txtNetworkKeyA_AdvancedAdhoc.Text.Trim();

                    string strChannel = cmbChannel_AdvancedAdhoc.Text.Trim();
                     string strColor = cmbColorBand_AdvanceMode.Text.Trim();

                    // A section whose encryption is "Disabled" gets the key "NONE". Validate and
                    // the save checks below then treat its empty key box as filled.
                    if (!strEncryption.Equals("Disabled"))
                    {
                    }
                    else
                    { strKey = "NONE"; }
                    if (!strEncryptionAdhoc.Equals("Disabled"))
                    {
                    }
                    else
                    { strKey1 = "NONE"; }

                    // GetProfileDetails(this) must return true before validation runs. When it
                    // returns false, the popup flags checked in the else branch at the end choose
                    // which message to show.
                    if (PelnoRio_Common.GetProfileDetails(this))
                    {
                        if (Validate(strSSID, strAuth, strEncryption, strKey, strSSIDAdhoc, strAuthAdhoc, strEncryptionAdhoc, strKey1,
                        strChannel, strColor))
                        {
                            // The active network must be a section that has an SSID. Otherwise a
                            // localized prompt asks the user to change the active network, and the
                            // method returns, with the finally block still restoring the cursor.
                            if (rboInfrastructure.Checked && !txtNetworkName_AdvancedInfra.Text.Equals("") && !txtNetworkKey_AdvancedInfra.Equals(""))
                            {
                                PelnoRio_Data_Process.ActiveMode = "active_infrastructure";
                                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("User selected Infrastructure as active network");
                            }
                            else if (rb_adhoc.Checked && !txtNetworkNameA_AdvancedAdhoc.Text.Equals("") && !txtNetworkKeyA_AdvancedAdhoc.Equals(""))
                            {
                                PelnoRio_Data_Process.ActiveMode = "active_adhoc";
                                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("User selected Adhoc as active network");
                            }
                            else
                            {
                                PelnoRio_Common.ErrorMsg("ErrorMsg_Changeactivenetwork", "Please change the active network field");

                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            
                            // Only slot 11 is written on this path. The other slots read below,
                            // such as 2, 3, 7, 8 and 12 to 15, come from whatever
                            // GetProfileDetails put in the shared array.
                            PelnoRio_Data_Process.arrAdvanceParamList[11] = PelnoRio_Data_Process.ActiveMode;

                            // Each section is saved only when its SSID and key (or "NONE") are
                            // non-empty. The matching saved-profile list is then reloaded and
                            // enabled, so the new entry can be picked.
                            if (strSSID != "" && strKey != "")
                            {
                                string strKeys = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKey_AdvancedInfra.Text, "<encryption-passphrase>");
                                PelnoRio_CreateConfFile.CreateFile(txtNetworkName_AdvancedInfra.Text.Trim(), "Infrastructure", txtNetworkName_AdvancedInfra.Text.Trim(),
                                PelnoRio_Data_Process.arrAdvanceParamList[2],
                                PelnoRio_Data_Process.arrAdvanceParamList[3],
                                strKeys, "",
                                PelnoRio_Data_Process.arrAdvanceParamList[12], PelnoRio_Data_Process.arrAdvanceParamList[13], PelnoRio_Data_Process.arrAdvanceParamList[14], PelnoRio_Data_Process.arrAdvanceParamList[15]);
                                PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", cmbExistingProfiles_AdvancedInfra, txtNetworkName_AdvancedInfra.Text);
                                cmbExistingProfiles_AdvancedInfra.Enabled = true;
                            }
                            if (strSSIDAdhoc != "" && strKey1 != "")
                            {
                            string strKeys1 = PelnoRio_Encrypt.EncryptStringAES(txtNetworkKeyA_AdvancedAdhoc.Text.Trim(), "<encryption-passphrase>");
                                PelnoRio_CreateConfFile.CreateFile(txtNetworkNameA_AdvancedAdhoc.Text.Trim(), "Adhoc", txtNetworkNameA_AdvancedAdhoc.Text.Trim(),
                                PelnoRio_Data_Process.arrAdvanceParamList[7],
                                PelnoRio_Data_Process.arrAdvanceParamList[8],
                                strKeys1,
                                cmbChannel_AdvancedAdhoc.SelectedItem.ToString(), PelnoRio_Data_Process.arrAdvanceParamList[12], "NONE", "NONE", "NONE");
                                PelnoRio_Common.AddExsistingProfiles("Adhoc.xml", cmbExistingProfiles_AdvancedAdhoc, txtNetworkNameA_AdvancedAdhoc.Text);
                                cmbExistingProfiles_AdvancedAdhoc.Enabled = true;
                            }

                            // This path pings with Ping_usbip_ethernet, while the pre-unlock path
                            // uses the WiFi-inclusive ping. A device reachable only over WiFi
                            // fails here.
                            string strPing = mvci_common.Ping_usbip_ethernet();
                            if (strPing == "Success")
                            {
                                if (PelnoRio_Device_Comm.GetResponsefromMVCI("SET_ADVANCE_WIFI_PROFILES_ID", PelnoRio_Data_Process.arrAdvanceParamList))
                                {
                                    PelnoRio_Common.ErrorMsg("CommonConfiguredSuccessfully", "Configuration loaded successfully");
                                    MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Default;
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                    PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Failed while saving Profile - ADVANCE");
                                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                                    this.Hide();
                                }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Ping Failed");

                                errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");

                                if (errCode.Length != 0)
                                    MVCI_Error.ErrorCode = errCode;
                                else
                                    MVCI_Error.ErrorCode = "ERR014";

                                errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");

                                if (errDescription.Length != 0)
                                    MVCI_Error.ErrorDescription = errDescription;
                                else
                                    MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";

                                frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                                this.Hide();
                            }
                        }
                        else
                        {
                            // Validation failed. After the "enter all fields" message, focus moves
                            // to the first empty field that needs filling.
                            PelnoRio_Common.ErrorMsg("MsgEnterAllFields", "Please enter all the fields.");
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Counts enabled TextBox and ComboBox controls that hold text in each
                            // group. Labels are skipped by the type test. The saved-profile combos
                            // are excluded in both groups, and the channel combo is also excluded
                            // in the adhoc group.
                            int emptysCount = 0;
                            int emptysCountAdhoc = 0;

                            foreach (Control control in grpNewSettings_AdvInfra_Gbl.Controls)
                            {
                                // The name test drops the first three characters and keeps the
                                // part before the first underscore. Example:
                                // "cmbExistingProfiles_AdvancedInfra" becomes "ExistingProfiles",
                                // and "txtNetworkNameA_AdvancedAdhoc" becomes "NetworkNameA".
                                // Every control in these groups therefore needs a name of at least
                                // three characters.
                                if (control.Name.Remove(0, 3).Split('_')[0] != "ExistingProfiles")
                                {
                                    if (control.Enabled == true)
                                    {
                                        if ((control.GetType() == typeof(TextBox)) || (control.GetType() == typeof(ComboBox)))
                                        {
                                            if (control.Text != "")
                                            {
                                                emptysCount = emptysCount + 1;
                                            }
                                        }
                                    }
                                }
                            }

                            foreach (Control control in grpNewSettings_AdvAdhoc_Gbl.Controls)
                            {
                                if (control.Name.Remove(0, 3).Split('_')[0] != "ExistingProfiles" && control.Name.Remove(0, 3).Split('_')[0] != "Channel")
                                {
                                    if (control.Enabled == true)
                                    {
                                        if ((control.GetType() == typeof(TextBox)) || (control.GetType() == typeof(ComboBox)))
                                        {
                                            if (control.Text != "")
                                            {
                                                emptysCountAdhoc = emptysCountAdhoc + 1;
                                            }
                                        }
                                    }
                                }
                            }

                            // With nothing typed in either section, focus goes to the
                            // infrastructure SSID box.
                            if (emptysCountAdhoc == 0 && emptysCount == 0)
                            {
                                txtNetworkName_AdvancedInfra.Focus();
                                return;
                            }

                            // If the infrastructure section has some text, focus goes to its first
                            // enabled empty field. This uses the order of the group's Controls
                            // collection, not the tab order.
                            if (emptysCount > 0)
                            {
                                foreach (Control control in grpNewSettings_AdvInfra_Gbl.Controls)
                                {
                                    if (control.Name.Remove(0, 3).Split('_')[0] != "ExistingProfiles")
                                    {
                                        if (control.Enabled == true)
                                        {
                                            if ((control.GetType() == typeof(TextBox)) || (control.GetType() == typeof(ComboBox)))
                                            {
                                                if (control.Text == "")
                                                {
                                                    control.Focus();
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                }

                            }

                            // Reached when the infrastructure section has no text at all, or has
                            // no enabled empty field. Focus goes to the first enabled empty adhoc
                            // field.
                            foreach (Control control in grpNewSettings_AdvAdhoc_Gbl.Controls)
                            {
                                if (control.Name.Remove(0, 3).Split('_')[0] != "ExistingProfiles")
                                {
                                    if (control.Enabled == true)
                                    {
                                        if ((control.GetType() == typeof(TextBox)) || (control.GetType() == typeof(ComboBox)))
                                        {
                                            if (control.Text == "")
                                            {
                                                control.Focus();
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        // The flags are checked in order, and only the first one set is acted on.
                        // The two key flags also clear the matching key box and focus it so the
                        // key can be typed again.
                        if (PelnoRio_Common.IsErrorPopup)
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (PelnoRio_Common.IsErrorKeyPopup)
                        {
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtNetworkKey_AdvancedInfra.Text = string.Empty;
                            txtNetworkKey_AdvancedInfra.Focus();
                        }
                        else if (PelnoRio_Common.IsAdvanAdhocErrorKeyPopup)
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
                // Any exception on either path is logged but not shown to the user. The cursor is
                // restored in the finally block.
                PelnoRio_ErrorLog.WriteErrorLog(ex);
                PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Error occured in Update MVCI");

            }
            finally
            {
                // The finally block runs on every exit, including the early returns, so the wait
                // cursor never stays on.
                this.Cursor = Cursors.Default;
                PelnoRio_Data_Process.IsInfraEditChecked = false;
                PelnoRio_Data_Process.IsInfraEditChecked = false;
            }
        }

        /// <summary>
        /// Active only after the unlock. Any choice other than "Disabled" enables the
        /// infrastructure key box, and "Disabled" locks and clears it. changevalue sets this
        /// combo's Text, so choosing an authentication can also end up here.
        /// </summary>
        private void cmbDataEncryption_AdvancedInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!bLoaded)
            {
                if (!cmbDataEncryption_AdvancedInfra.Text.Equals("Disabled"))
                {
                    txtNetworkKey_AdvancedInfra.Enabled = true;
                }
                else
                {
                    txtNetworkKey_AdvancedInfra.Enabled = false;
                    txtNetworkKey_AdvancedInfra.Text = "";
                }
            }
        }
        
        /// <summary>
        /// Same as the infrastructure handler, except that the adhoc key box is cleared on every
        /// change. Switching between WEP64 and WEP128 therefore also empties the key.
        /// </summary>
        private void cmbDataEncryptionA_AdvancedAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!bLoaded)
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
        }
        /// <summary>
        /// Fills the infrastructure fields from a saved profile. SetExsistingProfilesData loads
        /// SSID, NetworkAuth, DataEncryption, NetworkKey and Color into PelnoRio_Data_Process.
        /// Authentication is set first because changing it rebuilds the encryption list through
        /// changevalue. Encryption is set next, and the key is set last so it is not wiped by those
        /// handlers.
        /// </summary>
        private void cmbExistingProfiles_AdvancedInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            try
	{
                int selectIndex = 0;
                PelnoRio_Common.SetExsistingProfilesData(cmbExistingProfiles_AdvancedInfra.Text, "Infrastructure");
                txtNetworkName_AdvancedInfra.Text = PelnoRio_Data_Process.SSID;

                if (PelnoRio_Data_Process.NetworkAuth != null  && PelnoRio_Data_Process.NetworkAuth != string.Empty)
                {
                    // FindStringExact returns -1 when the saved value is not in the list.
                    // Assigning -1 clears the selection instead of throwing.
                    selectIndex = cmbNetworkAuthentication_AdvancedInfra.FindStringExact(PelnoRio_Data_Process.NetworkAuth);
                    cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = selectIndex;
                }
                else
                    cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = 0;

                // Empty saved encryption counts as "Disabled" and selects index 0. Index 0 is
                // "Disabled" whenever the list was rebuilt for Open or Shared.
                if (PelnoRio_Data_Process.DataEncryption == null || PelnoRio_Data_Process.DataEncryption == "" || PelnoRio_Data_Process.DataEncryption == string.Empty)
                {
                    PelnoRio_Data_Process.DataEncryption = "Disabled";
                    cmbDataEncryption_AdvancedInfra.SelectedIndex = 0;
                }
                else
                {
                    // A saved "none" in any case is rewritten to "Disabled". Example: "None"
                    // becomes "NONE" after ToUpper, is stored as "Disabled", and is then found at
                    // index 0.
                    if (PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE")
                        PelnoRio_Data_Process.DataEncryption = "Disabled";
                    selectIndex = cmbDataEncryption_AdvancedInfra.FindStringExact(PelnoRio_Data_Process.DataEncryption);
                    cmbDataEncryption_AdvancedInfra.SelectedIndex = selectIndex;
                }

                // With encryption off, the key box is cleared and locked. Otherwise it shows the
                // saved key.
                if (PelnoRio_Data_Process.DataEncryption == "Disabled" || PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE") 
                {
                    txtNetworkKey_AdvancedInfra.Text = string.Empty;
                    txtNetworkKey_AdvancedInfra.Enabled = false;
                }
                else
                    txtNetworkKey_AdvancedInfra.Text = PelnoRio_Data_Process.NetworkKey;
                cmbColorBand_AdvanceMode.Text = PelnoRio_Data_Process.Color;
           }
            catch (Exception ex)
            {
                  PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Adhoc version of the profile loader. It follows the same order and mapping as the
        /// infrastructure handler, and also restores the channel.
        /// </summary>
        private void cmbExistingProfiles_AdvancedAdhoc_SelectedValueChanged(object sender, EventArgs e)
        {
            try
              {
                 int selectIndex = 0;
                 PelnoRio_Common.SetExsistingProfilesData(cmbExistingProfiles_AdvancedAdhoc.Text, "Adhoc");
                 txtNetworkNameA_AdvancedAdhoc.Text = PelnoRio_Data_Process.SSID;

                 if (PelnoRio_Data_Process.NetworkAuth != null  && PelnoRio_Data_Process.NetworkAuth != string.Empty)
                 {
                     selectIndex = cmbNetworkAuthenticationA_AdvancedAdhoc.FindStringExact(PelnoRio_Data_Process.NetworkAuth);
                     cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = selectIndex;
                 }
                 else
                     cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = 0;

                 if (PelnoRio_Data_Process.DataEncryption == null || PelnoRio_Data_Process.DataEncryption == "" || PelnoRio_Data_Process.DataEncryption == string.Empty)
                 {
                     PelnoRio_Data_Process.DataEncryption = "Disabled";
                     cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = 0;
                 }
                 else
                 {
                     if ((PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE"))
                         PelnoRio_Data_Process.DataEncryption = "Disabled";
                     selectIndex = cmbDataEncryptionA_AdvancedAdhoc.FindStringExact(PelnoRio_Data_Process.DataEncryption);
                     cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = selectIndex;
                 }

                 if (PelnoRio_Data_Process.DataEncryption == "Disabled" ||(PelnoRio_Data_Process.DataEncryption.ToUpper() == "NONE"))
                 {
                     txtNetworkKeyA_AdvancedAdhoc.Text = string.Empty;
                     txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
                 }
                 else
                     txtNetworkKeyA_AdvancedAdhoc.Text = PelnoRio_Data_Process.NetworkKey;

                 // A saved channel is looked up in the current list, which holds 1, 7 and 8 after
                 // a successful load. An empty channel selects the first entry.
                 if (PelnoRio_Data_Process.Channel != "")
                 {
                     selectIndex = cmbChannel_AdvancedAdhoc.FindStringExact(PelnoRio_Data_Process.Channel);
                     cmbChannel_AdvancedAdhoc.SelectedIndex = selectIndex;
                 }
                 else
                     cmbChannel_AdvancedAdhoc.SelectedIndex = 0;

                 cmbColorBand_AdvanceMode.Text = PelnoRio_Data_Process.Color;
              }
              catch (Exception ex)
              {
                  PelnoRio_ErrorLog.WriteErrorLog(ex);
              }
        }

        /// <summary>
        /// Copies the PC's current wireless settings into one section. DefaultNetwork
        /// "Infrastructure" fills the infrastructure section and "Independent" fills the adhoc
        /// section; any other value fills neither. The message that follows depends on the OS
        /// string and on whether a key was recovered.
        /// </summary>
        private void btnReadCurrentSettingsPCWiFi_Click(object sender, EventArgs e)
        {
            try
            {
                bHasReadPCWiFi = false;
                this.Cursor = Cursors.WaitCursor;
                // If the read fails, frmError is built from the current MVCI_Error texts and this
                // form is hidden.
                bHasReadPCWiFi = PelnoRio_Common.ReadPCWiFi();
                if (!bHasReadPCWiFi)
                {
                    this.Cursor = Cursors.Default;
                    PelnoRio_ErrorLog.WriteLogMsg("Unable read current Settings from PC");
                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription,this.Name, MVCI_Error.ErrorCode);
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
                        // A message is shown only when auth, SSID and network type were all read.
                        // With any of them empty, the fields are filled, or not, without feedback.
                        if (PelnoRio_WiFiProfile.DefaultAuth != string.Empty && PelnoRio_WiFiProfile.DefaultSSID != string.Empty && PelnoRio_WiFiProfile.DefaultNetwork != string.Empty)
                        {
                            // A missing key with WEP encryption on the "Vista" or "7" OS strings
                            // asks for both encryption and key. A missing key with WPA-PSK or
                            // WPA2-PSK on "Windows XP" asks for the key only. Every other case
                            // reports full success.
                            if (((PelnoRio_Common.strOS == "Vista") || (PelnoRio_Common.strOS == "7")) && PelnoRio_WiFiProfile.DefaultKey == "" && (PelnoRio_WiFiProfile.DefaultEnc.ToLower().Contains("wep")))
                            {
                                PelnoRio_Common.ErrorMsg("MsgReadPCWifiEncNetKey", "The wireless settings except the Data Encryption and Network Key have been extracted from your PC.\nPlease enter the Data Encryption and Network Key manually.\nPress the \"Configure MVCI\" button to apply the wireless settings to your MVCI.");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if ((PelnoRio_Common.strOS == "Windows XP") && PelnoRio_WiFiProfile.DefaultKey == "" && (PelnoRio_WiFiProfile.DefaultAuth == "WPA-PSK" || PelnoRio_WiFiProfile.DefaultAuth == "WPA2-PSK"))
                            {
                                PelnoRio_Common.ErrorMsg("MsgReadPCWifiNetKey", "The wireless settings except the Network Key have been extracted from your PC.\nPlease enter the Network Key manually.\nPress the \"Configure MVCI\" button to apply the wireless settings to your MVCI.");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                PelnoRio_Common.ErrorMsg("MsgReadPCWifiSuccess", "The wireless settings including the Network Key have been extracted from your PC.\nPress the \"Configure MVCI\" button to apply the wireless settings to your MVCI.");
                                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        this.Cursor = Cursors.Default;
                        PelnoRio_Logic_Layer.PelnoRio_ErrorLog.WriteLogMsg("Error in reading profile from PC");
                    }

                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }
        /// <summary>
        /// Sets the authentication index first. changevalue then rebuilds the encryption list for
        /// it, so DefaultEnc must be one of the rebuilt entries. Example: WPA2-PSK leaves only
        /// "AES", so DefaultEnc "AES" is found at index 0, while any other value gives -1 and no
        /// selection.
        /// </summary>
        private void CurrentSettingsfromPCWiFi()
        {
            try
            {
                grpNewSettings_AdvInfra_Gbl.Enabled = true;
                txtNetworkName_AdvancedInfra.Text = PelnoRio_WiFiProfile.DefaultSSID;

                int selectIndex = cmbNetworkAuthentication_AdvancedInfra.FindStringExact(PelnoRio_WiFiProfile.DefaultAuth);
                cmbNetworkAuthentication_AdvancedInfra.SelectedIndex = selectIndex;

                selectIndex = cmbDataEncryption_AdvancedInfra.FindStringExact(PelnoRio_WiFiProfile.DefaultEnc);
                cmbDataEncryption_AdvancedInfra.SelectedIndex = selectIndex;

                // The PC reader marks a missing key as "NONE". That value is shown as an empty
                // box.
                if (PelnoRio_WiFiProfile.DefaultKey != "NONE")
                    txtNetworkKey_AdvancedInfra.Text = PelnoRio_WiFiProfile.DefaultKey;
                else
                    txtNetworkKey_AdvancedInfra.Text = "";
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Adhoc version. The adhoc authentication list holds only Open and Shared, so any other
        /// DefaultAuth gives index -1 and the encryption list is not rebuilt.
        /// </summary>
        private void CurrentSettingsfromPCWiFi_Adhoc()
        {
            try
            {
                txtNetworkNameA_AdvancedAdhoc.Text = PelnoRio_WiFiProfile.DefaultSSID;

                int selectIndex = cmbNetworkAuthenticationA_AdvancedAdhoc.FindStringExact(PelnoRio_WiFiProfile.DefaultAuth);
                cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedIndex = selectIndex;

                selectIndex = cmbDataEncryptionA_AdvancedAdhoc.FindStringExact(PelnoRio_WiFiProfile.DefaultEnc);
                cmbDataEncryptionA_AdvancedAdhoc.SelectedIndex = selectIndex;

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
        #endregion

        private void cmbNetworkAuthentication_AdvancedInfra_SelectedValueChanged(object sender, EventArgs e)
        {
            changevalue();
        }

        /// <summary>
        /// Rebuilds the infrastructure encryption list to suit the chosen authentication. Open and
        /// Shared offer Disabled, WEP64 and WEP128; they start at Disabled, and the key box is
        /// cleared and locked. WPA-PSK offers only TKIP, and WPA2-PSK offers only AES. For those
        /// two, the key is cleared but its Enabled state is left to the encryption handler.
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
                    // Setting Text raises the encryption combo's SelectedValueChanged event. After
                    // the unlock, that handler enables the key box for TKIP or AES.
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
        /// Adhoc counterpart of changevalue. It handles only Open and Shared, which are the only
        /// items in the adhoc authentication list. Both offer the same three encryption choices and
        /// start with the key cleared and locked.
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
        //Resctriction in keys..
        private void txtNetworkKey_AdvancedInfra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The length limit is set on each key press, before the typed character is inserted,
            // so it applies to that character. TKIP or AES allows 64 characters, and anything
            // else, such as WEP128, allows 32. MaxLength does not cut text that is already in the
            // box.
            if ((cmbDataEncryption_AdvancedInfra.Text == "TKIP") || (cmbDataEncryption_AdvancedInfra.Text == "AES"))
            {
                txtNetworkKey_AdvancedInfra.MaxLength = 64;
            }
            else
                txtNetworkKey_AdvancedInfra.MaxLength = 32;

        }

        private void txtNetworkKeyA_AdvancedAdhoc_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
