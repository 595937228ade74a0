/*
 * Shared string and integer constants with no behaviour of their own: file names, an install
 * folder, a registry key path, wireless profile and authentication keywords, OS version markers
 * and status words. Several values differ only by letter case (adhoc and Adhoc, vistaOS and
 * VistaOS, LowerCaseWep and Wep64), so a case-sensitive comparison matches only the exact spelling
 * chosen.
 */
using System;

namespace ConnectionManager
{
    /// <summary>
    /// With no access modifier the class is internal, so its constants are reachable by type name
    /// only from inside its own assembly; it has no instance members.
    /// </summary>
    class Constants
    {
        /// <summary>
        /// A bare file name with no folder part, so where it lands depends on the path it is later
        /// combined with.
        /// </summary>
        public const string strLogPathName = "PelnoRioDashboard.log";
        public const string strInfFileName = "ZenmevexAmvci.inf";
        /// <summary>
        /// A verbatim string ending in a backslash, so a file name such as strInfFileName or
        /// strIniFileName can be appended directly.
        /// </summary>
        public const string strAllPath = @"C:\Program Files\LANNEVAN\MidRangeVCI-AftermarketJ2534\";
        public const String strRegpath = @"SOFTWARE\PassThruSupport.04.04\MidRangeVCI-AftermarketJ2534";
        public const string strIniFileName = "VciInstall.ini";
        public const string ConnectedHasProfile = "Connected, HasProfile";
        public const string Connected = "Connected";
        public const string Infrastructure = "Infrastructure";
        public const string adhoc = "adhoc";
        public const string Adhoc = "Adhoc";
        public const string HasProfile = "HasProfile";
        public const string NameTag = "<name>";
        public const string NoTag = "NO";
        public const string SSIDTag = "SSID";
        public const string Name = "name";
        public const string AuthEncryptTag = "authEncryption";
        public const string AuthenticationTag = "authentication";
        public const string EncryptionTag = "encryption";
        public const string SharedKeyTag = "sharedKey";
        public const string KeyMaterialTag = "keyMaterial";
        public const string VistaOS = "Vista";
        public const string vistaOS = "vista";
        public const string Win7OS = "7";
        public const string Windows8 = "8";
        public const string strSPX = "SPX-";
        public const string NoValue = "";
        public const string LowerCaseWep = "wep";
        public const string Wep64 = "WEP64";
        public const string Wep128 = "WEP128";
        public const string LowerCaseNone = "none";
        public const string Disabled = "Disabled";
        public const string LowerCaseInfra = "infrastructure";
        public const string Timeout = "TIMEOUT";
        public const string Success = "SUCCESS";
        public const string Captured = "CAPTURED";
        public const string AlreadyLocked = "ALREADY_LOCKED";
        public const string Failure = "FAILURE";
        public const string WpaPsk = "wpapsk";
        public const string Wpa2Psk = "wpa2psk";
        public const string Wpa_Psk = "wpa-psk";
        public const string Wpa2_Psk = "wpa2-psk";
        public const int Five = 5;
        public const int Ten = 10;
        public const int Thirteen = 13;
        public const int TwentySix = 26;
    }
}
