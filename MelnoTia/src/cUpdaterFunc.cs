using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace MelnoTia
{
    /// <summary>
    /// Firmware update functions: checks the firmware image, reaches the VCI at its USB address,
    /// compares the VCI's firmware version with the image's and sends the image to the VCI.
    /// An image is one header line, "PELNORIO-FW version sha256", then its contents: version is the
    /// image's firmware version, sha256 the SHA-256 of the contents in hexadecimal.
    /// </summary>
    public class cUpdaterFunc
    {
        public enum eErrorCode { Success, CommSetupError, ProcessFmwrVersionError, FileNotExist, FileIntgError, RetrieveFmwrVersionError, FileUploadError, CheckInstallError }
        public enum eVciFiremVersion { VciIsOlder, VciIsCurrentOrNewer }
        public enum eVersionSet { Orignal }

        /// <summary>Firmware version read from the VCI.</summary>
        public class VciVersion
        {
            public string strRegRentadex = string.Empty;
        }

        /// <summary>Header of the firmware image.</summary>
        public class FirmwareHeader
        {
            public string ver_spxsw = string.Empty;
        }

        public VciVersion infOrigVersion = new VciVersion();
        public FirmwareHeader FirmwareHeder = new FirmwareHeader();
        public eErrorCode LastErrorCode = eErrorCode.Success;
        private readonly cData gData;

        public cUpdaterFunc(cData data)
        {
            gData = data;
        }

        public eErrorCode ProcessFirmwareUpdateFile(string path)
        {
            LastErrorCode = eErrorCode.FileNotExist;
            if (!File.Exists(path) || !File.Exists(gData.strMarkerFullName))
            {
                gData.WriteErrorLog("Firmware image or MARKER not found: " + path);
                return LastErrorCode;
            }
            LastErrorCode = eErrorCode.FileIntgError;
            byte[] image = File.ReadAllBytes(path);
            int nHeaderEnd = Array.IndexOf(image, (byte)'\n');
            if (nHeaderEnd < 0)
                return LastErrorCode;
            string[] header = Encoding.ASCII.GetString(image, 0, nHeaderEnd).Trim().Split(' ');
            if (header.Length != 3 || header[0] != "PELNORIO-FW")
                return LastErrorCode;
            using (SHA256 sha = SHA256.Create())
            {
                string strHash = BitConverter.ToString(sha.ComputeHash(image, nHeaderEnd + 1, image.Length - nHeaderEnd - 1)).Replace("-", "");
                if (!strHash.Equals(header[2], StringComparison.OrdinalIgnoreCase))
                {
                    gData.WriteErrorLog("Firmware image integrity check failed");
                    return LastErrorCode;
                }
            }
            FirmwareHeder.ver_spxsw = header[1];
            gData.WriteErrorLog("Firmware image version: " + header[1]);
            LastErrorCode = eErrorCode.Success;
            return LastErrorCode;
        }

        /// <summary>
        /// Waits up to ms for the VCI at the USB address to take a connection to its web interface.
        /// </summary>
        public bool UsbRebootCheckConnection(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(gData.strUsbIpAddr, 80);
                        LastErrorCode = eErrorCode.Success;
                        return true;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(500);
                }
            } while (DateTime.Now < end);
            gData.WriteErrorLog("VCI not reached at " + gData.strUsbIpAddr);
            LastErrorCode = eErrorCode.CommSetupError;
            return false;
        }

        /// <summary>
        /// Asks the VCI for its firmware version, as the other parts ask it (GET_MVCI_INFO_ID).
        /// </summary>
        public void GetFirmwareVersions(eVersionSet set)
        {
            string strResponse;
            try
            {
                strResponse = RequestVci("GET_MVCI_INFO_ID", null);
            }
            catch (Exception e)
            {
                gData.WriteErrorLog("No firmware version from the VCI: " + e.Message);
                LastErrorCode = eErrorCode.RetrieveFmwrVersionError;
                return;
            }
            int nStart = strResponse.IndexOf("<firmware_version>");
            int nEnd = strResponse.IndexOf("</firmware_version>");
            Version version;
            if (nStart < 0 || nEnd < nStart || !Version.TryParse(strResponse.Substring(nStart + 18, nEnd - nStart - 18), out version))
            {
                LastErrorCode = eErrorCode.ProcessFmwrVersionError;
                return;
            }
            infOrigVersion.strRegRentadex = version.ToString();
            LastErrorCode = eErrorCode.Success;
        }

        /// <summary>
        /// Sends the firmware image to the VCI at the USB address (UPDATE_FIRMWARE_ID), with the clock
        /// string as its parameter; true when the VCI accepts it.
        /// </summary>
        public bool UploadFirmware()
        {
            try
            {
                string strRtc = Encoding.ASCII.GetString(gData.CreateRtcString());
                if (RequestVci("UPDATE_FIRMWARE_ID&P0=" + Uri.EscapeDataString(strRtc), File.ReadAllBytes(gData.strFmwrImgFullName)).Contains("<status>SUCCESS</status>"))
                {
                    LastErrorCode = eErrorCode.Success;
                    return true;
                }
                gData.WriteErrorLog("The VCI refused the firmware image");
            }
            catch (Exception e)
            {
                gData.WriteErrorLog("Firmware upload failed: " + e.Message);
            }
            LastErrorCode = eErrorCode.FileUploadError;
            return false;
        }

        /// <summary>
        /// The reply of the VCI at the USB address to one request of its CGI interface; a body makes
        /// it a POST.
        /// </summary>
        private string RequestVci(string strRequest, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + gData.strUsbIpAddr + "/cgi-bin/cgi_interface?REQ=" + strRequest);
            request.Proxy = null;
            if (body != null)
            {
                request.Method = "POST";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                return reader.ReadToEnd();
        }

        public eVciFiremVersion CheckVciVersionUpdatability()
        {
            return new Version(infOrigVersion.strRegRentadex) < new Version(FirmwareHeder.ver_spxsw) ? eVciFiremVersion.VciIsOlder : eVciFiremVersion.VciIsCurrentOrNewer;
        }

        public string GetLastErrorMessage()
        {
            switch (LastErrorCode)
            {
                case eErrorCode.Success: return gData.strErrSuccess;
                case eErrorCode.CommSetupError: return gData.strErrCommFailed;
                case eErrorCode.ProcessFmwrVersionError: return gData.strErrProcessFirmwareVer;
                case eErrorCode.FileNotExist: return gData.strErrNoUpdateFiles;
                case eErrorCode.FileIntgError: return gData.strErrFileIntegration;
                case eErrorCode.FileUploadError: return gData.strErrFileUpload;
                case eErrorCode.CheckInstallError: return gData.strErrCheckInstall;
                default: return gData.strErrRetrieveFirmwareVer;
            }
        }
    }
}
