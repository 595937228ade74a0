/*
 * Deletes any existing log at a given path and records that path, then appends timestamped lines
 * to it: free-text messages, or an exception's source, method, message and stack trace. CreateFile
 * must run first because both writers open the stored path, and write failures appear in a message
 * box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GarveVia
{
    class ErrorLog
    {
        string strPathName;

        public void CreateFile(string strPath)
        {
            try
            {
                // The path is stored only if no file exists or the delete succeeds; otherwise the
                // exception is swallowed and the path is left unset.
                if (File.Exists(strPath))
                {
                    FileInfo objFile = new FileInfo(strPath);

                    // The read-only flag is cleared first so the delete can proceed.
                    if ((objFile.Attributes & FileAttributes.ReadOnly) > 0)
                    {
                        objFile.Attributes = objFile.Attributes & ~FileAttributes.ReadOnly;
                    }

                    objFile.Delete();
                }

                strPathName = strPath;
            }
            catch (Exception)
            {
            }
        }

        public void WriteErrorLog(Exception objException)
        {
            try
            {
                using (StreamWriter objWriter = new StreamWriter(strPathName, true))
                if (objWriter != null)
                {
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Source  : " + objException.Source.Trim());
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Method  : " + objException.TargetSite.Name);
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Log Message : " + objException.Message.Trim());
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Stack Trace : " + objException.StackTrace.Trim());
                    objWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message);
            }
        }

        public void WriteLogMsg(string msg)
        {
            try
            {
                // The file is opened in append mode and closed after each line, so every message
                // is written out before the call returns.
                using (StreamWriter objWriter = new StreamWriter(strPathName, true))
                if (objWriter != null)
                {
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  " + msg.Trim());
                    objWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message);
            }
        }
    }
}
