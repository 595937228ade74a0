/*
 * Checks the connected device's firmware version on a worker thread and shows the result on this
 * wizard page. TriggerGetVersion validates the update file on the first attempt and then starts
 * VersionCheckProc. VersionCheckProc waits for the USB connection, reads versions through Updater
 * and raises evStatusReport. That event is moved onto the UI thread with Invoke, where the handler
 * shows progress or passes the final error code to GuiErrorHandelr, which sets bRetry and the
 * parent's buttons. TaskInProcess, nRetry and bUsbReboot are shared between the two threads and
 * carry state from one attempt to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace MelnoTia
{   
   public partial class VersionCheckPage : UserControl
   {
      frmMelnoTia frmParent;
      Cursor myCursor;

      cData gData;
      public cUpdaterFunc Updater;
      const int msecTotalWait = 40000;
      /// <summary>
      /// Pause in milliseconds that VersionCheckProc sleeps before raising its final report.
      /// </summary>
      const int msecTimerInterval = 400;
      Thread thrdWork;
      Int32 msecElapsed = 0;

      // defining UI thread delegates
      private delegate void dlgtCommEvent(Int32 P1, object P2);
      /// <summary>
      /// P1 selects the kind of message: 1 is a progress update (P2 is 0 while checking USB, 1
      /// while reading versions), 0 is a finished run with the error code in P2, and any other
      /// value takes the timeout path.
      /// </summary>
      private event dlgtCommEvent evStatusReport;


      /// <summary>
      /// Shares the parent's Updater and gData references. The designer borders are removed here,
      /// so they show only in the designer.
      /// </summary>
      public VersionCheckPage(ref frmMelnoTia p)
      {
         frmParent = p;
         Updater = frmParent.Updater;
         gData   = frmParent.gData;
         InitializeComponent();
         RtStatusLbl.BorderStyle = BorderStyle.None;
         MainMsgLbl.BorderStyle = BorderStyle.None;
         CurrentVerLbl.BorderStyle = BorderStyle.None;
         
         evStatusReport += new dlgtCommEvent(VersionCheckPage_evStatusReport);
         myCursor = this.Cursor;
      }

      // this is called by the other thread to perform the evStatusReport event. It converts from thread event to
      // user interface event, so that windows forms behave correctly.
      void VersionCheckPage_evStatusReport(Int32 P1, object P2)
      {
         dlgtCommEvent hndlr = new dlgtCommEvent(VersionCheckPage_evStatusReportHanlder);
         // Invoke blocks the worker thread until the handler has run on the UI thread, so reports
         // are handled in the order they are raised.
         this.Invoke(hndlr, new object[2]{ P1, P2 });
      }
      
      //// Following function displays current Vci versions
      private void PostFirmwareVersions()
      {
         string temp = "";
         // Builds two lines: the device's current version, then the latest version available in
         // the update file's header.
         temp = gData.strSpxvciFwVer + " ";
         temp += Updater.infOrigVersion.strRegRentadex;
         temp += "\n";
         temp += gData.strLatestAvaiFwVer + " ";
         temp += Updater.FirmwareHeder.ver_spxsw;
         CurrentVerLbl.Text = temp;
      }
      
      private void GuiErrorHandelr(cUpdaterFunc.eErrorCode e )
      {
         if( e == cUpdaterFunc.eErrorCode.Success )
         {
            frmParent.NextBtnEnable(true);
            frmParent.NextBtnVisible(true);
            frmParent.StartBtnEnable(false);
            frmParent.StartBtnVisible(false);
            frmParent.NextBtnSetFocus();
            // Next is offered on success either way; only the wording depends on whether the
            // device firmware is older than the file.
            if(Updater.CheckVciVersionUpdatability() == cUpdaterFunc.eVciFiremVersion.VciIsOlder)
            {
               MainMsgLbl.Text = gData.strUpdatAvailable;
               RtStatusLbl.Text = gData.strPressNext2Update;
            }
            else
            {
               
               MainMsgLbl.Text = gData.strUpdateNotNecessary;
               RtStatusLbl.Text = gData.strPressNext2Reinstall;
            }
            // Clears the retry state, so the handler leaves the Next button in place instead of
            // switching back to Start.
            bRetry = false;
            PostFirmwareVersions();
         }         
         else if( e == cUpdaterFunc.eErrorCode.CommSetupError )
         {
            bRetry = true;
            MainMsgLbl.Text = gData.strErrCommFailed + "\n\n" + gData.strErrUsbDriverCheck;
         }         
         else if( e == cUpdaterFunc.eErrorCode.ProcessFmwrVersionError )
         {
            bRetry = true;
            MainMsgLbl.Text = gData.strErrProcessFirmwareVer;
         }
         else
         {
            bRetry = true;
            MainMsgLbl.Text = gData.strErrRetrieveFirmwareVer;
         }
             
      }   
      
      // the UI thread handler, converted by VersionCheckPage_evStatusReport
      void VersionCheckPage_evStatusReportHanlder(Int32 P1, object P2)
      {
         Int32 msg   = P1;
         Int32 param = (Int32)P2;

         // Progress messages only change text. Cursor, wait image and Cancel stay as
         // TriggerGetVersion set them.
         if(msg == 1) // status update message
         {
            MainMsgLbl.Text = gData.strWarning;
            MainMsgLbl.Font = new Font(MainMsgLbl.Font, FontStyle.Bold);
            if(param == 0)
               RtStatusLbl.Text = gData.strCheckingUsbConnectivity;
            else
               RtStatusLbl.Text = gData.strVersionChecking;
            
         }  
         else // error message
         {
            MainMsgLbl.Font = new Font(MainMsgLbl.Font,FontStyle.Regular);
            waitPic.Visible = false;
            frmParent.CancelBtnEnable(true);
            if(msg == 0) // normal event
            {
               gData.WriteErrorLog("VersionCheckPage Event Hanlder for Normal return");
               cUpdaterFunc.eErrorCode e  = (cUpdaterFunc.eErrorCode)P2;
               GuiErrorHandelr(e);
            }
            else
            {
               // On timeout GuiErrorHandelr is not called, so bRetry keeps its value from the
               // previous attempt.
               gData.WriteErrorLog("VersionCheckPage Event Hanlder for Timeout");
            }
            
            // Swaps Next for a Start button captioned for a version check, so the user can run the
            // check again.
            if( bRetry && (msg != 1) )
            {
               frmParent.NextBtnEnable(false);
               frmParent.NextBtnVisible(false);
               frmParent.StartBtnEnable(true);
               frmParent.StartBtnVisible(true);
               frmParent.StartBtnSetFocus();
               frmParent.StartBtnCaption(gData.strStartBtnCheckVersion);
               RtStatusLbl.Text = gData.strPressCheckVersion2Retry;
            }

            this.Cursor = Cursors.Default;      
         }            
      }
      
      private void VersionCheckPage_Load(object sender, EventArgs e)
      {
         frmParent.SetTitleText(gData.strTitleVersionCheck);
      }

      private bool TaskInProcess = false;
      //// following functions are the main action routines of this page
      //// 
      private bool bUpdateFileCheck = false;
      private int  nRetry           = 0;
      private bool bRetry           = false;
      private bool bUsbReboot       = false;

      public void TriggerGetVersion()
      {
         cUpdaterFunc.eErrorCode eUpdateFileErr = cUpdaterFunc.eErrorCode.FileNotExist;
         // On retries the update file is not processed again. bUpdateFileCheck keeps the first
         // result, which had to be true for the worker to have run and raised nRetry.
         if (nRetry > 0)
         {
            frmParent.StartBtnEnable(false);
            frmParent.StartBtnVisible(true);
         }
         else
         {
            eUpdateFileErr = Updater.ProcessFirmwareUpdateFile(gData.strFmwrImgFullName);
            bUpdateFileCheck = (eUpdateFileErr == cUpdaterFunc.eErrorCode.Success);
            frmParent.NextBtnEnable(false);
            frmParent.NextBtnVisible(true);
         }
         MainMsgLbl.Text = "";
         if (bUpdateFileCheck)
         {
            // Stops a second worker from starting while one is still running.
            if(!TaskInProcess)// make sure this only launch once
            {
               try
               {
                  // create the thread and hook it to the action function
                  thrdWork = new Thread(VersionCheckProc);
                  thrdWork.Priority = ThreadPriority.Highest;
                  // launch the thread
                  thrdWork.Start();
                  // Set only after Start succeeds. The worker clears it before its final report.
                  TaskInProcess = true;
                  waitPic.Visible = true;
                  this.Cursor     = Cursors.WaitCursor;
                  frmParent.CancelBtnEnable(false);
               }
               catch // don't worry if we can't.  This will be rare
               {
                  // On a failed launch the UI stays idle and the user can press Start again.
                  thrdWork = null;             
                  TaskInProcess = false;
               }

            }
         }  // if( bUpdateFileCheck )
         else if (eUpdateFileErr == cUpdaterFunc.eErrorCode.FileIntgError)
         {
            // Reachable only on the first attempt, because eUpdateFileErr keeps its initial value
            // on retries.
            MainMsgLbl.Text = gData.strErrUpdateFile;
            RtStatusLbl.Text = gData.strPressCancel2Exit;
            frmParent.NextBtnEnable(false);
            frmParent.CancelBtnSetFocus();
         }
         else
         {
            MainMsgLbl.Text = gData.strErrNoUpdateFiles;
            RtStatusLbl.Text = gData.strPressCancel2Exit;
            frmParent.NextBtnEnable(false);
            frmParent.CancelBtnSetFocus();
         } 
       }
      
      
      // this is the thread action.  
      // this is a multi-stage action.  Error thruout this process all are handled by GUI 
      // event define delegate, primarily for status updates 
      
      private void VersionCheckProc()
      {
         if (!bUsbReboot)
         {
            // Waits up to 30000 ms for the device. Once it succeeds, bUsbReboot stays true and
            // later retries skip this step.
            evStatusReport(1, 0);
            bUsbReboot = Updater.UsbRebootCheckConnection(30000);
         }

         if (bUsbReboot)
         {
            evStatusReport(1, 1);
            Updater.GetFirmwareVersions(cUpdaterFunc.eVersionSet.Orignal);
            // Logs the outcome, whatever the error message holds.
            gData.WriteErrorLog("GetFirmwareVersions returned with error msg:  " + Updater.GetLastErrorMessage());
         }
         // Cleared before the final report so the UI can start a new attempt as soon as it is
         // handled.
         TaskInProcess = false;
         System.Threading.Thread.Sleep(msecTimerInterval);
         nRetry++;
         // Raised even when the USB check failed, so the UI always leaves the waiting state with
         // Updater's last error code.
         evStatusReport(0, Updater.LastErrorCode);
      }

      /// <summary>
      /// Called by the parent form when its Start button is pressed.
      /// </summary>
      public void ParentStartBtnHandler()
      {
         TriggerGetVersion();
      }
   }   
}
