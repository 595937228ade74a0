/*
 * Holds the application's shared state as static properties and fields, and moves that state
 * between the UI, a localized string table and the MVCI device. Screens set values such as the
 * current screen ID, the IP settings, the channel and the label/value pairs in arrProfiles.
 * InsertDetails_MVCI then builds these into a nine-element parameter array, saves a profile file
 * through PelnoRio_CreateConfFile, pings the device and sends the array through
 * PelnoRio_Device_Comm. Getstrings loads dtContentStrings for LanguageID and relabels controls.
 * GetIndividualString and GetErrorCode read the same table, so they give useful results only after
 * Getstrings has loaded it. All of this state is static and shared by every caller in the process.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MVCI_Data_Access_Layer;
using System;
using System.Web;
namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Class for handling data transfer with MVCI device
    /// </summary>
    public static class PelnoRio_Data_Process
    {
        //Global string Declaration
        private static string strCurrentOSVersion;
        /// <summary>
        /// Gets or sets the Windows OS version.
        /// </summary>
        public static string CurrentOSVersion
        {
            get { return PelnoRio_Data_Process.strCurrentOSVersion; }
            set { PelnoRio_Data_Process.strCurrentOSVersion = value; }
        }
        private static string strDestination;
        /// <summary>
        /// Gets or sets the contents of drop-down.
        /// </summary>
        public static string Destination
        {
            get { return PelnoRio_Data_Process.strDestination; }
            set { PelnoRio_Data_Process.strDestination = value; }
        }
        private static string strLanguage;
        /// <summary>
        /// Gets or sets the Language ID
        /// </summary>
        public static string LanguageID
        {
            // Used as a column name in every dtContentStrings lookup and passed to GetDBData, so
            // it has to name a column of the table GetDBData returns.
            get { return PelnoRio_Data_Process.strLanguage; }
            set { PelnoRio_Data_Process.strLanguage = value; }
        }
        private static string strMVCIIp;
        /// <summary>
        /// Gets or sets the IP address of USB/Ethernet
        /// </summary>
        public static string MVCIIP
        {
            get { return PelnoRio_Data_Process.strMVCIIp; }
            set { PelnoRio_Data_Process.strMVCIIp = value; }
        }

        private static string strTitle;
        /// <summary>
        /// Gets or sets the Title text
        /// </summary>
        public static string Title
        {
            get { return PelnoRio_Data_Process.strTitle; }
            set { PelnoRio_Data_Process.strTitle = value; }
        }

        private static string strExsistingProfile;
        /// <summary>
        /// Gets or sets the Currently existing profile
        /// </summary>
        public static string ExsistingProfile
        {
            get { return PelnoRio_Data_Process.strExsistingProfile; }
            set { PelnoRio_Data_Process.strExsistingProfile = value; }
        }

        private static string strSSID;
        /// <summary>
        /// Gets or sets the selected SSID
        /// </summary>
        public static string SSID
        {
            get { return PelnoRio_Data_Process.strSSID; }
            set { PelnoRio_Data_Process.strSSID = value; }
        }

        private static string strNetworkAuth;
        /// <summary>
        /// Gets or sets selected authentication
        /// </summary>
        public static string NetworkAuth
        {
            get { return PelnoRio_Data_Process.strNetworkAuth; }
            set { PelnoRio_Data_Process.strNetworkAuth = value; }
        }

        private static string strDataEncrypt;
        /// <summary>
        /// Gets or sets selected Encryption
        /// </summary>
        public static string DataEncryption
        {
            get { return PelnoRio_Data_Process.strDataEncrypt; }
            set { PelnoRio_Data_Process.strDataEncrypt = value; }
        }

        private static string strNetworkey;
        /// <summary>
        /// Gets or sets selected key
        /// </summary>
        public static string NetworkKey
        {
            get { return PelnoRio_Data_Process.strNetworkey; }
            set { PelnoRio_Data_Process.strNetworkey = value; }
        }

        private static string strColor;
        /// <summary>
        /// Gets or sets the selected color
        /// </summary>
        public static string Color
        {
            get { return PelnoRio_Data_Process.strColor; }
            set { PelnoRio_Data_Process.strColor = value; }
        }

        private static string strCapturedIP;
        /// <summary>
        /// Gets or sets captured IP Addresses
        /// </summary>
        public static string CapturedIP
        {
            get { return PelnoRio_Data_Process.strCapturedIP; }
            set { PelnoRio_Data_Process.strCapturedIP = value; }
        }

        private static string strIsIPAutoConfigured;
        /// <summary>
        /// Gets or sets wheter IP is auto configured
        /// </summary>
        public static string IsIPAutoConfigured
        {
            // IsIPAutoConfigured, IPAddress and SubnetMask go unchanged into strParams[6] to [8]
            // on both wizard screens, and from there into the saved profile file.
            get { return PelnoRio_Data_Process.strIsIPAutoConfigured; }
            set { PelnoRio_Data_Process.strIsIPAutoConfigured = value; }
        }

        private static string strIPAddress;
        /// <summary>
        /// Gets or sets IP address entered
        /// </summary>
        public static string IPAddress
        {
            get { return PelnoRio_Data_Process.strIPAddress; }
            set { PelnoRio_Data_Process.strIPAddress = value; }
        }

        private static string strSubnetmask;
        /// <summary>
        /// Gets or sets subnetmask entered
        /// </summary>
        public static string SubnetMask
        {
            get { return PelnoRio_Data_Process.strSubnetmask; }
            set { PelnoRio_Data_Process.strSubnetmask = value; }
        }

        private static string strChannelText;
        /// <summary>
        /// Gets or sets Channel names
        /// </summary>
        public static string ChannelText
        {
            // Written to the profile file as its Channel element. InsertDetails_MVCI blanks it on
            // the infrastructure wizard screen; the device receives Channel instead.
            get { return PelnoRio_Data_Process.strChannelText; }
            set { PelnoRio_Data_Process.strChannelText = value; }
        }

        private static string strChannel;
        /// <summary>
        /// Gets or sets selected channel
        /// </summary>
        public static string Channel
        {
            // Sent to the device as strParams[5] only from the ad hoc screen; the infrastructure
            // path sends NONE.
            get { return PelnoRio_Data_Process.strChannel; }
            set { PelnoRio_Data_Process.strChannel = value; }
        }

        private static bool bIsAdvanceloaded;
        /// <summary>
        /// Gets or sets whether Advance Screen was shown
        /// </summary>
        public static bool IsAdvanceloaded
        {
            // Chooses which SET command InsertDetails_MVCI sends: the advance profile command when
            // true, the wizard command otherwise.
            get { return PelnoRio_Data_Process.bIsAdvanceloaded; }
            set { PelnoRio_Data_Process.bIsAdvanceloaded = value; }
        }

        private static string strDefaultStartupMode;
        /// <summary>
        /// Gets or sets the Start up configuration from Advance Screen
        /// </summary>
        public static string DefaultStartupMode
        {
            get { return PelnoRio_Data_Process.strDefaultStartupMode; }
            set { PelnoRio_Data_Process.strDefaultStartupMode = value; }
        }

        private static string strActiveMode;
        /// <summary>
        /// Gets or sets active mode from MVCI device
        /// </summary>
        public static string ActiveMode
        {
            get { return PelnoRio_Data_Process.strActiveMode; }
            set { PelnoRio_Data_Process.strActiveMode = value; }
        }
        
        private static bool bIsInfraEditChecked;
        /// <summary>
        /// Gets or sets whether Infra radio button is selected
        /// </summary>
        public static bool IsInfraEditChecked
        {
            get { return PelnoRio_Data_Process.bIsInfraEditChecked; }
            set { PelnoRio_Data_Process.bIsInfraEditChecked = value; }
        }

        private static bool bIsAdhcEditChecked;
        /// <summary>
        /// Gets or sets whether Adhoc radio button is selected
        /// </summary>
        public static bool IsAdhcEditChecked
        {
            get { return PelnoRio_Data_Process.bIsAdhcEditChecked; }
            set { PelnoRio_Data_Process.bIsAdhcEditChecked = value; }
        }
        
        /// <summary>
        /// An 2-dimensional array which holds the profiles
        /// </summary>
        public static string[,] arrProfiles = new string[20, 2];

        /// <summary>
        /// An array list which holds the values of the 
        /// Advance screen paramters
        /// </summary>
        public static string[] arrAdvanceParamList = new string[16];

        /// <summary>
        /// DataTable object to hold DB data
        /// </summary>
        public static DataTable dtContentStrings = new DataTable();

        /// <summary>
        /// A Data table which holds
        /// the current language strings
        /// </summary>
        public static DataTable dtLanguageContentStrings = new DataTable();
        private static int iCurrentScreenID;
        /// <summary>
        /// Member variable to hold the Current Screen ID
        /// </summary>
        public static int CurrentScreenID
        {
            // Compared with MVCI_SCREEN_ID values in InsertDetails_MVCI to pick the infrastructure
            // or the ad hoc parameters.
            get { return PelnoRio_Data_Process.iCurrentScreenID; }
            set { PelnoRio_Data_Process.iCurrentScreenID = value; }
        }

        /// <summary>
        /// Method to Fetch Data from DB
        /// </summary>
        public static void Getstrings(ref List<Control> ControlIDs)
        {
            // Replaces dtContentStrings with the table for the current LanguageID. Each control's
            // Text is then set from the row whose MessageID equals the control's Name, using the
            // LanguageID column, or the AmericanEnglish column when that is empty. A control with
            // no row, or with both columns empty, keeps its current text. If anything throws, the
            // loop stops there: controls already handled keep their new text and the rest stay as
            // they were.
            try
            {
                dtContentStrings = MVCI_Fetch_Data.GetDBData(LanguageID);
                PelnoRio_ErrorLog.WriteLogMsg("Strings fetched from DB for language " + LanguageID);

                DataRow[] foundRows;
                foreach (Control c in ControlIDs)
                {
                    // Single quotes in the name are doubled because DataTable.Select uses quotes
                    // to delimit strings, so a Name of btn'A becomes the filter
                    // MessageID='btn''A'. Only the first matching row is used.
                    foundRows = dtContentStrings.Select("MessageID='" + c.Name.Replace("'", "''") + "'", string.Empty, DataViewRowState.CurrentRows);
                    if ((foundRows.Length != 0) && (foundRows[0][LanguageID].ToString().Length != 0))
                        c.Text = foundRows[0][LanguageID].ToString();
                    else if ((foundRows.Length != 0) && (foundRows[0]["AmericanEnglish"].ToString().Length != 0))
                        c.Text = foundRows[0]["AmericanEnglish"].ToString();
                }
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Fetching strings from DB failed");
                PelnoRio_ErrorLog.WriteErrorLog(e);
            }
        }

        /// <summary>
        /// Method to send connection details to MVCI Device
        /// </summary>
        /// 
        #region MVCI_Details
        public static bool InsertDetails_MVCI()
        {
            // Gathers the profile from arrProfiles and the static properties into strParams, saves
            // it to disk, then sends it to the device if a ping succeeds. Returns the device
            // call's result, or false when the ping fails or any step throws. The localized error
            // heading is set on MVCI_Error before anything else, falling back to Error Occurred
            // when the string table has no text for it.
            String szErrorHeading = string.Empty;
            String szErrorDescription = string.Empty;
            String szErrorCode = String.Empty;

            #region Get error heading text
            szErrorHeading = GetIndividualString("lblErrorHeading");
            if (szErrorHeading.Length != 0)
                MVCI_Error.Error = szErrorHeading;
            else
                MVCI_Error.Error = "Error Occurred";
            #endregion ends

            try
            {
                // Parameter layout sent to the device: 0 network type, 1 quoted URL-encoded
                // network name, 2 authentication, 3 encryption, 4 quoted URL-encoded key, 5
                // channel, 6 auto-configure flag, 7 IP address, 8 subnet mask. Slots that are not
                // filled below stay null.
                string[] strParams = new string[9];

                string strElement = string.Empty;
                string szNetworkName = string.Empty;
                string szNetworkKey = string.Empty;
                bool blnProfEncyExist = false;

                // arrProfiles has 20 rows of two cells, so Length / 2 is 20. Column 0 holds a
                // label and column 1 holds its value. strElement keeps the last recognized label
                // so that the value cell can be routed to the right slot, and null cells are
                // skipped.
                for (int i = 0; i < (arrProfiles.Length / 2); i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        if (arrProfiles[i, j] != null)
                        {
                            if (j == 1)
                            {
                                // Values under the ExistingProfiles label are skipped and sent
                                // nowhere.
                                if (strElement == "ExistingProfiles")
                                {
                                    continue;
                                }
                                if (strElement == "NetworkName")
                                {
                                    szNetworkName = arrProfiles[i, j];
                                    // The name is URL-encoded and wrapped in double quotes for the
                                    // device, so My Net becomes "My+Net". The raw name is kept for
                                    // the file name and the SSID element.
                                    strParams[1] = "\"" + HttpUtility.UrlEncode(arrProfiles[i, j]) + "\"";
                                }
                                else if (strElement == "NetworkAuthentication")
                                    strParams[2] = arrProfiles[i, j];
                                else if (strElement == "DataEncryption")
                                {
                                    // Disabled is sent as NONE and any other value passes through
                                    // unchanged. Either way, setting the flag ends the scan, so
                                    // rows after the DataEncryption row are never read, including
                                    // a NetworkKey row placed later.
                                    if (arrProfiles[i, j] == "Disabled")
                                    {
                                        strParams[3] = "NONE";
                                        blnProfEncyExist = true;
                                    }
                                    else
                                    {
                                        strParams[3] = arrProfiles[i, j];
                                        blnProfEncyExist = true;
                                    }
                                    break;
                                }
                                else if (strElement == "NetworkKey")
                                {
                                    szNetworkKey = arrProfiles[i, j];
                                    strParams[4] = "\"" + HttpUtility.UrlEncode(arrProfiles[i, j]) + "\"";
                                }
                            }
                            else
                            {
                                if (arrProfiles[i, j] == "ExistingProfiles" ||
                                    arrProfiles[i, j] == "NetworkName" ||
                                    arrProfiles[i, j] == "NetworkKey" ||
                                    arrProfiles[i, j] == "NetworkAuthentication" ||
                                    arrProfiles[i, j] == "DataEncryption")
                                {
                                    strElement = arrProfiles[i, j];
                                }
                            }
                        }
                    }
                    // Checked after both cells of a row, so the scan ends with the row that
                    // carried DataEncryption. If there is no such row, all 20 rows are read.
                    if (blnProfEncyExist)
                        break;
                }

                PelnoRio_ErrorLog.WriteLogMsg("CurrentScreenID : " + CurrentScreenID);
                // The screen ID decides the mode. WizardInfra sends Infrastructure with channel
                // NONE and blanks ChannelText; SubWizardAdhoc sends Adhoc with the selected
                // Channel. On any other screen, slots 0 and 5 to 8 stay null, and the saved file
                // name ends in _.xml because the null type joins as an empty string.
                if (CurrentScreenID == (int)PelnoRio_Constants.MVCI_SCREEN_ID.WizardInfra)
                {
                    strParams[0] = "Infrastructure";
                    strParams[5] = "NONE";
                    ChannelText = string.Empty;

                    // SET Profile
                    strParams[6] = IsIPAutoConfigured;
                    strParams[7] = IPAddress;
                    strParams[8] = SubnetMask;

                }
                else if (CurrentScreenID == (int)PelnoRio_Constants.MVCI_SCREEN_ID.SubWizardAdhoc)
                {
                    strParams[0] = "Adhoc";
                    strParams[5] = Channel;

                    //SET Profile
                    strParams[6] = IsIPAutoConfigured;
                    strParams[7] = IPAddress;
                    strParams[8] = SubnetMask;

                }

                // Only the profile file gets the key passed through
                // PelnoRio_Encrypt.EncryptStringAES with a fixed passphrase; strParams[4] still
                // carries the URL-encoded key for the device.
                String encNetworkKey = PelnoRio_Encrypt.EncryptStringAES(szNetworkKey, "PROFILE_ENCRYPTION_PASSPHRASE_PLACEHOLDER");
                // The file is written before the ping, so a profile is saved even when the device
                // cannot be reached. Color is always saved as NONE, and CreateFile logs its own
                // errors, so a failed save does not stop the device call.
                PelnoRio_CreateConfFile.CreateFile(szNetworkName, strParams[0], szNetworkName, strParams[2], strParams[3], encNetworkKey, ChannelText, "NONE",
                                                strParams[6], strParams[7], strParams[8]);

                PelnoRio_Common objCommon = new PelnoRio_Common();
                String szPingResult = objCommon.Ping_usbip_ethernet();
                
                // The ping result is compared with the exact text Success; any other string counts
                // as a failure.
                if (szPingResult == "Success")
                {                   
                    // Returns whatever GetResponsefromMVCI reports; this method adds no check of
                    // its own on the device reply.
                    if (IsAdvanceloaded)
                        return PelnoRio_Device_Comm.GetResponsefromMVCI("SET_ADVANCE_WIFI_PROFILES_ID", strParams);
                    else
                        return PelnoRio_Device_Comm.GetResponsefromMVCI("SET_WIZARD_WIFI_PROFILES_ID", strParams);
                }
                else
                {
                    #region Get error code

                    // When the ping fails, the error code and description come from the string
                    // table entry FrmError_PingFails. They fall back to ERR014 and a built-in
                    // English tip text when the table has nothing.
                    szErrorCode = GetErrorCode("FrmError_PingFails");
                    if (szErrorCode.Length != 0)
                        MVCI_Error.ErrorCode = szErrorCode;
                    else
                        MVCI_Error.ErrorCode = "ERR014";
                    #endregion ends

                    #region Get error discripton text
                    szErrorDescription = GetIndividualString("FrmError_PingFails");
                    if (szErrorDescription.Length != 0)
                        MVCI_Error.ErrorDescription = szErrorDescription;
                    else
                    {
                        MVCI_Error.ErrorDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";
                    }
                    #endregion ends

                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception, from the parameter scan, the file save path or the device call,
                // is logged by its message and reported as false. No error code or description is
                // set on this path.
                PelnoRio_ErrorLog.WriteLogMsg("Encountered error while writing to MVCI.Details: "+e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the localized text for MessageID from the first matching row of
        /// dtContentStrings: the LanguageID column if it is non-empty, else AmericanEnglish, else
        /// an empty string. An empty string also comes back when no row matches or the lookup
        /// throws, for example on a missing column. Callers therefore test Length and supply their
        /// own default.
        /// </summary>
        public static string GetIndividualString(string MessageID)
        {
            try
            {
                DataRow[] dtTempSelectedDRow = dtContentStrings.Select("MessageID='" + MessageID.Replace("'", "''") + "'", string.Empty, DataViewRowState.CurrentRows);
                if (dtTempSelectedDRow.Length != 0)
                {
                    if (dtTempSelectedDRow[0][LanguageID].ToString().Length != 0)
                        return dtTempSelectedDRow[0][LanguageID].ToString();
                    else if (dtTempSelectedDRow[0]["AmericanEnglish"].ToString().Length != 0)
                        return dtTempSelectedDRow[0]["AmericanEnglish"].ToString();
                    else
                        return string.Empty;
                }
                else
                    return string.Empty;
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error in GetIndividualString for MessageID=" + MessageID + ".Details: " + e.Message);
                return string.Empty;
            }

        }

        /// <summary>
        /// Reads the ErrorCode column of the first row whose MessageID matches, using the same
        /// quote doubling as GetIndividualString. Returns an empty string when there is no row,
        /// when the code is empty or when the lookup throws.
        /// </summary>
        public static string GetErrorCode(string MessageID)
        {
            try
            {
                DataRow[] drEC = dtContentStrings.Select("MessageID='" + MessageID.Replace("'", "''") + "'", string.Empty, DataViewRowState.CurrentRows);
                if (drEC.Length != 0 && drEC[0]["ErrorCode"].ToString().Length != 0)
                    return drEC[0]["ErrorCode"].ToString();
                else
                    return string.Empty;
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error in GetErrorCode for MessageID=" + MessageID + ".Details: " + e.Message);
                return string.Empty;
            }
        }
        #endregion ends

        /// <summary>
        /// Method to communicate with MVCI Device
        /// Gets the list of Wi-FI profiles from device
        /// </summary>
        public static bool GetProfilesFromMVCI()
        {
            // Sends the GET_WIFI_PROFILES_ID command with no parameters and returns the device
            // call's result unchanged.
            return PelnoRio_Device_Comm.GetResponsefromMVCI("GET_WIFI_PROFILES_ID", null);
        }
    }
}
