/*
 * Finds another running copy of this program and brings its window to the front.
 * GetSameNameProcess asks WMI for processes with the same executable name as the current one and
 * returns the first id found. It can limit that search to copies owned by the same user.
 * ActivateProcessMainWindow takes such an id and restores and activates that process's main
 * window.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Management;

namespace MVCIDashboard
{
	public static class Activewindow
	{
		[DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr handle);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr handle, int nCmd);

        /// <summary>
        /// Does nothing if the id is not a live process or the process has no main window; any
        /// exception is swallowed.
        /// </summary>
        public static void ActivateProcessMainWindow(long processId)
        {
            try
            {
                // The long id is cast to int, and GetProcessById throws for an id with no process,
                // which lands in the empty catch.
                Process processInfo = Process.GetProcessById((int)processId);
                IntPtr handle = processInfo.MainWindowHandle;
                if (handle != IntPtr.Zero)
                {
                    ShowWindow(handle, 1); // restore it
                    SetForegroundWindow(handle); //activate it
                }

            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Returns the first other process with this executable name, or 0 when there is none or
        /// any WMI call fails.
        /// </summary>
        public static long GetSameNameProcess(bool sameUser)
        {
            try
            {
                Process processInfo = Process.GetCurrentProcess();
                string name = "";
                // Escapes backslashes and double quotes so the name can sit inside the
                // double-quoted WQL string literal.
                string processName = processInfo.ProcessName.Replace("\\", "\\\\").Replace("\"", "\\\"");
                // This first query matches only the current process, and is used just to learn its
                // owner.
                ObjectQuery query = new ObjectQuery("select * from Win32_Process where Name=\"" + processName + ".exe\" and ProcessID=" + processInfo.Id);
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                ManagementObjectCollection processes = searcher.Get();
                foreach (ManagementObject process in processes)
                {
                    string[] owner = new string[2];
                    // GetOwner fills the array with the user name and the domain; only owner[0], the
                    // user name, is kept.
                    process.InvokeMethod("GetOwner", (object[])owner);
                    name = owner[0];
                }

                query = new ObjectQuery("select * from Win32_Process where Name=\"" + processName + ".exe\" and ProcessID<>" + processInfo.Id);
                searcher = new ManagementObjectSearcher(query);
                processes = searcher.Get();
                foreach (ManagementObject process in processes)
                {
                    string[] owner = new string[2];
                    process.InvokeMethod("GetOwner", (object[])owner);
                    // Compares user names only, not domains, and only when sameUser is true.
                    if (sameUser && !name.Equals(owner[0]))
                    {
                        continue;
                    }
                    // WMI gives ProcessID as uint, which widens to the long return type without
                    // loss.
                    return (uint)process["ProcessID"];
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }
	}
}
