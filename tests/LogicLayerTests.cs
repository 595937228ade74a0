/*
 * Calls the logic layer's static members directly, without going through the wizard's screens.
 * Each test creates and disposes its own install folder. Start points the shared static state at
 * that folder: it sets the log file, the destination and the language, then loads the texts. The
 * state lives in static classes such as PelnoRio_Data_Process, MVCI_Error and
 * PelnoRio_ResponseDetails, so a test reads results from those fields after each call rather than
 * from return values. Devices, where needed, come from TestDevice.Usb at 127.0.0.1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
using Xunit;

public class LogicLayerTests
{
    /// <summary>The wizard's infrastructure page with custom settings entered.</summary>
    private static Control InfraPage(string ssid, string encryption, string key, string ip = null)
    {
        RaldeNor.ucWizardInfrastructureMode page = new RaldeNor.ucWizardInfrastructureMode();
        Ui.Find<RadioButton>(page, "rboCustomProfile_WizardInfra").Checked = true;
        Ui.Find<TextBox>(page, "txtNetworkName_WizardInfra").Text = ssid;
        Ui.Find<ComboBox>(page, "cmbNetworkAuthentication_WizardInfra").SelectedItem = encryption == "TKIP" ? "WPA-PSK" : encryption == "AES" ? "WPA2-PSK" : "Open";
        Ui.Find<ComboBox>(page, "cmbDataEncryption_WizardInfra").SelectedItem = encryption;
        Ui.Find<TextBox>(page, "txtNetworkKey_WizardInfra").Text = key;
        Ui.Find<RadioButton>(page, ip == null ? "rboAutoIP_WizardInfra" : "rboCustomIP_WizardInfra").Checked = true;
        Ui.Find<TextBox>(page, "txtIPAddress_WizardInfra").Text = ip ?? "";
        Ui.Find<TextBox>(page, "txtSubnetMask_WizardInfra").Text = "255.255.255.0";
        return page;
    }

    /// <summary>
    /// Order matters here. The log file is created first, then the destination and language are
    /// set, and only then does Getstrings load the texts for that language. The empty list gives
    /// Getstrings no controls to fill.
    /// </summary>
    private static void Start(InstallFolder install, string destination = "GLOBAL")
    {
        PelnoRio_ErrorLog.CreateFile(install.Folder + "ZenmevexAmvciWiFiSetupWizard.log");
        PelnoRio_Data_Process.Destination = destination;
        PelnoRio_Data_Process.LanguageID = "American_English";
        PelnoRio_Data_Process.Getstrings(ref emptyList);
    }

    /// <summary>
    /// Getstrings takes its list by ref, which needs a variable. A static field serves every call
    /// to Start.
    /// </summary>
    private static List<Control> emptyList = new List<Control>();

    [Fact]
    public void Ping_usbip_ethernet_finds_the_VCI_at_the_inf_address()
    {
        using (InstallFolder install = new InstallFolder())
        {
            Start(install);
            PelnoRio_Data_Process.MVCIIP = string.Empty;
            Assert.Equal("Success", new PelnoRio_Common().Ping_usbip_ethernet());
            Assert.Equal("127.0.0.1", PelnoRio_Data_Process.MVCIIP);
        }
    }

    [Fact]
    public void Version_and_destination_checks_pass_a_matching_VCI_and_name_the_fault_of_another()
    {
        using (InstallFolder install = new InstallFolder())
        {
            Start(install);
            PelnoRio_Data_Process.MVCIIP = "127.0.0.1";
            using (TestDevice.Usb())
            {
                // The default Usb device, GLOBAL at 2.0.0, passes both the version check and the
                // destination check.
                Assert.True(PelnoRio_Common.CheckCompatibleVersion());
                Assert.True(PelnoRio_Device_Comm.GetResponsefromMVCI("GET_DESTINATION", null));
            }
            // A device reporting CANADA and 0.9.5 fails both checks. MVCI_Error holds the code of
            // the last failure: ERR08 for the version, then ERR07 for the destination.
            using (TestDevice.Usb("CANADA", "0.9.5"))
            {
                Assert.False(PelnoRio_Common.CheckCompatibleVersion());
                Assert.Equal("ERR08", MVCI_Error.ErrorCode);
                Assert.Contains("firmware version", MVCI_Error.ErrorDescription);
                Assert.False(PelnoRio_Device_Comm.GetResponsefromMVCI("GET_DESTINATION", null));
                Assert.Equal("ERR07", MVCI_Error.ErrorCode);
            }
            // no VCI: the connection message of the database
            Assert.False(PelnoRio_Device_Comm.GetResponsefromMVCI("GET_DESTINATION", null));
            // With the device stopped, the failure is ERR014, and its description comes from the
            // message database.
            Assert.Equal("ERR014", MVCI_Error.ErrorCode);
            Assert.StartsWith("Connection failed.", MVCI_Error.ErrorDescription);
        }
    }

    [Fact]
    public void GetProfilesFromMVCI_fills_the_response_details()
    {
        using (InstallFolder install = new InstallFolder())
        using (TestDevice.Usb())
        {
            Start(install);
            PelnoRio_Data_Process.MVCIIP = "127.0.0.1";
            // Each expected value is one of the lines TestDevice.Usb serves. infra_auto_ip=YES
            // comes back as the address "NONE", and the channel frequency is kept as the text
            // "2417".
            Assert.True(PelnoRio_Data_Process.GetProfilesFromMVCI());
            Assert.Equal("Workshop", PelnoRio_ResponseDetails.InfraSSID);
            Assert.Equal("AES", PelnoRio_ResponseDetails.InfraEncrypt);
            Assert.Equal("workshop-key", PelnoRio_ResponseDetails.InfraNetworkKey);
            Assert.Equal("NONE", PelnoRio_ResponseDetails.InfraIpAddress);
            Assert.Equal("2417", PelnoRio_ResponseDetails.AdhocChannelFrequency);
            Assert.Equal("ADHOC", PelnoRio_ResponseDetails.DefaultProfile);
        }
    }

    [Fact]
    public void InsertDetails_MVCI_writes_the_VCI_and_saves_a_profile_that_reads_back()
    {
        using (InstallFolder install = new InstallFolder())
        using (TestDevice device = TestDevice.Usb())
        {
            Start(install);
            // These two shared values are fixed before the page is read and the details are
            // written, so that leftovers from other tests have no effect.
            PelnoRio_Data_Process.IsAdvanceloaded = false;
            PelnoRio_Data_Process.CurrentScreenID = 3;
            // GetProfileDetails copies the page into the shared fields, and InsertDetails_MVCI
            // sends them to the device. The device's values are then read back both directly and
            // through GetProfilesFromMVCI.
            Assert.True(PelnoRio_Common.GetProfileDetails(InfraPage("Shop Floor", "TKIP", "secret key 1", "10.1.2.3")));
            Assert.True(PelnoRio_Data_Process.InsertDetails_MVCI());

            Assert.Equal("Shop Floor", device[0].Value("infra_ssid"));
            Assert.Equal("secret key 1", device[0].Value("infra_key"));
            Assert.Equal("10.1.2.3", device[0].Value("infra_ip_address"));
            Assert.True(PelnoRio_Data_Process.GetProfilesFromMVCI());
            Assert.Equal("Shop Floor", PelnoRio_ResponseDetails.InfraSSID);

            string file = install.Folder + "Profiles/Shop Floor_Infrastructure.xml";
            Assert.True(File.Exists(file));
            // The saved profile file must not contain the key in plain text.
            Assert.DoesNotContain("secret key 1", File.ReadAllText(file));
            ComboBox combo = new ComboBox();
            PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", combo, "Shop Floor");
            // Adding the same folder's profiles a second time must not produce a duplicate entry.
            // The combo ends up enabled with one item and nothing selected.
            PelnoRio_Common.AddExsistingProfiles("Infrastructure.xml", combo, "Shop Floor");
            Assert.Equal(new object[] { "Shop Floor" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(combo.Items)));
            Assert.True(combo.Enabled);
            Assert.Equal(-1, combo.SelectedIndex);

            // Reading the profile back restores the plain key. The custom address gives "NO" for
            // automatic IP.
            PelnoRio_Common.SetExsistingProfilesData("Shop Floor", "Infrastructure");
            Assert.Equal("Shop Floor", PelnoRio_Data_Process.SSID);
            Assert.Equal("secret key 1", PelnoRio_Data_Process.NetworkKey);
            Assert.Equal("TKIP", PelnoRio_Data_Process.DataEncryption);
            Assert.Equal("NO", PelnoRio_Data_Process.IsIPAutoConfigured);
            // An empty profile name clears the key.
            PelnoRio_Common.SetExsistingProfilesData("", "Infrastructure");
            Assert.Equal(string.Empty, PelnoRio_Data_Process.NetworkKey);
        }
    }

    [Fact]
    public void GetProfileDetails_rejects_a_bad_key_an_empty_SSID_and_a_bad_IP()
    {
        using (InstallFolder install = new InstallFolder())
        {
            Start(install);
            // A 10-character hexadecimal key is accepted for WEP64 with automatic IP. arrProfiles
            // holds name and value pairs, with row 0 for the network name and row 4 for the
            // encryption. Row 5 stays null in this case.
            Assert.True(PelnoRio_Common.GetProfileDetails(InfraPage("Net", "WEP64", "0a1B2c3D4e")));
            Assert.Equal("YES", PelnoRio_Data_Process.IsIPAutoConfigured);
            Assert.Equal("NetworkName", PelnoRio_Data_Process.arrProfiles[0, 0]);
            Assert.Equal("Net", PelnoRio_Data_Process.arrProfiles[0, 1]);
            Assert.Equal("DataEncryption", PelnoRio_Data_Process.arrProfiles[4, 0]);
            Assert.Equal("WEP64", PelnoRio_Data_Process.arrProfiles[4, 1]);
            Assert.Null(PelnoRio_Data_Process.arrProfiles[5, 0]);

            // Key failures set IsErrorKeyPopup and leave IsErrorPopup false. The message names the
            // encryption: "short" fails for WEP128, and a 64-character key made only of 'k' fails
            // for AES.
            Assert.False(PelnoRio_Common.GetProfileDetails(InfraPage("Net", "WEP128", "short")));
            Assert.True(PelnoRio_Common.IsErrorKeyPopup);
            Assert.False(PelnoRio_Common.IsErrorPopup);
            Assert.Contains("WEP128", MVCI_Error.ErrorMsg);
            Assert.False(PelnoRio_Common.GetProfileDetails(InfraPage("Net", "AES", new string('k', 64))));
            Assert.True(PelnoRio_Common.IsErrorKeyPopup);

            // An SSID of a single space is rejected as empty. Here the general error flag is set
            // instead of the key flag.
            Assert.False(PelnoRio_Common.GetProfileDetails(InfraPage(" ", "Disabled", "")));
            Assert.True(PelnoRio_Common.IsErrorPopup);
            Assert.False(PelnoRio_Common.IsErrorKeyPopup);
            Assert.Contains("SSID", MVCI_Error.ErrorMsg);

            // The last part, 256, is over 255, so the address is rejected with the message and
            // title shown.
            Assert.False(PelnoRio_Common.GetProfileDetails(InfraPage("Net", "Disabled", "", "10.1.2.256")));
            Assert.True(PelnoRio_Common.IsErrorPopup);
            Assert.Equal("Please enter a valid IP Address.", MVCI_Error.ErrorMsg);
            Assert.Equal("VCI WiFi Setup Wizard", MVCI_Error.ErrorMsgTiltle);
        }
    }

    [Fact]
    public void Destination_language_messages_and_log_come_from_the_install_folder()
    {
        // The thread culture decides the language, so it is saved here and restored in finally,
        // keeping it from leaking into later tests on the same thread.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        using (InstallFolder install = new InstallFolder("CANADA"))
        {
            Start(install);
            Assert.Equal("CANADA", PelnoRio_Common.ReadDestination());
            File.Delete(install.Folder + "Destinfo.ini");
            // Once Destinfo.ini is deleted, a null argument falls back to GLOBAL.
            Assert.Equal("GLOBAL", PelnoRio_Common.ReadDestination(null));

            install.Sql("RaldeNor_MessageDB.mdb", "UPDATE APP_MESSAGE_DETAILS SET German = 'Das Kennwort ist falsch.' WHERE MessageID = 'ErrorMsg_InvalidPwd'");
            try
            {
                // de-DE gives German under GLOBAL, and fr-CA gives French_Canadian under CANADA.
                // ja-JP has no language of its own and falls back to American_English.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                PelnoRio_Common.GetLanguage("GLOBAL");
                Assert.Equal("German", PelnoRio_Data_Process.LanguageID);
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-CA");
                PelnoRio_Common.GetLanguage("CANADA");
                Assert.Equal("French_Canadian", PelnoRio_Data_Process.LanguageID);
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
                PelnoRio_Common.GetLanguage("GLOBAL");
                Assert.Equal("American_English", PelnoRio_Data_Process.LanguageID);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // a control's text: the language column, else American English; a missing row leaves it
            PelnoRio_Data_Process.LanguageID = "German";
            // Three cases are covered. ErrorMsg_InvalidPwd has a German text set by the SQL above.
            // btnOk is expected to fall back to its American English text "OK". lblNone has no
            // row, so its existing text "kept" is left alone, and GetIndividualString returns an
            // empty string for it.
            List<Control> controls = new List<Control> { new Label { Name = "ErrorMsg_InvalidPwd" }, new Label { Name = "btnOk" }, new Label { Name = "lblNone", Text = "kept" } };
            PelnoRio_Data_Process.Getstrings(ref controls);
            Assert.Equal(new[] { "Das Kennwort ist falsch.", "OK", "kept" }, controls.ConvertAll(c => c.Text).ToArray());
            Assert.Equal(string.Empty, PelnoRio_Data_Process.GetIndividualString("lblNone"));
            Assert.Equal("ERR05", PelnoRio_Data_Process.GetErrorCode("frmError_FailedToReadProfile"));

            // A known message ID gives the text of the current language. An unknown ID gives the
            // default passed in.
            PelnoRio_Common.ErrorMsg("ErrorMsg_InvalidPwd", "The password is invalid.");
            Assert.Equal("Das Kennwort ist falsch.", MVCI_Error.ErrorMsg);
            PelnoRio_Common.ErrorMsg("msgUnknown", "Default text");
            Assert.Equal("Default text", MVCI_Error.ErrorMsg);

            PelnoRio_ErrorLog.WriteLogMsg("a line");
            PelnoRio_ErrorLog.WriteErrorLog(new InvalidOperationException("never thrown"));
            Assert.Contains("a line", File.ReadAllText(install.Folder + "ZenmevexAmvciWiFiSetupWizard.log"));
            // Calling CreateFile on an existing log path leaves no file at that path afterwards.
            PelnoRio_ErrorLog.CreateFile(install.Folder + "ZenmevexAmvciWiFiSetupWizard.log");
            Assert.False(File.Exists(install.Folder + "ZenmevexAmvciWiFiSetupWizard.log"));
        }
    }
}
