/*
 * The wizard's install page. Its constructor fills the labels from cData and leaves only Start
 * showing. Start launches UpdateProc on a worker thread, which connects, uploads, waits for the
 * VCI and reads back its version. The worker reports each stage through evStatusReport, and that
 * event is marshalled to the UI thread, where the labels and the parent's buttons change.
 * TaskInProcess keeps a second press from starting another worker while one runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace MelnoTia
{
   /// <summary>
   /// The install page that follows the version check: Start sends the firmware image to the VCI,
   /// waits for the VCI to answer again and reads its version back; Next then finishes.
   /// </summary>
   public class UpdatePage : UserControl
   {
      frmMelnoTia frmParent;
      cData gData;
      public cUpdaterFunc Updater;
      /// <summary>
      /// This is the wait after the upload, in milliseconds. The connection check before the upload
      /// uses a fixed 30000 instead.
      /// </summary>
      const int msecTotalWait = 40000;
      Thread thrdWork;
      /// <summary>
      /// Set on the UI thread before the worker starts. The worker clears it just before its final
      /// report.
      /// </summary>
      private bool TaskInProcess = false;

      // defining UI thread delegates
      private delegate void dlgtCommEvent(Int32 P1, object P2);
      /// <summary>
      /// Raised only from the worker thread. Its single subscriber forwards each report to the UI
      /// thread.
      /// </summary>
      private event dlgtCommEvent evStatusReport;

      private Label MainMsgLbl;
      private Label RtStatusLbl;
      private Label ConnStatusLbl;
      private Label ConnStatusValLbl;
      private Label UpdtStatusLbl;
      private Label UpdtStatusValLbl;
      private PictureBox waitPic;

      public UpdatePage(ref frmMelnoTia p)
      {
         frmParent = p;
         Updater = frmParent.Updater;
         gData = frmParent.gData;
         InitializeComponent();
         evStatusReport += new dlgtCommEvent(UpdatePage_evStatusReport);

         // ver_spxsw stays empty until ProcessFirmwareUpdateFile has accepted an image, so the
         // title and prompt rely on that check having run.
         frmParent.SetTitleText(gData.strTitleUpdate + " " + Updater.FirmwareHeder.ver_spxsw + " " + gData.strTitleUpdate1);
         MainMsgLbl.Text = gData.strMainPrompt_RadyUpdate1 + Updater.FirmwareHeder.ver_spxsw + " " + gData.strMainPrompt_RadyUpdate2;
         RtStatusLbl.Text = gData.strPressUpdate2start;
         ConnStatusLbl.Text = gData.strConnStatus;
         UpdtStatusLbl.Text = gData.strUpdtStatus;
         // Next stays hidden until a successful update turns it into the Finish button.
         frmParent.NextBtnEnable(false);
         frmParent.NextBtnVisible(false);
         frmParent.StartBtnCaption(gData.strStartBtnBeginUpdate);
         frmParent.StartBtnEnable(true);
         frmParent.StartBtnVisible(true);
         frmParent.StartBtnSetFocus();
      }

      private void InitializeComponent()
      {
         this.MainMsgLbl = new Label();
         this.RtStatusLbl = new Label();
         this.ConnStatusLbl = new Label();
         this.ConnStatusValLbl = new Label();
         this.UpdtStatusLbl = new Label();
         this.UpdtStatusValLbl = new Label();
         this.waitPic = new PictureBox();
         this.SuspendLayout();
         this.MainMsgLbl.Font = new Font("Arial", 12F, FontStyle.Regular);
         this.MainMsgLbl.Location = new Point(13, 10);
         this.MainMsgLbl.Name = "MainMsgLbl";
         this.MainMsgLbl.Size = new Size(555, 60);
         this.MainMsgLbl.TextAlign = ContentAlignment.MiddleCenter;
         this.ConnStatusLbl.Location = new Point(92, 85);
         this.ConnStatusLbl.Name = "ConnStatusLbl";
         this.ConnStatusLbl.Size = new Size(150, 20);
         this.ConnStatusValLbl.ForeColor = Color.Blue;
         this.ConnStatusValLbl.Location = new Point(250, 85);
         this.ConnStatusValLbl.Name = "ConnStatusValLbl";
         this.ConnStatusValLbl.Size = new Size(150, 20);
         this.UpdtStatusLbl.Location = new Point(92, 110);
         this.UpdtStatusLbl.Name = "UpdtStatusLbl";
         this.UpdtStatusLbl.Size = new Size(150, 20);
         this.UpdtStatusValLbl.ForeColor = Color.Blue;
         this.UpdtStatusValLbl.Location = new Point(250, 110);
         this.UpdtStatusValLbl.Name = "UpdtStatusValLbl";
         this.UpdtStatusValLbl.Size = new Size(150, 20);
         this.waitPic.Image = global::MelnoTia.Properties.Resources.run3;
         this.waitPic.Location = new Point(420, 85);
         this.waitPic.Name = "waitPic";
         this.waitPic.Size = new Size(45, 45);
         this.waitPic.SizeMode = PictureBoxSizeMode.Zoom;
         this.waitPic.Visible = false;
         this.RtStatusLbl.Font = new Font("Arial", 9.75F, FontStyle.Regular);
         this.RtStatusLbl.Location = new Point(13, 171);
         this.RtStatusLbl.Name = "RtStatusLbl";
         this.RtStatusLbl.Size = new Size(555, 68);
         this.RtStatusLbl.TextAlign = ContentAlignment.BottomCenter;
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.Transparent;
         this.Controls.Add(this.MainMsgLbl);
         this.Controls.Add(this.ConnStatusLbl);
         this.Controls.Add(this.ConnStatusValLbl);
         this.Controls.Add(this.UpdtStatusLbl);
         this.Controls.Add(this.UpdtStatusValLbl);
         this.Controls.Add(this.waitPic);
         this.Controls.Add(this.RtStatusLbl);
         this.Name = "UpdatePage";
         this.Size = new Size(580, 250);
         this.ResumeLayout(false);
      }

      // called by the other thread; converts its event to a user interface event
      void UpdatePage_evStatusReport(Int32 P1, object P2)
      {
         // Controls may only be touched from the thread that created them. Invoke runs the handler
         // there and blocks the worker until it returns.
         this.Invoke(new dlgtCommEvent(UpdatePage_evStatusReportHandler), new object[2] { P1, P2 });
      }

      // the UI thread handler: msg 1 is a stage of the update (param 0 connecting, 1 uploading,
      // 2 installing), msg 0 its end with the error code
      void UpdatePage_evStatusReportHandler(Int32 P1, object P2)
      {
         Int32 param = (Int32)P2;
         if (P1 == 1)
         {
            MainMsgLbl.Text = gData.strWarning;
            MainMsgLbl.Font = new Font(MainMsgLbl.Font, FontStyle.Bold);
            if (param == 0)
            {
               ConnStatusValLbl.Text = gData.strStaConnecting;
               UpdtStatusValLbl.Text = "";
               RtStatusLbl.Text = gData.strConnecting;
            }
            else if (param == 1)
            {
               ConnStatusValLbl.Text = gData.strStaConnected;
               UpdtStatusValLbl.Text = gData.strStaUploading;
               RtStatusLbl.Text = gData.strUploading;
            }
            else
            {
               UpdtStatusValLbl.Text = gData.strStaUpdating;
               RtStatusLbl.Text = gData.strUpdating;
            }
            return;
         }

         // Both success and failure land here: the spinner, cursor, font and Cancel button are
         // restored.
         MainMsgLbl.Font = new Font(MainMsgLbl.Font, FontStyle.Regular);
         waitPic.Visible = false;
         this.Cursor = Cursors.Default;
         frmParent.CancelBtnEnable(true);
         cUpdaterFunc.eErrorCode e = (cUpdaterFunc.eErrorCode)P2;
         if (e == cUpdaterFunc.eErrorCode.Success)
         {
            UpdtStatusValLbl.Text = gData.strStaCompleted;
            MainMsgLbl.Text = gData.strMainPrompt_UpdateSuccess + " " + Updater.FirmwareHeder.ver_spxsw + gData.strMainPrompt_UpdateSuccess1;
            RtStatusLbl.Text = gData.strPressFinish2Exit;
            frmParent.StartBtnVisible(false);
            frmParent.NextBtnCaption(gData.strFinished);
            frmParent.NextBtnEnable(true);
            frmParent.NextBtnVisible(true);
            frmParent.NextBtnSetFocus();
            return;
         }
         // Only a connection failure marks the connection status as failed. An upload or install
         // failure leaves it as connected.
         if (e == cUpdaterFunc.eErrorCode.CommSetupError)
            ConnStatusValLbl.Text = gData.strStaFailed;
         MainMsgLbl.Text = Updater.GetLastErrorMessage(); // strErrCommFailed, strErrFileUpload or strErrCheckInstall
         UpdtStatusValLbl.Text = gData.strStaFailed;
         // Start is re-enabled with its original caption, so pressing it runs UpdateProc again
         // from the connection step.
         RtStatusLbl.Text = gData.strPressUpdate2Retry;
         frmParent.StartBtnCaption(gData.strStartBtnBeginUpdate);
         frmParent.StartBtnEnable(true);
         frmParent.StartBtnSetFocus();
      }

      public void ParentStartBtnHandler()
      {
         if (TaskInProcess) // make sure this only launches once
            return;
         thrdWork = new Thread(UpdateProc);
         TaskInProcess = true;
         waitPic.Visible = true;
         this.Cursor = Cursors.WaitCursor;
         frmParent.StartBtnEnable(false);
         frmParent.CancelBtnEnable(false);
         thrdWork.Start();
      }

      // the thread action: connect, upload, wait for the VCI to answer again, read its version back
      private void UpdateProc()
      {
         evStatusReport(1, 0);
         // The first check waits up to 30 seconds. On failure it sets CommSetupError and skips
         // straight to the final report.
         if (Updater.UsbRebootCheckConnection(30000))
         {
            evStatusReport(1, 1);
            if (Updater.UploadFirmware())
            {
               evStatusReport(1, 2);
               // The result is ignored. If the VCI never answers, GetFirmwareVersions fails and
               // the check below turns that failure into CheckInstallError.
               Updater.UsbRebootCheckConnection(msecTotalWait);
               Updater.GetFirmwareVersions(cUpdaterFunc.eVersionSet.Orignal);
               // The || short-circuits, so the versions are parsed only after a successful read.
               // If the read succeeds but the versions differ, for example VCI 2.1 against image
               // 2.2, the result is also CheckInstallError.
               if (Updater.LastErrorCode != cUpdaterFunc.eErrorCode.Success || new Version(Updater.infOrigVersion.strRegRentadex) != new Version(Updater.FirmwareHeder.ver_spxsw))
                  Updater.LastErrorCode = cUpdaterFunc.eErrorCode.CheckInstallError;
            }
         }
         // Logged for every outcome, including success.
         gData.WriteErrorLog("Firmware update returned with error msg:  " + Updater.GetLastErrorMessage());
         // Cleared before the final report, so a Start press made from the failure screen can
         // launch a new worker.
         TaskInProcess = false;
         evStatusReport(0, Updater.LastErrorCode);
      }
   }
}
