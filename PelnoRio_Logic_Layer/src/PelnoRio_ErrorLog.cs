using System;
using System.IO;

namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Log file of the Wi-Fi setup wizard. CreateFile deletes an old log and remembers the path;
    /// the writers append timestamped lines to it. None of the three throws or shows UI: logging
    /// is called from catch blocks, and before CreateFile nothing is written.
    /// </summary>
    public static class PelnoRio_ErrorLog
    {
        static string strPathName;

        public static void CreateFile(string strPath)
        {
            try
            {
                if (File.Exists(strPath))
                {
                    FileInfo objFile = new FileInfo(strPath);
                    if ((objFile.Attributes & FileAttributes.ReadOnly) > 0)
                        objFile.Attributes = objFile.Attributes & ~FileAttributes.ReadOnly;
                    objFile.Delete();
                }
                strPathName = strPath;
            }
            catch (Exception)
            {
            }
        }

        public static void WriteErrorLog(Exception objException)
        {
            try
            {
                using (StreamWriter objWriter = new StreamWriter(strPathName, true))
                {
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Source  : " + objException.Source.Trim());
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Method  : " + objException.TargetSite.Name);
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Log Message : " + objException.Message.Trim());
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Stack Trace : " + objException.StackTrace.Trim());
                }
            }
            catch (Exception)
            {
            }
        }

        public static void WriteLogMsg(string msg)
        {
            try
            {
                using (StreamWriter objWriter = new StreamWriter(strPathName, true))
                {
                    objWriter.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  " + msg.Trim());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
