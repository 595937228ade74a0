/*
 * Starts the Wi-Fi setup application. If another process of the same name runs, its window is
 * brought forward and this one exits. Otherwise the log file is opened, the OS and destination are
 * read, the language is loaded, and the first form is chosen by destination.
 */
namespace RaldeNor
{
    using System;
    using System.Windows.Forms;
    using PelnoRio_Logic_Layer;
    using Microsoft.Win32;
    using PelnoRio_Activewindow = MVCIDashboard.Activewindow;

    /// <summary>
    /// Program Entry Point
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Application Startup point
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                long lProcessId = PelnoRio_Activewindow.GetSameNameProcess(true);
                if (lProcessId != 0)
                {
                    PelnoRio_Activewindow.ActivateProcessMainWindow(lProcessId);
                    return;
                }

                /* To customize application configuration such as set high DPI settings or default font,
                   see http://go.microsoft.com/fwlink/?LinkId=161569 */
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Must run before the destination check below, since it sets
                // PelnoRio_Data_Process.Destination.
                MVCI_Init();

                // CANADA opens the advanced setup directly, and any other destination opens the
                // welcome form. The form given to Application.Run ends the program when it closes.
                if (PelnoRio_Data_Process.Destination.Equals("CANADA"))
                {
                    Application.Run(new frmCanadaAdvanceSetup());
                }
                else
                {
                    Application.Run(new frmWelcome());
                }
            }
            catch (Exception ex)
            {
                // The log is written only if MVCI_Init had already set its path.
                PelnoRio_ErrorLog.WriteLogMsg("Exception in Program.cs. Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Initialization method
        /// </summary>
        static void MVCI_Init()
        {
            string sLogFile = string.Empty;
            RegistryKey SubKey = null;
            try
            {
                string sSubKey = @"SOFTWARE\PassThruSupport.04.04\MidRangeVCI-AftermarketJ2534";
                // CreateSubKey opens the key, creating it if absent. A missing FunctionLibrary
                // value makes ToString throw, and the catch below then uses the fixed log path.
                SubKey = Registry.LocalMachine.CreateSubKey(sSubKey);
                using (SubKey)
                if (SubKey != null)
                {
                    string sRegVal = SubKey.GetValue("FunctionLibrary").ToString();
                    // Keeps the folder before the library name: C:\X\PelnoRio0201.dll becomes
                    // C:\X\. If the name is absent, IndexOf returns -1, Remove throws and the
                    // catch path is taken.
                    int iIndex = sRegVal.IndexOf(@"PelnoRio0201.dll");
                    sRegVal = sRegVal.Remove(iIndex);
                    sLogFile = sRegVal + "\\";
                }
                else
                {
                    sLogFile = "C:\\Program Files\\LANNEVAN\\MidRangeVCI-AftermarketJ2534" + "\\" + "\\";
                }
                PelnoRio_ErrorLog.CreateFile(sLogFile + "ZenmevexAmvciWiFiSetupWizard.log");
            }
            catch (Exception)
            {
                PelnoRio_ErrorLog.CreateFile("C:\\\\" + "Program Files" + "\\\\" + "LANNEVAN" + "\\\\" + "MidRangeVCI-AftermarketJ2534" +
                                          "\\\\" + "ZenmevexAmvciWiFiSetupWizard.log");
            }

            PelnoRio_ErrorLog.WriteLogMsg("Release Version  :" + Application.ProductVersion);
            PelnoRio_Data_Process.CurrentOSVersion = PelnoRio_Common.GetOSVersion();
            PelnoRio_ErrorLog.WriteLogMsg("OS  :" + PelnoRio_Data_Process.CurrentOSVersion);
            PelnoRio_Data_Process.Destination = PelnoRio_Common.ReadDestination();
            PelnoRio_ErrorLog.WriteLogMsg("Destination  :" + PelnoRio_Data_Process.Destination);
            // Takes the destination just read, so it must follow ReadDestination.
            PelnoRio_Common.GetLanguage(PelnoRio_Data_Process.Destination);
            // GetResponsefromMVCI builds every URL from this, so it has to be set again before the
            // first request.
            PelnoRio_Data_Process.MVCIIP = string.Empty;
        }
    }
}
