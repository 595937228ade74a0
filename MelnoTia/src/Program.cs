/*
 * Starts the firmware-update wizard form only when no other process with the same name is running.
 * Before the form is built, a user32 call turns on keyboard cues. MultipleProcessRunning decides
 * whether Main goes on; a second copy simply returns from Main without showing anything.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace MelnoTia
{
    static class Program
    {
        const uint SPI_SETKEYBOARDCUES = 0x100B;
        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
        private static extern void SystemParametersInfo(uint uiAction, uint uiParam, ref int pvParam, uint fWinIni);
        private static void GetAltKeyFixed()
        {
            int intKeyboardCues = 1;
            // fWinIni is 0, so the setting is neither written to the user profile nor broadcast to
            // other windows.
            SystemParametersInfo(SPI_SETKEYBOARDCUES, 0, ref intKeyboardCues, 0);
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!MultipleProcessRunning()) 	// check whether the application is already running
            {
                GetAltKeyFixed();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Form f = new frmMelnoTia();
                f.ShowIcon = false;
                Application.Run(f);
            }
        }

        private static bool MultipleProcessRunning()
        {
            // Starting at 1 means that if the process query throws, the count stays 1 and the
            // application starts as if it were alone.
            int intProcCnt = 1;

            try
            {
                Process[] myProcesses;
                myProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                intProcCnt = myProcesses.Length;
            }
            catch
            {

            }
            // The list includes this process itself, so two running copies give a length of 2 and
            // return true.
            return (intProcCnt > 1);
        }
    }
}
