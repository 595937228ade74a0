/*
 * Shows the captured VCI's identity in the log, and only one process of this name runs at a time.
 * If another process of the same name is found, its main window is brought forward and this start
 * ends. Otherwise the install folder comes from the registry, with a fixed folder as the fallback.
 * A log is opened there and the captured wireless address is read from the settings file. That
 * address is sent the GET_MVCI_INFO_ID request, and the serial number and colour are parsed from
 * the reply. Any failure in that chain is logged as no information.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using ConnectionManager;
using Microsoft.Win32;
using MVCIDashboard;

namespace ZaldeNix
{
    /// <summary>
    /// Start of the dashboard, which the connection manager runs after a capture: it reads the
    /// captured VCI's information and logs it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            long lProcessId = Activewindow.GetSameNameProcess(true);
            // A nonzero id is treated as a running instance, so nothing is logged by this start.
            if (lProcessId != 0)
            {
                Activewindow.ActivateProcessMainWindow(lProcessId);
                return;
            }

            string strInstallPath = GetInstallPath();
            ErrorLog objLog = new ErrorLog();
            // The log is opened before the try block so that the catch can write to it.
            objLog.CreateFile(strInstallPath + Constants.strLogPathName);
            try
            {
                string strAddress = ReadCapturedAddress(strInstallPath + Constants.strInfFileName);
                objLog.WriteLogMsg("Captured VCI : " + strAddress);
                string strResponse = new CGIScripts().WebRequestPost(strAddress, "REQ=GET_MVCI_INFO_ID");
                CGIInfoDetails objDetails = new CGIInfoDetails();
                // The backreference makes the closing tag match the opening one, so only leaf
                // elements are logged; "<color>Red</color>" logs "color : Red".
                foreach (Match m in Regex.Matches(strResponse, "<(\\w+)>([^<]*)</\\1>"))
                    objLog.WriteLogMsg(m.Groups[1].Value + " : " + m.Groups[2].Value);
                // A missing tag gives an empty string, because a failed match's group value is
                // empty.
                objDetails.Serialnumber = Regex.Match(strResponse, "<serial_number>([^<]*)<").Groups[1].Value;
                objDetails.DashBoardColor = Regex.Match(strResponse, "<color>([^<]*)<").Groups[1].Value;
                // An unknown name still gives a Color whose Name is the text read, so the log line
                // shows it unchanged.
                objDetails.DashboardColor = Color.FromName(objDetails.DashBoardColor);
                objLog.WriteLogMsg("Dashboard VCI " + objDetails.Serialnumber + ", colour " + objDetails.DashboardColor.Name);
            }
            catch (Exception ex)
            {
                objLog.WriteLogMsg("No information from the captured VCI");
                objLog.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// The install folder from the driver's registry value, as the other parts find it.
        /// </summary>
        private static string GetInstallPath()
        {
            try
            {
                // The value is a path ending in the library file name. Cutting it there leaves the
                // folder with its trailing separator, so "C:\App\PelnoRio0201.dll" becomes
                // "C:\App\". A missing value or a missing file name throws and falls back below.
                string strValue = Registry.LocalMachine.CreateSubKey(Constants.strRegpath).GetValue("FunctionLibrary").ToString();
                return strValue.Remove(strValue.IndexOf("PelnoRio0201.dll"));
            }
            catch (Exception)
            {
                return Constants.strAllPath;
            }
        }

        /// <summary>
        /// Address_Wireless_VCI_AP of the settings file, less its port.
        /// </summary>
        private static string ReadCapturedAddress(string strInfPath)
        {
            foreach (string line in File.ReadAllLines(strInfPath))
            {
                if (line.StartsWith("Address_Wireless_VCI_AP="))
                    return line.Substring("Address_Wireless_VCI_AP=".Length).Split(':')[0];
            }
            // With no such key, this address is still posted to and the failure lands in Main's
            // catch.
            return "0.0.0.0";
        }
    }
}
