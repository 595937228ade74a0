namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// The VCI's Wi-Fi profiles as GET_WIFI_PROFILES_ID last read them; NONE where the VCI has no
    /// value.
    /// </summary>
    public static class PelnoRio_ResponseDetails
    {
        public static string InfraSSID { get; set; }
        public static string InfraAuth { get; set; }
        public static string InfraEncrypt { get; set; }
        public static string InfraNetworkKey { get; set; }
        public static string InfraAutoIP { get; set; }
        public static string InfraIpAddress { get; set; }
        public static string InfraSubnetMask { get; set; }
        public static string AdhocSSID { get; set; }
        public static string AdhocAuth { get; set; }
        public static string AdhocEncrypt { get; set; }
        public static string AdhocNetworkKey { get; set; }
        public static string AdhocChannelFrequency { get; set; }
        public static string DefaultProfile { get; set; }
    }
}
