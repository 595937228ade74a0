/*
 * Holds the display state of one dashboard entry as settable properties. Some properties are
 * per-instance auto-properties. The color, timer, network mode, four images and two visibility
 * flags are backed by static fields instead, so setting one on any instance changes what every
 * instance returns.
 */
using System.Drawing;
using ZaldeNix.Properties;

namespace ZaldeNix
{
    public class CGIInfoDetails
    {
        public string LblSerialNumber { get; set; }

        /// <summary>
        /// Static, so every instance reads the same color, and it stays Color.Empty until some
        /// instance assigns one.
        /// </summary>
        private static Color clrDashboard = Color.Empty;
        public Color DashboardColor
        {
            get { return clrDashboard; }
            set { clrDashboard = value; }
        }

        /// <summary>
        /// Separate string member not linked to DashboardColor, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string DashBoardColor { get; set; }

        /// <summary>
        /// Shared across all instances and reads "59:59" before any assignment.
        /// </summary>
        private static string strDashboardTimer = "59:59";
        public string DashboardTimer
        {
            get { return strDashboardTimer; }
            set { strDashboardTimer = value; }
        }

        public string SSID { get; set; }

        public string CommStatus { get; set; }

        /// <summary>
        /// Shared like the timer, and empty until assigned.
        /// </summary>
        private static string strNetworkMode = string.Empty;
        public string NetworkMode
        {
            get { return strNetworkMode; }
            set { strNetworkMode = value; }
        }

        public string SignalStrength { get; set; }


        public string ModeType { get; set; }

        public string LblInfrastructure { get; set; }


        /// <summary>
        /// The image defaults are loaded from project resources when the class is first used, and a
        /// later set on any instance replaces them for all.
        /// </summary>
        private static Image imgKnob =  Resources.Infra;
        public Image SwitchKnob
        {
            get { return imgKnob; }
            set { imgKnob = value; }
        }

        private static Image imgTrafficSignal = Resources.Signal_Red;
        public Image TrafficSignal
        {
            get { return imgTrafficSignal; }
            set { imgTrafficSignal = value; }
        }

        private static Image imgSignalStrength = Resources.Signal_strength0;
        public Image SignalStrengthImage
        {
            get { return imgSignalStrength; }
            set { imgSignalStrength = value; }
        }

        private static Image imgSignalAntenna = Resources.Signal_crossed;
        public Image SignalAntenna
        {
            get { return imgSignalAntenna; }
            set { imgSignalAntenna = value; }
        }

        /// <summary>
        /// Independent of LblSerialNumber, and each holds its own per-instance value.
        /// </summary>
        public string Serialnumber { get; set; }

        public string PriorityMVCI { get; set; }

        public string comm_status_MVCI { get; set; }

        public string nak_status { get; set; }

        public string MVCIReleaseStatus { get; set; }

        public string GetProfile { get; set; }

        public string PreviousIPaddress { get; set; }

        public string NetworkKey { get; set; }

        public string SwitchModeStatus { get; set; }

        public string CaptureStatus { get; set; }

        /// <summary>
        /// Both visibility flags are shared and start true.
        /// </summary>
        private static bool bSwitchKnobVisibility = true;
        public bool SwitchKnobVisibility
        {
            get { return bSwitchKnobVisibility; }
            set { bSwitchKnobVisibility = value; }
        }

        private static bool bNetworkModeVisibility = true;
        public bool NetworkModeVisibility
        {
            get { return bNetworkModeVisibility; }
            set { bNetworkModeVisibility = value; }
        }

        public string MVCISSID { get; set; }
        public string MVCIauthentication { get; set; }
        public string Encryption { get; set; }
        public string ChannelFrequency { get; set; }
    }
}
