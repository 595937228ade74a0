/*
 * Runs a four-step setup wizard inside one form. The content panel holds one user control per
 * step, and the footer holds one shared button control whose action button is renamed as the step
 * changes. ButtonInSubFormsClick takes the clicked Button and switches on its current Name. It
 * moves WizardIndex (0 PC connection, 1 infrastructure, 2 peer-to-peer, 3 default startup), reuses
 * or creates the step control through CheckUserControl, shows it with LoadUserControl and sets the
 * footer with LoadButtonControls. Because a button's action is carried in its Name, whichever
 * helper last renamed it decides which case its next click reaches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PelnoRio_Logic_Layer;
using System.Drawing.Drawing2D;

namespace RaldeNor
{
    public partial class frmMain : Form
    {
        #region Variable Declaration
        
        /// <summary>
        /// Current step number. Back and Continue change it by one before it is tested, so the new
        /// value picks the step to show; values outside 1 to 3 after such a change load no new step
        /// control.
        /// </summary>
        public int WizardIndex = 0;
        /// <summary>
        /// Shared footer control. The helpers below find it again by searching pnlfooter for the
        /// name "ucButtons" rather than through this field.
        /// </summary>
        private ucButtons ucFooterButtons = new ucButtons();
        /// <summary>
        /// Step controls are kept so Back can return to them. CheckUserControl may replace each one
        /// with the same-named instance already in pnlContent.
        /// </summary>
        private ucWizardInfrastructureMode wizInfra;
        private ucWizardPeerToPeer wizdAdhoc;
        private ucWizardDefaultStartupMode wizdDefaultStartup;
        /// <summary>
        /// Assigned only when the Finish step's device request fails; this form hides itself
        /// straight after creating it.
        /// </summary>
        private frmError frmError;

               /// <summary>
               /// Tells frmMain_FormClosing to skip the quit confirmation. Cancel and Finish set it
               /// before the form closes.
               /// </summary>
               private bool isCancelClicked;
        public bool IsCancelClicked
        {
            get { return isCancelClicked; }
            set { isCancelClicked = value; }
        }

        /// <summary>
        /// Static, so one value is shared by every frmMain instance and can be read without an
        /// instance reference.
        /// </summary>
        private static bool isSuccess;
        public static bool IsSuccess
        {
            get { return isSuccess; }
            set { isSuccess = value; }
        }

        #endregion Variable Declaration


        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public frmMain()
        {
            // Must run first, because pnlContent, pnlfooter and the header labels are created here
            // and used by every step below.
            InitializeComponent();

            IsCancelClicked = false;
            
            // The first step is added straight to pnlContent rather than through LoadUserControl,
            // so the radio-button checks that set the action button's label do not run for it.
            ucWizardPCConnection ucPCConnection = new ucWizardPCConnection();
            ucPCConnection.ParentForm = this;
            ucPCConnection.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(ucPCConnection);

            WizardIndex = 0;    //For setting PC Connect as first step in wizard
            // Get the text from resource file and assign to Main form title
            SetHeaderDescription("lblWizardMainHeader_ConnectPC", "lblWizardMainDescription_ConnectPC");

            // An empty lookup result means no resource string was found, so the built-in title is
            // used instead.
            string frmTitle = PelnoRio_Logic_Layer.PelnoRio_Data_Process.GetIndividualString("frmTitle");
            if (frmTitle.Length != 0)
                this.Text = frmTitle;
            else
                this.Text = "VCI WiFi Setup Wizard";
           
            // The footer control must be added to pnlfooter before LoadButtonControls runs,
            // because that method finds it by searching pnlfooter. Without it, the rename to
            // Connect and the Back hiding would find nothing.
            ucFooterButtons.Dock = DockStyle.Fill;
            ucFooterButtons.frm = this;
            pnlfooter.Controls.Add(ucFooterButtons);
            // For the PC connection step, this renames the action button to btnConnect and hides
            // Back, so the first click reaches the Connect case.
            LoadButtonControls(ucPCConnection);
           
        }
        #endregion Constructors

        #region Events

        /// <summary>
        /// This event occurs when the 'Back' 'Continue' 'Finish', 'Cancel', 'Write Settings' buttons are clicked in sub forms.
        /// This method handles all these events in UI.
        /// Between this also we need to manipulate the back, continue/write settings Buttons.
        /// </summary>

        public void CallWriteSuccess(string strSuccess)
        {
            // Any exception is logged and swallowed, so a failed step switch leaves the form on
            // whichever step was last shown.
            try
            {
                PelnoRio_ErrorLog.WriteLogMsg("Callwrite success WizardIndex  :" + WizardIndex);
                // strSuccess names the step whose write finished. Infrastructure moves on to
                // peer-to-peer, and peer-to-peer to default startup; any other name changes
                // nothing. Example: at WizardIndex 1 with "ucWizardInfrastructureMode", the index
                // becomes 2 and the peer-to-peer control is shown.
                switch (strSuccess)
                {
                    case "ucWizardInfrastructureMode":
                        WizardIndex += 1;

                        // Write Settings hides this form while the wait form is up, so it has to
                        // be shown again before the next step appears.
                        Show();
                        wizdAdhoc = new ucWizardPeerToPeer();
                        // If pnlContent already holds a control with the same Name, that earlier
                        // instance is used and the new one is dropped, so a step seen before keeps
                        // its entered values.
                        wizdAdhoc = (ucWizardPeerToPeer)CheckUserControl(wizdAdhoc);
                        wizdAdhoc.ParentForm = this;
                        LoadUserControl(wizdAdhoc);
                        LoadButtonControls(wizdAdhoc);

                        // Get the text from resources file and assign it
                        SetHeaderDescription("lblWizardMainHeader_WizardAdhoc", "lblWizardMainDescription_WizardAdhoc");
                        break;

                    case "ucWizardPeerToPeer":
                        // Same pattern as above, moving from peer-to-peer (2) to default startup
                        // (3).
                        WizardIndex += 1;

                        Show();
                        wizdDefaultStartup = new ucWizardDefaultStartupMode();
                        wizdDefaultStartup = (ucWizardDefaultStartupMode)CheckUserControl(wizdDefaultStartup);
                        wizdDefaultStartup.ParentForm = this;
                        LoadUserControl(wizdDefaultStartup);
                        LoadButtonControls(wizdDefaultStartup);

                        // Get the text from resources file and assign it
                        SetHeaderDescription("lblWizardMainHeader_WizardStartupMode", "lblWizardMainDescription_WizardStartupMode");

                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged together with the current time, and the user sees no
                // message.
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - CallWriteSuccess at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        public void ButtonInSubFormsClick(object sender, EventArgs e)
        {
            try
            {
                // The switch uses Name rather than Text because the helpers rename the shared
                // action button between btnConnect, btnContinueOrWriteToMVCI,
                // btnWriteSettingsToMVCI and btnFinish. A sender that is not a Button throws here,
                // and the catch below logs it.
                string strButtonEventName = ((Button)sender).Name;
                // Logs the step number before this click changes it.
                PelnoRio_ErrorLog.WriteLogMsg("WizardIndex  :" + WizardIndex);
                switch (strButtonEventName)
                {
                    #region Back Button

                    case "btnBack":
                        PelnoRio_ErrorLog.WriteLogMsg("Back is Clicked");
                        // Decrement first, then test. Example: from default startup at 3, Back
                        // gives 2 and shows the peer-to-peer control again; from infrastructure at
                        // 1, Back gives 0, and neither branch below runs.
                        this.WizardIndex -= 1;

                        if (this.WizardIndex == 1)
                        {
                            // wizInfra is not recreated here. CheckUserControl returns the
                            // instance Continue placed in pnlContent, so the step reappears with
                            // what the user typed.
                            wizInfra = (ucWizardInfrastructureMode)CheckUserControl(wizInfra);
                            wizInfra.ParentForm = this;
                            LoadUserControl(wizInfra);
                            LoadButtonControls(wizInfra);

                            // Get the text from resources file and assign it
                            SetHeaderDescription("lblWizardMainHeader_WizardInfra", "lblWizardMainDescription_WizardInfra");
                        }
                        else if (this.WizardIndex == 2)
                        {
                            // ParentForm is not set again here; it was set when this control was
                            // first created on Continue or in CallWriteSuccess.
                            wizdAdhoc = (ucWizardPeerToPeer)CheckUserControl(wizdAdhoc);
                            LoadUserControl(wizdAdhoc);
                            LoadButtonControls(wizdAdhoc);

                            // Get the text from resources file and assign it
                            SetHeaderDescription("lblWizardMainHeader_WizardAdhoc", "lblWizardMainDescription_WizardAdhoc");
                        }

                        break;
                    
                    #endregion
                    #region Continue Button

                    case "btnContinueOrWriteToMVCI":
                            // Example: from the PC connection step at 0, Continue gives 1 and
                            // builds the infrastructure step. A fresh control is built each time,
                            // but CheckUserControl swaps in any same-named instance already
                            // loaded.
                            this.WizardIndex += 1;
                            if (this.WizardIndex == 1)
                            {
                                wizInfra = new ucWizardInfrastructureMode();
                                wizInfra = (ucWizardInfrastructureMode)CheckUserControl(wizInfra);
                                wizInfra.ParentForm = this;
                                LoadUserControl(wizInfra);
                                LoadButtonControls(wizInfra);
                                // The shared screen id is set for the infrastructure and
                                // peer-to-peer steps only; the default startup branch below leaves
                                // it unchanged.
                                PelnoRio_Data_Process.CurrentScreenID = (int)PelnoRio_Constants.MVCI_SCREEN_ID.WizardInfra;
                                // Get the text from resources file and assign it
                                SetHeaderDescription("lblWizardMainHeader_WizardInfra", "lblWizardMainDescription_WizardInfra");
                            }
                            else if (this.WizardIndex == 2)
                            {
                                wizdAdhoc = new ucWizardPeerToPeer();
                                wizdAdhoc = (ucWizardPeerToPeer)CheckUserControl(wizdAdhoc);
                                wizdAdhoc.ParentForm = this;
                                LoadUserControl(wizdAdhoc);
                                LoadButtonControls(wizdAdhoc);
                                PelnoRio_Data_Process.CurrentScreenID = (int)PelnoRio_Constants.MVCI_SCREEN_ID.SubWizardAdhoc;
                                // Get the text from resources file and assign it
                                SetHeaderDescription("lblWizardMainHeader_WizardAdhoc", "lblWizardMainDescription_WizardAdhoc");
                            }
                            else if (this.WizardIndex == 3)
                            {
                                wizdDefaultStartup = new ucWizardDefaultStartupMode();
                                wizdDefaultStartup = (ucWizardDefaultStartupMode)CheckUserControl(wizdDefaultStartup);
                                wizdDefaultStartup.ParentForm = this;
                                LoadUserControl(wizdDefaultStartup);
                                LoadButtonControls(wizdDefaultStartup);
                                // Get the text from resources file and assign it
                                SetHeaderDescription("lblWizardMainHeader_WizardStartupMode", "lblWizardMainDescription_WizardStartupMode");
                            }

                        break;
                    #endregion
                    #region Write Settings To VCI

                    case "btnWriteSettingsToMVCI":
                       
                               PelnoRio_ErrorLog.WriteLogMsg("Write Settings is Clicked");
                               // The current step decides which profile is written. Steps 1 and 2
                               // read their own control's fields; step 3 only opens the wait form.
                               if (WizardIndex == 1)
                               {
                                   PelnoRio_Data_Process.CurrentScreenID = (int)PelnoRio_Constants.MVCI_SCREEN_ID.WizardInfra;
                                   

                                   // GetProfileDetails works from the infrastructure control. On
                                   // true, a request event is raised, the wait form opens with
                                   // this form's title, and this form hides. On false, the flags
                                   // checked below decide what the user sees.
                                   if (PelnoRio_Common.GetProfileDetails(wizInfra))
                                   {
                                       // The request id picks infrastructure mode, and the Open
                                       // state goes with it. The event args object raises its own
                                       // click event.
                                       MVCI_EventArgs eventReset = new MVCI_EventArgs(PelnoRio_Constants.MVCI_Request_ID.WIZARD_INFRASTRUCTURE, PelnoRio_Constants.State.Open);
                                       eventReset.RaiseClickEvent(eventReset);
                                       frmWizardConnectionWait wizConnWait = new frmWizardConnectionWait();
                                       wizConnWait.ParentForm = this;
                                       wizConnWait.Text = this.Text;
                                       wizConnWait.Show();
                                       // Hide rather than Close, so frmMain_FormClosing does not
                                       // run and the step state is kept; CallWriteSuccess calls
                                       // Show to bring this form back.
                                       this.Hide();
                                   }
                                   else
                                   {
                                       // If neither error flag is set, nothing is shown. The
                                       // key-error case also clears the network key box and
                                       // focuses it so the user can type it again.
                                       if (PelnoRio_Common.IsErrorPopup )
                                       {
                                           MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                       }
                                       else  if (PelnoRio_Common.IsErrorKeyPopup)
                                       {
                                           MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                           wizInfra.txtNetworkKey_WizardInfra.Text = string.Empty;
                                           wizInfra.txtNetworkKey_WizardInfra.Focus();
                                       }
                                   }
                               }
                               else if (WizardIndex == 2)
                               {
                                   // Same sequence as step 1, but for the peer-to-peer control,
                                   // its screen id and its request id.
                                   PelnoRio_Data_Process.CurrentScreenID = (int)PelnoRio_Constants.MVCI_SCREEN_ID.SubWizardAdhoc;
                                   if (PelnoRio_Common.GetProfileDetails(wizdAdhoc))
                                   {
                                       MVCI_EventArgs eventReset = new MVCI_EventArgs(PelnoRio_Constants.MVCI_Request_ID.WIZARD_ADHOC, PelnoRio_Constants.State.Open);
                                       eventReset.RaiseClickEvent(eventReset);
                                       frmWizardConnectionWait wizConnWait = new frmWizardConnectionWait();
                                       wizConnWait.ParentForm = this;
                                       wizConnWait.Text = this.Text;
                                       wizConnWait.Show();
                                       this.Hide();

                                   }
                                   else
                                   {
                                       if (PelnoRio_Common.IsErrorPopup)
                                       {
                                           MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                       }
                                       else if (PelnoRio_Common.IsErrorKeyPopup)
                                       {
                                           MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                           wizdAdhoc.txtNetworkKey_WizardAdhoc.Text = string.Empty;
                                           wizdAdhoc.txtNetworkKey_WizardAdhoc.Focus();
                                       }
                                   }
                               }
                               else if (WizardIndex == 3)
                               {
                                   // The default startup step reads no profile and raises no event
                                   // here; it only opens the wait form and hides this one.
                                   frmWizardConnectionWait wizConnWait = new frmWizardConnectionWait();
                                   wizConnWait.ParentForm = this;
                                   wizConnWait.Text = this.Text;
                                   wizConnWait.Show();
                                   this.Hide();
                               }
                   
                        break;
                    
                   
                    #endregion
                    #region Cancel Button

                    case "btnCancel":
                        // The flag must be set before Close, so frmMain_FormClosing skips the quit
                        // prompt and shows the first open form instead.
                        IsCancelClicked = true;
                        this.Close();
                        break;
                    
                    #endregion
                    #region Connect Button
                    
                    // Disabling the button and swapping in the disabled background stops a second
                    // click while the connection attempt is running.
                    case "btnConnect":
                        ((Button)sender).Enabled = false;
                        ((Button)sender).BackgroundImage = Properties.Resources.btn_Disabled_bg;
                        // Finds the PC connection step by Name and restarts its attempt: the retry
                        // count goes to 0, the waiting image is shown, the timer starts, and the
                        // status label gets the resource text or a built-in fallback.
                        foreach (Control ctrl in pnlContent.Controls)
                        {
                            if (ctrl.Name == "ucWizardPCConnection")
                            {
                                
                                    ((ucWizardPCConnection)ctrl).iRetryCount = 0;
                                    ((ucWizardPCConnection)ctrl).picWaiting.Visible = true;
                                ((ucWizardPCConnection)ctrl).tmrInit.Start();
                                ((ucWizardPCConnection)ctrl).lblConnectionMessage_Connecting.Text = "";
                                string strConnecting_Text = PelnoRio_Data_Process.GetIndividualString("lblConnectionMessage_Connecting");
                                if (strConnecting_Text != string.Empty)
                                    ((ucWizardPCConnection)ctrl).lblConnectionMessage_Connecting.Text = strConnecting_Text;
                                else
                                    ((ucWizardPCConnection)ctrl).lblConnectionMessage_Connecting.Text = " Waiting for connection . . .";
                            }
                        }

                        break;
                    
                    #endregion
                    #region Finish Button

                    case "btnFinish":
                        
                        // Set before any Close below so closing does not prompt. It stays set even
                        // when the device request fails.
                        IsCancelClicked = true;

                        bool bIsErrorOccur = false;
                        // Radio buttons are searched two levels below the default startup control.
                        // The device request is sent only when rboCurrentProfile is checked; with
                        // any other choice, no request is made and Finish goes straight to the
                        // success message.
                        foreach (Control ctrl in pnlContent.Controls)
                        {
                            if (ctrl.Name == "ucWizardDefaultStartupMode")
                            {
                                foreach (Control conWizdDefStartUp in ctrl.Controls)
                                {
                                    foreach (Control control in conWizdDefStartUp.Controls)
                                    {
                                        if (control.GetType() == typeof(RadioButton))
                                        {
                                            if (control.Name.Equals("rboCurrentProfile") && ((RadioButton)control).Checked == true)
                                            {
                                                // A false response marks the error, builds the error
                                                // form from the MVCI_Error fields, and hides this
                                                // form, so the success path below is skipped.
                                                if (!PelnoRio_Device_Comm.GetResponsefromMVCI("SET_WIRELESS_DEFAULT_ID", "CURRENT_MVCI_MODE"))
                                                {
                                                    bIsErrorOccur = true;
                                                    frmError = new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, this.Name, MVCI_Error.ErrorCode);
                                                    Hide();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (!bIsErrorOccur)
                        {
                            // ErrorMsg is called with a resource key and fallback text, and the
                            // message box then shows MVCI_Error.ErrorMsg and ErrorMsgTiltle.
                            // frmMain_FormClosing uses the same pairing.
                            PelnoRio_Common.ErrorMsg("msgFinishConfiguration", "The configuration process has been successfully completed.");
                            MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Returns to the form named frmWelcome. If none is open, this form
                            // stays open. The break leaves the loop straight after Close, which
                            // can change OpenForms.
                            foreach (Form loForm in Application.OpenForms)
                            {
                                if (loForm.Name == "frmWelcome")
                                {
                                    loForm.Show();
                                    this.Close();
                                    break;
                                }
                            }
                        }
                        break;
                    #endregion
                    #region default

                    // Names with no case here, such as a button that no helper has renamed, are
                    // ignored.
                    default:
                        break;
                    
                    #endregion
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - ButtonInSubFormsClick at " + System.DateTime.Now + ", Exception : " + ex);
            }

        }

        /// <summary>
        /// Get which control name is name of the control pass
        /// </summary>
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            try
            {

                // Recursive walk: a control with children is never added itself, and only its
                // childless descendants are tested. Example: a panel holding a TextBox and a Label
                // adds only the TextBox.
                if (Control.Controls.Count > 0)
                {
                    // Call recursively for each child control
                    foreach (Control childControls in Control.Controls)
                    {
                        CollectControlID(childControls, ref controlArray);
                    }
                }
                else
                {
                    // the Control did not have child; check if it is a textbox
                    // since we are interested only on textbox
                    if (Control.GetType() == typeof(TextBox) || Control.GetType() == typeof(ComboBox))
                    {
                        // An exact type match, so subclasses of TextBox or ComboBox are not
                        // collected.
                        controlArray.Add(Control);
                    }

                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - CollectControlID at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// Changes the Sub Wizard form according to the user navigation.
        /// </summary>
        /// <param name="ctrlName">User Control Instance Variables</param>
        public void LoadUserControl(Control ctrlName)
        {
            try
            {
                // Earlier steps are hidden, never removed, so pnlContent builds up one control per
                // step visited; CheckUserControl relies on this to find them again.
                foreach (Control ctrl in pnlContent.Controls)
                {
                    ctrl.Visible = false;
                }
                ctrlName.Visible = true;
                ctrlName.Dock = DockStyle.Fill;
                pnlContent.Controls.Add(ctrlName);

                string strRadioBtnName;
                // Scans the step's direct children and their children for radio buttons that
                // decide the action button's label.
                foreach (Control con in ctrlName.Controls)
                {
                    foreach (Control control in con.Controls)
                    {
                        if (control.GetType() == typeof(RadioButton))
                        {
                            strRadioBtnName = "";
                            // Get the control name
                            // Check it to enable the Finish button or Continue_WriteDefaults button accordingly
                            switch (ctrlName.Name)
                            {
                                case "ucWizardInfrastructureMode":
                                    strRadioBtnName = "rboCurrentProfile_WizardInfra";
                                    break;
                                case "ucWizardPeerToPeer":
                                    strRadioBtnName = "rboCurrentProfile_WizardAdhoc";
                                    break;
                                case "ucWizardDefaultStartupMode":
                                    strRadioBtnName = "rboCurrentProfile";
                                    break;
                                default:
                                    strRadioBtnName = "";
                                    break;
                            }
                            if (strRadioBtnName != "")
                            {
                                if (strRadioBtnName.Equals("rboCurrentProfile"))
                                {
                                    // Each radio visited makes its own call, with no early exit,
                                    // so the last call made decides between Finish and Write
                                    // settings.
                                    if (control.Name.Equals(strRadioBtnName) && ((RadioButton)control).Checked == true)
                                    {
                                        ChangeButtonFinishStatus(true);
                                    }
                                    else
                                    {
                                        ChangeButtonFinishStatus(false);
                                    }
                                }
                                else
                                {
                                    // The break ends the scan of this container once the checked
                                    // current-profile radio is found, so a later radio in the same
                                    // container cannot switch the button back to Write settings.
                                    if (control.Name.Equals(strRadioBtnName) && ((RadioButton)control).Checked == true)
                                    {
                                        ConfigContinueOrWriteMVCIButton(true);
                                        break;
                                    }
                                    else
                                    {
                                        ConfigContinueOrWriteMVCIButton(false);
                                    }
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - LoadUserControl at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// Returns the pnlContent child whose Name matches the argument's; if several match, the
        /// last one wins. With no match, the argument itself is returned, and the caller goes on to
        /// add it.
        /// </summary>
        public Control CheckUserControl(Control ctrlName)
        {
            try
            {
                foreach (Control con in pnlContent.Controls)
                {
                    if (con.Name == ctrlName.Name)
                    {
                        ctrlName = con;
                    }
                }
                return ctrlName;
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - CheckUserControl at " + System.DateTime.Now + ", Exception : " + ex);
                // On failure the argument is returned unchanged, so callers still get a control to
                // load.
                return ctrlName;
            }
        }

        /// <summary>
        /// Function to change the Back, Continue_WriteSettings buttons.
        /// </summary>
        /// <param name="ctrlName">User Control Instance Variables</param>
        public void LoadButtonControls(Control ctrlName)
        {
            try
            {
                // Only the PC connection step renames the action button, to btnConnect.
                // Infrastructure hides Back because it is the first setup step; peer-to-peer and
                // default startup show it.
                switch (ctrlName.Name)
                {
                    case "ucWizardPCConnection":
                        // Matches on Name, so this rename works only while the button is still
                        // called btnContinueOrWriteToMVCI.
                        foreach (Control con in pnlfooter.Controls)
                        {
                            if (con.Name == "ucButtons")
                            {
                                foreach (Control control in con.Controls)
                                {
                                    if (control.Name == "btnContinueOrWriteToMVCI")
                                    {
                                        control.Name = "btnConnect";
                                        string strConnect = PelnoRio_Data_Process.GetIndividualString("btnConnect");
                                        if (strConnect != string.Empty)
                                            control.Text = strConnect;
                                        else
                                            control.Text = "Connect";

                                    }
                                }
                            }
                        }
                        ConfigBackButtons(false);
                        break;

                    case "ucWizardInfrastructureMode":
                       
                        ConfigBackButtons(false);
                        break;

                    case "ucWizardPeerToPeer":
                        ConfigBackButtons(true);
                        break;
                    case "ucWizardDefaultStartupMode":
                        ConfigBackButtons(true);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - LoadButtonControls at " + System.DateTime.Now + ", Exception : " + ex);
            }

        }

        private void ConfigBackButtons(bool enableBack)
        {
            // Every footer control other than Back is made visible as well, so this also shows
            // again any footer button hidden earlier.
            try
            {
                foreach (Control con in pnlfooter.Controls)
                {
                    if (con.Name == "ucButtons")
                    {
                        foreach (Control control in con.Controls)
                        {
                            if (control.Name == "btnBack")
                            {
                                control.Visible = enableBack;
                            }
                            else
                                control.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - ConfigBackButtons at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// Function to change the header and descriptions in UI
        /// </summary>
        /// <param name="strHeaderId">String Var</param>
        /// <param name="strDescriptionId">String Var</param>
        private void SetHeaderDescription(string strHeaderId, string strDescriptionId)
        {
            try
            {
                // Both labels follow the same rule: a non-empty resource string wins, otherwise a
                // built-in text for the five known ids. An unknown id with an empty lookup leaves
                // the label unchanged.
                string strHeader = PelnoRio_Data_Process.GetIndividualString(strHeaderId);
                if (strHeader != string.Empty)
                    lblWizardMainHeader.Text = strHeader;
                else
                {
                    if (strHeaderId == "lblWizardMainHeader_ConnectPC")
                        lblWizardMainHeader.Text = "Power up the VCI using the supplied power adapter or connect the DLC cable to a vehicle.";
                    else if (strHeaderId == "lblWizardMainHeader_WizardInfra")
                        lblWizardMainHeader.Text = "Setup for infrastructure mode (Access Point)";
                    else if (strHeaderId == "lblWizardMainHeader_WizardAdhoc")
                        lblWizardMainHeader.Text = "Setup for Peer to Peer Mode (AdHoc)";
                    else if (strHeaderId == "lblWizardMainHeader_WizardStartupMode")
                        lblWizardMainHeader.Text = "Set Default Startup Mode for VCI Wireless";
                    else if (strHeaderId == "lblWizardMainHeader_ConnectionWait")
                        lblWizardMainHeader.Text = "Setting up VCI Connection";

                }
                  
                string  strDescription=PelnoRio_Data_Process.GetIndividualString(strDescriptionId);
                if (strDescription != string.Empty)
                    lblWizardMainDescription.Text = strDescription;
                else
                {
                    if (strDescriptionId == "lblWizardMainDescription_ConnectPC")
                        lblWizardMainDescription.Text = "Please connect your VCI to the PC using the supplied  communication cable." +
                                                         "Ensure that the VCI is connected, then click \"Connect\"";
                    else if (strDescriptionId == "lblWizardMainDescription_WizardInfra")
                        lblWizardMainDescription.Text = "This mode is used when the VCI communicates to the PC through an Access Point."; 
                    else if (strDescriptionId == "lblWizardMainDescription_WizardAdhoc")
                        lblWizardMainDescription.Text = "This mode is used when you need  the VCI to communicate directly to the PC." +
                                                         "\nEx. When you are creating a snapshot while on a road test.";
                    else if (strDescriptionId == "lblWizardMainDescription_WizardStartupMode")
                        lblWizardMainDescription.Text = string.Empty;
                    else if (strDescriptionId == "lblWizardMainDescription_ConnectionWait")
                        lblWizardMainDescription.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - SetHeaderDescription at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Every close passes through here, including the title-bar close button. When
                // Cancel or Finish set the flag, the first form in Application.OpenForms is shown
                // and the close goes on without a prompt.
                if(IsCancelClicked)
                    Application.OpenForms[0].Show();
                else
                {
                    PelnoRio_Common.ErrorMsg("msgCloseApplication", "The configuration process is incomplete. Are you sure you want to quit?");
                    DialogResult dialogResult = 
                    MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes shows the first open form and lets the close go on; No sets e.Cancel, so
                    // the wizard stays open on its current step.
                    if (dialogResult == DialogResult.Yes)
                    {
                        Application.OpenForms[0].Show();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - frmMain_FormClosing at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// true makes the action button Finish and false makes it Write settings. Name changes too,
        /// so the next click reaches the matching case in ButtonInSubFormsClick.
        /// </summary>
        public void ChangeButtonFinishStatus(bool bIsFinish)
        {
            try
            {
                foreach (Control con in pnlfooter.Controls)
                {
                    if (con.Name == "ucButtons")
                    {
                        foreach (Control control in con.Controls)
                        {
                            // The action button is found by Tag rather than Name, because these
                            // helpers keep changing its Name. Controls with no Tag are skipped.
                            if (control.Tag != null)
                            {
                                if (control.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                {
                                    if (bIsFinish)
                                    {
                                        control.Name = "btnFinish";
                                        string strFinish = PelnoRio_Data_Process.GetIndividualString("btnFinish");
                                        if (strFinish != string.Empty)
                                            control.Text = strFinish;
                                        else
                                            control.Text = "Finish";
                                    }
                                    else
                                    {
                                        control.Name = "btnWriteSettingsToMVCI";
                                        // The resource key here is "btnWriteSettingMVCI", not the
                                        // control name. An empty lookup falls back to the built-in
                                        // label.
                                        string strWriteSettingsMVCI = PelnoRio_Data_Process.GetIndividualString("btnWriteSettingMVCI");
                                        if (strWriteSettingsMVCI != string.Empty)
                                            control.Text = strWriteSettingsMVCI;
                                        else
                                            control.Text = "Write settings to VCI";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - ChangeButtonFinishStatus at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }

        /// <summary>
        /// true restores the action button's Name to btnContinueOrWriteToMVCI with the Continue
        /// text; false turns it into the Write settings button. It is found by Tag, like in
        /// ChangeButtonFinishStatus.
        /// </summary>
        private void ConfigContinueOrWriteMVCIButton(bool IsContinue)
        {
            try
            {
                foreach (Control con in pnlfooter.Controls)
                {
                    if (con.Name == "ucButtons")
                    {
                        foreach (Control control in con.Controls)
                        {
                            if (control.Tag != null)
                            {
                                if (control.Tag.ToString() == "btnContinueOrWriteToMVCI")
                                {
                                    if (IsContinue)
                                    {
                                        control.Name = "btnContinueOrWriteToMVCI";
                                        string strContinue = PelnoRio_Data_Process.GetIndividualString("btnContinueOrWriteToMVCI");
                                        if (strContinue != string.Empty)
                                            control.Text = strContinue;
                                        else
                                            control.Text = "Continue";
                                    }
                                    else
                                    {
                                        control.Name = "btnWriteSettingsToMVCI";
                                        // Uses the same resource key and fallback label as the
                                        // Write settings branch of ChangeButtonFinishStatus.
                                        string strWriteSettingsMVCI = PelnoRio_Data_Process.GetIndividualString("btnWriteSettingMVCI");
                                        if (strWriteSettingsMVCI != string.Empty)
                                            control.Text = strWriteSettingsMVCI;
                                        else
                                            control.Text = "Write settings to VCI";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmMain - ConfigContinueOrWriteMVCIButton at " + System.DateTime.Now + ", Exception : " + ex);
            }
        }
        #endregion Events
    }
}
