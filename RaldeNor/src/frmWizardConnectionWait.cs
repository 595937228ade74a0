using System;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;

namespace RaldeNor
{
    /// <summary>
    /// Shown while the wizard is hidden: writes what the wizard's current page hands it to the VCI.
    /// Pages 1 and 2 write their profile and the wizard moves on; page 3 sends the startup mode
    /// and ends the wizard. A failure shows frmError, which shows the wizard again.
    /// </summary>
    public class frmWizardConnectionWait : Form
    {
        public new frmMain ParentForm;
        private Label lblWizardMainHeader;
        private ucWizardConnectionWait ucConnectionWait;

        public frmWizardConnectionWait()
        {
            InitializeComponent();
            lblWizardMainHeader.Text = PelnoRio_Common.GetStringOrDefault("lblWizardMainHeader_ConnectionWait", "Setting up VCI Connection");
        }

        private void InitializeComponent()
        {
            this.lblWizardMainHeader = new Label();
            this.ucConnectionWait = new ucWizardConnectionWait();
            this.SuspendLayout();
            this.lblWizardMainHeader.Dock = DockStyle.Top;
            this.lblWizardMainHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblWizardMainHeader.Name = "lblWizardMainHeader";
            this.lblWizardMainHeader.Size = new System.Drawing.Size(790, 40);
            this.ucConnectionWait.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(790, 430);
            this.Controls.Add(this.ucConnectionWait);
            this.Controls.Add(this.lblWizardMainHeader);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmWizardConnectionWait";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.frmWizardConnectionWait_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The write is posted to the message loop, so that it runs after the wizard has hidden
        /// itself behind this form.
        /// </summary>
        private void frmWizardConnectionWait_Shown(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(WriteSettings));
        }

        private void WriteSettings()
        {
            Refresh();
            Cursor = Cursors.WaitCursor;
            try
            {
                if (ParentForm.WizardIndex == 1 || ParentForm.WizardIndex == 2)
                {
                    if (PelnoRio_Data_Process.InsertDetails_MVCI())
                    {
                        // the event that the page which wrote lists its SSID on
                        MVCI_EventArgs eventSet = ParentForm.WizardIndex == 1 ? new MVCI_EventArgs(PelnoRio_Constants.MVCI_Request_ID.MVCI_REQUEST_SET, PelnoRio_Constants.State.GetCompleted)
                            : new MVCI_EventArgs(PelnoRio_Constants.MVCI_Request_ID.MVCIPROFILE, PelnoRio_Constants.State.CACHE);
                        eventSet.RaiseClickEvent(eventSet);
                        Close();
                        ParentForm.CallWriteSuccess(ParentForm.WizardIndex == 1 ? "ucWizardInfrastructureMode" : "ucWizardPeerToPeer");
                        return;
                    }
                }
                else if (PelnoRio_Device_Comm.GetResponsefromMVCI("SET_WIRELESS_DEFAULT_ID", StartupMode()))
                {
                    Close();
                    PelnoRio_Common.ErrorMsg("msgFinishConfiguration", "The configuration process has been successfully completed.");
                    MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ParentForm.IsCancelClicked = true;
                    ParentForm.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error occurred in frmWizardConnectionWait at " + DateTime.Now + ", Exception : " + ex);
            }
            Close();
            new frmError(MVCI_Error.Error, MVCI_Error.ErrorDescription, ParentForm.Name, MVCI_Error.ErrorCode);
        }

        /// <summary>
        /// The startup mode chosen on the wizard's startup-mode page, in the words of the VCI.
        /// </summary>
        private string StartupMode()
        {
            if (((RadioButton)ParentForm.Controls.Find("rboInfrastructure", true)[0]).Checked)
                return "active_infrastructure";
            if (((RadioButton)ParentForm.Controls.Find("rboPeerToPeer", true)[0]).Checked)
                return "active_adhoc";
            return "KEEP_PREVIOUS";
        }
    }
}
