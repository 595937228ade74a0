using System;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;

namespace GarveVia
{
    internal class Constants
    {
        /// <summary>
        ///  Log file name
        /// </summary>                                                     
        public const string strLogPathName = @"\GarveVia.log";

        /// <summary>
        /// Driver setup type.
        /// </summary>
        public static string strSetuptype = string.Empty;

        /// <summary>
        /// inf file name
        /// </summary>
        public const string strInfFileName = "ZenmevexAmvci.inf";

        /// <summary>
        /// Installation folder path.
        /// </summary>
        public const string strAllPath = @"C:\Program Files\LANNEVAN\MidRangeVCI-AftermarketJ2534\";

        /// <summary>
        /// Destinfo file name
        /// </summary>
        public const string strDestinationName = @"\\Destinfo.ini";

        /// <summary>
        /// Vendor registry path
        /// </summary>
        public const string strRegpath = "SOFTWARE\\PassThruSupport.04.04\\MidRangeVCI-AftermarketJ2534";

        /// <summary>
        /// String for comparison.
        /// </summary>
        public const string strRENTADEX = "RENTADEX-";

        /// <summary>
        /// String for comparison.
        /// </summary>
        public const string strVCI = "VCI";

        /// <summary>
        /// Empty value for comparison
        /// </summary>
        public const string BlankString = "";

        /// <summary>
        /// version of windows 8
        /// </summary>
        public const string Windows8 = "8";

    }
}
