/*
 * Builds a CGI request URL for the VCI from a request id and ordered parameters, then sends it.
 * Both the URL and the raw reply are logged, and the reply is judged by request id. GetTag pulls
 * single values out of the tag-delimited reply. GET_WIFI_PROFILES_ID copies its values into the
 * shared PelnoRio_ResponseDetails. Every failure, including any exception, fills MVCI_Error
 * through SetError before false is returned.
 */
using System;
using MVCI_Data_Access_Layer;

namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Sends requests to the VCI's CGI interface at PelnoRio_Data_Process.MVCIIP and reads the
    /// replies. Parameters ride on the URL as P0, P1, ... in order. A failure sets MVCI_Error's code
    /// and description, which every caller hands to frmError.
    /// </summary>
    public static class PelnoRio_Device_Comm
    {
        /// <summary>
        /// English text of FrmError_PingFails, used when the VCI gives no reply.
        /// </summary>
        internal const string PingFailsDescription = "Connection failed.\nTips:\n\nEnsure the following:\n1. Check whether the latest VCI driver are installed.\n2. Check all communication cables.\n3. Check proxy or firewall settings. ";

        public static bool GetResponsefromMVCI(string requestId, params string[] parameters)
        {
            try
            {
                string strURL = "http://" + PelnoRio_Data_Process.MVCIIP + "/cgi-bin/cgi_interface?REQ=" + requestId;
                if (parameters != null)
                {
                    // Parameter i is sent as Pi, so order matters. Each value is escaped with
                    // Uri.EscapeDataString, and a null entry is sent as NONE.
                    for (int i = 0; i < parameters.Length; i++)
                        strURL += "&P" + i + "=" + Uri.EscapeDataString(parameters[i] ?? "NONE");
                }
                PelnoRio_ErrorLog.WriteLogMsg("Request to VCI : " + strURL);
                string strResponse = MVCI_Fetch_Data.Request_ResponseMVCI(strURL);
                PelnoRio_ErrorLog.WriteLogMsg("Response from VCI : " + strResponse);

                switch (requestId)
                {
                    case "GET_DESTINATION":
                        // The value is upper-cased before comparing, so a reply of global matches
                        // a Destination of GLOBAL; a missing tag gives NONE and fails.
                        if (GetTag(strResponse, "destination").ToUpper() == PelnoRio_Data_Process.Destination)
                            return true;
                        SetError("frmError_DestinationMismatch", "ERR07", "The VCI does not belong to the destination of this program.");
                        return false;

                    case "GET_WIFI_PROFILES_ID":
                        // Only the opening infra_ssid tag is checked; any other tag absent from
                        // the reply is stored as NONE. On failure the earlier profile values stay
                        // as they were.
                        if (!strResponse.Contains("<infra_ssid>"))
                        {
                            SetError("frmError_FailedToReadProfile", "ERR05", "Error occurred in VCI. Failed to read Profiles from VCI. ");
                            return false;
                        }
                        PelnoRio_ResponseDetails.InfraSSID = GetTag(strResponse, "infra_ssid");
                        PelnoRio_ResponseDetails.InfraAuth = GetTag(strResponse, "infra_auth");
                        PelnoRio_ResponseDetails.InfraEncrypt = GetTag(strResponse, "infra_encrypt");
                        PelnoRio_ResponseDetails.InfraNetworkKey = GetTag(strResponse, "infra_key");
                        PelnoRio_ResponseDetails.InfraAutoIP = GetTag(strResponse, "infra_auto_ip");
                        PelnoRio_ResponseDetails.InfraIpAddress = GetTag(strResponse, "infra_ip_address");
                        PelnoRio_ResponseDetails.InfraSubnetMask = GetTag(strResponse, "infra_subnet_mask");
                        PelnoRio_ResponseDetails.AdhocSSID = GetTag(strResponse, "adhoc_ssid");
                        PelnoRio_ResponseDetails.AdhocAuth = GetTag(strResponse, "adhoc_auth");
                        PelnoRio_ResponseDetails.AdhocEncrypt = GetTag(strResponse, "adhoc_encrypt");
                        PelnoRio_ResponseDetails.AdhocNetworkKey = GetTag(strResponse, "adhoc_key");
                        PelnoRio_ResponseDetails.AdhocChannelFrequency = GetTag(strResponse, "adhoc_channel_frequency");
                        PelnoRio_ResponseDetails.DefaultProfile = GetTag(strResponse, "default_profile");
                        return true;

                    // Any other request id is treated as a write: the status tag must be exactly
                    // SUCCESS, case included.
                    default:
                        // SET_WIZARD_WIFI_PROFILES_ID, SET_ADVANCE_WIFI_PROFILES_ID, SET_WIRELESS_DEFAULT_ID
                        if (GetTag(strResponse, "status") == "SUCCESS")
                            return true;
                        SetError("frmError_FailedToWriteProfile", "ERR06", "Error occurred in VCI. Failed to write settings to VCI. ");
                        return false;
                }
            }
            catch (Exception e)
            {
                // Reached for anything thrown above, for example a null reply reaching Contains or
                // GetTag, so each such failure is reported as no connection.
                PelnoRio_ErrorLog.WriteLogMsg("No response from VCI for " + requestId);
                PelnoRio_ErrorLog.WriteErrorLog(e);
                SetError("FrmError_PingFails", "ERR014", PingFailsDescription);
                return false;
            }
        }

        /// <summary>
        /// Text inside the first &lt;tag&gt; of a reply; NONE when the tag is missing or empty.
        /// </summary>
        internal static string GetTag(string strResponse, string strTag)
        {
            int index = strResponse.IndexOf("<" + strTag + ">");
            int endIndex = strResponse.IndexOf("</" + strTag + ">");
            // A missing opening tag, or a closing tag that is absent (-1) or comes before the
            // first opening tag, yields NONE.
            if (index < 0 || endIndex < index)
                return "NONE";
            // Example: in <status>SUCCESS</status> with tag status (6 chars), index is 0 and
            // endIndex 15, so the value starts at 8 and runs 15 - 0 - 6 - 2 = 7 chars, giving
            // SUCCESS.
            string strValue = strResponse.Substring(index + strTag.Length + 2, endIndex - index - strTag.Length - 2);
            // Empty content also becomes NONE, so callers cannot tell an empty value from a
            // missing tag.
            return strValue.Length != 0 ? strValue : "NONE";
        }

        /// <summary>
        /// Error code and description from the message database, else the English default.
        /// </summary>
        internal static void SetError(string strMessageID, string strDefaultCode, string strDefaultDescription)
        {
            string strCode = PelnoRio_Data_Process.GetErrorCode(strMessageID);
            // An empty code from the message database falls back to the default code; the
            // description falls back the same way through GetStringOrDefault.
            MVCI_Error.ErrorCode = strCode.Length != 0 ? strCode : strDefaultCode;
            MVCI_Error.ErrorDescription = PelnoRio_Common.GetStringOrDefault(strMessageID, strDefaultDescription);
        }
    }
}
