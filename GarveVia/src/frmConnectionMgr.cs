#region using
using System;
using System.Collections;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text;
using System.Net.Sockets;
using System.Net;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using NativeWifi;
#endregion

namespace GarveVia
{
    public partial class frmConnectionMgr : Form
    {
        #region constants

        /// <summary>
        /// Both the broadcast reply and its SSID field must contain this text. Add2List drops any
        /// reply without it, so other devices that answer on the same port never reach the list.
        /// </summary>
        private const string ESSID_PREFIX = "MR-VCI";
        #endregion constants

        #region Global Variables

        #region general Declaration

        /// <summary>
        /// UDP port used for two things: binding the local socket to the PC's wireless address, and
        /// as the destination port of the broadcast probe. Devices must therefore reply to this
        /// same port to be received.
        /// </summary>
        private int intGroupPort = 60000;
        /// <summary>
        /// Set in the constructor when the destination is CANADA. It switches off the
        /// default-device star and button, turns on the third-field and colour check in Add2List,
        /// and lets ListMVCI broadcast even when no Wi-Fi network is visible.
        /// </summary>
        public static bool blnIsLornerenCanada = false;
        public static bool bLoadfirst = false;
        private string[] strMVCIList = new String[10];
        private object[] objMVCIList = new object[10];
        private String strSetuptype = String.Empty;
        /// <summary>
        /// Written by DirectConnectMVCI just before the capture request is sent, so it holds the
        /// address even when that capture then fails.
        /// </summary>
        public static string strDefaultIP = String.Empty;
        /// <summary>
        /// Install folder derived from the registry by GetRegPath. It is overwritten on every call
        /// and is the base path for the log file, the settings file and the dashboard executable.
        /// </summary>
        public static String strRegMVCIPath = String.Empty;
        /// <summary>
        /// Copy of the last clicked list entry, made by SetSelectionStyle. Connect, disconnect and
        /// default actions all work on its IPAddress, so a null or blank address means nothing has
        /// been selected yet.
        /// </summary>
        private MVCIDetails SelectedMVCI = new MVCIDetails();
        private ErrorLog logDetails = new ErrorLog();
        char[] delimeters = new char[] { '<', '>' };
        /// <summary>
        /// Addresses already turned into controls during the current refresh, indexed by
        /// iMVCIcount. ListMVCI replaces it with a fresh 50-slot array, and IsExists checks it, so
        /// a device that answers in two broadcast rounds is listed only once.
        /// </summary>
        private string[] strIpFound = new string[50];
        /// <summary>
        /// SSIDs recorded at the same index as the matching address in strIpFound.
        /// </summary>
        private String[] strMVCISSID = new string[50];
        /// <summary>
        /// Held in a field because AsyncReleaseMVCI receives only the IAsyncResult and must call
        /// EndGetResponse on the same request that AsyncRelease started.
        /// </summary>
        public HttpWebRequest request;
        /// <summary>
        /// Response of the last asynchronous release. It is stored by the callback, which runs on a
        /// thread-pool thread rather than on the UI thread.
        /// </summary>
        public HttpWebResponse webAsyncMVCIRelease;
        /// <summary>
        /// True only while a refresh is running; RefreshConnMgr, ReleaseCapture and the Wrong MVCI
        /// paths set it around LoadMVCI. While it is set, LoadMVCI skips starting the services and
        /// sends generic errors to the log instead of a message box.
        /// </summary>
        bool bIsRefreshed;
        /// <summary>
        /// Subnet mask of the wireless adapter, replaced by GetWirelessIP when it finds the
        /// adapter. With the all-ones starting value, GetBroadcastIP returns the PC's own address
        /// unchanged: the last octet is ORed with (byte)~255, which is 0.
        /// </summary>
        private string strSubnet = "255.255.255.255";
        Hashtable ht = new Hashtable();
        /// <summary>
        /// Colour handed to the next control built in Add2List. SetColor writes it as a side
        /// effect, and the CANADA branch resets it to Color.Empty before each device.
        /// </summary>
        System.Drawing.Color col = new System.Drawing.Color();
        /// <summary>
        /// Colour names searched in order as substrings of a reply's third field, and the first hit
        /// wins. For example, a field reading blue-green maps to blue, because blue comes before
        /// green in this array.
        /// </summary>
        string[] strColor = { "beige", "black", "blue", "brown", "cyan", "gold", "gray", "green", "khaki", "magenta", "navy", "olive", "orange", "pink", "purple", "red", "silver", "white", "yellow" };
        /// <summary>
        /// Looks up localized strings by a key made of a language prefix followed by the string
        /// name. For example, de plus lbRefresh gives the key delbRefresh.
        /// </summary>
        ResourceManager resourceMgr = new ResourceManager("GarveVia.MyResource", Assembly.GetExecutingAssembly());
        private delegate void delListMVCI();
        /// <summary>
        /// Wireless BSS type text from GetNetworkType, such as Independent or Infrastructure.
        /// Add2List shows the ad-hoc icon only for Independent.
        /// </summary>
        private String strNetworkType = String.Empty;

        /// <summary>
        /// One list per broadcast round: round 1 fills arrPanel1, round 2 arrPanel2 and round 3
        /// arrPanel3. The list is chosen by iGetMVCICount in AddtoArrayList, and UpdatePanel later
        /// merges the three in that order.
        /// </summary>
        System.Collections.ArrayList arrPanel1 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrPanel2 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrPanel3 = new System.Collections.ArrayList();
        int[,] iConnectCount = new int[3, 3];

        string strDefSelIP = String.Empty;
        /// <summary>
        /// Default_VCI_Wireless value from the settings file, still carrying its prefix.
        /// AddingPanel compares it with each control's serial label before the prefix is stripped
        /// from that label.
        /// </summary>
        string strDefMVCISerailNo = String.Empty;
        /// <summary>
        /// Previous_VCI_Wireless value from the settings file. When nothing is connected, the
        /// available device with this serial is placed and selected first.
        /// </summary>
        string strPrevious= String.Empty;
        string strPCWirelessIP = String.Empty;
        /// <summary>
        /// Destination of the probe, computed by GetBroadcastIP from strPCWirelessIP and strSubnet.
        /// </summary>
        string strPCBroadcastIP = String.Empty;
        /// <summary>
        /// Address_Wireless_VCI_AP value from the settings file. A reply coming from this address
        /// is shown as connected.
        /// </summary>
        string strPCDefIP = String.Empty;
        bool bConnectClicked;
        /// <summary>
        /// Set when LoadMVCI runs the first, non-refresh load. SetSelectionStyle clears it only
        /// when it reaches the starred default device; while it is set, selecting that device
        /// connects it automatically.
        /// </summary>
        bool bIsLoadfirst=false;
        /// <summary>
        /// Wait passed to Socket.Poll, which counts microseconds, so 165000 means 0.165 s. The
        /// receive loop ends at the first gap between replies that is longer than this.
        /// </summary>
        private int iPollTimeOut = 165000;
        /// <summary>
        /// Number of broadcast rounds per refresh. It is kept within 1 to 3 because only three
        /// round lists exist.
        /// </summary>
        private int iBroadCastAttempts = 3;
        /// <summary>
        /// Number of unavailable controls added to the panel in this load. When it equals the
        /// panel's control count, every listed device is unavailable and Connect is disabled.
        /// </summary>
        private int intNoAvlcount=0;
        /// <summary>
        /// Language prefix for resource keys, set by GetLanguage. defaultLangPrefix is the fallback
        /// used when the key for this prefix is missing or empty.
        /// </summary>
        private string langPrefix = "en";
        private string defaultLangPrefix = "en";
        #endregion general Declaration
        
        #endregion Global Variables

        #region INI access

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        #endregion INI access

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because the property setters used below write
        /// straight into labels and buttons. After that the log is opened, the destination and
        /// language are read, and each string is fetched with langPrefix, falling back to the
        /// English prefix if the result is null or empty. On a German system, for example,
        /// GetString("delbClose") is tried and "enlbClose" is used if the resource lacks it. Poll
        /// and broadcast settings are read last.
        /// </summary>
        public frmConnectionMgr()
        {
            InitializeComponent();
            // GetRegPath also sets the static strRegMVCIPath; the log file is placed in the
            // install folder it returns.
            logDetails.CreateFile(GetRegPath() + Constants.strLogPathName);            
            logDetails.WriteLogMsg("Release Version  :" + Application.ProductVersion);
            String strOSName = GetOSVersion();
            logDetails.WriteLogMsg("OS Version  :" + strOSName);
            // Must run before the CANADA test and before blnIsLornerenCanada is computed, since
            // both read strSetuptype. It sets GLOBAL here.
            ReadDestination(null);
            // Sets langPrefix, which every resource lookup below puts in front of its key.
            GetLanguage();
            Constants.strSetuptype = strSetuptype;

            // The global layout shows the caution text at the top. The CANADA layout hides it and
            // moves the two selection labels up to the positions of the hidden placeholder labels
            // lblduplicate and lblDuplicate2.
            if (strSetuptype != "CANADA")
            {
                lblGlblVersionCautionStaticMsg.Visible = true;
                GlblVersionCautionStaticMsg = resourceMgr.GetString(langPrefix + "GlobalVersionCautionStaticMsg");
                if (GlblVersionCautionStaticMsg == String.Empty || GlblVersionCautionStaticMsg == null)
                {
                    GlblVersionCautionStaticMsg = resourceMgr.GetString(defaultLangPrefix + "GlobalVersionCautionStaticMsg");
                }
            }
            else
            {
                lblSelectMVCI.Location = lblduplicate.Location;
                lblMVCISelectInfo.Location = lblDuplicate2.Location;
                lblGlblVersionCautionStaticMsg.Visible = false;
                GlblVersionCautionStaticMsg = "";
            }
            logDetails.WriteLogMsg("Destination is : " + strSetuptype);

            // Computed after the layout choice. The rest of the form reads this flag rather than
            // strSetuptype.
            blnIsLornerenCanada = (strSetuptype == "CANADA");

            // Every pair below follows one pattern: try the current-language key, and if the
            // result is null or empty, use the English key. Setters such as lbRefresh also copy
            // the text onto their control.
            lbRefresh = resourceMgr.GetString(langPrefix+"lbRefresh");
            if (lbRefresh == String.Empty || lbRefresh == null)
            {
                lbRefresh = resourceMgr.GetString(defaultLangPrefix + "lbRefresh");
            }
            lbClose = resourceMgr.GetString(langPrefix + "lbClose");
            if (lbClose == String.Empty || lbClose == null)
            {
                lbClose = resourceMgr.GetString(defaultLangPrefix + "lbClose");
            }
            lbDefault = resourceMgr.GetString(langPrefix + "lbDefault");
            if (lbDefault == String.Empty || lbDefault == null)
            {
                lbDefault = resourceMgr.GetString(defaultLangPrefix + "lbDefault");
            }
            // lbReleaseDefault only stores the text. SetSelectionStyle, SetButtonStatus and
            // btnDefault_Click put it on btnDefault when the selected device carries the default
            // star.
            lbReleaseDefault = resourceMgr.GetString(langPrefix + "lbReleaseDefault");
            if (lbReleaseDefault == String.Empty || lbReleaseDefault == null)
            {
                lbReleaseDefault = resourceMgr.GetString(defaultLangPrefix + "lbReleaseDefault");
            }
            lbSelect = resourceMgr.GetString(langPrefix + "lbSelect");
            if (lbSelect == String.Empty || lbSelect == null)
            {
                lbSelect = resourceMgr.GetString(defaultLangPrefix + "lbSelect");
            }
            lbChoose = resourceMgr.GetString(langPrefix + "lbChoose");
            if (lbChoose == String.Empty || lbChoose == null)
            {
                lbChoose = resourceMgr.GetString(defaultLangPrefix + "lbChoose");
            }
            NoDevice = resourceMgr.GetString(langPrefix + "NoDevice");
            if (NoDevice == String.Empty || NoDevice == null)
            {
                NoDevice = resourceMgr.GetString(defaultLangPrefix + "NoDevice");
            }
            SelectDevice = resourceMgr.GetString(langPrefix + "SelectDevice");
            if (SelectDevice == String.Empty || SelectDevice == null)
            {
                SelectDevice = resourceMgr.GetString(defaultLangPrefix + "SelectDevice");
            }
            SelectDefault = resourceMgr.GetString(langPrefix + "SelectDefault");
            if (SelectDefault == String.Empty || SelectDefault == null)
            {
                SelectDefault = resourceMgr.GetString(defaultLangPrefix + "SelectDefault");
            }
            UConn = resourceMgr.GetString(langPrefix + "UConn");
            if (UConn == String.Empty || UConn == null)
            {
                UConn = resourceMgr.GetString(defaultLangPrefix + "UConn");
            }
            URel = resourceMgr.GetString(langPrefix + "URel");
            if (URel == String.Empty || URel == null)
            {
                URel = resourceMgr.GetString(defaultLangPrefix + "URel");
            }
            FLoad = resourceMgr.GetString(langPrefix + "FLoad");
            if (FLoad == String.Empty || FLoad == null)
            {
                FLoad = resourceMgr.GetString(defaultLangPrefix + "FLoad");
            }
            FGetWireless = resourceMgr.GetString(langPrefix + "FGetWireless");
            if (FGetWireless == String.Empty || FGetWireless == null)
            {
                FGetWireless = resourceMgr.GetString(defaultLangPrefix + "FGetWireless");
            }
            FConnect = resourceMgr.GetString(langPrefix + "FConnect");
            if (FConnect == String.Empty || FConnect == null)
            {
                FConnect = resourceMgr.GetString(defaultLangPrefix + "FConnect");
            }
            FRequest = resourceMgr.GetString(langPrefix + "FRequest");
            if (FRequest == String.Empty || FRequest == null)
            {
                FRequest = resourceMgr.GetString(defaultLangPrefix + "FRequest");
            }
            // The wireless failure text has one variant for the OS names Vista, 7 and 8 and
            // another for everything else. The second also covers the empty name GetOSVersion
            // returns for versions it does not list.
            if (strOSName == "Vista" || strOSName == "7" || strOSName == "8")
            {
                Fwireless = resourceMgr.GetString(langPrefix + "vistaFwireless");
                if (Fwireless == String.Empty || Fwireless == null)
                {
                    Fwireless = resourceMgr.GetString(defaultLangPrefix + "vistaFwireless");
                }
            }
            else
            {
                Fwireless = resourceMgr.GetString(langPrefix + "xpFwireless");
                if (Fwireless == String.Empty || Fwireless == null)
                {
                    Fwireless = resourceMgr.GetString(defaultLangPrefix + "xpFwireless");
                }
            }
            USet = resourceMgr.GetString(langPrefix + "USet");
            if (USet == String.Empty || USet == null)
            {
                USet = resourceMgr.GetString(defaultLangPrefix + "USet");
            }
            UCapt = resourceMgr.GetString(langPrefix + "UCapt");
            if (UCapt == String.Empty || UCapt == null)
            {
                UCapt = resourceMgr.GetString(defaultLangPrefix + "UCapt");
            }
            Uwifi = resourceMgr.GetString(langPrefix + "Uwifi");
            if (Uwifi == String.Empty || Uwifi == null)
            {
                Uwifi = resourceMgr.GetString(defaultLangPrefix + "Uwifi");
            }

            // Setting lbDisconnect overwrites btnSelect.Text, while lbSelect, set earlier, stays
            // in its property. SetButton_NoDevice or AddingPanel put the matching text back once
            // the list is built.
            lbDisconnect = resourceMgr.GetString(langPrefix + "lbDisconnect");
            if (lbDisconnect == String.Empty || lbDisconnect == null)
            {
                lbDisconnect = resourceMgr.GetString(defaultLangPrefix + "lbDisconnect");
            }
            lbAvailable = resourceMgr.GetString(langPrefix + "lbAvailable");
            if (lbAvailable == String.Empty || lbAvailable == null)
            {
                lbAvailable = resourceMgr.GetString(defaultLangPrefix + "lbAvailable");
            }
            lbNotAvailable = resourceMgr.GetString(langPrefix + "lbNotAvailable");
            if (lbNotAvailable == String.Empty || lbNotAvailable == null)
            {
                lbNotAvailable = resourceMgr.GetString(defaultLangPrefix + "lbNotAvailable");
            }
            // lbAvailable, lbNotAvailable and lbConnected are compared with lblMVCIStatus.Text
            // throughout the form. A device's status is therefore identified by these localized
            // strings, not by a separate field.
            lbConnected = resourceMgr.GetString(langPrefix + "lbConnected");
            if (lbConnected == String.Empty || lbConnected == null)
            {
                lbConnected = resourceMgr.GetString(defaultLangPrefix + "lbConnected");
            }
            lbEstablish = resourceMgr.GetString(langPrefix + "lbEstablish");
            if (lbEstablish == String.Empty || lbEstablish == null)
            {
                lbEstablish = resourceMgr.GetString(defaultLangPrefix + "lbEstablish");
            }
            lbMVCIList = resourceMgr.GetString(langPrefix + "lbMVCIList");
            if (lbMVCIList == String.Empty || lbMVCIList == null)
            {
                lbMVCIList = resourceMgr.GetString(defaultLangPrefix + "lbMVCIList");
            }
            lbMessageTitle = resourceMgr.GetString(langPrefix + "lbMessageTitle");
            if (lbMessageTitle == String.Empty || lbMessageTitle == null)
            {
                lbMessageTitle = resourceMgr.GetString(defaultLangPrefix + "lbMessageTitle");
            }
            lbFormText = resourceMgr.GetString(langPrefix + "lbFormText");
            if (lbFormText == String.Empty || lbFormText == null)
            {
                lbFormText = resourceMgr.GetString(defaultLangPrefix + "lbFormText");
            }
            MvciCapture = resourceMgr.GetString(langPrefix + "MvciCapture");
            if (MvciCapture == String.Empty || MvciCapture == null)
            {
                MvciCapture = resourceMgr.GetString(defaultLangPrefix + "MvciCapture");
            }
            
            // The lbFormText setter does not touch the form, so the caption is assigned here.
            this.Text = lbFormText;
            // Runs last so the poll timeout and attempt count are in place before the load timer
            // fires.
            GetAppConfigValues();
        }

