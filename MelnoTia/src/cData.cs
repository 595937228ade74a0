/*
 * Holds the shared settings and all user-visible text for the firmware update tool. Construction
 * reads the install folder from the registry and starts a new log file there. It then builds the
 * firmware image and marker paths, reads the USB address from an INF file and picks a language
 * name from the current culture. Last, it loads a translated message table from an Access
 * database. Each text property returns its translation when that table loaded, else English, else
 * its built-in default, and logging does nothing until the log file exists.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

namespace MelnoTia
{
    public class cData
    {

        /// <summary>
        /// Install folder returned by GetInstallPath when the registry lookup fails for any reason.
        /// </summary>
        public const string strAppDefaultPath = "C:\\Program Files\\S2\\MidRangeVCI-AftermarketJ2534\\";
        /// <summary>
        /// Key under HKEY_LOCAL_MACHINE whose FunctionLibrary value holds the installed library
        /// path.
        /// </summary>
        public const string strRegInstallEntry = "SOFTWARE\\PassThruSupport.04.04\\MidRangeVCI-AftermarketJ2534";
        /// <summary>
        /// Starts with a backslash because it is appended directly to strInstallPath.
        /// </summary>
        public const string strStringDBFile = "\\PelnoRioFirmwareUpdate_MessageDB.mdb";

        #region String Data

        /// <summary>
        /// Plain field with no database lookup, unlike the text properties below.
        /// </summary>
        public string strStringRegFwupgdReqFile = "fwupgd_136";

        /// <summary>
        /// Each text below pairs a private default with a read-only property that passes its own
        /// property name as the MessageID to GetIndividualString. Renaming a property therefore
        /// changes which database row it reads, and the lookup repeats on every get with nothing
        /// cached.
        /// </summary>
        private string _strTitleWelCome = "Setup Connection to VCI";
        public string strTitleWelCome
        {
            get { return GetIndividualString("strTitleWelCome", ref _strTitleWelCome); }
        }
        private string _strTitleVersionCheck = "Check Update Availability";
        public string strTitleVersionCheck
        {
            get { return GetIndividualString("strTitleVersionCheck", ref _strTitleVersionCheck); }
        }
        private string _strTitleUpdate = "Install Firmware Version";
        public string strTitleUpdate
        {
            get { return GetIndividualString("strTitleUpdate", ref _strTitleUpdate); }
        }
        private string _strTitleUpdate1 = "to VCI";
        public string strTitleUpdate1
        {
            get { return GetIndividualString("strTitleUpdate1", ref _strTitleUpdate1); }
        }
        private string _strAppCaption = "VCI Firmware Update";
        public string strAppCaption
        {
            get { return GetIndividualString("strAppCaption", ref _strAppCaption); }
        }
        /// <summary>
        /// The ampersand marks the keyboard access key when the text is shown on a Windows Forms
        /// button or label.
        /// </summary>
        private string _strOk = "&Next";
        public string strOk
        {
            get { return GetIndividualString("strOk", ref _strOk); }
        }
        private string _strRetry = "&Retry";
        public string strRetry
        {
            get { return GetIndividualString("strRetry", ref _strRetry); }
        }
        private string _strCancel = "&Cancel";
        public string strCancel
        {
            get { return GetIndividualString("strCancel", ref _strCancel); }
        }
        private string _strStartBtnBeginUpdate = "Begin Firmware &Update";
        public string strStartBtnBeginUpdate
        {
            get { return GetIndividualString("strStartBtnBeginUpdate", ref _strStartBtnBeginUpdate); }
        }

        private string _strPressUpdate2Retry = "Press \"Begin Firmware Update\" to retry";
        public string strPressUpdate2Retry
        {
            get { return GetIndividualString("strPressUpdate2Retry", ref _strPressUpdate2Retry); }
        }
        private string _strPressUpdate2start = "Press \"Begin Firmware Update\" to start";
        public string strPressUpdate2start
        {
            get { return GetIndividualString("strPressUpdate2start", ref _strPressUpdate2start); }
        }
        private string _strStartBtnCheckVersion = "Check Firmware &Version";
        public string strStartBtnCheckVersion
        {
            get { return GetIndividualString("strStartBtnCheckVersion", ref _strStartBtnCheckVersion); }
        }
        private string _strPressCheckVersion2Retry = "Press \"Check Firmware Version\" to retry";
        public string strPressCheckVersion2Retry
        {
            get { return GetIndividualString("strPressCheckVersion2Retry", ref _strPressCheckVersion2Retry); }
        }
        private string _strFinished = "&Finish";
        public string strFinished
        {
            get { return GetIndividualString("strFinished", ref _strFinished); }
        }
        private string _strPressFinish2Exit = "Press \"Finish\" to exit";
        public string strPressFinish2Exit
        {
            get { return GetIndividualString("strPressFinish2Exit", ref _strPressFinish2Exit); }
        }
        private string _strPressCancel2Exit = "Press \"Cancel\" to exit";
        public string strPressCancel2Exit
        {
            get { return GetIndividualString("strPressCancel2Exit", ref _strPressCancel2Exit); }
        }
        private string _strPress = "Press ";
        public string strPress
        {
            get { return GetIndividualString("strPress", ref _strPress); }
        }
        /// <summary>
        /// The default has explicit line breaks; a translation from the database replaces the whole
        /// text, breaks included.
        /// </summary>
        private string _strHighlightPrompt1 = "Connect PC to VCI using Communication Cable\n\nConnect External power to the VCI";
        public string strHighlightPrompt1
        {
            get { return GetIndividualString("strHighlightPrompt1", ref _strHighlightPrompt1); }
        }

        /// <summary>
        /// The default keeps a trailing space; database text is returned exactly as stored, so a
        /// translation carries its own spacing.
        /// </summary>
        private string _strMainPrompt_RadyUpdate1 = "This Utility will install Firmware Version ";
        public string strMainPrompt_RadyUpdate1
        {
            get { return GetIndividualString("strMainPrompt_RadyUpdate1", ref _strMainPrompt_RadyUpdate1); }
        }

        private string _strMainPrompt_RadyUpdate2 = "on VCI";
        public string strMainPrompt_RadyUpdate2
        {
            get { return GetIndividualString("strMainPrompt_RadyUpdate2", ref _strMainPrompt_RadyUpdate2); }
        }
        private string _strMainPrompt_UpdateSuccess = "Firmware Version";
        public string strMainPrompt_UpdateSuccess
        {
            get { return GetIndividualString("strMainPrompt_UpdateSuccess", ref _strMainPrompt_UpdateSuccess); }
        }
        /// <summary>
        /// Begins with a space in the default; a translation needs its own leading space to keep
        /// the same spacing.
        /// </summary>
        private string _strMainPrompt_UpdateSuccess1 = " has been installed successfully";
        public string strMainPrompt_UpdateSuccess1
        {
            get { return GetIndividualString("strMainPrompt_UpdateSuccess1", ref _strMainPrompt_UpdateSuccess1); }
        }

        private string _strVersionChecking = "Checking Update Availability...";
        public string strVersionChecking
        {
            get { return GetIndividualString("strVersionChecking", ref _strVersionChecking); }
        }
        private string _strWarning = "DO NOT Disconnect or Power Off the Device";
        public string strWarning
        {
            get { return GetIndividualString("strWarning", ref _strWarning); }
        }
        private string _strConnecting = "Connecting to VCI...";
        public string strConnecting
        {
            get { return GetIndividualString("strConnecting", ref _strConnecting); }
        }

        private string _strUploading = "Uploading files...\n";
        public string strUploading
        {
            get { return GetIndividualString("strUploading", ref _strUploading); }
        }
        private string _strUpdating = "Installing in progress...\n";
        public string strUpdating
        {
            get { return GetIndividualString("strUpdating", ref _strUpdating); }
        }

        private string _strUpdatAvailable = "Firmware Version in VCI is not the latest";
        public string strUpdatAvailable
        {
            get { return GetIndividualString("strUpdatAvailable", ref _strUpdatAvailable); }
        }
        private string _strPressNext2Update = "Press \"Next\" to proceed to update";
        public string strPressNext2Update
        {
            get { return GetIndividualString("strPressNext2Update", ref _strPressNext2Update); }
        }
        private string _strUpdateNotNecessary = "Firmware Version in VCI either current or newer";
        public string strUpdateNotNecessary
        {
            get { return GetIndividualString("strUpdateNotNecessary", ref _strUpdateNotNecessary); }
        }
        private string _strPressNext2Reinstall = "Press \"Next\" if you still want to reinstall";
        public string strPressNext2Reinstall
        {
            get { return GetIndividualString("strPressNext2Reinstall", ref _strPressNext2Reinstall); }
        }
        private string _strPressNext2Contin = "Press \"Next\" to Continue";
        public string strPressNext2Contin
        {
            get { return GetIndividualString("strPressNext2Contin", ref _strPressNext2Contin); }
        }

        private string _strConnStatus = "Connection Status";
        public string strConnStatus
        {
            get { return GetIndividualString("strConnStatus", ref _strConnStatus); }
        }
        private string _strUpdtStatus = "Update Status";
        public string strUpdtStatus
        {
            get { return GetIndividualString("strUpdtStatus", ref _strUpdtStatus); }
        }
        private string _strStaConnecting = "Connecting";
        public string strStaConnecting
        {
            get { return GetIndividualString("strStaConnecting", ref _strStaConnecting); }
        }
        private string _strStaConnected = "Connected";
        public string strStaConnected
        {
            get { return GetIndividualString("strStaConnected", ref _strStaConnected); }
        }
        private string _strStaUploading = "Uploading";
        public string strStaUploading
        {
            get { return GetIndividualString("strStaUploading", ref _strStaUploading); }
        }
        private string _strStaUpdating = "Installing";
        public string strStaUpdating
        {
            get { return GetIndividualString("strStaUpdating", ref _strStaUpdating); }
        }
        private string _strStaCompleted = "Completed";
        public string strStaCompleted
        {
            get { return GetIndividualString("strStaCompleted", ref _strStaCompleted); }
        }
        private string _strStaFailed = "Failed";
        public string strStaFailed
        {
            get { return GetIndividualString("strStaFailed", ref _strStaFailed); }
        }
        private string _strNotAvailable = "Not Available";
        public string strNotAvailable
        {
            get { return GetIndividualString("strNotAvailable", ref _strNotAvailable); }
        }

        private string _strErrSuccess = "Success";
        public string strErrSuccess
        {
            get { return GetIndividualString("strErrSuccess", ref _strErrSuccess); }
        }
        private string _strErrCommFailed = "Cannot connect to VCI device";
        public string strErrCommFailed
        {
            get { return GetIndividualString("strErrCommFailed", ref _strErrCommFailed); }
        }
        private string _strErrNoUpdateFiles = "Cannot find update files";
        public string strErrNoUpdateFiles
        {
            get { return GetIndividualString("strErrNoUpdateFiles", ref _strErrNoUpdateFiles); }
        }
        private string _strErrRetrieveFirmwareVer = "Error occurs while retrieving firmware versions";
        public string strErrRetrieveFirmwareVer
        {
            get { return GetIndividualString("strErrRetrieveFirmwareVer", ref _strErrRetrieveFirmwareVer); }
        }
        private string _strErrProcessFirmwareVer = "Error occurs while processing firmware versions";
        public string strErrProcessFirmwareVer
        {
            get { return GetIndividualString("strErrProcessFirmwareVer", ref _strErrProcessFirmwareVer); }
        }
        private string _strErrCheckInstall = "Cannot verify installation status - unable to check version";
        public string strErrCheckInstall
        {
            get { return GetIndividualString("strErrCheckInstall", ref _strErrCheckInstall); }
        }
        private string _strErrFileUpload = "Error occurs while transferring files to VCI";
        public string strErrFileUpload
        {
            get { return GetIndividualString("strErrFileUpload", ref _strErrFileUpload); }
        }
        private string _strErrLogFile = "Cannot create log File.";
        public string strErrLogFile
        {
            get { return GetIndividualString("strErrLogFile", ref _strErrLogFile); }
        }
        private string _strErrFindFile = "Cannot find file(s)";
        public string strErrFindFile
        {
            get { return GetIndividualString("strErrFindFile", ref _strErrFindFile); }
        }
        private string _strErrOpenFile = "Cannot open file";
        public string strErrOpenFile
        {
            get { return GetIndividualString("strErrOpenFile", ref _strErrOpenFile); }
        }
        private string _strErrFileIntegration = "The file integration check failed";
        public string strErrFileIntegration
        {
            get { return GetIndividualString("strErrFileIntegration", ref _strErrFileIntegration); }
        }
        private string _strErrUnknown = "Unknown error";
        public string strErrUnknown
        {
            get { return GetIndividualString("strErrUnknown", ref _strErrUnknown); }
        }
        private string _strErrUpdateFile = "Update file is invalid";
        public string strErrUpdateFile
        {
            get { return GetIndividualString("strErrUpdateFile", ref _strErrUpdateFile); }
        }

        private string _strSpxvciFwVer = "VCI Firmware Version:";
        public string strSpxvciFwVer
        {
            get { return GetIndividualString("strSpxvciFwVer", ref _strSpxvciFwVer); }
        }
        private string _strLatestAvaiFwVer = "Latest Available Version:";
        public string strLatestAvaiFwVer
        {
            get { return GetIndividualString("strLatestAvaiFwVer", ref _strLatestAvaiFwVer); }
        }

        private string _strErrUsbDriverCheck = "Please check USB driver Installation or USB connection";
        public string strErrUsbDriverCheck
        {
            get { return GetIndividualString("strErrUsbDriverCheck", ref _strErrUsbDriverCheck); }
        }
        private string _strCheckingUsbConnectivity = "Verifying connectivity to the VCI...";
        public string strCheckingUsbConnectivity
        {
            get { return GetIndividualString("strCheckingUsbConnectivity", ref _strCheckingUsbConnectivity); }
        }
        #endregion

        public string strFmwrImgFullName;
        public string strMarkerFullName;
        public string strInstallPath;
        public string strUsbIpAddr;
        /// <summary>
        /// Folder under the user's roaming application data; this class only builds the path and
        /// does not create the folder.
        /// </summary>
        public string strSettingPath;
        public string strRTCFile;
        /// <summary>
        /// Language name from GetCurrentCulture, used as a column name in the database query and in
        /// lookups, so it must match a column of APP_MESSAGE_DETAILS.
        /// </summary>
        public string strLanguageID;
        private string strLogFilePathName;
        /// <summary>
        /// Becomes true only after CreateFile writes its header; while false, both WriteErrorLog
        /// overloads return at once.
        /// </summary>
        private bool bLogFileAvailable = false;
        /// <summary>
        /// True only after the message table loads; until then every text property returns its
        /// built-in default.
        /// </summary>
        private bool bGetStringFromDB = false;
        /// <summary>
        /// Static, so every cData instance shares it, and each successful load adds rows to the
        /// same table.
        /// </summary>
        public static DataTable dtContentStrings = new DataTable();

        public cData()
        {
            // Every path below is built from the install folder, so it must be read first.
            strInstallPath = GetInstallPath(); // read from registry!
            // Runs before the steps that log, because WriteErrorLog discards messages until the
            // file exists. A failure here shows the default strErrLogFile text, since strings are
            // not loaded yet.
            CreateFile(strInstallPath + "\\PelnoRioUpgrade.log"); // set logfile path
            strFmwrImgFullName = strInstallPath + "\\Firmware\\PelnoRioFirmware.img"; // set theimage path
            strMarkerFullName = strInstallPath + "\\Firmware\\MARKER"; // set marker file path
            strUsbIpAddr = Getusbip(strInstallPath + "\\ZenmevexAmvci.inf"); // get the inf file path and read IP address
            // get the application data setting path
            strSettingPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\RENTADEX_MidVCI";
            // Must precede GetstringsFromDB, which places the language name in its SQL query.
            strLanguageID = GetCurrentCulture();
            GetstringsFromDB();
        }

        /// <summary>
        /// Keeps the part of the FunctionLibrary value before "PelnoRio0201", so
        /// C:\Tools\PelnoRio0201.dll gives C:\Tools\. A missing value (ToString on null) or a
        /// missing marker (IndexOf gives -1 and Remove throws) is swallowed, and the default path
        /// is returned.
        /// </summary>
        private string GetInstallPath()
        {
            RegistryKey regKey = null;
            string retpath = strAppDefaultPath;

            try
            {
                // CreateSubKey opens the key for writing and creates it if absent, so it can throw
                // without write rights to HKEY_LOCAL_MACHINE; the catch then keeps the default.
                regKey = Registry.LocalMachine.CreateSubKey(strRegInstallEntry);
                if (regKey != null)
                {
                    string path = regKey.GetValue("FunctionLibrary").ToString();
                    int nIndex = path.IndexOf("PelnoRio0201");
                    path = path.Remove(nIndex);
                    retpath = path;
                }
            }
            catch
            {
            }
            return retpath;

        }

        /// <summary>
        /// Returns local time plus two seconds as 19 ASCII bytes in the form yyyy-MM-dd HH:mm:ss
        /// with a 24-hour clock, so a time of 09:15:58 is sent as 09:16:00. On failure it logs and
        /// returns null, which a caller must check.
        /// </summary>
        public byte[] CreateRtcString()
        {
            string currentTime = "";

            try
            {
                currentTime = System.DateTime.Now.AddSeconds(2).ToString("yyyy-MM-dd HH:mm:ss");

                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                return asciiEncoding.GetBytes(currentTime);
            }
            catch (Exception ex)
            {
                WriteErrorLog("Error Occurs while get system time:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Scans the file for lines whose text before the first '=' is exactly Address_USB
        /// (case-sensitive, untrimmed). A later match overrides an earlier one. If the file is
        /// missing or reading throws, the address found so far, or the built-in one, is returned.
        /// </summary>
        private string Getusbip(string fname)
        {
            string strusbip = "172.19.253.19";
            try
            {
                if (File.Exists(fname))
                {
                    StreamReader sr = new StreamReader(fname);
                    string strLine = "";
                    while (!sr.EndOfStream)
                    {
                        strLine = sr.ReadLine();
                        if (strLine.Length > 0)
                        {
                            string strkey = "";
                            int nIndex = strLine.IndexOf("=");
                            if (nIndex > 0)
                            {
                                strkey = strLine.Substring(0, nIndex);
                                if (strkey.Equals("Address_USB"))
                                {
                                    // The count drops the value's last five characters. For a
                                    // 25-character line with '=' at index 11, the value starts at
                                    // 12 and takes 8 of the 13 characters after '='. Exactly five
                                    // characters give an empty string, and fewer make Substring
                                    // throw into the catch.
                                    strusbip = strLine.Substring(nIndex + 1, (strLine.Length - nIndex - 6));
                                    WriteErrorLog("Parsing the INF file is successful.IP: " + strusbip);
                                }
                            }
                        }
                    }
                    sr.Close();
                }
                else
                {
                    WriteErrorLog("Inf file does not exist. Using default: " + strusbip);
                }
            }
            catch (Exception e)
            {
                WriteErrorLog("Exception in Getusbip: " + e.Message);
            }
            return strusbip;
        }


        // This function creates a text file . used for error logging 
        public void CreateFile(string strPath)
        {
            try
            {
                // Removes any earlier log so each run starts a new file; the read-only flag is
                // cleared first because FileInfo.Delete fails on read-only files.
                if (File.Exists(strPath))
                {
                    FileInfo fi = new FileInfo(strPath);
                    if ((fi.Attributes & FileAttributes.ReadOnly) > 0)
                    {
                        fi.Attributes -= FileAttributes.ReadOnly;
                    }
                    fi.Delete();
                }

                // Append mode, but the file was just deleted, so it ends up holding only this
                // header line.
                StreamWriter SW = new StreamWriter(strPath, true);
                SW.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  " + System.Windows.Forms.Application.ProductName + " Firmware Update. Version : "
                                    + System.Windows.Forms.Application.ProductVersion);
                SW.Close();
                // The path and the flag are set only after the header is written, so a failed
                // create leaves logging off.
                strLogFilePathName = strPath;
                bLogFileAvailable = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(strErrLogFile + "\n\r" + ex.Message, strAppCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bLogFileAvailable = false;
            }
        }

        /// <summary>
        /// Appends source, method, message and stack trace, each on its own timestamped line,
        /// reopening the file for every call. For an exception that was never thrown, TargetSite
        /// and StackTrace are null, so the call ends in the catch, and write failures show a
        /// message box instead of being logged.
        /// </summary>
        public void WriteErrorLog(Exception objException)
        {
            if (!bLogFileAvailable)
                return;
            try
            {
                StreamWriter LogWriter;
                LogWriter = new StreamWriter(strLogFilePathName, true);
                if (LogWriter != null)
                {
                    LogWriter.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Source  : " + objException.Source.Trim());
                    LogWriter.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Method  : " + objException.TargetSite.Name);
                    LogWriter.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Log Message : " + objException.Message.Trim());
                    LogWriter.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  Stack Trace : " + objException.StackTrace.Trim());
                    LogWriter.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Appends one timestamped, trimmed line and reopens the file each call; a null msg ends in
        /// the catch and shows a message box.
        /// </summary>
        public void WriteErrorLog(string msg)
        {
            if (!bLogFileAvailable)
                return;
            try
            {
                StreamWriter LogWriter;
                LogWriter = new StreamWriter(strLogFilePathName, true);
                if (LogWriter != null)
                {
                    LogWriter.WriteLine(System.DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "  " + msg.Trim());
                    LogWriter.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Maps the culture's LCID to a column name: the low 16 bits are the language ID and the
        /// low 8 bits are compared as the primary language. Chinese is split by full ID 2052, with
        /// the rest as Chinese_Traditional. Greek matches only full ID 1032, and unlisted languages
        /// fall back to American_English. Example: de-DE is 1031 = 0x0407, primary 0x07, so German.
        /// </summary>
        public string GetCurrentCulture()
        {
            int lcid = System.Globalization.CultureInfo.CurrentCulture.LCID;
            uint langId, primaryLangId;

            string strLanguage = "";
            langId = (uint)(lcid & 65535);
            primaryLangId = (uint)(lcid & 255);

            if (primaryLangId == 0x09)
                strLanguage = "American_English";
            else if (primaryLangId == 0x04)
            {
                if (langId == 2052)
                    strLanguage = "Chinese";
                else
                    strLanguage = "Chinese_Traditional";
            }
            else if (langId == 1032)
                strLanguage = "Greek";
            else if (primaryLangId == 0x07)
                strLanguage = "German";
            else if (primaryLangId == 0x0A)
                strLanguage = "Spanish";
            else if (primaryLangId == 0x10)
                strLanguage = "Italian";
            else if (primaryLangId == 0x13)
                strLanguage = "Dutch";
            else if (primaryLangId == 0x16)
                strLanguage = "Portuguese";
            else if (primaryLangId == 0x0C)
                strLanguage = "French";
            else
                strLanguage = "American_English";

            // The constructor calls this after CreateFile, so the line reaches the log.
            WriteErrorLog("Select Lang: " + strLanguage);
            return strLanguage;
        }

        /// <summary>
        /// Loads APP_MESSAGE_DETAILS from the Access file through the Jet OLE DB provider. The
        /// language column keeps its own name and American_English is aliased as AmericanEnglish,
        /// so both read by name even when they are the same column. A missing file or any query
        /// error, such as no column for the language, only logs and leaves bGetStringFromDB false.
        /// </summary>
        public void GetstringsFromDB()
        {
            if (!File.Exists(strInstallPath + cData.strStringDBFile))
            {
                WriteErrorLog("String DB file not exist:" + strInstallPath + cData.strStringDBFile);
                return;
            }
            string strSQL = "SELECT MessageID,ErrorCode,[" + strLanguageID + "],American_English AS AmericanEnglish FROM APP_MESSAGE_DETAILS";
            string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strInstallPath + strStringDBFile + ";User Id=admin;Password=;";

            try
            {
                OleDbConnection myConnection = new OleDbConnection(connString);
                OleDbDataAdapter tmpOleDbDataAdapter = new OleDbDataAdapter(strSQL, myConnection);
                tmpOleDbDataAdapter.SelectCommand.CommandText = strSQL;
                tmpOleDbDataAdapter.SelectCommand.Connection = myConnection;
                tmpOleDbDataAdapter.SelectCommand.Connection.Open();
                // Runs the SELECT once on a connection opened and closed here; the rows come from
                // Fill, which opens and closes the closed connection itself.
                tmpOleDbDataAdapter.SelectCommand.ExecuteNonQuery();
                tmpOleDbDataAdapter.SelectCommand.Connection.Close();
                // Adds rows to the existing static table, so a second load adds another copy of
                // each row; lookups use only the first match.
                tmpOleDbDataAdapter.Fill(dtContentStrings);

                bGetStringFromDB = true;
            }
            catch (Exception e)
            {
                WriteErrorLog("Get Strings failed from DB file: " + e.Message);
            }

        }

        /// <summary>
        /// Returns the first matching row's text for the current language, else its AmericanEnglish
        /// text, else strDef. Empty cells, including database nulls that ToString turns into empty
        /// strings, fall through to the next choice. So a row with an empty language cell and
        /// "&amp;Next" in English yields "&amp;Next". Any exception, such as a missing column,
        /// returns strDef, which is only read, never assigned.
        /// </summary>
        public string GetIndividualString(string MessageID, ref string strDef)
        {
            if (!bGetStringFromDB)
                return strDef;
            try
            {
                DataRow[] foundRow = dtContentStrings.Select("MessageID='" + MessageID + "'", string.Empty, DataViewRowState.CurrentRows);
                if (foundRow.Length > 0)
                {
                    if (foundRow[0][strLanguageID].ToString().Length > 0)
                        return foundRow[0][strLanguageID].ToString();
                    if (foundRow[0]["AmericanEnglish"].ToString().Length > 0)
                        return foundRow[0]["AmericanEnglish"].ToString();
                    return strDef;
                }
                return strDef;
            }
            catch (Exception)
            {
                return strDef;
            }
        }
    }
}
