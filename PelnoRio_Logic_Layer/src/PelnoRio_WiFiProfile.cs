/*
 * Holds five process-wide default profile values (SSID, key, authentication, encryption and
 * network), each behind a static property that stores and returns exactly what was assigned, with
 * no validation or conversion.
 */
namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Static class for storing user's Wi-Fi Profile settings
    /// </summary>
    public static class PelnoRio_WiFiProfile
    {
        private static string strDefaultSSID;
        public static string DefaultSSID
        {
            get { return PelnoRio_WiFiProfile.strDefaultSSID; }
            set { PelnoRio_WiFiProfile.strDefaultSSID = value; }
        }

        /// <summary>
        /// The key is kept as assigned; nothing in this class encrypts, checks or clears it.
        /// </summary>
        private static string strDefaultKey;
        public static string DefaultKey
        {
            get { return PelnoRio_WiFiProfile.strDefaultKey; }
            set { PelnoRio_WiFiProfile.strDefaultKey = value; }
        }

        private static string strDefaultAuth;
        public static string DefaultAuth
        {
            get { return PelnoRio_WiFiProfile.strDefaultAuth; }
            set { PelnoRio_WiFiProfile.strDefaultAuth = value; }
        }

        private static string strDefaultEnc;
        public static string DefaultEnc
        {
            get { return PelnoRio_WiFiProfile.strDefaultEnc; }
            set { PelnoRio_WiFiProfile.strDefaultEnc = value; }
        }

        private static string strDefaultNetwork;
        public static string DefaultNetwork
        {
            get { return PelnoRio_WiFiProfile.strDefaultNetwork; }
            set { PelnoRio_WiFiProfile.strDefaultNetwork = value; }
        }
    }
}
