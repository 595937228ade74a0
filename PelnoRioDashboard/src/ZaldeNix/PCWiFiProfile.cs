/*
 * Keeps one process-wide set of default Wi-Fi profile values in static properties, readable and
 * writable without an instance.
 */
namespace ZaldeNix
{
    public static class PCWiFiProfile
    {
        public static string DefaultSSID { get; set; }
        public static string DefaultKey { get; set; }
        public static string DefaultAuth { get; set; }
        public static string DefaultEnc { get; set; }

        /// <summary>
        /// Stays null until some caller sets DefaultNetwork.
        /// </summary>
        private static string strDefaultNetwork;
        public static string DefaultNetwork
        { 
            get { return strDefaultNetwork; }
            set { strDefaultNetwork = value; }
        }
        
    }
}
