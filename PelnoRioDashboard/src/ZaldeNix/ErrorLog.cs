/*
 * Appends plain-text diagnostics to one log file. CreateFile must be called first: it deletes any
 * old file at the path and stores the path. WriteErrorLog and WriteLogMsg then each open the file
 * for appending, write their lines and close it, so no handle stays open between calls. Any
 * failure while writing is swallowed, so logging never throws to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.IO;

namespace ZaldeNix
{
    /// <summary>
    /// This is the Errorlog class
    /// </summary>
    public class ErrorLog
    {
        /// <summary>
        /// Stays null until CreateFile runs; a StreamWriter given a null path throws, so until then
        /// nothing is logged.
        /// </summary>
        private string strPathName;
        
        #region Public Method

        /// <summary>
        /// This is Create File method
        /// </summary>
        /// <param name="strPath"></param>
        public void CreateFile(string strPath)
        {
            if (File.Exists(strPath))
            {
                // Deleting here, rather than creating, means the file only reappears on the first
                // append.
                File.Delete(strPath);
            }

            this.strPathName = strPath;
        }

        /// <summary>
        /// This is Write ErrorLog method
        /// </summary>
        /// <param name="objException"></param>
        public void WriteErrorLog(Exception objException)
        {
            try
            {
                // The true argument appends to the file and creates it if it is missing.
                using (StreamWriter objStreamWriter = new StreamWriter(strPathName, true))
                /* To write into Log file */
                if (objStreamWriter != null)
                {
                    objStreamWriter.WriteLine("Source        : " + objException.Source.Trim());
                    // TargetSite and StackTrace are null for an exception that was never thrown,
                    // and the resulting exception ends the write in the catch, closing the file.
                    objStreamWriter.WriteLine("Method        : " + objException.TargetSite.Name);
                    objStreamWriter.WriteLine("Log Message   : " + objException.Message.Trim());
                    objStreamWriter.WriteLine("Stack Trace   : " + objException.StackTrace.Trim());
                    objStreamWriter.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is Write Log method
        /// </summary>
        /// <param name="msg"></param>
        public void WriteLogMsg(String msg)
        {
            try
            {
                using (StreamWriter objStreamWriter = new StreamWriter(strPathName, true))
                /* To write into Log file */
                if (objStreamWriter != null)
                {
                    objStreamWriter.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + " " + msg.Trim());
                    objStreamWriter.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