        /// <summary>
        /// Maps the current culture's LCID to a resource prefix. flang is the low byte and nlang
        /// the low 16 bits: most languages are chosen by flang, Greek and Japanese need the exact
        /// nlang, and Chinese splits on nlang. For example, LCID 1031 gives 1031 &amp; 0xFF = 7, so
        /// the prefix is de. Anything not listed falls back to en.
        /// </summary>
        private void GetLanguage()
        {
            int lcid = System.Globalization.CultureInfo.CurrentCulture.LCID; uint nlang, flang;
            String langn = "";
            nlang = (uint)(lcid & 0xFFFF);
            flang = (uint)(lcid & 0xFF);
            if (flang == 9)
                langn = "en";
            else if (flang == 4)//chinese
            {
                // Within Chinese, only LCID 2052 selects zhss; every other Chinese LCID selects
                // zhtt.
                if (nlang == 2052)
                    langn = "zhss";
                else
                    langn = "zhtt";
            }
            else if (nlang == 1032)//greek
                langn = "el";
            else if (nlang == 1041)//japanese
                langn = "ja";
            else if (flang == 7)//german
                langn = "de";
            else if (flang == 10)//spanish
                langn = "espp";
            else if (flang == 16)//italian
                langn = "it";
            else if (flang == 19)//dutch
                langn = "nl";
            else if (flang == 22)//portuguese
                langn = "ptgg";
            else if (flang == 12)//french
                langn = "fr";
            else
                langn = "en";
            langPrefix = langn;            
        }

