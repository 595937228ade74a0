/*
 * Runs a wizard's device-connection step. On each 3-second tick, tmrInit pings the device; once it
 * answers, the code checks version compatibility, sends GET_DESTINATION and reads the WiFi
 * profiles, in that order. Success turns the wizard's tagged footer button into Continue. A
 * failure at any stage turns it back into Connect, fills the shared MVCI_Error fields, constructs
 * a frmError from them and hides ParentForm. Load sets the error heading those reports use, and
 * ParentForm must be assigned before a tick runs, because the button methods search its controls
 * and every error path uses its Name and Hide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;


namespace RaldeNor
{
    public class ucWizardPCConnection : UserControl
    {
        public Label lblConnectionMessage_Connecting;
        private Panel panel1;
        public PictureBox picWaiting;
        public Timer tmrInit;
        private BackgroundWorker bgReadingProfiles;
        public frmMain ParentForm = null;
        private string errDescription = "";
        private string errHeader = "";
        /// <summary>
        /// Holds the result of the most recent ReadingProfiles call made from tmrInit_Tick.
        /// </summary>
        public bool bReadingStatus = false;
        List<string> nameList = new List<string>();
        PelnoRio_Common mvci_common = new PelnoRio_Common();
        /// <summary>
        /// Counts handled timer ticks. Only ticks that leave it below 4 attempt a ping, and any
        /// later tick reports a ping failure.
        /// </summary>
        public int iRetryCount = 0;
        private string strPingResult = "";
        private string errCode = "";
        private IContainer components = null;

        public ucWizardPCConnection()
        {
            InitializeComponent();
            // Clears the shared IsAdvanceloaded flag in PelnoRio_Data_Process each time this
            // control is constructed.
            PelnoRio_Data_Process.IsAdvanceloaded = false;
            List<Control> controlArray = new List<Control>();
            foreach (Control control in this.Controls)
                CollectControlID(control, ref controlArray);

            PelnoRio_Data_Process.Getstrings(ref controlArray);
            // Starts with the spinner hidden and the status label blank, replacing the designer's
            // placeholder text.
            picWaiting.Visible = false;
            lblConnectionMessage_Connecting.Text = "";
        }

        /// <summary>
        /// Same depth-first collection of leaf controls as in frmPassword, but it also records each
        /// leaf's Name in nameList. An exception is logged at the level where it occurs instead of
        /// being thrown, so the walk carries on and the constructor continues.
        /// </summary>
        public void CollectControlID(Control Control, ref  List<Control> controlArray)
        {
            try
            {
                if (Control.Controls.Count != 0)
                {
                    foreach (Control c in Control.Controls)
                        CollectControlID(c, ref controlArray);
                }
                else
                {
                    controlArray.Add(Control);
                    nameList.Add(Control.Name);
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardPCConnection - CollectControlID at " + DateTime.Now + ", Exception : " + ex);
            }

        }

        private void ucWizardPCConnection_Load(object sender, EventArgs e)
        {
            // Sets MVCI_Error.Error once on Load. Every frmError raised in this class is shown
            // with this heading, and an empty lookup falls back to "Error Occurred".
            errHeader = PelnoRio_Data_Process.GetIndividualString("lblErrorHeading");
            if (errHeader.Length != 0)
                MVCI_Error.Error = errHeader;
            else
                MVCI_Error.Error = "Error Occurred";
        }

        private void tmrInit_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stops the timer at once and restarts it only while fewer than four ticks have
                // run, so it stays stopped after the fourth tick.
                tmrInit.Stop();
                iRetryCount++;
                // For example, ticks 1, 2 and 3 each ping. If none succeeds, tick 4 sees
                // iRetryCount at 4 and takes the failure branch.
                if (iRetryCount < 4)
                {
                    // Restarts the timer before pinging, so a failed ping just waits for the next
                    // tick. A successful ping stops it again, in PingMVCI and just below.
                    tmrInit.Start();
                    if (PingMVCI())
                    {
                        PelnoRio_ErrorLog.WriteLogMsg("Ping success");
                        tmrInit.Stop();
                        // Each stage runs only if the previous one passed: compatible version,
                        // then a successful GET_DESTINATION request, then the profile read. A
                        // failure at any stage ends in the same report: Connect button restored,
                        // frmError constructed and ParentForm hidden.
                        if (PelnoRio_Common.CheckCompatibleVersion())
                        {
                            if (PelnoRio_Device_Comm.GetResponsefromMVCI("GET_DESTINATION", null))
                            {
                                bReadingStatus = ReadingProfiles();
                                if (bReadingStatus)
                                    ReadProfilesSuccess();
                                else
                                {
                                    // If ReadingProfiles caught an exception, it has already set
                                    // MVCI_Error's code and description. Otherwise the values
                                    // already held in MVCI_Error are shown.
                                    EnableConnectButton();
                                    new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, ParentForm.Name, MVCI_Error.ErrorCode);
                                    ParentForm.Hide();
                                }
                            }
                            else
                            {
                                // Restores the default cursor before reporting, on this path and
                                // on the version-check failure path.
                                this.Cursor = Cursors.Default;
                                EnableConnectButton();
                                new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, ParentForm.Name, MVCI_Error.ErrorCode);
                                ParentForm.Hide();
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            EnableConnectButton();
                            new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, ParentForm.Name, MVCI_Error.ErrorCode);
                            ParentForm.Hide();
                        }
                    }
                }
                else
                {
                    PelnoRio_ErrorLog.WriteLogMsg("Ping failed");
                    // Looks up the code and description under the FrmError_PingFails key. ERR014
                    // and an English troubleshooting text are the fallbacks.
                    errCode = PelnoRio_Data_Process.GetErrorCode("FrmError_PingFails");
                    if (errCode.Length != 0)
                        MVCI_Error.ErrorCode = errCode;
                    else
                        MVCI_Error.ErrorCode = "ERR014";

                    errDescription = PelnoRio_Data_Process.GetIndividualString("FrmError_PingFails");
                    if (errDescription.Length != 0)
                        MVCI_Error.ErrorDescription = errDescription;
                    else
                    {
                        MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";
                    }
                    EnableConnectButton();
                    new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, ParentForm.Name, MVCI_Error.ErrorCode);
                    ParentForm.Hide();
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during the tick is reported as a profile-read failure, with
                // ERR05 and an English text as fallbacks.
                errCode = PelnoRio_Data_Process.GetErrorCode("frmError_FailedToReadProfile");
                if (errCode.Length != 0)
                    MVCI_Error.ErrorCode = errCode;
                else
                    MVCI_Error.ErrorCode = "ERR05";
                errDescription = PelnoRio_Data_Process.GetIndividualString("frmError_FailedToReadProfile");
                if (errDescription.Length != 0)
                    MVCI_Error.ErrorDescription = errDescription;
                else
                {
                    MVCI_Error.ErrorDescription = "Error occurred in VCI. Failed to read Profiles from VCI. ";
                }

                // Reports like the other error paths, with frmError built from the shared
                // MVCI_Error fields and ParentForm's Name, then ParentForm hidden. The exception
                // message is logged last.
                new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, ParentForm.Name, MVCI_Error.ErrorCode);
                ParentForm.Hide();
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardPCConnection - tmrInit_Tick at " + DateTime.Now + ", Exception : " + ex.Message);

            }

        }

        /// <summary>
        /// Only the exact string "Success" from Ping_usbip_ethernet counts as a reply. Any other
        /// result returns false and leaves the timer's state as it is.
        /// </summary>
        public bool PingMVCI()
        {
            strPingResult = mvci_common.Ping_usbip_ethernet();
            if (strPingResult == "Success")
            {
                tmrInit.Stop();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Shows the connected message first, then returns the result of
        /// PelnoRio_Data_Process.GetProfilesFromMVCI. An exception is written to both logs, turned
        /// into the ERR05-style MVCI_Error code and description, and returned as false so
        /// tmrInit_Tick takes its failure path.
        /// </summary>
        public bool ReadingProfiles()
        {
            try
            {
                string strConnectedMsg = PelnoRio_Data_Process.GetIndividualString("lblConnectionMessage_Connected");
                if (strConnectedMsg != string.Empty)
                    lblConnectionMessage_Connecting.Text = strConnectedMsg;
                else
                    lblConnectionMessage_Connecting.Text = "Device connected successfully. Reading WiFi profiles from the VCI...";
                if (PelnoRio_Data_Process.GetProfilesFromMVCI())
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardPCConnection - ReadingProfiles at " + DateTime.Now + ", Exception : " + ex.Message);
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
                {
                    MVCI_Error.ErrorDescription = "Error occurred in VCI. Failed to read Profiles from VCI. ";
                }
                return false;
            }

        }

        /// <summary>
        /// Searches ParentForm's direct children for pnlfooter, then its child ucButtons, then the
        /// child whose Tag is btnContinueOrWriteToMVCI. Matching uses the Tag because this method
        /// and EnableConnectButton both rewrite that button's Name, while the Tag stays fixed. The
        /// button is renamed, given the Continue caption or its looked-up text, enabled and given
        /// the normal background. The status label then shows the read-success text and the spinner
        /// is hidden, and any exception is only logged.
        /// </summary>
        public void ReadProfilesSuccess()
        {
            try
            {
                foreach (Control parentControl in ParentForm.Controls)
                {
                    if (parentControl.Name == "pnlfooter")
                    {
                        foreach (Control ctrl in parentControl.Controls)
                        {
                            if (ctrl.Name == "ucButtons")
                            {
                                foreach (Control ctrl1 in ctrl.Controls)
                                {
                                    if (ctrl1.Tag != null)
                                    {
                                        if (ctrl1.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                        {
                                            ctrl1.Name = "btnContinueOrWriteToMVCI";
                                            string strConnecting = PelnoRio_Data_Process.GetIndividualString("btnContinueOrWriteToMVCI");
                                            if (strConnecting != string.Empty)
                                                ctrl1.Text = strConnecting;
                                            else
                                                ctrl1.Text = "Continue";
                                            ctrl1.Enabled = true;
                                            ctrl1.BackgroundImage = Properties.Resources.btn_Normal_bg;
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
                string strReadProfile = PelnoRio_Data_Process.GetIndividualString("lblConnectionMessage_ReadProfile");
                if (strReadProfile != string.Empty)
                    lblConnectionMessage_Connecting.Text = strReadProfile;
                else
                    lblConnectionMessage_Connecting.Text = "Device connected successfully. VCI WiFi profiles read successful.";
                picWaiting.Visible = false;
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardPCConnection - ReadProfilesSuccess at " + DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// Does the failure-side counterpart of ReadProfilesSuccess. It clears the status label and
        /// hides the spinner, then finds the same tagged footer button through the same search. It
        /// sets that button's Name to btnConnect, gives it the Connect caption or its looked-up
        /// text, and enables it. Any exception is logged and not rethrown.
        /// </summary>
        private void EnableConnectButton()
        {
            try
            {
                picWaiting.Visible = false;
                lblConnectionMessage_Connecting.Text = "";
                foreach (Control parentControl in ParentForm.Controls)
                {
                    if (parentControl.Name == "pnlfooter")
                    {
                        foreach (Control ctrl in parentControl.Controls)
                        {
                            if (ctrl.Name == "ucButtons")
                            {
                                foreach (Control ctrl1 in ctrl.Controls)
                                {
                                    if (ctrl1.Tag != null)
                                    {
                                        if (ctrl1.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                        {
                                            ctrl1.Name = "btnConnect";
                                            string strConnect = PelnoRio_Data_Process.GetIndividualString("btnConnect");
                                            if (strConnect != string.Empty)
                                                ctrl1.Text = strConnect;
                                            else
                                                ctrl1.Text = "Connect";
                                            ctrl1.Enabled = true;
                                            ctrl1.BackgroundImage = Properties.Resources.btn_Normal_bg;
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in ucWizardPCConnection - EnableConnectButton at " + DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// Disposing the designer container also disposes tmrInit, because the timer was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWizardPCConnection));
            this.lblConnectionMessage_Connecting = new System.Windows.Forms.Label();
            this.tmrInit = new System.Windows.Forms.Timer(this.components);
            this.bgReadingProfiles = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // lblConnectionMessage_Connecting
            // 
            this.lblConnectionMessage_Connecting.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectionMessage_Connecting.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionMessage_Connecting.Location = new System.Drawing.Point(59, 330);
            this.lblConnectionMessage_Connecting.Name = "lblConnectionMessage_Connecting";
            this.lblConnectionMessage_Connecting.Size = new System.Drawing.Size(669, 46);
            this.lblConnectionMessage_Connecting.TabIndex = 15;
            this.lblConnectionMessage_Connecting.Text = "Waiting for connection . . .\r\nReading profiles . . .";
            this.lblConnectionMessage_Connecting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrInit
            // 
            this.tmrInit.Interval = 3000;
            this.tmrInit.Tick += new System.EventHandler(this.tmrInit_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::RaldeNor.Properties.Resources.MVCI_connPC;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picWaiting);
            this.panel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(59, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(669, 323);
            this.panel1.TabIndex = 14;
            // 
            // picWaiting
            // 
            this.picWaiting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picWaiting.BackColor = System.Drawing.Color.White;
            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(298, 131);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(59, 59);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWaiting.TabIndex = 8;
            this.picWaiting.TabStop = false;
            // 
            // ucWizardPCConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblConnectionMessage_Connecting);
            this.Controls.Add(this.panel1);
            this.Name = "ucWizardPCConnection";
            this.Size = new System.Drawing.Size(788, 392);
            this.Load += new System.EventHandler(this.ucWizardPCConnection_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
