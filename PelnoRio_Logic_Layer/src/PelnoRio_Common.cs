/*
 * Carries the shared logic of the Wi-Fi setup wizard. It finds the VCI and checks its firmware,
 * resolves the install folder, destination and language, validates what the user typed, reads the
 * PC's current wireless profile, and loads saved profiles. State passes between these methods and
 * the screens through static fields of PelnoRio_Data_Process, PelnoRio_WiFiProfile and MVCI_Error
 * rather than through return values. A reaching method must set MVCIIP before
 * CheckCompatibleVersion can build its URL. Failures are mostly logged and turned into false,
 * "Failure" or default values, not thrown to the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MVCI_Data_Access_Layer;
using NativeWifi;
using Constants = ConnectionManager.Constants;

namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Common work of the Wi-Fi setup wizard's screens: reaching the VCI, the install folder and
    /// its settings, the language, messages, validation of the entered settings and saved profiles.
    /// </summary>
    public class PelnoRio_Common
    {
        /// <summary>
        /// Set by GetOSVersion each time it runs; empty when the major version is neither 5 nor 6.
        /// </summary>
        public static string strOS = string.Empty;
        /// <summary>
        /// Cleared at the start of each GetProfileDetails call. Set for SSID, IP and missing-field
        /// faults.
        /// </summary>
        public static bool IsErrorPopup;
        /// <summary>
        /// Set when a key check fails in a wizard page or in the infrastructure section of an
        /// advanced form.
        /// </summary>
        public static bool IsErrorKeyPopup;
        /// <summary>
        /// Set only when the adhoc key check of an advanced form fails.
        /// </summary>
        public static bool IsAdvanAdhocErrorKeyPopup;

        #region Reaching the VCI
        /// <summary>
        /// "Success" when the VCI answers at the inf's USB address, else at its Ethernet address;
        /// MVCIIP is set to the address that answered.
        /// </summary>
        public string Ping_usbip_ethernet()
        {
            // USB is tried before Ethernet, and the first address that answers wins.
            foreach (string strKey in new string[] { "Address_USB", "Address_Ethernet" })
            {
                // An empty address (missing inf or key) fails the ping without sending anything.
                string strIP = ReadInfAddress(strKey);
                if (PingAddress(strIP))
                {
                    PelnoRio_Data_Process.MVCIIP = strIP;
                    return "Success";
                }
            }
            return "Failure";
        }

        /// <summary>
        /// As Ping_usbip_ethernet, then the wireless VCI that the connection manager captured;
        /// CapturedIP is set to that captured address.
        /// </summary>
        public string Ping_usbip_ethernet_wifi()
        {
            // Recorded before the wired tries, so CapturedIP is set even when USB or Ethernet
            // answers.
            PelnoRio_Data_Process.CapturedIP = ReadInfAddress("Address_Wireless_VCI_AP");
            if (Ping_usbip_ethernet() == "Success")
                return "Success";
            if (PelnoRio_Data_Process.CapturedIP != "0.0.0.0" && PingAddress(PelnoRio_Data_Process.CapturedIP))
            {
                PelnoRio_Data_Process.MVCIIP = PelnoRio_Data_Process.CapturedIP;
                return "Success";
            }
            return "Failure";
        }

        private static bool PingAddress(string strIP)
        {
            try
            {
                // The length test short-circuits so an empty address is never sent. Each try waits
                // at most 1000 ms, and an invalid host name throws into the catch below.
                using (Ping objPing = new Ping())
                    return strIP.Length != 0 && objPing.Send(strIP, 1000).Status == IPStatus.Success;
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Ping to " + strIP + " failed : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// An address of the install folder's ZenmevexAmvci.inf, less its port; empty when absent.
        /// </summary>
        private static string ReadInfAddress(string strKey)
        {
            try
            {
                foreach (string line in File.ReadAllLines(GetRegPath() + "ZenmevexAmvci.inf"))
                {
                    if (line.StartsWith(strKey + "="))
                        return line.Substring(strKey.Length + 1).Split(':')[0].Trim();
                }
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteErrorLog(e);
            }
            return string.Empty;
        }

        /// <summary>
        /// True when the VCI's firmware version is PelnoRio_Constants.MinimumFirmwareVersion or newer.
        /// </summary>
        public static bool CheckCompatibleVersion()
        {
            try
            {
                // Depends on MVCIIP having been set by a successful Ping_usbip_ethernet call.
                string strResponse = MVCI_Fetch_Data.Request_ResponseMVCI("http://" + PelnoRio_Data_Process.MVCIIP + "/cgi-bin/cgi_interface?REQ=GET_MVCI_INFO_ID");
                string strVersion = PelnoRio_Device_Comm.GetTag(strResponse, "firmware_version");
                PelnoRio_ErrorLog.WriteLogMsg("VCI firmware version : " + strVersion);
                Version objVersion;
                // An empty or non-numeric tag fails TryParse and is reported as an unsupported
                // version, not thrown. For example, "1.2.3" passes against "1.0.0".
                if (Version.TryParse(strVersion, out objVersion) && objVersion >= new Version(PelnoRio_Constants.MinimumFirmwareVersion))
                    return true;
                PelnoRio_Device_Comm.SetError("frmError_IncompatibleVersion", "ERR08", "The firmware version of the VCI is not supported. Please update the VCI firmware.");
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteErrorLog(e);
                // A request failure is reported as the VCI being unreachable, not as a version
                // problem.
                PelnoRio_Device_Comm.SetError("FrmError_PingFails", "ERR014", PelnoRio_Device_Comm.PingFailsDescription);
            }
            return false;
        }
        #endregion

        #region Install folder, OS, destination and language
        public static string GetRegPath()
        {
            return MVCI_Fetch_Data.GetRegPath();
        }

        public static string GetOSVersion()
        {
            OperatingSystem info = Environment.OSVersion;
            // Cleared first so a value from an earlier call is not returned.
            strOS = string.Empty;
            // 5.0 gives Windows 2000 and 5.x gives Windows XP. 6.0 gives Vista, 6.1 gives "7", and
            // 6.2 or later gives "8". Any other major version gives an empty string.
            switch (info.Version.Major)
            {
                case 5:
                    strOS = info.Version.Minor == 0 ? "Windows 2000" : "Windows XP";
                    break;
                case 6:
                    if (info.Version.Minor == 0) strOS = "Vista";
                    else if (info.Version.Minor >= 2) strOS = "8"; else strOS = "7";
                    break;
            }
            return strOS;
        }

        /// <summary>
        /// GLOBAL or CANADA from the install folder's Destinfo.ini (key Destination unless another
        /// is given); GLOBAL when it is absent.
        /// </summary>
        public static string ReadDestination(string key = null)
        {
            try
            {
                // With no key given, the Destination line is read.
                string strKey = (key ?? "Destination") + "=";
                foreach (string line in File.ReadAllLines(GetRegPath() + "Destinfo.ini"))
                {
                    // A line with the key but an empty value is skipped, so a later line can still
                    // match. The value is upper-cased, so "canada" becomes "CANADA".
                    if (line.StartsWith(strKey) && line.Substring(strKey.Length).Trim().Length != 0)
                        return line.Substring(strKey.Length).Trim().ToUpper();
                }
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Destinfo.ini not read : " + e.Message);
            }
            return "GLOBAL";
        }

        /// <summary>
        /// Sets LanguageID to the message column of the current culture: GLOBAL looks the language
        /// code up, CANADA the locale; American_English when nothing matches.
        /// </summary>
        public static void GetLanguage(string destination)
        {
            // Set first so that any failure below leaves American English.
            PelnoRio_Data_Process.LanguageID = "American_English";
            try
            {
                CultureInfo culture = CultureInfo.CurrentCulture;
                // CANADA looks up the culture name with '-' replaced by '_', for example "fr-CA"
                // becomes "fr_CA". Any other destination looks up the three-letter Windows
                // language name, such as "ENU".
                DataTable dt = destination == "CANADA"
                    ? MVCI_Fetch_Data.GetCanadaLanguageDBData(culture.Name.Replace('-', '_'))
                    : MVCI_Fetch_Data.GetLanguageDBData(culture.ThreeLetterWindowsLanguageName);
                // Only the first row is used, and an empty LanguageName keeps the default.
                if (dt.Rows.Count != 0 && dt.Rows[0]["LanguageName"].ToString().Length != 0)
                    PelnoRio_Data_Process.LanguageID = dt.Rows[0]["LanguageName"].ToString();
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteErrorLog(e);
            }
            PelnoRio_ErrorLog.WriteLogMsg("Language : " + PelnoRio_Data_Process.LanguageID);
        }
        #endregion

        #region Messages
        /// <summary>
        /// The message database's text for the id, else the English default.
        /// </summary>
        public static string GetStringOrDefault(string messageId, string defaultText)
        {
            string strText = PelnoRio_Data_Process.GetIndividualString(messageId);
            // An empty lookup result falls back to the English text passed in.
            return strText.Length != 0 ? strText : defaultText;
        }

        public static void ErrorMsg(string messageId, string defaultText)
        {
            MVCI_Error.ErrorMsg = GetStringOrDefault(messageId, defaultText);
            // The title is resolved again on every error so it follows the same language lookup.
            MVCI_Error.ErrorMsgTiltle = GetStringOrDefault("frmTitle", "VCI WiFi Setup Wizard");
        }

        public static void SetToolTip(ToolTip toolTip, string defaultText, string messageId, Control control)
        {
            string strText = GetStringOrDefault(messageId, defaultText);
            // Registers the tip for hover and shows it at once.
            toolTip.SetToolTip(control, strText);
            toolTip.Show(strText, control);
        }
        #endregion

        #region Entered settings
        /// <summary>
        /// Validates the settings entered on a wizard page or an advanced form and fills what is
        /// then sent to the VCI. On a fault exactly one of the three flags is set, the message is in
        /// MVCI_Error.ErrorMsg, and the result is false.
        /// </summary>
        public static bool GetProfileDetails(Control screen)
        {
            // All flags are cleared so none from an earlier attempt survives this one.
            IsErrorPopup = false;
            IsErrorKeyPopup = false;
            IsAdvanAdhocErrorKeyPopup = false;
            try
            {
                // Screens are chosen by control Name; any other screen is handled as an advanced
                // form.
                if (screen.Name == "ucWizardInfrastructureMode" || screen.Name == "ucWizardPeerToPeer")
                    return GetWizardDetails(screen);
                return GetAdvanceDetails(screen);
            }
            catch (Exception e)
            {
                // A missing control (Find returns null) or a non-numeric channel throws here and
                // is reported as missing fields.
                PelnoRio_ErrorLog.WriteErrorLog(e);
                ErrorMsg("MsgEnterAllFields", "Please enter all the fields.");
                IsErrorPopup = true;
                return false;
            }
        }

        private static bool GetWizardDetails(Control screen)
        {
            bool bInfra = screen.Name == "ucWizardInfrastructureMode";
            string strSuffix = bInfra ? "_WizardInfra" : "_WizardAdhoc";
            // Room for 20 fields; a 21st would throw, and GetProfileDetails would report it as
            // missing fields.
            string[,] arrProfiles = new string[20, 2];
            int iRow = 0;
            // Only direct children of the group are collected, in the group's control order.
            foreach (Control c in Find(screen, "grpNewSettings").Controls)
            {
                if (c is TextBox || c is ComboBox)
                {
                    // Drops the three-letter prefix and everything after the first '_':
                    // "txtNetworkName_WizardInfra" gives "NetworkName".
                    arrProfiles[iRow, 0] = c.Name.Remove(0, 3).Split('_')[0];
                    arrProfiles[iRow, 1] = c.Text;
                    iRow++;
                }
            }
            // Stored before validation, so the array is replaced even when a check below fails.
            PelnoRio_Data_Process.arrProfiles = arrProfiles;

            if (!CheckSSID(Find(screen, "txtNetworkName" + strSuffix).Text))
                return false;
            if (!CheckKey(Find(screen, "cmbDataEncryption" + strSuffix).Text, Find(screen, "txtNetworkKey" + strSuffix).Text))
            {
                IsErrorKeyPopup = true;
                return false;
            }
            // Infrastructure goes on to the IP check. Peer-to-peer always uses automatic IP with
            // NONE addresses.
            if (bInfra)
                return CheckIP(screen, strSuffix);

            PelnoRio_Data_Process.ChannelText = Find(screen, "cmbChannel_WizardAdhoc").Text;
            // For example, channel "6" gives "2437".
            PelnoRio_Data_Process.Channel = ChannelFrequency(PelnoRio_Data_Process.ChannelText);
            PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
            PelnoRio_Data_Process.IPAddress = "NONE";
            PelnoRio_Data_Process.SubnetMask = "NONE";
            return true;
        }

        /// <summary>
        /// Fills arrAdvanceParamList: [0] infrastructure, [1] "SSID", [2] authentication,
        /// [3] encryption, [4] "key", [5] adhoc, [6] "SSID", [7] authentication, [8] encryption,
        /// [9] "key", [10] channel, [11] startup mode (the form's own), [12] colour, [13] automatic
        /// IP, [14] IP address, [15] subnet mask; NONE where a section is not sent.
        /// </summary>
        private static bool GetAdvanceDetails(Control screen)
        {
            bool bCanada = screen.Name == "frmCanadaAdvanceSetup";
            // The shared array is filled in place and needs at least 16 entries.
            string[] arrParams = PelnoRio_Data_Process.arrAdvanceParamList;
            string strSSID = Find(screen, "txtNetworkName_AdvancedInfra").Text.Trim();
            string strSSIDAdhoc = Find(screen, "txtNetworkNameA_AdvancedAdhoc").Text.Trim();
            // The Canada form sends a section only when its SSID is filled in; other forms follow
            // the edit checkboxes.
            bool bInfra = bCanada ? strSSID.Length != 0 : PelnoRio_Data_Process.IsInfraEditChecked;
            bool bAdhoc = bCanada ? strSSIDAdhoc.Length != 0 : PelnoRio_Data_Process.IsAdhcEditChecked;
            if (!bInfra && !bAdhoc)
            {
                ErrorMsg("MsgEnterAllFields", "Please enter all the fields.");
                IsErrorPopup = true;
                return false;
            }

            // Slot 0 holds "infrastructure" even when only the adhoc section is sent.
            arrParams[0] = "infrastructure";
            if (bInfra)
            {
                string strEncryption = Find(screen, "cmbDataEncryption_AdvancedInfra").Text;
                string strKey = Find(screen, "txtNetworkKey_AdvancedInfra").Text;
                if (!CheckSSID(strSSID))
                    return false;
                if (!CheckKey(strEncryption, strKey))
                {
                    IsErrorKeyPopup = true;
                    return false;
                }
                arrParams[1] = "\"" + strSSID + "\"";
                arrParams[2] = Find(screen, "cmbNetworkAuthentication_AdvancedInfra").Text;
                // "Disabled" is sent as NONE; any other encryption is sent as shown in the combo.
                arrParams[3] = strEncryption == "Disabled" ? "NONE" : strEncryption;
                // An empty key is sent as the quoted text "NONE", not as a bare NONE.
                arrParams[4] = "\"" + (strKey.Length != 0 ? strKey : "NONE") + "\"";
                // A form with no custom-IP button always uses automatic IP.
                if (Find(screen, "rboCustomIP_AdvancedInfra") == null)
                    PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
                else if (!CheckIP(screen, "_AdvancedInfra"))
                    return false;
                // Filled from the shared values that CheckIP or the line above has just set.
                arrParams[13] = PelnoRio_Data_Process.IsIPAutoConfigured;
                arrParams[14] = PelnoRio_Data_Process.IsIPAutoConfigured == "YES" ? "NONE" : PelnoRio_Data_Process.IPAddress;
                arrParams[15] = PelnoRio_Data_Process.IsIPAutoConfigured == "YES" ? "NONE" : PelnoRio_Data_Process.SubnetMask;
            }
            if (bAdhoc)
            {
                string strEncryption = Find(screen, "cmbDataEncryptionA_AdvancedAdhoc").Text;
                string strKey = Find(screen, "txtNetworkKeyA_AdvancedAdhoc").Text;
                if (!CheckSSID(strSSIDAdhoc))
                    return false;
                if (!CheckKey(strEncryption, strKey))
                {
                    IsAdvanAdhocErrorKeyPopup = true;
                    return false;
                }
                arrParams[5] = "adhoc";
                arrParams[6] = "\"" + strSSIDAdhoc + "\"";
                arrParams[7] = Find(screen, "cmbNetworkAuthenticationA_AdvancedAdhoc").Text;
                arrParams[8] = strEncryption == "Disabled" ? "NONE" : strEncryption;
                arrParams[9] = "\"" + (strKey.Length != 0 ? strKey : "NONE") + "\"";
                // Also throws for an empty or non-numeric channel, which GetProfileDetails
                // catches.
                arrParams[10] = ChannelFrequency(Find(screen, "cmbChannel_AdvancedAdhoc").Text);
            }
            // The colour is taken only from the Canada form; otherwise a null slot becomes NONE
            // below.
            if (bCanada)
                arrParams[12] = Find(screen, "cmbColorBand_AdvanceMode").Text;
            // Only null entries are replaced, so an entry written by an earlier call keeps its
            // value, and slot 11 is left as the form set it.
            for (int i = 0; i < arrParams.Length; i++)
            {
                if (arrParams[i] == null && i != 11)
                    arrParams[i] = "NONE";
            }
            return true;
        }

        private static Control Find(Control screen, string strName)
        {
            // Searches all nested controls and returns the first match. Null when nothing matches,
            // and callers that read .Text then throw.
            Control[] found = screen.Controls.Find(strName, true);
            return found.Length != 0 ? found[0] : null;
        }

        /// <summary>
        /// Channel 1 is 2412 MHz, each further channel 5 MHz more: the frequency the VCI reports.
        /// </summary>
        private static string ChannelFrequency(string strChannel)
        {
            // "11" gives 2412 + 5 × 10 = 2462; an empty or non-numeric text throws
            // FormatException.
            return (2412 + 5 * (int.Parse(strChannel) - 1)).ToString();
        }

        private static bool CheckSSID(string strSSID)
        {
            // Measured after trimming, so a name of only spaces fails.
            if (strSSID.Trim().Length >= 1 && strSSID.Trim().Length <= 32)
                return true;
            ErrorMsg("ErrorMsg_NetworkName", "Please enter a Network Name (SSID) of 1 to 32 characters.");
            IsErrorPopup = true;
            return false;
        }

        /// <summary>
        /// WEP64: 5 ASCII characters or 10 hexadecimal digits; WEP128: 13 or 26; TKIP and AES:
        /// 8 to 63 ASCII characters or 64 hexadecimal digits.
        /// </summary>
        private static bool CheckKey(string strEncryption, string strKey)
        {
            // Both patterns match an empty key. ASCII here means the printable range from space to
            // tilde.
            bool bAscii = Regex.IsMatch(strKey, "^[\\x20-\\x7E]*$");
            bool bHex = Regex.IsMatch(strKey, "^[0-9A-Fa-f]*$");
            if (strEncryption == Constants.Wep64)
            {
                if ((strKey.Length == Constants.Five && bAscii) || (strKey.Length == Constants.Ten && bHex))
                    return true;
                ErrorMsg("ErrorMsg_WEP64Key", "The Network Key for WEP64 must be 5 ASCII characters or 10 hexadecimal digits.");
                return false;
            }
            if (strEncryption == Constants.Wep128)
            {
                if ((strKey.Length == Constants.Thirteen && bAscii) || (strKey.Length == Constants.TwentySix && bHex))
                    return true;
                ErrorMsg("ErrorMsg_WEP128Key", "The Network Key for WEP128 must be 13 ASCII characters or 26 hexadecimal digits.");
                return false;
            }
            if (strEncryption == "TKIP" || strEncryption == "AES")
            {
                // A 64-character key passes only if every character is hexadecimal, and 63
                // printable characters pass.
                if ((strKey.Length >= 8 && strKey.Length <= 63 && bAscii) || (strKey.Length == 64 && bHex))
                    return true;
                ErrorMsg("ErrorMsg_WPAKey", "The Network Key for TKIP or AES must be 8 to 63 ASCII characters or 64 hexadecimal digits.");
                return false;
            }
            // Any other encryption, such as Disabled, accepts any key, including an empty one.
            return true;
        }

        /// <summary>
        /// Automatic IP, or the custom IP address and subnet mask as dotted quads.
        /// </summary>
        private static bool CheckIP(Control screen, string strSuffix)
        {
            // Automatic values are set first, so a failed check leaves YES with NONE addresses.
            PelnoRio_Data_Process.IsIPAutoConfigured = "YES";
            PelnoRio_Data_Process.IPAddress = "NONE";
            PelnoRio_Data_Process.SubnetMask = "NONE";
            // Throws if the button is missing, and the caller catches it.
            if (!((RadioButton)Find(screen, "rboCustomIP" + strSuffix)).Checked)
                return true;
            string strIP = Find(screen, "txtIPAddress" + strSuffix).Text.Trim();
            string strMask = Find(screen, "txtSubnetMask" + strSuffix).Text.Trim();
            if (!IsDottedQuad(strIP))
            {
                ErrorMsg("ErrorMsg_IPAddress", "Please enter a valid IP Address.");
                IsErrorPopup = true;
                return false;
            }
            if (!IsDottedQuad(strMask))
            {
                ErrorMsg("ErrorMsg_SubnetMask", "Please enter a valid Subnet Mask.");
                IsErrorPopup = true;
                return false;
            }
            PelnoRio_Data_Process.IsIPAutoConfigured = "NO";
            PelnoRio_Data_Process.IPAddress = strIP;
            PelnoRio_Data_Process.SubnetMask = strMask;
            return true;
        }

        private static bool IsDottedQuad(string strValue)
        {
            // Allows up to three digits per part, so the range is checked below.
            Match m = Regex.Match(strValue, "^(\\d{1,3})\\.(\\d{1,3})\\.(\\d{1,3})\\.(\\d{1,3})$");
            if (!m.Success)
                return false;
            for (int i = 1; i <= 4; i++)
            {
                if (int.Parse(m.Groups[i].Value) > 255)
                    return false;
            }
            return true;
        }
        #endregion

        #region The PC's Wi-Fi
        /// <summary>
        /// True when the PC has a wireless adapter.
        /// </summary>
        public static bool CheckWiFi()
        {
            try
            {
                WlanClient wlanClient = new WlanClient();
                // Any exception, including one from opening the WLAN client, counts as no adapter.
                bool bHasAdapter = wlanClient.Interfaces.Length != 0;
                wlanClient.Close();
                return bHasAdapter;
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteErrorLog(e);
                return false;
            }
        }

        /// <summary>
        /// Reads the profile of the network the PC is connected to into PelnoRio_WiFiProfile: SSID,
        /// authentication (Open, Shared, WPA-PSK, WPA2-PSK), encryption (Disabled, WEP64, WEP128,
        /// TKIP, AES), key (empty when it can't be read) and BSS type (Infrastructure, Independent).
        /// </summary>
        public static bool ReadPCWiFi()
        {
            // Refreshes strOS for other users; the result is not used here.
            GetOSVersion();
            try
            {
                WlanClient wlanClient = new WlanClient();
                foreach (WlanClient.WlanInterface wlanInterface in wlanClient.Interfaces)
                {
                    foreach (Wlan.WlanAvailableNetwork network in wlanInterface.GetAvailableNetworkList(0))
                    {
                        // Only a network whose flags read as ConnectedHasProfile is used, and the
                        // first such network on any interface wins.
                        if (network.flags.ToString() != Constants.ConnectedHasProfile)
                            continue;
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(wlanInterface.GetProfileXml(network.profileName));
                        // Lower-cased so the comparisons below ignore case.
                        string strAuth = ProfileTag(doc, Constants.AuthenticationTag).ToLower();
                        string strEncryption = ProfileTag(doc, Constants.EncryptionTag).ToLower();
                        // Empty when the profile has no key material, for example when the key
                        // cannot be read.
                        string strKey = ProfileTag(doc, Constants.KeyMaterialTag);
                        PelnoRio_WiFiProfile.DefaultSSID = ((XmlElement)doc.GetElementsByTagName(Constants.SSIDTag)[0])[Constants.Name].InnerText;
                        PelnoRio_WiFiProfile.DefaultNetwork = network.dot11BssType.ToString();
                        PelnoRio_WiFiProfile.DefaultKey = strKey;
                        if (strAuth == Constants.WpaPsk)
                            PelnoRio_WiFiProfile.DefaultAuth = "WPA-PSK";
                        else if (strAuth == Constants.Wpa2Psk)
                            PelnoRio_WiFiProfile.DefaultAuth = "WPA2-PSK";
                        else
                            PelnoRio_WiFiProfile.DefaultAuth = strAuth == "shared" ? "Shared" : "Open";
                        if (strEncryption == Constants.LowerCaseWep)
                            PelnoRio_WiFiProfile.DefaultEnc = strKey.Length == Constants.Thirteen || strKey.Length == Constants.TwentySix ? Constants.Wep128 : Constants.Wep64;
                        else if (strEncryption == Constants.LowerCaseNone)
                            PelnoRio_WiFiProfile.DefaultEnc = Constants.Disabled;
                        else
                            PelnoRio_WiFiProfile.DefaultEnc = strEncryption.ToUpper();
                        // Closed before returning, so the client is not left open on success.
                        wlanClient.Close();
                        return true;
                    }
                }
                wlanClient.Close();
                PelnoRio_ErrorLog.WriteLogMsg("The PC is connected to no wireless network with a profile");
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteErrorLog(e);
            }
            // Reached both when no connected network has a profile and after an exception.
            MVCI_Error.Error = GetStringOrDefault("lblErrorHeading", "Error Occurred");
            PelnoRio_Device_Comm.SetError("frmError_FailedToReadPCWiFi", "ERR09", "The wireless settings of this PC could not be read. Check that the PC is connected to a wireless network.");
            return false;
        }

        private static string ProfileTag(XmlDocument doc, string strTag)
        {
            XmlNodeList nodes = doc.GetElementsByTagName(strTag);
            // Takes the first element with that tag, or an empty string when none exists.
            return nodes.Count != 0 ? nodes[0].InnerText : string.Empty;
        }
        #endregion

        #region Saved profiles
        /// <summary>
        /// Lists the saved profiles whose file ends in _suffix, without duplicates; the combo is
        /// enabled when it has items, and nothing is selected.
        /// </summary>
        public static void AddExsistingProfiles(string suffix, ComboBox comboBox, string currentSsid)
        {
            try
            {
                string strProfileDir = GetRegPath() + "Profiles";
                if (Directory.Exists(strProfileDir))
                {
                    // The pattern matches file names ending in "_" plus the suffix.
                    foreach (string strFile in Directory.GetFiles(strProfileDir, "*_" + suffix))
                    {
                        string strName = Path.GetFileName(strFile);
                        // Removes "_" plus the suffix, so "Home_Infra.xml" with suffix "Infra.xml"
                        // gives "Home".
                        strName = strName.Substring(0, strName.Length - suffix.Length - 1);
                        // Names already present, including items added before this call, are not
                        // added again.
                        if (comboBox.FindStringExact(strName) == -1)
                            comboBox.Items.Add(strName);
                    }
                }
                comboBox.Enabled = comboBox.Items.Count != 0;
                // Leaves no selection even when the list is filled.
                comboBox.SelectedIndex = -1;
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteErrorLog(e);
            }
        }

        /// <summary>
        /// Reads a saved profile back into PelnoRio_Data_Process, the network key decrypted; every
        /// value stays non-null.
        /// </summary>
        public static void SetExsistingProfilesData(string name, string type)
        {
            // Cleared first so a missing or bad profile leaves empty strings, never stale or null
            // values.
            PelnoRio_Data_Process.SSID = string.Empty;
            PelnoRio_Data_Process.NetworkAuth = string.Empty;
            PelnoRio_Data_Process.DataEncryption = string.Empty;
            PelnoRio_Data_Process.NetworkKey = string.Empty;
            PelnoRio_Data_Process.Channel = string.Empty;
            PelnoRio_Data_Process.Color = string.Empty;
            PelnoRio_Data_Process.IsIPAutoConfigured = string.Empty;
            PelnoRio_Data_Process.IPAddress = string.Empty;
            PelnoRio_Data_Process.SubnetMask = string.Empty;
            try
            {
                string strFile = GetRegPath() + "Profiles\\" + name + "_" + type + ".xml";
                // An empty name or a missing file returns with all values empty.
                if (string.IsNullOrEmpty(name) || !File.Exists(strFile))
                    return;
                XmlDocument doc = new XmlDocument();
                doc.Load(strFile);
                XmlNode wifi = doc.DocumentElement;
                // A missing element throws; values read so far are kept and the rest stay empty.
                PelnoRio_Data_Process.SSID = wifi["SSID"].InnerText;
                PelnoRio_Data_Process.NetworkAuth = wifi["NetworkAuthentication"].InnerText;
                PelnoRio_Data_Process.DataEncryption = wifi["DataEncryption"].InnerText;
                PelnoRio_Data_Process.Channel = wifi["Channel"].InnerText;
                PelnoRio_Data_Process.Color = wifi["ColorAssignment"].InnerText;
                PelnoRio_Data_Process.IsIPAutoConfigured = wifi["AutoConfigureIPaddress"].InnerText;
                PelnoRio_Data_Process.IPAddress = wifi["IPaddress"].InnerText;
                PelnoRio_Data_Process.SubnetMask = wifi["Subnetmask"].InnerText;
                // Decrypted last, so a decryption failure leaves only the key empty.
                PelnoRio_Data_Process.NetworkKey = PelnoRio_Encrypt.DecryptStringAES(wifi["NetworkKey"].InnerText, "PROFILE_ENCRYPTION_PASSPHRASE_PLACEHOLDER");
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Profile " + name + " not read : " + e.Message);
            }
        }
        #endregion
    }
}