        /// <summary>
        /// Reads PollTimeout and BroadcastAttempts from the application config. A missing key gives
        /// null, which Convert.ToInt32 turns into 0, and the range checks below then restore the
        /// defaults; for example, no PollTimeout entry gives 0, then 165000.
        /// </summary>
        private void GetAppConfigValues()
        {
            try
            {
                iPollTimeOut = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["PollTimeout"]);                
                iBroadCastAttempts = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["BroadCastAttempts"]);
            }
            catch (Exception)
            {
                // A non-numeric value lands here. Only the poll timeout is reset; the attempt
                // count keeps what it held, and the check below still bounds it.
                iPollTimeOut = 165000;
            }
            if (iPollTimeOut <= 0)
            {
                iPollTimeOut = 165000;
            }
            // Values above 3 or below 1 become 3. For example, BroadcastAttempts=5 gives three
            // rounds, matching the three round lists.
            if (iBroadCastAttempts > 3 || iBroadCastAttempts <= 0)
            {
                iBroadCastAttempts = 3;
            }
        }
        #endregion Constructor

        #region Events

        #region panel1_Click
        private void panel1_Click(Object sender, EventArgs e)
        {
        }

        #endregion panel1_Click

        #region panel1_DoubleClick
        private void panel1_DoubleClick(Object sender, EventArgs e)
        {
        }
        #endregion panel1_DoubleClick

        #region frmConnectionMgr_Load

        /// <summary>
        /// Only starts the timers, so the form appears before the slow discovery begins. timer1
        /// uses the WinForms default interval of 100 ms and switches itself off on its first tick,
        /// which runs the scan. tmrRefreshList first ticks 15 s after load.
        /// </summary>
        private void frmConnectionMgr_Load(object sender, EventArgs e)
        {
            try
            {           
                timer1.Enabled = true;
                tmrRefreshList.Enabled = true;
                tmrRefreshList.Start();
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
                this.Cursor = Cursors.Default;
            }
        }
        #endregion frmConnectionMgr_Load

        #endregion Events

        #region ListMVCI() - Displays the list of currently connected MVCIs.

        /// <summary>
        /// Shared refresh path used by the first load, the Refresh button, the 15 s timer and the
        /// connect and release error paths. On the first load (bIsRefreshed false) it starts the
        /// wireless services; on a refresh it disables Default and Refresh and zeroes iMVCIcount.
        /// It rebuilds the list through ListMVCI, then sets btnSelect and the info label from
        /// iMVCIcount and intNoAvlcount.
        /// </summary>
        private void LoadMVCI()
        {
            try
            {
                // Reset here before AddingPanel counts the unavailable controls again.
                intNoAvlcount = 0;
                if (!bIsRefreshed)
                {
                    bIsLoadfirst = true;
                    logDetails.WriteLogMsg("Form Load");
                    startservice();
                    logDetails.WriteLogMsg("After start service");
                }
                else
                {
                    btnDefault.Enabled = false;
                    btnRefresh.Enabled = false;
                    iMVCIcount = 0;
                }
                // ListMVCI catches its own exceptions, so the typed handlers below mostly see
                // exceptions from startservice, which rethrows them.
                ListMVCI();
            }
            catch (System.ComponentModel.Win32Exception wcException)
            {
                // For this exact message the program exits after the message box. Any other Win32
                // error only shows the wireless hint and puts the form into the no-device state.
                if(wcException.Message == "The request is not supported")
                {
                    MessageBox.Show(FRequest, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                else{
                    MessageBox.Show(Fwireless, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                logDetails.WriteErrorLog(wcException);
                lblMVCISelectInfo.Text = NoDevice;
                SetButton_NoDevice();
            }
            catch (InvalidOperationException ioException)
            {
                MessageBox.Show(Fwireless, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                logDetails.WriteErrorLog(ioException);
                lblMVCISelectInfo.Text = NoDevice;
                SetButton_NoDevice();
            }

            catch (ArgumentNullException anException)
            {
                MessageBox.Show(FGetWireless, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logDetails.WriteErrorLog(anException);
                lblMVCISelectInfo.Text = NoDevice;
                SetButton_NoDevice();
            }
            catch (Exception ex)
            {
                // On a refresh the failure is only logged and the buttons are re-enabled, so a
                // background refresh does not show a dialog for a generic error.
                if (!bIsRefreshed)
                {
                    MessageBox.Show(FLoad, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logDetails.WriteErrorLog(ex);
                    lblMVCISelectInfo.Text = NoDevice;
                    SetButton_NoDevice();
                }
                else
                {
                    btnDefault.Enabled = true;
                    btnRefresh.Enabled = true;
                    logDetails.WriteLogMsg("Unable to refresh  :" + ex.Message);
                }
            }
            finally
            {
                // Decided on every path, including errors. No devices shows NoDevice; a panel
                // where every device is unavailable keeps Connect disabled (for example 3 controls
                // with intNoAvlcount 3); otherwise Connect is enabled.
                if (iMVCIcount == 0)
                {
                    lblMVCISelectInfo.Text = NoDevice;
                    btnSelect.Enabled = false;
                }
                else if (panel1.Controls.Count == intNoAvlcount)
                {
                    btnSelect.Enabled = false;
                }
                else
                {
                    lblMVCISelectInfo.Text = lbEstablish;
                    btnSelect.Enabled = true;
                }
            }
            // Runs after the finally. Refresh is re-enabled on every path, undoing the disable
            // done at the start of a refresh.
            if (blnIsLornerenCanada)
            {
                btnDefault.Enabled = true;
            }
            btnRefresh.Enabled = true;
        }

        #region GetAvailableNetworkList - To get the no. of available network.

        /// <summary>
        /// Stores in intCount how many networks the WLAN service reports; ListMVCI uses this to
        /// decide whether Wi-Fi is on. With several interfaces the last one's count wins. With none
        /// the loop does not run and intCount keeps its earlier value, which is 0 before the first
        /// call. Errors are only logged.
        /// </summary>
        private void GetAvailableNetworkList()
        {
            try
            {
                WlanClient wlanClient = new WlanClient();

                foreach (WlanClient.WlanInterface wlanInterface in wlanClient.Interfaces)
                {
                    intCount = wlanInterface.GetAvailableNetworkList(0).Length;
                }
                wlanClient.Close();
                wlanClient = null;
                logDetails.WriteLogMsg("After creating wlan client");
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Exception occured in wlanclient: ");
                logDetails.WriteErrorLog(ex);
            }
        }
        #endregion GetAvailableNetworkList - To get the no. of available network.

        #region BroadcastMVCI.

        /// <summary>
        /// Runs GetMVCIList iBroadCastAttempts times. Each call increments iGetMVCICount, so rounds
        /// 1, 2 and 3 fill arrPanel1, arrPanel2 and arrPanel3.
        /// </summary>
        private void BroadcastMVCI()
        {
            logDetails.WriteLogMsg("-------------------------------------------");
            for (int i = 0; i < iBroadCastAttempts; i++)
            {
                logDetails.WriteLogMsg("Start Broadcasting Attempt #: " + (i + 1));
                GetMVCIList();
            }
        }
        #endregion BroadcastMVCI.

        #region GetMVCIDetails.

        private void GetMVCIDetails()
        {
            /*********************************/
            /* Get PC wireless IP            */
            /* Network Type                  */
            /* Get PC broadcast IP           */
            /* Get PC previous connected VCI */
            /* Get PC Default VCI            */
            /* Broadcast MVCI                */
            /*********************************/

            strPCWirelessIP = GetWirelessIP();
            // Must follow GetWirelessIP, because GetNetworkType reads strPCWirelessIP for its
            // address-based fallback.
            strNetworkType = GetNetworkType();
            // Must also follow GetWirelessIP, because that call sets strSubnet, which this
            // calculation uses.
            strPCBroadcastIP = GetBroadcastIP(strPCWirelessIP);
            strPCDefIP = GetDefaultVCIIP();
            strDefMVCISerailNo = GetDefaultSelectedMVCISerialNo();
            strPrevious = GetPreviousMVCISerialNo();

            // The settings-file values above must be read first, because Add2List and AddingPanel
            // compare replies with them. The rounds run back to back on the UI thread: three
            // rounds with the default timeout block the form for at least 3 × 0.165 s, plus the
            // time replies keep arriving.
            BroadcastMVCI();
            
            UpdatePanel();
            SetButtonStatus();            
        }
        #endregion GetMVCIDetails.

        #region GetMVCIList

        /// <summary>
        /// Sends one UDP broadcast probe and collects replies until Socket.Poll sees no data for
        /// iPollTimeOut microseconds. Each reply is decoded as ASCII from its fourth byte onward,
        /// and the sender's address is taken from the remote endpoint. The socket lives in the
        /// shared listener field and is closed in finally, so no round leaves it bound for the
        /// next.
        /// </summary>
        private void GetMVCIList()
        {
            iGetMVCICount++;
            // Empties this round's list first, so a round without replies lists none of the
            // previous refresh's controls.
            CheckandClearArrayList();
            if (strPCWirelessIP != null && strPCWirelessIP != "0.0.0.0" && !strPCWirelessIP.Contains(":"))
            {
                // Room for 1000 replies per round. A 1001st reply would throw inside the loop; the
                // catch logs it, and none of the replies gathered in that round would be added.
                string[] strMVCIXML = new string[1000];
                string[] strMVCIIP = new string[1000];
                int iDeviceIndex = 0;
                // Fixed probe payload, sent as is; its contents are not interpreted here.
                byte[] msg = { 0x01, 0x03, 0x00, 0x78, 0xB6 };
                IPEndPoint myInterface = new IPEndPoint(IPAddress.Parse(strPCWirelessIP), intGroupPort);
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(strPCBroadcastIP), intGroupPort);
                EndPoint remoteendpoint = new IPEndPoint(IPAddress.Any, intGroupPort);
                byte[] DataInBytes = new byte[1000];
                try
                {
                    listener = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    // Broadcast must be enabled on the socket, or SendTo to a broadcast address
                    // fails.
                    listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    // Binding to the wireless adapter's address sends the probe out through that
                    // adapter and receives the replies on the same port.
                    listener.Bind(myInterface);

                    listener.SendTo(msg, localEndPoint);
                    while (listener.Poll(iPollTimeOut, SelectMode.SelectRead)==true)
                    {
                        int iReceived = listener.ReceiveFrom(DataInBytes, ref remoteendpoint);
                        // Only the bytes of this reply after its third byte are decoded, so a
                        // shorter reply never carries the tail of a longer earlier one.
                        strMVCIXML[iDeviceIndex] = System.Text.Encoding.ASCII.GetString(DataInBytes, 3, iReceived - 3);
                        // Endpoint text has the form address:port, so the part before the colon is
                        // the device address.
                        strMVCIIP[iDeviceIndex] = remoteendpoint.ToString().Split(':')[0];
                        logDetails.WriteLogMsg("Device Info : " + strMVCIXML[iDeviceIndex].Trim().Replace("\0", "").ToString() + " Device IP : " + strMVCIIP[iDeviceIndex]);
                        iDeviceIndex++;
                    }
                    // A round without replies skips Add2List and keeps the list emptied above.
                    if (iDeviceIndex > 0)
                    {
                        Add2List(strPCDefIP, DataInBytes, strMVCIXML, strMVCIIP, iDeviceIndex);
                    }
                }
                catch (Exception ex)
                {
                    logDetails.WriteErrorLog(ex);
                    logDetails.WriteLogMsg("Unable to get VCI" + ex.Message);
                }
                finally
                {
                    if (listener != null)
                    {
                        listener.Close();
                        listener = null;
                    }
                }
            }
        }
        #endregion GetMVCIList

        #region ListMVCI()

        /// <summary>
        /// Clears the panel and the found-address array, checks that Wi-Fi is on, and runs a full
        /// discovery through GetMVCIDetails. The wait cursor is restored in finally. Any exception
        /// is logged and swallowed here, so LoadMVCI's typed handlers do not see discovery errors.
        /// </summary>
        private void ListMVCI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                panel1.UseWaitCursor = true;
                this.UseWaitCursor = true;
                // Removing the old controls first leaves the panel empty while discovery runs;
                // UpdatePanel adds the new set, so the old ones are disposed.
                foreach (Control old in new ArrayList(panel1.Controls)) old.Dispose();
                panel1.Controls.Clear();
                strIpFound = new string[50];
                btnSelect.Enabled = false;
                if (blnIsLornerenCanada)
                {
                    btnDefault.Visible = false;
                }
                else
                {
                    btnDefault.Visible = true;
                }
                // Must run before the intCount test below, because it updates intCount.
                GetAvailableNetworkList();
                
                // Closes any socket still held in the shared field before the new rounds bind the
                // same address and port.
                if (listener != null)
                {
                    listener.Close();
                }
                // Zero visible networks is taken to mean Wi-Fi is off. The global build shows
                // Uwifi and stops there; the CANADA build still broadcasts.
                if (intCount == 0)
                {
                    if (blnIsLornerenCanada)
                    {
                        // Reset so that the next three GetMVCIList calls count 1, 2 and 3 and fill
                        // the matching round lists.
                        iGetMVCICount = 0;
                        GetMVCIDetails();
                    }
                    else
                    {
                        lblMVCISelectInfo.Text = Uwifi;
                        MessageBox.Show(Uwifi, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SetButton_NoDevice();
                    }
                }
                else
                {
                    logDetails.WriteLogMsg("Wifi is enabled");
                    iGetMVCICount = 0;
                    GetMVCIDetails();
                   
                }
            }
            catch
            {
                logDetails.WriteLogMsg("Error in ListMVCI()");
            }
            finally
            {
                this.UseWaitCursor = false;
                panel1.UseWaitCursor = false;
                Cursor.Current = System.Windows.Forms.Cursors.Default;                
            }
        }
        #endregion ListMVCI()

        #region SetButtonStatus

        /// <summary>
        /// Sets the buttons from the first listed control that is connected or available. Connect
        /// becomes Disconnect if that control is connected, Default is enabled in the global build,
        /// and Default's text follows that control's star. With iMVCIcount below 1, everything
        /// falls back to SetButton_NoDevice.
        /// </summary>
        private void SetButtonStatus()
        {
            if (iMVCIcount < 1)
            {
                SetButton_NoDevice();
            }
            else
            {
                {
                    foreach (Control ctrl in panel1.Controls)
                    {
                        // Only controls whose Name contains VCI are inspected, and the loop stops
                        // at the first connected or available one.
                        if (ctrl.Name.Contains("VCI"))
                        {
                            if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected ||
                                    ((MVCIControl)ctrl).lblMVCIStatus.Text == lbAvailable)
                            {
                                if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                                {
                                    btnSelect.Text = lbDisconnect;
                                }
                                //if we get any available or connected VCI
                                if (!blnIsLornerenCanada)
                                {
                                    btnDefault.Enabled = true;
                                }
                                else
                                {
                                    btnDefault.Visible = false;
                                }
                                btnSelect.Enabled = true;
                                if (!blnIsLornerenCanada)
                                {
                                    if (((MVCIControl)ctrl).lblDefault.Text == "*")
                                    {
                                        btnDefault.Text = lbReleaseDefault;
                                    }
                                    else
                                    {
                                        btnDefault.Text = lbDefault;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    lblMVCISelectInfo.Text = lbEstablish;
                    logDetails.WriteLogMsg("Found devices");
                }
            }
        }
        #endregion SetButtonStatus

        #region SetButton_NoDevice

        /// <summary>
        /// Puts the buttons into the no-device state: Connect gets lbSelect text and is disabled,
        /// and Default is disabled for GLOBAL or hidden for CANADA.
        /// </summary>
        private void SetButton_NoDevice()
        {
            if (!blnIsLornerenCanada)
            {
                logDetails.WriteLogMsg(NoDevice + " : GLOBAL");
                btnDefault.Enabled = false;
            }
            else
            {
                logDetails.WriteLogMsg(NoDevice + " : CANADA");
                btnDefault.Visible = false;
            }
            btnSelect.Text = lbSelect;
            btnSelect.Enabled = false;
        }
        #endregion SetButton_NoDevice

        #region void Add2List

        /// <summary>
        /// Turns one round's replies into MVCIControls. A reply is kept when its text contains the
        /// prefix, its address is not yet in strIpFound, and its second field (the SSID) also
        /// contains the prefix. A first field containing 1 marks it Available, otherwise Not
        /// available. The reply whose address equals strDefIP, the recorded captured address, is
        /// shown as connected. Controls go into the current round's list, not onto the panel.
        /// </summary>
        private void Add2List(string strDefIP, byte[] r, string[] strDeviceInfo, string[] strIP, int iDeviceIndex)
        {
            try
            {
                for (int i = 0; i < iDeviceIndex; i++)
                {
                    if (strDeviceInfo[i].Contains(ESSID_PREFIX))
                    {
                        if (!IsExists(strIpFound, strIP[i]))
                        {
                            string sCheck = string.Empty;
                            string sTemp = strDeviceInfo[i];
                            // Reads the third field. A reply with fewer than three comma-separated
                            // fields throws here, and the catch stops processing the rest of this
                            // round.
                            sCheck = sTemp.Split(',')[2];
                            if (blnIsLornerenCanada)
                            {
                                bool bCheck = false;
                                // CANADA only: the third field must be non-empty and must not
                                // contain no, which also covers non and none; such devices are
                                // skipped entirely. For example, None is lowered to none, contains
                                // no, and is dropped.
                                if (sCheck.ToLower().Contains("none") || sCheck.ToLower().Contains("non") || sCheck.ToLower().Contains("no"))
                                {
                                    bCheck = true;
                                }
                                if (sCheck != String.Empty && !bCheck)
                                {
                                    col = Color.Empty;
                                    // Slot index is iMVCIcount, which keeps rising across the
                                    // rounds of one refresh. That is the same counter the new
                                    // control's position is based on.
                                    strIpFound[iMVCIcount] = strIP[i];
                                    string strtemp = strDeviceInfo[i];
                                    // Second field is the SSID.
                                    string strFoundSSID = strtemp.Split(',')[1];
                                    if (strFoundSSID.Contains(ESSID_PREFIX))
                                    {
                                        MVCIDetails mdetails = new MVCIDetails();
                                        mdetails.SSID = strFoundSSID;
                                        strMVCISSID[iMVCIcount] = mdetails.SSID;
                                        // Connectable is decided by whether the first field
                                        // contains the character 1 anywhere.
                                        if (strDeviceInfo[i].Split(',')[0].Contains("1"))
                                        {
                                            mdetails.Connectable = true;
                                        }
                                        else
                                        {
                                            mdetails.Connectable = false;
                                        }
                                        mdetails.ProfileName = strFoundSSID;
                                        MVCIControl control = new MVCIControl();
                                        control.IPAddress = strIP[i];
                                        mdetails.NetworkType = strNetworkType;
                                        // Each device gets a 74-pixel slot: 67 for the control
                                        // plus a 7-pixel gap. The third device, with iMVCIcount 2,
                                        // sits at y = 19 + 134 + 14 = 167.
                                        control.Location = new Point(6, 19 + iMVCIcount * 67 + (iMVCIcount * 7));
                                        // Matching is case-sensitive against lower-case names, so
                                        // only a lower-case colour word in the field is found.
                                        // SetColor then converts the word to a Color.
                                        foreach (string s in strColor)
                                        {
                                            if (sCheck.Contains(s))
                                            {
                                                col = SetColor(s);
                                                logDetails.WriteLogMsg("Found Color" + s);
                                                break;
                                            }
                                        }
                                        // A device is shown as connected only by address: it must
                                        // be the one recorded in Address_Wireless_VCI_AP.
                                        if (strDefIP == strIP[i])
                                        {
                                            control.status = lbConnected;
                                            control.Connected = true;
                                            control.UpdateList(mdetails.SSID, lbConnected, col);
                                        }
                                        else
                                        {
                                            control.UpdateList(mdetails.SSID, mdetails.Connectable ? lbAvailable : lbNotAvailable, col);
                                        }
                                        control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                                        // Independent is the ad-hoc BSS type reported by
                                        // GetNetworkType; it selects the ad-hoc icon instead of
                                        // the signal icon.
                                        if (strNetworkType == "Independent")
                                        {
                                            control.pcbSignal.Image = global::GarveVia.Properties.Resources.pcbadhoc;
                                        }
                                        else
                                        {
                                            control.pcbSignal.Image = global::GarveVia.Properties.Resources.Signal;
                                        }
                                        // A single click selects the entry; a double click selects
                                        // it and then connects straight away.
                                        control.Click += new EventHandler(SetSelection);
                                        control.DoubleClick += new EventHandler(SetSelectionOnConnect);
                                        AddtoArrayList(control);
                                        // Counts controls across all rounds of this refresh and
                                        // gives the index of the next strIpFound slot. UpdatePanel
                                        // later replaces it with the merged total.
                                        iMVCIcount++;
                                    }
                                }
                            }
                            else
                            {
                                // The global branch builds the same control without the
                                // third-field check and without a colour lookup; it passes the
                                // current value of col.
                                strIpFound[iMVCIcount] = strIP[i];
                                string strtemp = strDeviceInfo[i];
                                string strFoundSSID = strtemp.Split(',')[1];
                                if (strFoundSSID.Contains(ESSID_PREFIX))
                                {
                                    MVCIDetails mdetails = new MVCIDetails();
                                    mdetails.SSID = strFoundSSID;
                                    strMVCISSID[iMVCIcount] = mdetails.SSID;
                                    if (strDeviceInfo[i].Split(',')[0].Contains("1"))
                                    {
                                        mdetails.Connectable = true;
                                    }
                                    else
                                    {
                                        mdetails.Connectable = false;
                                    }
                                    mdetails.ProfileName = strFoundSSID;
                                    MVCIControl control = new MVCIControl();
                                    control.IPAddress = strIP[i];
                                    mdetails.NetworkType = strNetworkType;
                                    control.Location = new Point(6, 19 + iMVCIcount * 67 + (iMVCIcount * 7));
                                    if (strDefIP == strIP[i])
                                    {
                                        control.status = lbConnected;
                                        control.Connected = true;
                                        control.UpdateList(mdetails.SSID, lbConnected, col);
                                    }
                                    else
                                    {
                                        control.UpdateList(mdetails.SSID, mdetails.Connectable ? lbAvailable : lbNotAvailable, col);
                                    }
                                    control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                                    if (strNetworkType == "Independent")
                                    {
                                        control.pcbSignal.Image = global::GarveVia.Properties.Resources.pcbadhoc;
                                    }
                                    else
                                    {
                                        control.pcbSignal.Image = global::GarveVia.Properties.Resources.Signal;
                                    }
                                    control.Click += new EventHandler(SetSelection);
                                    control.DoubleClick += new EventHandler(SetSelectionOnConnect);
                                    AddtoArrayList(control);
                                    iMVCIcount++;
                                }                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
            }
        }

        #region CheckandClearArrayList

        /// <summary>
        /// Clears the list that the current round, iGetMVCICount 1 to 3, is about to fill. It runs
        /// at the start of every round in GetMVCIList, so a round with no replies leaves its list
        /// empty.
        /// </summary>
        private void CheckandClearArrayList()
        {
            if (iGetMVCICount == 1)
            {
                if (arrPanel1.Count > 0)
                {
                    arrPanel1.Clear();
                }
            }
            else if (iGetMVCICount == 2)
            {
                if (arrPanel2.Count > 0)
                {
                    arrPanel2.Clear();
                }
            }
            else if (iGetMVCICount == 3)
            {
                if (arrPanel3.Count > 0)
                {
                    arrPanel3.Clear();
                }
            }
        }
        #endregion CheckandClearArrayList

        #region AddtoArrayList

        /// <summary>
        /// Appends to the list for the current round. A count outside 1 to 3 adds nothing, and
        /// GetAppConfigValues keeps the attempt count within that range.
        /// </summary>
        private void AddtoArrayList(MVCIControl MVCIDevice)
        {
            if (iGetMVCICount == 1)
            {
                arrPanel1.Add(MVCIDevice);
            }
            else if (iGetMVCICount == 2)
            {
                arrPanel2.Add(MVCIDevice);
            }
            else if (iGetMVCICount == 3)
            {
                arrPanel3.Add(MVCIDevice);
            }
        }
        #endregion AddtoArrayList
        #endregion void Add2List

        #region LoadResources - To read the resource from registry

        /// <summary>
        /// Returns the named value under the given HKEY_LOCAL_MACHINE subkey as text. It returns
        /// null when the key or value is absent or on any error; errors are logged with the subkey
        /// name.
        /// </summary>
        public String LoadResources(String KeyName, String subKey)
        {
            try
            {
                RegistryKey RK = Registry.LocalMachine.OpenSubKey(subKey);
                if (RK != null)
                {
                    if (RK.GetValue(KeyName) != null)
                    {
                        return (RK.GetValue(KeyName).ToString());
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (System.ArgumentNullException unsEX)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArgumentNullException " + subKey + "   " + unsEX);
                return null;
            }
            catch (System.ArithmeticException E)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArithmeticException " + subKey + "   " + E);
               return null;
            }
            catch (System.ObjectDisposedException E)
            {
                logDetails.WriteLogMsg("Problem in finding key : ObjectDisposedException " + subKey + "   " + E);
                return null;
            }
            catch (System.Security.SecurityException E)
            {
                logDetails.WriteLogMsg("Problem in finding key : SecurityException " + subKey + "   " + E);
                return null;
            }
            catch (Exception E)
            {
                logDetails.WriteLogMsg("Problem in finding key " + subKey + "   " + E);
                return null;
            }
        }
        #endregion LoadResources - To read the resource from registry
        #region LoadResources_Global - To read the resource from registry(Global Visualization)

        /// <summary>
        /// Same lookup and null results as LoadResources, but under HKEY_CURRENT_USER.
        /// </summary>
        public String LoadResources_Global(String KeyName, String subKey)
        {
            try
            {
                RegistryKey RK = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey);
                if (RK != null)
                {
                    if (RK.GetValue(KeyName) != null)
                    {
                        return (RK.GetValue(KeyName).ToString());
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (System.ArgumentNullException unsEX)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArgumentNullException " + subKey + "   " + unsEX);
                return null;
            }
            catch (System.ArithmeticException E)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArithmeticException " + subKey + "   " + E);
                return null;
            }
            catch (System.ObjectDisposedException E)
            {
                logDetails.WriteLogMsg("Problem in finding key : ObjectDisposedException " + subKey + "   " + E);
                return null;
            }
            catch (System.Security.SecurityException E)
            {
                logDetails.WriteLogMsg("Problem in finding key : SecurityException " + subKey + "   " + E);
                return null;
            }
            catch (Exception E)
            {
                logDetails.WriteLogMsg("Problem in finding key " + subKey + "   " + E);
                return null;
            }
        }
        #endregion LoadResources - To read the resource from registry(Global Visualization)

        #region ReadDestination
        /// <summary>
        /// KeyName is not read; the destination is set to GLOBAL.
        /// </summary>
        public void ReadDestination(String KeyName)
        {
            strSetuptype = "GLOBAL";
        }
        #endregion ReadDestination

        #region CheckSetDestination

        private void CheckSetDestination(StringBuilder buffer, int chars, string strIniSetup, String strSetupKey)
        {
            if (GetPrivateProfileString(strIniSetup, strSetupKey, "", buffer, chars, GetRegPath() + Constants.strDestinationName) != 0)
            {
                strSetuptype = buffer.ToString().ToUpper().Trim();
            }
            else
            {
                WritePrivateProfileString(strIniSetup, strSetupKey, "GLOBAL", GetRegPath() + Constants.strDestinationName);
                strSetuptype = "GLOBAL";
            }
        }
        #endregion CheckSetDestination

        #region SetPreviousPosition(string strPrevious)

        private void SetPreviousPosition(string strPrevious)
        {
            foreach (MVCIControl control in panel1.Controls)
            {
                if (control != null && control.IPAddress.Equals(strPrevious))
                {
                    if (control.lblMVCIStatus.Text != lbNotAvailable)
                    {
                        panel1.Controls.SetChildIndex(control, 0);
                    }
                }
            }
        }
        #endregion SetPreviousPosition(string strPrevious)

        #region SetDefaultMVCI(string strDefMVCISerailNo)

        private void SetDefaultMVCI(string strDefMVCISerailNo)
        {
            foreach (MVCIControl control in panel1.Controls)
            {
                if (control != null && control.lblSerialNumber.Text.Equals(strDefMVCISerailNo))
                {
                    control.lblDefault.Text = "*";
                    break;
                }
            }
        }
        #endregion SetDefaultMVCI(string strDefMVCISerailNo)

        #region GetBroadcastIP(string myIP)
        private string GetBroadcastIP(string myIP)
        {
            try
            {
                string netmask = strSubnet;
                char[] p = { '.' };
                char[] q = { '.' };
                string[] s = myIP.Split(p);
                string[] t = netmask.Split(q);

                int IP = 0;
                byte c = 0;

                string a = t[0];
                if (a == "0") { a = "255"; }
                else { a = (Convert.ToInt32(s[0]) | (byte)(~Convert.ToInt32(t[0]))).ToString(); }
                string b = t[1];
                if (b == "0") { b = "255"; }
                else { b = (Convert.ToInt32(s[1]) | (byte)(~Convert.ToInt32(t[1]))).ToString(); }
                string d = t[2];
                if (d == "0") { d = "255"; }
                else { d = (Convert.ToInt32(s[2]) | (byte)(~Convert.ToInt32(t[2]))).ToString(); }
                string e = t[3];
                // When the last mask octet is 0, IP stays 0 and (byte)~0 is 255, so the last octet
                // comes out as 255 either way.
                if (e == "0") { e = "255"; }
                else IP = Convert.ToInt32(s[3]);
                // Casting to byte keeps the low 8 bits of the inverted value; for example, ~240
                // becomes 15.
                c = (byte)(~Convert.ToInt32(t[3]));
                int iLastOctet = IP | c;
                e = iLastOctet.ToString();
                string strBroadCast = a + "." + b + "." + d + "." + e;
                logDetails.WriteLogMsg(("Broadcasting IP: " + strBroadCast));
                return strBroadCast;
            }
            catch (Exception)
            {
                logDetails.WriteLogMsg("Broadcasting IP: 255.255.255.255");
                return "255.255.255.255";
            }
        }

        #endregion GetBroadcastIP(string myIP)

        #region SetColor - To set Color Information to Captured MVCI

        /// <summary>
        /// Maps a colour name, or one of its listed truncations, to a Color without regard to case;
        /// anything else gives Color.Empty. It also writes the shared col field, so the returned
        /// value and col match.
        /// </summary>
        private System.Drawing.Color SetColor(string strtemp)
        {
            try
            {
                switch (strtemp.ToLower())
                {
                    case "beige":
                    case "beig":
                    case "bei":
                        col = Color.Beige;
                        break;
                    case "black":
                    case "blac":
                    case "bla":
                        col = Color.Black;
                        break;
                    case "blue":
                    case "blu":
                        col = Color.Blue;
                        break;
                    case "brown":
                    case "brow":
                    case "bro":
                        col = Color.Brown;
                        break;
                    case "cyan":
                    case "cya":
                        col = Color.Cyan;
                        break;
                    case "gold":
                    case "gol":
                        col = Color.Gold;
                        break;
                    case "gray":
                    case "gra":
                        col = Color.Gray;
                        break;
                    case "green":
                    case "gree":
                    case "gre":
                        col = Color.Green;
                        break;
                    case "khaki":
                    case "khak":
                    case "kha":
                        col = Color.Khaki;
                        break;
                    case "magenta":
                    case "magent":
                    case "magen":
                    case "mage":
                        col = Color.Magenta;
                        break;
                    case "navy":
                    case "nav":
                        col = Color.Navy;
                        break;
                    case "olive":
                    case "oliv":
                    case "oli":
                        col = Color.Olive;
                        break;
                    case "orange":
                    case "orang":
                    case "oran":
                    case "ora":
                        col = Color.Orange;
                        break;
                    case "pink":
                    case "pin":
                        col = Color.Pink;
                        break;
                    case "purple":
                    case "purpl":
                    case "purp":
                    case "pur":
                        col = Color.Purple;
                        break;
                    case "red":
                    case "re":
                        col = Color.Red;
                        break;
                    case "silver":
                    case "silve":
                    case "silv":
                    case "sil":
                        col = Color.Silver;
                        break;
                    case "white":
                    case "whit":
                    case "whi":
                        col = Color.White;
                        break;
                    case "yellow":
                    case "yello":
                    case "yell":
                    case "yel":
                        col = Color.Yellow;
                        break;
                    default:
                        col = Color.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
                return col;
            }
            return col;
        }
        #endregion SetColor - To set Color Information to Captured MVCI

        #region GetWirelessIP.

        /// <summary>
        /// Finds the IPv4 address to broadcast from. It takes the description of the first WLAN
        /// interface, finds the IP-enabled WMI adapter with the same description, returns that
        /// adapter's first address, and stores its first subnet in strSubnet. The CANADA build with
        /// no WLAN interface uses the first IP-enabled adapter of any kind. Returns null when
        /// nothing matches or on error.
        /// </summary>
        private string GetWirelessIP()
        {
            string strIP = null;
            string strDescription = string.Empty;
            try
            {
                WlanClient wlanClient = new WlanClient();
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT IPAddress, Description, IPSubnet FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 'TRUE'");
                ManagementObjectCollection mn = searcher.Get();
                string networkCardDesc = string.Empty;
                // Only the first interface's description is used; the break stops after it.
                foreach (WlanClient.WlanInterface wlanInterface in wlanClient.Interfaces)
                {
                    strDescription = wlanInterface.InterfaceDescription;
                    break;
                }

                // Only this branch uses a wired or other adapter; the global build always needs a
                // WLAN interface whose description matches.
                if (blnIsLornerenCanada)
                {
                    if (wlanClient.Interfaces.Length == 0)
                    {
                        foreach (ManagementObject n in mn)
                        {
                            string[] arrIpAddress = (string[])n["IPAddress"];
                            string[] arrSubnet = (string[])n["IPSubnet"];
                           
                                strIP = arrIpAddress[0];
                                strSubnet = arrSubnet[0];
                                break;
                        }
                    }
                    else
                    {
                        foreach (ManagementObject mo in mn)
                        {
                            string[] arrIpAddress = (string[])mo["IPAddress"];
                            string networkDesc = (string)mo["Description"];
                            string[] arrSubnet = (string[])mo["IPSubnet"];
                            if (strDescription == networkDesc)
                            {
                                strIP = arrIpAddress[0];
                                strSubnet = arrSubnet[0];
                                logDetails.WriteLogMsg("PC IP Obtained(Canada): " + strIP);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (ManagementObject n in mn)
                    {
                        string[] arrIpAddress = (string[])n["IPAddress"];
                        string networkDesc = (string)n["Description"];
                        string[] arrSubnet = (string[])n["IPSubnet"];
                        if (strDescription == networkDesc)
                        {
                            strIP = arrIpAddress[0];
                            strSubnet = arrSubnet[0];
                            logDetails.WriteLogMsg("PC IP Obtained(Global): " + strIP);
                            break;
                        }
                    }
                }
                wlanClient.Close();
                wlanClient = null;
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
                return strIP;
            }
            return strIP;
        }

        #endregion GetWirelessIP.

        #region IsExists - To check if the VCI has already found

        /// <summary>
        /// Linear search that returns true on the first equal entry. Null slots are skipped, so
        /// partly filled arrays such as strIpFound can be passed; any error is logged and gives
        /// false.
        /// </summary>
        public bool IsExists(String[] sData, String sFind)
        {
            try
            {
                foreach (String s in sData)
                {
                    if (s != null && s == sFind)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                logDetails.WriteErrorLog(e);
                return false;
            }
            return false;
        }

        #endregion IsExists - To check if the VCI has already found
        #region void SetNetworkType() - To Check and Get Network Setting

        /// <summary>
        /// Reports the BSS type of the network the PC is connected to. For each interface it first
        /// looks for a connected Independent network among those with an accepted cipher, then for
        /// any connected one. If neither is found it guesses from the PC's address: a 169. prefix
        /// gives Independent and anything else Infrastructure. With no interfaces it returns the
        /// unset NetworkType of a fresh MVCIDetails.
        /// </summary>
        private string GetNetworkType()
        {
            bool infraDevice = true;
            bool blnAdhoc = false;
            WlanClient wc = new WlanClient();
            MVCIDetails MVCIinfo = new MVCIDetails();
            try
            {
                foreach (WlanClient.WlanInterface wlanIface in wc.Interfaces)
                {
                    Wlan.WlanAvailableNetwork[] networks = wlanIface.GetAvailableNetworkList(0);
                    // Scan only requests a new scan. The list read just above holds earlier
                    // results, so new results show up on a later call.
                    wlanIface.Scan();
                    foreach (Wlan.WlanAvailableNetwork network in networks)
                    {
                        // A network is considered only if it uses no cipher (value 0), WEP, WEP40,
                        // WEP104, TKIP or CCMP.
                        if ((network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.WEP) ||
                            (((uint)(network.dot11DefaultCipherAlgorithm)) == 0) ||         // No Security 
                            (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.WEP104) ||
                            (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.WEP40) ||
                            (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.TKIP) ||
                            (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.CCMP))
                        {
                            string strAvailability = network.flags.ToString();
                            string strNetworkType = network.dot11BssType.ToString();
                            // flags.ToString() on the flag enum gives Connected or Connected,
                            // HasProfile. A network with any other combination of flags is not
                            // matched.
                            if ((strAvailability == "Connected, HasProfile") || (strAvailability == "Connected"))
                            {
                                if (strNetworkType == "Independent")
                                {
                                    // Ad-hoc takes priority. The break stops at the first
                                    // connected Independent network, and blnAdhoc then skips the
                                    // second pass for this interface.
                                    blnAdhoc = true;
                                    MVCIinfo.NetworkType = (network.dot11BssType).ToString();
                                    break;
                                }
                            }
                        }

                    }
                    if (!blnAdhoc)
                    {
                        foreach (Wlan.WlanAvailableNetwork network in networks)
                        {
                            if ((network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.WEP) ||
                              (((uint)(network.dot11DefaultCipherAlgorithm)) == 0) ||         // No Security 
                              (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.WEP104) ||
                              (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.WEP40) ||
                              (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.TKIP) ||
                              (network.dot11DefaultCipherAlgorithm == Wlan.Dot11CipherAlgorithm.CCMP))
                            {
                                string strAvailability = network.flags.ToString();
                                if ((strAvailability == "Connected, HasProfile") || (strAvailability == "Connected"))
                                {

                                    // infraDevice false records that a connected network was
                                    // found, which switches off the address-based guess below.
                                    infraDevice = false;
                                    MVCIinfo.NetworkType = (network.dot11BssType).ToString();
                                    break;
                                }
                            }
                        }
                        // The address fallback runs only when no connected network matched.
                        // Link-local addresses starting with 169. are taken as ad-hoc.
                        if (infraDevice && strPCWirelessIP != String.Empty)
                        {
                            if (strPCWirelessIP.StartsWith("169."))
                            {
                                MVCIinfo.NetworkType = "Independent";
                                logDetails.WriteLogMsg("Network mode determined by IP");
                            }
                            else
                            {
                                MVCIinfo.NetworkType = "Infrastructure";
                            }
                        }
                    }
                }
                wc.Close();
                wc = null;
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Unable to get network type");
                logDetails.WriteErrorLog(ex);
                return MVCIinfo.NetworkType;
            }
            return MVCIinfo.NetworkType;
        }
        #endregion GetNetworkType
        #region startservice

        /// <summary>
        /// Makes sure the WLAN configuration services are running before WlanClient is used. On XP
        /// it starts Wireless Zero Configuration; on Vista, 7 and 8 it starts Wired AutoConfig and
        /// WLAN AutoConfig. Each start is followed by a 2 s sleep on the UI thread. Failures are
        /// logged and rethrown, and LoadMVCI picks the message by exception type.
        /// </summary>
        private void startservice()
        {
            string strOSName = string.Empty;
            try
            {
                logDetails.WriteLogMsg("Start wireless zero configuration service");
                strOSName = GetOSVersion();
                if (strOSName == "Windows XP")
                {
                    ServiceController wzService = new ServiceController("Wireless Zero Configuration");
                    if (wzService.Status != ServiceControllerStatus.Running)
                    {
                        wzService.Start();
                        Thread.Sleep(2000);
                    }
                }
                if (strOSName == "Vista" || strOSName == "7" || strOSName == "8")
                {
                    ServiceController wzService = new ServiceController("Wired AutoConfig");
                    if (wzService.Status != ServiceControllerStatus.Running)
                    {
                        wzService.Start();
                        Thread.Sleep(2000);
                    }
                    ServiceController localService = new ServiceController("WLAN AutoConfig");
                    if (localService.Status != ServiceControllerStatus.Running)
                    {
                        localService.Start();
                        Thread.Sleep(2000);
                    }
                }
            }
            catch (Exception exc)
            {
                logDetails.WriteErrorLog(exc);
                logDetails.WriteLogMsg("Wireless Zero Configuration service not started" + exc);
                throw;
            }
        }

        #endregion startservice

        #region GetOSVersion
        /// <summary>
        /// Names the OS from Environment.OSVersion: 5.0 is Windows 2000, other 5.x is Windows XP,
        /// 6.0 is Vista, 6.1 is 7, and 6.2 or higher is 8. Any other major version gives an empty
        /// string, so no service is started and the XP wording of the wireless message is used.
        /// </summary>
        private String GetOSVersion()
        {
            String strOSName = string.Empty;
            OperatingSystem info = System.Environment.OSVersion;
            switch (info.Version.Major)
            {
                case 5:
                    if (info.Version.Minor == 0) strOSName = "Windows 2000";
                    else strOSName = "Windows XP";
                    break;
                case 6:
                    if (info.Version.Minor == 0) strOSName = "Vista";
                    else if (info.Version.Minor >= 2) strOSName = "8"; else strOSName = "7";
                    break;
            }
            return strOSName;
        }

        #endregion GetOSVersion

        #region GetInfPath

        /// <summary>
        /// Appends the settings-file name to the install folder. GetRegPath's result normally ends
        /// with a path separator, so none is added here.
        /// </summary>
        private String GetInfPath()
        {
            String strINFPath = string.Empty;
            try
            {
                strINFPath = GetRegPath();
                strINFPath += Constants.strInfFileName;
            }
            catch (Exception exc)
            {
                logDetails.WriteLogMsg("Unable to get inf path. Default path is set");
                logDetails.WriteErrorLog(exc);
                return strINFPath;
            }
            return strINFPath;
        }
        #endregion GetInfPath
        #region Is64bit - To check OS architecture
        /// <summary>
        /// Returns 32 or 64 as text, taken from getOSArchitecture.
        /// </summary>
        public string Is64bit()
        {
            return getOSArchitecture().ToString();
        }
        #endregion
        #region getOSArchitecture
        /// <summary>
        /// Reads PROCESSOR_ARCHITECTURE: a missing value, or one starting with x86 in any case,
        /// gives 32; anything else gives 64. A 32-bit process on 64-bit Windows sees x86 here, so
        /// the result describes the process.
        /// </summary>
        private int getOSArchitecture()
        {
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            return ((String.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }
        #endregion getOSArchitecture
        #region GetRegPath

        /// <summary>
        /// Opens or creates the library's registry key under HKEY_LOCAL_MACHINE and cuts its
        /// FunctionLibrary value just before the library file name, leaving the folder with its
        /// trailing separator. Several failures fall back to the fixed install path: a missing
        /// value (ToString on null), a value without the library name (Remove(-1)), or a registry
        /// error.
        /// </summary>
        private string GetRegPath()
        {
            RegistryKey rk = null;
            try
            {
                // CreateSubKey needs write access to HKEY_LOCAL_MACHINE. When access is denied it
                // throws, and the fixed path is used.
                rk = Registry.LocalMachine.CreateSubKey(Constants.strRegpath);

                using (rk)
                if (rk != null)
                {
                    String strValue = rk.GetValue("FunctionLibrary").ToString();
                    int iIndex = strValue.IndexOf("PelnoRio0201.dll");
                    strValue = strValue.Remove(iIndex);
                    // Stored in the static field as well as returned.
                    strRegMVCIPath = strValue;
                }
                else
                {
                    strRegMVCIPath = "C:\\Program Files\\S2\\MidRangeVCI-AftermarketJ2534\\";
                }
            }
            catch (Exception)
            {
                strRegMVCIPath = "C:\\Program Files\\S2\\MidRangeVCI-AftermarketJ2534\\";
                return strRegMVCIPath;
            }
            return strRegMVCIPath;
        }

        #endregion GetRegPath

        #region GetDefaultSelectedMVCISerialNo()

        /// <summary>
        /// Returns the value of the last Default_VCI_Wireless= line in the settings file, cut at
        /// its first colon. For example, Default_VCI_Wireless=No gives No. A missing file gives an
        /// empty string, and a read error returns whatever was found so far.
        /// </summary>
        private String GetDefaultSelectedMVCISerialNo()
        {
            String strDefSerialNo = string.Empty;
            try
            {
                String infPath = GetInfPath();
                if (System.IO.File.Exists(infPath))
                {
                    string[] lines = System.IO.File.ReadAllLines(infPath);
                    foreach (string line in lines)
                    {
                        if (line.Contains("Default_VCI_Wireless="))
                        {
                            char[] delimiter = { '=' };
                            string[] strWhole = line.Split(delimiter);
                            string strtemp = strWhole[1];
                            // Only the part before the first colon is kept, so a value without a
                            // colon is returned whole.
                            strDefSerialNo = strtemp.Split(':')[0];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logDetails.WriteLogMsg(strDefSerialNo);
                logDetails.WriteErrorLog(e);
                return strDefSerialNo;
            }
            return strDefSerialNo;
        }
        #endregion GetDefaultSelectedMVCISerialNo()

        #region GetPreviousMVCISerialNo()

        /// <summary>
        /// Same parsing for Previous_VCI_Wireless=, which holds the serial of the last device
        /// connected, with the prefix WritePreviousToInf added.
        /// </summary>
        private String GetPreviousMVCISerialNo()
        {
            string strPreMVCISerail = string.Empty;
            try
            {
                String infPath = GetInfPath();
                if (System.IO.File.Exists(infPath))
                {
                    string[] lines = System.IO.File.ReadAllLines(infPath);
                    foreach (string line in lines)
                    {
                        if (line.Contains("Previous_VCI_Wireless="))
                        {
                            char[] delimiter = { '=' };
                            string[] strWhole = line.Split(delimiter);
                            string strtemp = strWhole[1];
                            strPreMVCISerail = strtemp.Split(':')[0];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logDetails.WriteLogMsg(strPreMVCISerail);
                logDetails.WriteErrorLog(e);
                return strPreMVCISerail;
            }
            return strPreMVCISerail;
        }
        #endregion GetPreviousMVCISerialNo()

        #region GetDefaultVCIIP()

        private String GetDefaultVCIIP()
        {
            String strDefIP = string.Empty;
            try
            {
                String infPath = GetInfPath();
                if (System.IO.File.Exists(infPath))
                {
                    string[] lines = System.IO.File.ReadAllLines(infPath);
                    foreach (string line in lines)
                    {
                        if (line.Contains("Address_Wireless_VCI_AP="))
                        {
                            char[] delimiter = { '=' };
                            string[] strWhole = line.Split(delimiter);
                            string strtemp = strWhole[1];
                            strDefIP = strtemp.Split(':')[0];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logDetails.WriteLogMsg(strDefIP);
                logDetails.WriteErrorLog(e);
                return strDefIP;
            }
            return strDefIP;
        }
        #endregion GetDefaultVCIIP()

        #region GetStringForSSID

        private static string GetStringForSSID(Wlan.Dot11Ssid ssid)
        {
            return Encoding.ASCII.GetString(ssid.SSID, 0, (int)ssid.SSIDLength);
        }
        #endregion GetStringForSSID

        #region ConnectMVCI(object sender)

        /// <summary>
        /// Connects the device held in SelectedMVCI. First, if the settings file names a captured
        /// device other than the selection, any control shown as connected triggers a
        /// ReleaseCapture of that recorded device. It then asks the selection to capture. On
        /// CAPTURED or ALREADY_LOCKED it records the address, updates the labels and launches the
        /// dashboard; on Wrong MVCI it refreshes the list and reports that the device is taken.
        /// </summary>
        private void ConnectMVCI(object sender)
        {
            
            logDetails.WriteLogMsg("Start to Connect");
            try
            {
                panel1.UseWaitCursor = true;
                this.UseWaitCursor = true;
                if (SelectedMVCI != null)
                {
                    //Disconnect the currently connected MVCI, if not written in default MVCI.
                    foreach (Control ctrl in panel1.Controls)
                    {
                        if (ctrl.Name.Contains("VCI"))
                        {
                            if (!GetDefaultVCIIP().Contains("0.0.0.0"))
                            {
                                if (SelectedMVCI.IPAddress != GetDefaultVCIIP())
                                {
                                    if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                                    {
                                        ReleaseCapture();
                                    }
                                }
                            }
                        }
                    }
                    string strCapturedVCIIP = SelectedMVCI.IPAddress;
                    logDetails.WriteLogMsg("IP addres going to Capture :" + strCapturedVCIIP);
                    // Returns the text inside the device's capture or nak_status tag, or an empty
                    // string on failure, so the Contains test below never sees null.
                    string strCaptureStatus = TempCaptureStatus(strCapturedVCIIP);
                    if (strCaptureStatus == "CAPTURED" || strCaptureStatus == "ALREADY_LOCKED")
                    {
                        #region Locked, capture
                        // Written before the labels change, so Address_Wireless_VCI_AP already
                        // names this device for any later read.
                        WriteToInf(SelectedMVCI.IPAddress);    
                        //Change the MVCI Status
                        foreach (Control ctrl in panel1.Controls)
                        {
                            if (ctrl.Name.Contains("VCI"))
                            {
                                // Only the first matching control changes, because of the break.
                                // Either the selected (Fixed3D) available control becomes
                                // connected and its serial is saved as previous, or an unselected
                                // connected control becomes available.
                                if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbAvailable)
                                {
                                    if (((MVCIControl)ctrl).BorderStyle == BorderStyle.Fixed3D)
                                    {
                                        ((MVCIControl)ctrl).lblMVCIStatus.Text = lbConnected;
                                        WritePreviousToInf(((MVCIControl)ctrl).lblSerialNumber.Text);
                                        btnSelect.Text = lbDisconnect;
                                        ((MVCIControl)ctrl).status = lbConnected;
                                        break;
                                    }
                                }
                                else if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected && ((MVCIControl)ctrl).BorderStyle == BorderStyle.FixedSingle)
                                {
                                    ((MVCIControl)ctrl).lblMVCIStatus.Text = lbAvailable;
                                    btnSelect.Text = lbSelect;
                                    ((MVCIControl)ctrl).status = lbAvailable;
                                    break;
                                }

                            }
                        }
                        string strDashBoardPath = GetRegPath();
                        // The dashboard is started without waiting for it, from the install folder
                        // read from the registry.
                        Process.Start(strDashBoardPath + "//PelnoRioDashboard.exe");
                        logDetails.WriteLogMsg("CAPTURED : Successful to connect");
                        #endregion Locked, capture
                    }
                    else if (strCaptureStatus.Contains("Wrong MVCI"))
                    {
                        // Wrong MVCI in the device's reply means another PC holds the capture. The
                        // list is rebuilt before the message, so the user sees current statuses.
                        logDetails.WriteLogMsg("Already captured by another user (ConnectMVCI())");
                        bIsRefreshed = true;
                        LoadMVCI();
                        bIsRefreshed = false;
                        MessageBox.Show(MvciCapture, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        logDetails.WriteLogMsg("Captured Sataus is not found");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(FConnect, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logDetails.WriteErrorLog(ex);
                logDetails.WriteLogMsg("Failed to connect");
            }
            panel1.UseWaitCursor = false;
            this.UseWaitCursor = false;
        }
        #endregion ConnectMVCI(object sender)

        #region SetSelectionOnConnect(object sender, EventArgs e) - Double click triggers this Event
        
        /// <summary>
        /// Double-click handler. WinForms raises Click before DoubleClick, so SetSelection has
        /// already copied this control into SelectedMVCI, which DirectConnectMVCI uses. Connected
        /// labels are first reset to Available on screen. Only an entry showing Available is then
        /// captured, and on success the form waits 5 s and exits the application.
        /// </summary>
        private void SetSelectionOnConnect(object sender, EventArgs e)
        {
            string strCaptureStatus = string.Empty;
            try
            {
                foreach (Control ctrl in panel1.Controls)
                {
                    // Casts every panel child to MVCIControl, so the panel must hold only
                    // MVCIControls.
                    if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                    {
                        ((MVCIControl)ctrl).lblMVCIStatus.Text = lbAvailable;
                        ((MVCIControl)ctrl).Refresh();
                    }
                }
                // After the reset above, an entry that was connected now also reads Available, so
                // double-clicking it captures it again.
                if (((MVCIControl)sender).lblMVCIStatus.Text == lbAvailable)
                {
                    ((MVCIControl)sender).status = lbConnected;
                    DirectConnectMVCI(((MVCIControl)sender), ref strCaptureStatus);
                    if (strCaptureStatus == "CAPTURED" || strCaptureStatus == "ALREADY_LOCKED")
                    {
                        ((MVCIControl)sender).lblMVCIStatus.Text = lbConnected;
                        ((MVCIControl)sender).Refresh();
                        Thread.Sleep(5000);
                        Application.Exit();
                    }
                }
            }
            catch (Exception exc)
            {
                logDetails.WriteLogMsg("Error occured In Double Click on VCI (SetSelectionOnConnect)");
                logDetails.WriteErrorLog(exc);
            }
        }


        #endregion SetSelectionOnConnect(object sender, EventArgs e) - Double click triggers this Event

        #region SetSelection(object sender, EventArgs e) - Occurs When a Mouse Click event Reached
        /// <summary>
        /// Click handler. The sender is an MVCIControl, because Add2List attaches this handler only
        /// to those.
        /// </summary>
        private void SetSelection(object sender, EventArgs e)
        {
            SetSelectionStyle((MVCIControl)sender);
        }

        /// <summary>
        /// Makes sender the only selected entry: Fixed3D border and silver background, with the
        /// others FixedSingle. It then copies sender's data into SelectedMVCI, and profile name,
        /// serial and SSID all get sender.serialNumber. In the global build a starred entry
        /// switches Default to release text. The Connect button shows Disconnect with Tag 1 when
        /// sender's address is the recorded captured one or its label reads connected; otherwise
        /// Connect with Tag 0. Returns true.
        /// </summary>
        public bool SetSelectionStyle(MVCIControl sender)
        {
            try
            {
                foreach (Control ctrl in panel1.Controls)
                {
                    if (ctrl.Name.Contains("VCI"))
                    {
                        if (((MVCIControl)ctrl).BorderStyle == BorderStyle.Fixed3D)
                        {
                            ((MVCIControl)ctrl).BorderStyle = BorderStyle.FixedSingle;
                            ((MVCIControl)ctrl).BackColor = Control.DefaultBackColor;
                        }
                        else
                        {
                            ((MVCIControl)ctrl).BorderStyle = BorderStyle.FixedSingle;
                        }
                    }
                }
                sender.BorderStyle = BorderStyle.Fixed3D;
                SelectedMVCI.Color = sender.Color;
                //Button Status
                SelectedMVCI.Connectable = sender.status == lbAvailable ? true : false;
                SelectedMVCI.Connectable = sender.status == lbConnected ? true : false;
                SelectedMVCI.NetworkType = sender.NetworkType;
                SelectedMVCI.ProfileName = sender.serialNumber;
                SelectedMVCI.SerialNumber = sender.serialNumber;
                SelectedMVCI.SSID = sender.serialNumber;
                SelectedMVCI.IPAddress = sender.IPAddress;
                if (sender.BorderStyle == BorderStyle.Fixed3D)
                {
                    sender.BackColor = Color.Silver;
                }
                
                if (!blnIsLornerenCanada)
                {
                    if (sender.lblDefault.Text == "*")
                    {
                        btnDefault.Text = lbReleaseDefault;
                        // The default device is connected automatically only during the first
                        // load. bIsLoadfirst is then cleared, so later clicks on it only select
                        // it.
                        if (bIsLoadfirst)
                        {
                            ConnectMVCI(sender);
                        }
                        bIsLoadfirst = false;
                        Refresh();
                    }
                    else
                    {
                        btnDefault.Text = lbDefault;
                    }
                }
                // Both branches on sender.Connected end the same way: Disconnect when the device
                // is the recorded captured one or is labelled connected, Connect otherwise.
                string strDefIP = GetDefaultVCIIP();
                if (sender.Connected)
                {
                    if (sender.IPAddress == strDefIP)
                    {
                        btnSelect.Text = lbDisconnect;
                        btnSelect.Tag = 1;
                    }
                    else
                    {
                        if (sender.lblMVCIStatus.Text == lbConnected)
                        {
                            btnSelect.Text = lbDisconnect;
                            btnSelect.Tag = 1;
                        }
                        else
                        {
                            btnSelect.Text = lbSelect;
                            btnSelect.Tag = 0;
                        }
                    }
                }
                else
                {
                    if (sender.IPAddress == strDefIP)
                    {
                        btnSelect.Text = lbDisconnect;
                        btnSelect.Tag = 1;
                    }
                    else
                    {
                        if (sender.lblMVCIStatus.Text == lbConnected)
                        {
                            btnSelect.Text = lbDisconnect;
                            btnSelect.Tag = 1;
                        }
                        else
                        {
                            btnSelect.Text = lbSelect;
                            btnSelect.Tag = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(USet, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logDetails.WriteErrorLog(ex);
            }
            return true;
        }
        #endregion SetSelectionOnConnect(object sender, EventArgs e)

        #region Data_Hex_Asc
        /// <summary>
        /// Converts the Data in Hex Asc
        /// </summary>
        /// <param name="asciiString"></param>
        /// <returns>hexString</returns>
        public string Data_Hex_Asc(string asciiString)
        {
            // Each character becomes its code in lower-case hex, with at least two digits; for
            // example, "A1" gives 4131. Characters above 0xFF give more than two digits, so the
            // output is not always twice the input length.
            string hexString = "";
            try
            {
                foreach (char c in asciiString)
                {
                    int tmp = c;
                    hexString += String.Format("{0:x2}", System.Convert.ToUInt32(tmp.ToString()));
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Unable to convert to hex");
                logDetails.WriteErrorLog(ex);
                return hexString;
            }
            return hexString;
        }
        #endregion Data_Hex_Asc
        #region WritePreviousToInf

        /// <summary>
        /// Rewrites the settings file with Previous_VCI_Wireless set to the given serial. It adds
        /// the fixed prefix when the serial contains VCI, so the value matches the unstripped
        /// labels AddingPanel compares. All other lines are copied, each ending in CRLF. If the
        /// file is missing, a default template is created instead and the serial is not stored.
        /// </summary>
        private void WritePreviousToInf(String strPrevVCI)
        {
            try
            {
                string strPath = GetInfPath();
                if(strPrevVCI.Contains(Constants.strVCI))
                {
                    strPrevVCI = Constants.strRENTADEX+strPrevVCI;
                }
                if (File.Exists(strPath))
                {
                    StringBuilder objStrBuilder = new StringBuilder();
                    string Line = "";
                    string[] lines = File.ReadAllLines(strPath);
                    foreach (string line in lines)
                    {
                        if (line.Contains("Previous_VCI_Wireless="))
                        {
                            char[] delimiter = { '=' };
                            string[] strWhole = line.Split(delimiter);
                            string strtemp = strWhole[1];
                            // Replace swaps key=old for key=new within the line; for example,
                            // Previous_VCI_Wireless=No becomes Previous_VCI_Wireless followed by =
                            // and the prefixed serial.
                            Line = line.Replace("Previous_VCI_Wireless=" + strtemp, "Previous_VCI_Wireless=" + strPrevVCI);
                            objStrBuilder.Append(Line + "\r\n");
                        }
                        else
                        {
                            objStrBuilder.Append(line + "\r\n");
                        }
                    }
                    File.WriteAllText(strPath, objStrBuilder.ToString());
                }
                else
                {
                    // Template holding every key the readers look for, with Default and Previous
                    // set to No and the captured address set to 0.0.0.0.
                    string[] strText = { "DebugEnable=0", "Address_USB=172.19.253.19:7070", "Address_Wireless=0.0.0.0:7070", "Address_Wireless_VCI_AP=0.0.0.0:7070", "Address_Ethernet=172.19.250.11:7070", "Default_VCI_Wireless=No", "Previous_VCI_Wireless=No" };
                    FileStream fsCreate = new FileStream(strPath, FileMode.Create, FileAccess.ReadWrite);
                    fsCreate.Close();
                    fsCreate.Dispose();
                    File.WriteAllLines(strPath, strText);
                    logDetails.WriteLogMsg("Inf file does not exist");
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Unable to get previous inf");
                logDetails.WriteErrorLog(ex);
            }

        }
        #endregion WritePreviousToInf
        #region WriteToInf(ref string strVCI)

        private void WriteToInf(String strVCI)
        {
            try
            {
                string strPath = GetInfPath();
                if (File.Exists(strPath))
                {
                    StringBuilder objStrBuilder = new StringBuilder();
                    string Line = "";
                    string[] lines = File.ReadAllLines(strPath);
                    foreach (string line in lines)
                    {
                        if (line.Contains("Address_Wireless_VCI_AP="))
                        {
                            char[] delimiter = { '=' };
                            string[] strWhole = line.Split(delimiter);
                            string strtemp = strWhole[1];
                            Line = line.Replace("Address_Wireless_VCI_AP=" + strtemp, "Address_Wireless_VCI_AP=" + strVCI + ":7070");
                            objStrBuilder.Append(Line + "\r\n");
                        }
                        else
                        {
                            objStrBuilder.Append(line + "\r\n");
                        }
                    }
                    File.WriteAllText(strPath, objStrBuilder.ToString());
                }
                else
                {
                    string[] strText = { "DebugEnable=0", "Address_USB=172.19.253.19:7070", "Address_Wireless=0.0.0.0:7070", "Address_Wireless_VCI_AP=" + strVCI + ":7070", "Address_Ethernet=172.19.250.19:7070", "Default_VCI_Wireless=No", "Previous_VCI_Wireless=No" };
                    FileStream fsCreate = new FileStream(strPath, FileMode.Create, FileAccess.ReadWrite);
                    fsCreate.Close();
                    fsCreate.Dispose();
                    File.WriteAllLines(strPath, strText);
                    logDetails.WriteLogMsg("Inf file does not exist");
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Unable to writetoinf");
                logDetails.WriteErrorLog(ex);
            }
        }
        #endregion WriteToInf(ref string strVCI)

        #region WriteToDefault(string strDefault) - Rewrite Defined Default VCI back to Inf

        /// <summary>
        /// Sets Default_VCI_Wireless to the given serial, adding the prefix as WritePreviousToInf
        /// does. Passing No clears the default. A missing file gets the template, which holds No
        /// rather than the serial.
        /// </summary>
        private void WriteToDefault(String strVCISerialNo)
        {
            try
            {
                string strPath = GetInfPath();
                if (strVCISerialNo.Contains(Constants.strVCI))
                {
                    strVCISerialNo = Constants.strRENTADEX + strVCISerialNo;
                }
                if (File.Exists(strPath))
                {
                    StringBuilder objStrBuilder = new StringBuilder();
                    string Line = "";
                    string[] lines = File.ReadAllLines(strPath);
                    foreach (string line in lines)
                    {
                        if (line.Contains("Default_VCI_Wireless="))
                        {
                            char[] delimiter = { '=' };
                            string[] strWhole = line.Split(delimiter);
                            string strtemp = strWhole[1];
                            Line = line.Replace("Default_VCI_Wireless=" + strtemp, "Default_VCI_Wireless=" + strVCISerialNo);
                            objStrBuilder.Append(Line + "\r\n");
                        }
                        else
                        {
                            objStrBuilder.Append(line + "\r\n");
                        }
                    }
                    File.WriteAllText(strPath, objStrBuilder.ToString());
                }
                else
                {
                    string[] strText = { "DebugEnable=0", "Address_USB=172.19.251.11:7070", "Address_Wireless=0.0.0.0:7070", "Address_Wireless_VCI_AP=0.0.0.0:7070", "Address_Ethernet=172.19.250.11:7070", "Default_VCI_Wireless=No", "Previous_VCI_Wireless=No" };
                    FileStream fsCreate = new FileStream(strPath, FileMode.Create, FileAccess.ReadWrite);
                    fsCreate.Close();
                    fsCreate.Dispose();
                    File.WriteAllLines(strPath, strText);
                    logDetails.WriteLogMsg("Inf file does not exist");
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
                logDetails.WriteLogMsg("Unable to writetoinf");
            }
        }
        #endregion WriteToDefault(string strDefault) - Rewrite Defined Default VCI back to Inf

        #region DisConnectMVCI(object sender) - Release Capture the VCI
        /// <summary>
        /// Releases whichever device the settings file records as captured, which is not
        /// necessarily the selected one. Errors are only logged.
        /// </summary>
        private void DisConnectMVCI(object sender)
        {
            try
            {
                ReleaseCapture();
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
            }

        }
        #endregion DisConnectMVCI(object sender)

        #region TempCaptureStatus
        /// <summary>
        /// Sends the device an HTTP GET carrying the capture request and returns the text inside
        /// the capture tag, or else inside the nak_status tag. For a response with one character
        /// before the opening capture tag and CAPTURED inside, index is 1 and endIndex 18;
        /// Substring(1, 17) takes the tag plus CAPTURED, and removing the tag leaves CAPTURED. A
        /// tag at position 0 is not matched. Any error, including a missing closing tag, shows
        /// UConn and returns an empty string.
        /// </summary>
        private String TempCaptureStatus(string strCapturedVCIIP)
        {
            string strResult = string.Empty;

            try
            {
                if (strCapturedVCIIP != null)
                {
                    string strRequest = "http://" + strCapturedVCIIP + "/cgi-bin/cgi_interface?REQ=CAPTURE_MVCI_ID";
                    logDetails.WriteLogMsg(strRequest);
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strRequest);
                    // A null proxy sends the request straight to the device instead of through the
                    // system proxy.
                    request.Proxy = null;
                    request.Accept = "text/plain";
                    HttpWebResponse webMVCIResponse = (HttpWebResponse)request.GetResponse();
                    logDetails.WriteLogMsg(webMVCIResponse.ToString());
                    if (webMVCIResponse != null)
                    {
                        StreamReader reader = new StreamReader(webMVCIResponse.GetResponseStream());
                        string responseString = reader.ReadToEnd();
                        logDetails.WriteLogMsg(responseString);
                        int index = responseString.IndexOf("<capture>");
                        int endIndex = responseString.IndexOf("</capture>");
                        // index must be above 0, so a response that starts with the tag gives an
                        // empty result.
                        if (index > 0)
                        {
                            int size = endIndex - index;
                            strResult = responseString.Substring(index, size);
                            strResult = strResult.Replace("<capture>", "");
                        }
                        else if (responseString.Contains("<nak_status>"))
                        {
                            index = responseString.IndexOf("<nak_status>");
                            endIndex = responseString.IndexOf("</nak_status>");
                            if (index > 0)
                            {
                                int size = endIndex - index;
                                strResult = responseString.Substring(index, size);
                                strResult = strResult.Replace("<nak_status>", "");
                            }
                        } 
                        reader.Close();
                        reader.Dispose();
                        request.Abort();
                        webMVCIResponse.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UConn, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logDetails.WriteLogMsg("Unable to connect");
                logDetails.WriteErrorLog(ex);
                return strResult;
            }

            return strResult;
        }
        #endregion TempCaptureStatus

        #region ReleaseCapture

        private void ReleaseCapture()
        {
            try
            {
                string strRelStatus = string.Empty;
                String strDefIP = GetDefaultVCIIP();

                if ((strDefIP != null) && (strDefIP != "0.0.0.0"))
                {
                    string strRequest = "http://" + strDefIP + "/cgi-bin/cgi_interface?REQ=RELEASE_MVCI_ID";
                    logDetails.WriteLogMsg("ReleaseCapture(): " + strRequest);
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strRequest);
                    // Timeout is in milliseconds. A device that does not answer within 15 s makes
                    // GetResponse throw, and the catch performs the forced reset.
                    request.Timeout = 15000; //Timeout value of 15 sec
                    request.Proxy = null;
                    request.Accept = "text/plain";
                    HttpWebResponse webMVCIResponse = (HttpWebResponse)request.GetResponse();
                    if (webMVCIResponse != null && webMVCIResponse.ToString().Trim().Length != 0)
                    {
                        StreamReader reader = new StreamReader(webMVCIResponse.GetResponseStream());
                        string responseString = reader.ReadToEnd();

                        int index = responseString.IndexOf("<release>");
                        int endIndex = responseString.IndexOf("</release>");

                        // Same index above 0 rule as TempCaptureStatus; the text inside the
                        // release tag becomes the status.
                        if (index > 0)
                        {
                            int size = endIndex - index;
                            strRelStatus = responseString.Substring(index, size);
                            strRelStatus = strRelStatus.Replace("<release>", "");
                        }
                        else
                        {
                            logDetails.WriteLogMsg("Wrong VCI Found");
                            // Wrong MVCI means this PC no longer holds the device, so the local
                            // record is cleared as if the device had been released.
                            if (responseString.Contains("Wrong MVCI"))
                            {
                                foreach (Control ctrl in panel1.Controls)
                                {
                                    if (ctrl.Name.Contains("VCI"))
                                    {
                                        if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                                        {
                                            ((MVCIControl)ctrl).lblMVCIStatus.Text =lbAvailable;
                                            btnSelect.Text = lbSelect;
                                        }
                                    }
                                }
                                WriteToInf("0.0.0.0");
                            }
                        } 
                        reader.Close();
                        reader.Dispose();
                        request.Abort();
                        webMVCIResponse.Close();
                    }
                    else
                    {
                        logDetails.WriteLogMsg("No Response from VCI within 15 secs during release,So forced Address_Wireless_VCI_AP  to 0.0.0.0");
                        WriteToInf("0.0.0.0");
                        bIsRefreshed = true;
                        LoadMVCI();
                        bIsRefreshed = false;
                    }
                    logDetails.WriteLogMsg(strRelStatus);
                    if (strRelStatus == "SUCCESS")
                    {
                        foreach (Control ctrl in panel1.Controls)
                        {
                            if (ctrl.Name.Contains("VCI"))
                            {
                                if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                                {
                                    ((MVCIControl)ctrl).lblMVCIStatus.Text = lbAvailable;
                                    btnSelect.Text = lbSelect;
                                }
                            }
                        }
                        WriteToInf("0.0.0.0");
                        logDetails.WriteLogMsg("Success to Release");
                    }
                }
                else //if VCI Device name in inf file is not found write default
                {
                    // No device is recorded, so the release counts as successful without
                    // contacting anything, and the list is refreshed.
                    strRelStatus = "SUCCESS";
                    WriteToInf("0.0.0.0");
                    logDetails.WriteLogMsg("Forced Release :" + strRelStatus);
                    if (strRelStatus == "SUCCESS")
                    {
                        WriteToInf("0.0.0.0");
                        bIsRefreshed = true;
                        LoadMVCI();
                        bIsRefreshed = false;
                        logDetails.WriteLogMsg("Success to Release");
                    }
                }
            }
            catch (Exception ex)
            {
                WriteToInf("0.0.0.0");
                bIsRefreshed = true;
                LoadMVCI();
                bIsRefreshed = false;
                logDetails.WriteErrorLog(ex);
                logDetails.WriteLogMsg("Unable to Release,So forced Address_Wireless_VCI_AP to 0.0.0.0" + ex.Message);
            }
        }
        #endregion ReleaseCapture

        #region AsyncRelease

        /// <summary>
        /// Fire-and-forget release of the device recorded in the settings file, unless that is the
        /// device in strDefaultIP, which DirectConnectMVCI has just captured. BeginGetResponse
        /// returns at once, and AsyncReleaseMVCI completes the call on a thread-pool thread.
        /// DirectConnectMVCI calls this before WriteToInf, so the address read here is still the
        /// previously captured device.
        /// </summary>
        private void AsyncRelease()
        {
            try
            {
                String strDefIP = GetDefaultVCIIP();

                if ((strDefIP != null) && (strDefIP != "0.0.0.0") && (strDefIP != strDefaultIP))
                {
                    string strRequest = "http://" + strDefIP + "/cgi-bin/cgi_interface?REQ=RELEASE_MVCI_ID";
                    logDetails.WriteLogMsg("ReleaseCapture(): " + strRequest);
                    request = (HttpWebRequest)WebRequest.Create(strRequest);
                    request.Proxy = null;
                    request.BeginGetResponse(new AsyncCallback(AsyncReleaseMVCI), null);
                }
                else //if VCI Device name in inf file is not found write default
                {
                    logDetails.WriteLogMsg("strDefIP is null, 0.0.0.0 or the VCI just captured (AsyncRelease())");
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
                logDetails.WriteLogMsg("Unable to Release(AsyncRelease),So forced Address_Wireless_VCI_AP to 0.0.0.0" + ex.Message);
            }
        }

        /// <summary>
        /// Callback for AsyncRelease. It completes the shared request and stores and closes the
        /// response, runs off the UI thread, and touches no controls; a failed release is logged.
        /// </summary>
        private void AsyncReleaseMVCI(IAsyncResult arReleaseMVCI)
        {
            try
            {
                webAsyncMVCIRelease = (HttpWebResponse)request.EndGetResponse(arReleaseMVCI);
                webAsyncMVCIRelease.Close();
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Unable to Release (AsyncReleaseMVCI) " + ex.Message);
            }
        }
        #endregion AsyncRelease

        #region ConnectDevice(object sender) - Changes Control Status

        /// <summary>
        /// Dispatches btnSelect by its text: lbSelect connects, and anything else releases. The
        /// selection must have a non-blank address, otherwise SelectDevice is shown. An error shows
        /// its message and returns false, and Connect is re-enabled in finally whenever an address
        /// is selected.
        /// </summary>
        public bool ConnectDevice(object sender)
        {
            Cursor.Current = Cursors.WaitCursor;
            panel1.UseWaitCursor = true;
            this.UseWaitCursor = true;
            btnSelect.Enabled = false;
            try
            {
                if ((SelectedMVCI.IPAddress != null) && 
                    (!SelectedMVCI.IPAddress.Equals(null)) && 
                    (SelectedMVCI.IPAddress.Trim().Length != 0))
                {
                    if (btnSelect.Text == lbSelect)
                    {
                        ConnectMVCI(sender);
                    }
                    else
                    {
                        DisConnectMVCI(sender);
                    }
                }
                else
                {
                    btnSelect.Enabled = false;
                    MessageBox.Show(SelectDevice, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    logDetails.WriteLogMsg("Please select any available VCI control");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.UseWaitCursor = false;
                panel1.UseWaitCursor = false;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (SelectedMVCI.IPAddress != null)
                {
                    btnSelect.Enabled = true;
                }
            }
            return true;
        }

        #endregion ConnectDevice(object sender)

        #region UpdatePanel

        /// <summary>
        /// Merges the three round lists in round order, passes the result to AddingPanel, and sets
        /// iMVCIcount to the merged count. For example, 2, 0 and 1 controls in rounds 1 to 3 give a
        /// list of 3. If all three lists are empty it shows NoDevice and sets iMVCIcount to 0.
        /// </summary>
        private void UpdatePanel()
        {
            try
            {
                System.Collections.ArrayList arrList = new System.Collections.ArrayList();
                if (arrPanel1.Count > 0 || arrPanel2.Count > 0 || arrPanel3.Count > 0)
                {
                    logDetails.WriteLogMsg("1st array  :"+arrPanel1.Count+"  2nd Array :"+arrPanel2.Count+" 3rd Array :"+arrPanel3.Count);
                    lblMVCISelectInfo.Text = lbEstablish;
                    if (arrPanel1.Count != 0)
                    {                      
                        arrList = AddToMainArr(arrList, arrPanel1);
                    }
                    if (arrPanel2.Count != 0)
                    {                        
                        arrList = AddToMainArr(arrList, arrPanel2);
                    }
                    if (arrPanel3.Count != 0)
                    {
                        arrList = AddToMainArr(arrList, arrPanel3);
                    }
                    logDetails.WriteLogMsg("Main array  :" + arrList.Count);
                    AddingPanel(arrList);
                    iMVCIcount = arrList.Count;
                }
                else
                {
                    lblMVCISelectInfo.Text = NoDevice;
                    iMVCIcount = 0;
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Exception inside UpdatePanel()");
                logDetails.WriteErrorLog(ex);
            }
        }

        #region AddToMainArr

        /// <summary>
        /// Appends every control of arrPanel to MainArr and returns MainArr itself, not a copy.
        /// </summary>
        private System.Collections.ArrayList AddToMainArr(System.Collections.ArrayList MainArr, System.Collections.ArrayList arrPanel)
        {
            try
            {
                for (int i = 0; i < arrPanel.Count; i++)
                {
                    MVCIControl control = (MVCIControl)arrPanel[i];
                    MainArr.Add(control);
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Exception inside AddToMainArr()");
                logDetails.WriteErrorLog(ex);
            }
            return MainArr;
        }
        #endregion AddToMainArr

        #region AddingPanel

        /// <summary>
        /// Adds controls to the panel in priority order and picks the initial selection. First
        /// comes the first connected device, which is selected and turns the button to Disconnect.
        /// Otherwise the available device whose serial equals strPrevious comes first and is
        /// selected. All other available devices follow, then the unavailable ones, disabled. A
        /// device matching strDefMVCISerailNo gets the * mark in the global build.
        /// </summary>
        private void AddingPanel(System.Collections.ArrayList arrPanel)
        {
            try
            {               
                int iConnected = 0;
                int iPriority = 0;
                bool bDefaultPriority = false;
                bool bOnlyDefault = false;
                for (int i = 0; i < arrPanel.Count; i++)
                {
                    MVCIControl control = (MVCIControl)arrPanel[i];
                    if (control.lblMVCIStatus.Text == lbConnected)
                    {
                        // The star check compares the unstripped label with the stored default,
                        // which WriteToDefault saved with the prefix added.
                        if (control != null && control.lblSerialNumber.Text.Equals(strDefMVCISerailNo) && !blnIsLornerenCanada)
                        {
                            control.lblDefault.Text = "*";
                        }
                        // The prefix is removed only for display, after every comparison on this
                        // control is done.
                        String s = control.lblSerialNumber.Text.Replace(Constants.strRENTADEX, "");
                        control.lblSerialNumber.Text = control.serialNumber = s;
                        panel1.Controls.Add(control);
                        iConnected = 1;
                        btnSelect.Text = lbDisconnect;
                        btnSelect.Enabled = true;
                        SetSelectionStyle((MVCIControl)panel1.Controls[0]);
                        // Only one connected device is placed. Any other control labelled
                        // connected is not added by the later loops, which look only for available
                        // and not-available labels.
                        break;
                    }
                }
                if (iConnected == 0)
                {
                    for (int i = 0; i < arrPanel.Count; i++)
                    {
                        MVCIControl control = (MVCIControl)arrPanel[i];
                        if (control.lblMVCIStatus.Text == lbAvailable && control.lblSerialNumber.Text.Equals(strPrevious))
                        {
                            if (control != null && control.lblSerialNumber.Text.Equals(strDefMVCISerailNo) && !blnIsLornerenCanada)
                            {
                                control.lblDefault.Text = "*";
                            }
                            String s = control.lblSerialNumber.Text.Replace(Constants.strRENTADEX, "");
                            control.lblSerialNumber.Text = control.serialNumber = s;
                            panel1.Controls.Add(control);
                            // panel1.Controls[iPriority] is the control just added, because the
                            // panel holds exactly iPriority controls before this add.
                            SetSelectionStyle((MVCIControl)panel1.Controls[iPriority]);
                            bDefaultPriority = true;
                            iPriority++;
                            break;
                        }
                    }
                }
                
                for (int i = 0; i < arrPanel.Count; i++)
                {
                    MVCIControl control = (MVCIControl)arrPanel[i];
                    if (control.lblMVCIStatus.Text == lbAvailable && !control.lblSerialNumber.Text.Equals(strPrevious))
                    {

                        if (control != null && control.lblSerialNumber.Text.Equals(strDefMVCISerailNo) && !blnIsLornerenCanada)
                        {
                            control.lblDefault.Text = "*";
                            bOnlyDefault = true;
                        }
                        String s = control.lblSerialNumber.Text.Replace(Constants.strRENTADEX, "");
                        control.lblSerialNumber.Text = control.serialNumber = s;
                        panel1.Controls.Add(control);
                        if (iConnected != 1)
                        {
                            // Without a connected device, the first available device is selected
                            // unless the previous device already was. Reaching the starred default
                            // sets bOnlyDefault, which selects that device even when another one
                            // was selected.
                            if (bDefaultPriority == false || bOnlyDefault)
                            {
                                SetSelectionStyle((MVCIControl)panel1.Controls[iPriority]);
                                bDefaultPriority = true;
                                bOnlyDefault = false;
                            }
                        }
                        btnSelect.Text = lbSelect;
                        btnSelect.Enabled = true;

                        iPriority++;
                    }
                }
                if (!blnIsLornerenCanada)
                {
                    // Default is enabled once at least one available device has been placed or one
                    // device is connected.
                    if (iPriority > 0 || iConnected == 1)
                    {
                        btnDefault.Enabled = true;
                    }
                }

                for (int i = 0; i < arrPanel.Count; i++)
                {
                    MVCIControl control = (MVCIControl)arrPanel[i];
                    if (control.lblMVCIStatus.Text == lbNotAvailable)
                    {
                        control.Enabled = false;
                        if (control != null && control.lblSerialNumber.Text.Equals(strDefMVCISerailNo) && !blnIsLornerenCanada)
                        {
                            control.lblDefault.Text = "*";
                        }
                        String s = control.lblSerialNumber.Text.Replace(Constants.strRENTADEX, "");
                        control.lblSerialNumber.Text = control.serialNumber = s;
                        panel1.Controls.Add(control);
                        // Counts unavailable controls. The count is compared with the panel's
                        // control count below and again in LoadMVCI's finally.
                        intNoAvlcount++;
                    }
                }
                
                if(blnIsLornerenCanada){
                    btnDefault.Visible = false;
                }
                // If all devices are not available disable connect and default button
                if (panel1.Controls.Count == intNoAvlcount)
                {
                    btnSelect.Enabled = false;
                    if (!blnIsLornerenCanada)
                    {
                        btnDefault.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("Exception inside AddingPanel()");
                logDetails.WriteErrorLog(ex);
            }
            
        }
        #endregion AddingPanel

        #endregion UpdatePanel

        #region DirectConnectMVCI(object sender) - Initiates the MVCI connection

        /// <summary>
        /// Connects SelectedMVCI after a double click. On CAPTURED or ALREADY_LOCKED it first
        /// starts an asynchronous release of the device still recorded, unless that is the device
        /// just captured (AsyncRelease checks), then writes the new address
        /// and serial and launches the dashboard. The order matters: AsyncRelease reads the old
        /// address before WriteToInf replaces it. strCaptureStatus returns the capture status to
        /// SetSelectionOnConnect, and Wrong MVCI refreshes the list and reports the device as
        /// taken.
        /// </summary>
        public void DirectConnectMVCI(object sender, ref string strCaptureStatus)
        {
            
            logDetails.WriteLogMsg("Start to Connect (DirectConnectMVCI)");
            try
            {
                panel1.UseWaitCursor = true;
                this.UseWaitCursor = true;
                if (SelectedMVCI != null)
                {
                    String strPath = GetRegPath();
                    // Stored in the static strDefaultIP before the request, so it holds the
                    // address even if the capture fails.
                    strDefaultIP = SelectedMVCI.IPAddress;
                    logDetails.WriteLogMsg("IP addres going to Capture (DirectConnectMVCI) :" + strDefaultIP);
                    strCaptureStatus = TempCaptureStatus(strDefaultIP);
                    if (strCaptureStatus == "CAPTURED" || strCaptureStatus == "ALREADY_LOCKED")
                    {
                        AsyncRelease();
                        WriteToInf(SelectedMVCI.IPAddress);
                        WritePreviousToInf(SelectedMVCI.SerialNumber);
                        btnSelect.Text = lbDisconnect;
                        // GetRegPath ends with a separator, so the executable name is appended
                        // directly.
                        Process.Start(strPath + "PelnoRioDashboard.exe");
                        logDetails.WriteLogMsg("Successful to connect" + SelectedMVCI.SerialNumber);
                    }
                    else if (strCaptureStatus.Contains("Wrong MVCI"))
                    {
                        logDetails.WriteLogMsg("Already captured by another user (DirectConnectMVCI())");
                        bIsRefreshed = true;
                        LoadMVCI();
                        bIsRefreshed = false;
                        MessageBox.Show(MvciCapture, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        logDetails.WriteLogMsg("(DirectConnectMVCI)  Sataus is not Captured/Locked : " + strCaptureStatus);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(FConnect, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logDetails.WriteErrorLog(ex);
                logDetails.WriteLogMsg("Failed to connect");
            }
            finally
            {
                panel1.UseWaitCursor = false;
                this.UseWaitCursor = false;     
            }
        }
        #endregion DirectConnectMVCI(object sender) - Initiates the MVCI connection

        #endregion Methods

        #region Events

        #region btnDefault_Click  - To choose MVCI as Default
        /// <summary>
        /// Sets or releases the default device in the global build, chosen by the button's current
        /// text. Setting clears every star, stars the selected (Fixed3D) control, saves its serial
        /// as Default_VCI_Wireless, and calls ConnectMVCI once any listed control is not connected.
        /// Releasing removes the star and saves No. Afterwards both buttons are re-enabled from the
        /// first connected or available control.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            btnDefault.Enabled = false;
            btnSelect.Enabled = false;
            this.UseWaitCursor = true;
            string strVCISerailNo = string.Empty;
            try
            {
                if (btnDefault.Text == lbDefault)
                {
                    if ((SelectedMVCI.IPAddress != null) && 
                        (!SelectedMVCI.IPAddress.Equals(null)) && 
                        (SelectedMVCI.IPAddress.Trim().Length != 0))
                    {
                        if (!blnIsLornerenCanada)
                        {
                            foreach (Control ctrl in panel1.Controls)
                            {
                                if (ctrl.Name.Contains("VCI"))
                                {
                                    ((MVCIControl)ctrl).lblDefault.Text = "";
                                }
                            }
                            foreach (Control ctrl in panel1.Controls)
                            {
                                if (ctrl.Name.Contains("VCI") && ((MVCIControl)ctrl).BorderStyle == BorderStyle.Fixed3D)
                                {
                                    ((MVCIControl)ctrl).lblDefault.Text = "*";
                                    strVCISerailNo = ((MVCIControl)ctrl).lblSerialNumber.Text;
                                    btnDefault.Text = lbReleaseDefault;
                                    break;
                                }
                            }
                            Refresh();
                            WriteToDefault(strVCISerailNo);
                            // The first control not labelled connected triggers a connect of the
                            // selected device; if every listed control is connected, no connect is
                            // attempted.
                            foreach (Control ctrl in panel1.Controls)
                            {
                                if (ctrl.Name.Contains("VCI"))
                                {
                                    if (((MVCIControl)ctrl).lblMVCIStatus.Text != lbConnected)
                                    {
                                        ConnectMVCI(sender);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(SelectDefault, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnDefault.Enabled = true;
                        logDetails.WriteLogMsg("Please select any available VCI control");
                    }
                }
                else if (btnDefault.Text == lbReleaseDefault)
                {
                    if (!blnIsLornerenCanada)
                    {
                        foreach (Control ctrl in panel1.Controls)
                        {
                            if (ctrl.Name.Contains("VCI") && ((MVCIControl)ctrl).lblDefault.Text == "*")
                            {
                                ((MVCIControl)ctrl).lblDefault.Text = "";
                                break;
                            }
                        }
                        Refresh();
                        // No is the value the readers and the template use for having no default.
                        WriteToDefault("No");
                        btnDefault.Text = lbDefault;
                    }
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
            }
            // Runs even after an error: Default is re-enabled in the global build, and Connect is
            // re-enabled when a connected or available control exists.
            if (!blnIsLornerenCanada)
            {
                btnDefault.Enabled = true;
            }
            else
            {
                btnDefault.Visible = false;
            }
            foreach (Control ctrl in panel1.Controls)
            {
                if (ctrl.Name.Contains("VCI"))
                {
                    if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected || ((MVCIControl)ctrl).lblMVCIStatus.Text == lbAvailable)
                    {
                        if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                        {
                            btnSelect.Text = lbDisconnect;
                        }
                        if (!blnIsLornerenCanada)
                        {
                            btnDefault.Enabled = true;
                        }
                        else
                        {
                            btnDefault.Visible = false;
                        }
                        btnSelect.Enabled = true;
                        break;
                    }
                }
            }
            this.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region btnSelect_Click
        /// <summary>
        /// Stops the 15 s refresh while connecting or disconnecting, so a tick cannot rebuild the
        /// panel mid-action, and restarts it in finally. The selection needs a non-blank address.
        /// ConnectDevice performs the action, and the loop afterwards resets the buttons from the
        /// first connected or available control.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            tmrRefreshList.Stop();
            bConnectClicked = true;
            Cursor.Current = Cursors.WaitCursor;
            panel1.UseWaitCursor = true;
            this.UseWaitCursor = true;
            btnSelect.Enabled = false;
            try
            {
                if ((SelectedMVCI.IPAddress != null) && (!SelectedMVCI.IPAddress.Equals(null)) && (SelectedMVCI.IPAddress.Trim().Length != 0))
                {
                    {
                        ConnectDevice(sender);
                        foreach (Control ctrl in panel1.Controls)
                        {
                            if (ctrl.Name.Contains("VCI"))
                            {
                                if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected || ((MVCIControl)ctrl).lblMVCIStatus.Text == lbAvailable)
                                {
                                    if (((MVCIControl)ctrl).lblMVCIStatus.Text == lbConnected)
                                    {
                                        btnSelect.Text = lbDisconnect;
                                    }
                                    //if we get any available or connected VCI
                                    if (!blnIsLornerenCanada)
                                    {
                                        btnDefault.Enabled = true;
                                    }
                                    else
                                    {
                                        btnDefault.Visible = false;
                                    }
                                    btnSelect.Enabled = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(SelectDevice, lbMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnSelect.Enabled = true;
                    logDetails.WriteLogMsg("Please select any available VCI control");
                }
            }
            catch (Exception ex)
            {
                logDetails.WriteErrorLog(ex);
            }
            finally
            {
                this.UseWaitCursor = false;
                panel1.UseWaitCursor = false;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (SelectedMVCI.IPAddress != null)
                {
                    btnSelect.Enabled = true;
                }
                bConnectClicked = false;
                tmrRefreshList.Start();
            }
        }
        #endregion btnSelect_Click

        #region btnRefresh_Click  - Refreshing of MVCI connection manager

        /// <summary>
        /// Manual refresh. The timer is paused so its tick cannot start a second refresh while this
        /// one runs.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            logDetails.WriteLogMsg("==========================================");
            logDetails.WriteLogMsg("Log Message :Refresh Button clicked");
            logDetails.WriteLogMsg("==========================================");
            tmrRefreshList.Stop();
            RefreshConnMgr();
            tmrRefreshList.Start();            
        }

        /// <summary>
        /// Public entry point for a refresh. bIsRefreshed makes LoadMVCI skip starting the services
        /// and log generic errors instead of showing them, and it is cleared afterwards so a later
        /// direct LoadMVCI call behaves as a first load.
        /// </summary>
        public void RefreshConnMgr()
        {
            try
            {   
                
                logDetails.WriteLogMsg("---------------------------------------------------");
                logDetails.WriteLogMsg("RefreshConnMgr(): Refreshing Connection Manager...");
                logDetails.WriteLogMsg("---------------------------------------------------");
                bIsRefreshed = true;
                LoadMVCI();
                bIsRefreshed = false;
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("RefreshConnMgr():Exception Occured.");
                logDetails.WriteErrorLog(ex);
            }
        }
        #endregion btnRefresh_Click  - Refreshing of MVCI connection manager

        #region timer1_Tick - It Invoke when the form gets load
        /// <summary>
        /// One-shot startup tick. It disables timer1 first so the scan runs only once, shows the
        /// splash screen in the current language during the blocking LoadMVCI call, then closes it.
        /// The splash's Refresh paints it before the UI thread is blocked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                timer1.Enabled = false;
                SplashForm fSplash = new SplashForm(langPrefix);
                fSplash.Show();
                fSplash.Refresh();
                LoadMVCI();
                fSplash.Close();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exc)
            {
                logDetails.WriteErrorLog(exc);
            }
        }
        #endregion

        /// <summary>
        /// Exits the whole application, not just this form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #region tmrRefreshList_Tick - Checks If connected MVCI is not available then refresh list
        /// <summary>
        /// Every 15 s, if no control is labelled connected, including when the panel is empty, the
        /// list is rebuilt; while a device is connected it is left alone. The timer is stopped
        /// during the rebuild because message boxes shown by LoadMVCI pump messages and could
        /// otherwise let another tick start a nested refresh.
        /// </summary>
        private void tmrRefreshList_Tick(object sender, EventArgs e)
        {
            bool bCheck = false;
            try
            {
                logDetails.WriteLogMsg("================================================================================");
                logDetails.WriteLogMsg("tmrRefreshList_Tick(): Start checking whether Auto-Refresh is required or not.");
                // foreach casts each child to MVCIControl, so the panel must hold only those.
                foreach (MVCIControl control in panel1.Controls)
                {
                    if (control != null)
                    {
                        if (control.lblMVCIStatus.Text == lbConnected)
                        {
                            bCheck = true;
                            break;
                        }
                        else
                        {
                            bCheck = false;
                        }
                    }
                }
                if (bCheck == false)
                {
                    logDetails.WriteLogMsg("tmrRefreshList_Tick(): Calling RefreshConnMgr.");
                    tmrRefreshList.Stop();
                    RefreshConnMgr();
                    tmrRefreshList.Start();
                }
                else
                {
                    logDetails.WriteLogMsg("tmrRefreshList_Tick(): Auto Refresh not required currently.");
                }
                logDetails.WriteLogMsg("tmrRefreshList_Tick(): End of checking Auto-Refresh.");
                logDetails.WriteLogMsg("================================================================================");
            }
            catch (Exception ex)
            {
                logDetails.WriteLogMsg("tmrRefreshList_Tick():DHCP ping failed");
                logDetails.WriteErrorLog(ex);
            }
        }



        #endregion tmrRefreshList_Tick - Checks If connected MVCI is not available then refresh list
        #endregion Events
    }
}
