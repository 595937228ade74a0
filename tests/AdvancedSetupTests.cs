/*
 * Drives the advanced Wi-Fi setup screens of the RaldeNor program against test devices and checks
 * what the screens show and what they write. SetupTestBase prepares each test with an install
 * folder for a destination, an adapter description file named by the WLAN_ADAPTER environment
 * variable, the UI helper and the program's private MVCI_Init, and Dispose undoes these. The
 * global tests open frmAdvanceSetup through the welcome screen and wait for the first read of the
 * VCI settings. They then edit fields and click buttons, and assert on control texts, shown
 * messages, device values and saved profile files. The Canada tests show frmCanadaAdvanceSetup
 * directly, against a device built at a chosen address.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
using RaldeNor;
using Xunit;

/// <summary>
/// An install folder of the given destination, a PC wireless adapter connected to "PC Net", and the
/// program's own start.
/// </summary>
public abstract class SetupTestBase : IDisposable
{
    protected readonly InstallFolder install;
    /// <summary>
    /// Temporary file that describes the PC's wireless adapter; tests overwrite it to change what
    /// the PC reports.
    /// </summary>
    protected readonly string adapter = Path.GetTempFileName();

    protected SetupTestBase(string destination)
    {
        install = new InstallFolder(destination);
        // Describes one connected infrastructure network, PC Net, using WPA2-PSK with AES and a
        // passphrase; the PC-read test expects these values to be copied into the form.
        File.WriteAllLines(adapter, new[] { "description=lo", "[network]", "ssid=PC Net", "bss_type=Infrastructure", "cipher=CCMP",
            "connected=true", "authentication=WPA2PSK", "encryption=AES", "key=pc-net-passphrase" });
        // The program finds the adapter description through this variable; Dispose clears it
        // again.
        Environment.SetEnvironmentVariable("WLAN_ADAPTER", adapter);
        Ui.Start();
        // MVCI_Init is a private static method of RaldeNor.Program, so it is reached by reflection
        // and run after Ui.Start.
        typeof(frmMain).Assembly.GetType("RaldeNor.Program").GetMethod("MVCI_Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    /// <summary>
    /// Works in reverse of the constructor: it closes the forms, clears the variable, deletes the
    /// adapter file and removes the install folder.
    /// </summary>
    public void Dispose()
    {
        Ui.CloseAll();
        Environment.SetEnvironmentVariable("WLAN_ADAPTER", null);
        File.Delete(adapter);
        install.Dispose();
    }
}

public class AdvancedSetupTests : SetupTestBase
{
    public AdvancedSetupTests() : base("GLOBAL")
    {
    }

    /// <summary>
    /// Goes through the welcome screen as a user would, clicking its advanced button, and returns
    /// the frmAdvanceSetup that Ui.Open finds; that form may still be reading its settings when it
    /// is returned.
    /// </summary>
    private static frmAdvanceSetup OpenAdvanced()
    {
        frmWelcome welcome = new frmWelcome();
        welcome.Show();
        Ui.Click(welcome, "btnWelcomeAdvanceSetup");
        return Ui.Open<frmAdvanceSetup>();
    }

    /// <summary>
    /// Readiness check used with Ui.Pump: the form is visible and the infrastructure SSID box is no
    /// longer empty, which the tests take to mean the VCI settings have been read in.
    /// </summary>
    private static bool Loaded(Form form)
    {
        return form.Visible && Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Text.Length != 0;
    }

    [Fact]
    public void Advanced_setup_shows_the_VCI_settings()
    {
        using (TestDevice.Usb())
        {
            frmAdvanceSetup form = OpenAdvanced();
            // The expected values are those of the default USB test device: Workshop with
            // WPA2-PSK, an Adhoc network on channel 2, and peer-to-peer as the start mode.
            Assert.True(Ui.Pump(() => Loaded(form)));
            Assert.Equal("Workshop", Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Text);
            Assert.Equal("WPA2-PSK", Ui.Find<ComboBox>(form, "cmbNetworkAuthentication_AdvancedInfra").Text);
            Assert.Equal("Adhoc", Ui.Find<TextBox>(form, "txtNetworkNameA_AdvancedAdhoc").Text);
            Assert.Equal("2", Ui.Find<ComboBox>(form, "cmbChannel_AdvancedAdhoc").Text);
            Assert.True(Ui.Find<RadioButton>(form, "rboPeerToPeer").Checked);
        }
    }

    [Fact]
    public void Without_the_VCI_the_error_returns_to_the_screen_and_Read_settings_reads_again()
    {
        // No device is attached here, so opening the form must raise frmError with code ERR014
        // while the setup form stays hidden.
        frmAdvanceSetup form = OpenAdvanced();
        Assert.True(Ui.Pump(() => Ui.Open<frmError>() != null));
        Assert.Equal("ERR014", Ui.Find<Label>(Ui.Open<frmError>(), "lblErrorCodeValue").Text);
        Assert.False(form.Visible);
        Ui.Click(Ui.Open<frmError>(), "btnErrorOk");
        // Pressing OK on the error must bring the setup form back.
        Assert.True(Ui.Pump(() => form.Visible));

        using (TestDevice device = TestDevice.Usb())
        {
            // The device's stored SSID is changed before the click, so the new text proves that
            // Read settings asks the device again rather than showing the earlier values.
            device[0].Values["infra_ssid"] = "Read Again";
            Ui.Click(form, "btnReadSettingsMVCI");
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Text == "Read Again"));
        }
    }

    [Fact]
    public void Read_current_settings_from_PC_copies_the_connected_profile()
    {
        using (TestDevice.Usb())
        {
            frmAdvanceSetup form = OpenAdvanced();
            Assert.True(Ui.Pump(() => Loaded(form)));
            // The button is enabled because the adapter file reports a connected network.
            Assert.True(Ui.Find<Button>(form, "btnReadCurrentSettingsPCWiFi").Enabled);
            Ui.Click(form, "btnReadCurrentSettingsPCWiFi");
            Assert.Equal("PC Net", Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Text);
            Assert.Equal("AES", Ui.Find<ComboBox>(form, "cmbDataEncryption_AdvancedInfra").Text);
            Assert.Equal("pc-net-passphrase", Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text);
            Assert.Contains("extracted from your PC", Ui.Messages.Last());

            // The adapter now reports an open WEP network with no key line. Reading it sets the
            // shared defaults in PelnoRio_WiFiProfile, with WEP mapped to WEP64 and an empty key,
            // and it also clears the key box.
            File.WriteAllLines(adapter, new[] { "description=lo", "[network]", "ssid=Open Net", "bss_type=Infrastructure", "cipher=WEP",
                "connected=true", "authentication=open", "encryption=WEP" });
            Ui.Click(form, "btnReadCurrentSettingsPCWiFi");
            Assert.Equal("Open Net", PelnoRio_WiFiProfile.DefaultSSID);
            Assert.Equal("WEP64", PelnoRio_WiFiProfile.DefaultEnc);
            Assert.Equal("", PelnoRio_WiFiProfile.DefaultKey);
            Assert.Equal("", Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text);
            // The UI is restarted and WLAN_ADAPTER is cleared, leaving the program with no adapter
            // description. The PC button then comes up disabled, ReadPCWiFi returns false and the
            // error code is ERR09.
            Ui.CloseAll();
            Ui.Start();

            Environment.SetEnvironmentVariable("WLAN_ADAPTER", null);
            form = OpenAdvanced();
            Assert.True(Ui.Pump(() => Loaded(form)));
            Assert.False(Ui.Find<Button>(form, "btnReadCurrentSettingsPCWiFi").Enabled);
            Assert.False(PelnoRio_Common.ReadPCWiFi());
            Assert.Equal("ERR09", MVCI_Error.ErrorCode);
        }
    }

    [Fact]
    public void Saved_profiles_fill_both_sections_and_a_bad_key_is_refused()
    {
        // Two profiles are saved before the form opens, one infrastructure and one ad hoc, each
        // with its key encrypted by EncryptStringAES; the form has to recover the plain keys to
        // show them.
        PelnoRio_CreateConfFile.CreateFile("Saved Infra", "Infrastructure", "Saved Infra", "WPA-PSK", "TKIP",
            PelnoRio_Encrypt.EncryptStringAES("saved-infra-key", "PROFILE_ENCRYPTION_PASSPHRASE_PLACEHOLDER"), "", "NONE", "NO", "10.0.0.9", "255.255.255.0");
        PelnoRio_CreateConfFile.CreateFile("Saved Van", "Adhoc", "Saved Van", "Open", "WEP64",
            PelnoRio_Encrypt.EncryptStringAES("vankey", "PROFILE_ENCRYPTION_PASSPHRASE_PLACEHOLDER"), "4", "NONE", "YES", "NONE", "NONE");
        using (TestDevice.Usb())
        {
            frmAdvanceSetup form = OpenAdvanced();
            Assert.True(Ui.Pump(() => Loaded(form)));
            // The custom-profile radio button is chosen first, and then a saved profile in that
            // section's combo box; the selection fills the section's fields from the profile.
            Ui.Find<RadioButton>(form, "rboCustomProfile_AdvancedInfra").Checked = true;
            Ui.Find<ComboBox>(form, "cmbExistingProfiles_AdvancedInfra").SelectedItem = "Saved Infra";
            Assert.Equal("Saved Infra", Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Text);
            Assert.Equal("saved-infra-key", Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text);
            Assert.Equal("10.0.0.9", Ui.Find<TextBox>(form, "txtIPAddress_AdvancedInfra").Text);
            Ui.Find<RadioButton>(form, "rboCustomProfile_AdvancedAdhoc").Checked = true;
            Ui.Find<ComboBox>(form, "cmbExistingProfiles_AdvancedAdhoc").SelectedItem = "Saved Van";
            Assert.Equal("Saved Van", Ui.Find<TextBox>(form, "txtNetworkNameA_AdvancedAdhoc").Text);
            Assert.Equal("vankey", Ui.Find<TextBox>(form, "txtNetworkKeyA_AdvancedAdhoc").Text);
            Assert.Equal("4", Ui.Find<ComboBox>(form, "cmbChannel_AdvancedAdhoc").Text);

            // "toolong" has 7 characters, which is neither the 5 ASCII characters nor the 10 hex
            // digits that a WEP64 key takes. The update is refused with a message naming WEP64,
            // and the ad hoc key-error flag is set.
            Ui.Find<TextBox>(form, "txtNetworkKeyA_AdvancedAdhoc").Text = "toolong";
            Ui.Click(form, "btnUpdateMVCI");
            Assert.Contains("WEP64", Ui.Messages.Last());
            Assert.True(PelnoRio_Common.IsAdvanAdhocErrorKeyPopup);
        }
    }

    [Fact]
    public void Update_VCI_writes_both_profiles_and_the_startup_mode()
    {
        using (TestDevice device = TestDevice.Usb())
        {
            frmAdvanceSetup form = OpenAdvanced();
            Assert.True(Ui.Pump(() => Loaded(form)));
            // Both sections are switched to their custom options before any field is edited.
            Ui.Find<RadioButton>(form, "rboCustomProfile_AdvancedInfra").Checked = true;
            Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Text = "Depot";
            Ui.Find<ComboBox>(form, "cmbNetworkAuthentication_AdvancedInfra").SelectedItem = "WPA2-PSK";
            Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text = "depot-key-1";
            Ui.Find<RadioButton>(form, "rboCustomIP_AdvancedInfra").Checked = true;
            Ui.Find<TextBox>(form, "txtIPAddress_AdvancedInfra").Text = "10.0.0.7";
            Ui.Find<TextBox>(form, "txtSubnetMask_AdvancedInfra").Text = "255.255.0.0";
            Ui.Find<RadioButton>(form, "rboCustomProfile_AdvancedAdhoc").Checked = true;
            Ui.Find<TextBox>(form, "txtNetworkNameA_AdvancedAdhoc").Text = "Bay";
            Ui.Find<ComboBox>(form, "cmbChannel_AdvancedAdhoc").SelectedItem = "6";
            Ui.Find<RadioButton>(form, "rboKeepPrevious").Checked = true;
            // A single click must write both profiles and the start mode to the device.
            Ui.Click(form, "btnUpdateMVCI");

            Assert.Equal("Configuration loaded successfully", Ui.Messages.Last());
            // The form stays open after a successful update.
            Assert.True(form.Visible);
            Assert.Equal("Depot", device[0].Value("infra_ssid"));
            Assert.Equal("depot-key-1", device[0].Value("infra_key"));
            Assert.Equal("10.0.0.7", device[0].Value("infra_ip_address"));
            Assert.Equal("Bay", device[0].Value("adhoc_ssid"));
            // Channel 6 is written as its centre frequency in MHz: 2407 + 5 × 6 = 2437.
            Assert.Equal("2437", device[0].Value("adhoc_channel_frequency"));
            Assert.Equal("KEEP_PREVIOUS", device[0].Value("default_profile"));
            // Each profile that is written is also saved locally as Profiles/<SSID>_<mode>.xml.
            Assert.True(File.Exists(install.Folder + "Profiles/Depot_Infrastructure.xml"));
            Assert.True(File.Exists(install.Folder + "Profiles/Bay_Adhoc.xml"));
        }
    }
}

public class CanadaSetupTests : SetupTestBase
{
    public CanadaSetupTests() : base("CANADA")
    {
    }

    /// <summary>
    /// Builds a test device at the given address from a bracketed section header and key=value
    /// lines. It is a CANADA unit with a green colour band, an infrastructure profile called
    /// Garage, an ad hoc profile called Yard on 2412 MHz (channel 1), and INFRASTRUCTURE as its
    /// start mode.
    /// </summary>
    private static TestDevice CanadaDevice(string address)
    {
        return new TestDevice("[" + address + "]", "destination=CANADA", "firmware_version=2.0.0", "color=green",
            "infra_ssid=Garage", "infra_auth=WPA2-PSK", "infra_encrypt=AES", "infra_key=garage-key", "infra_auto_ip=YES",
            "adhoc_ssid=Yard", "adhoc_auth=Open", "adhoc_encrypt=NONE", "adhoc_channel_frequency=2412", "default_profile=INFRASTRUCTURE");
    }

    /// <summary>
    /// Checks that the CANADA destination passed to the base constructor took effect, applies
    /// Ui.Defuse to the form's FormClosing handler, and shows the form without going through the
    /// welcome screen.
    /// </summary>
    private static frmCanadaAdvanceSetup OpenCanada()
    {
        Assert.Equal("CANADA", PelnoRio_Data_Process.Destination);
        frmCanadaAdvanceSetup form = new frmCanadaAdvanceSetup();
        Ui.Defuse(form, "frmCanadaAdvanceSetup_FormClosing");
        form.Show();
        return form;
    }

    [Fact]
    public void Canada_setup_reaches_the_captured_wireless_VCI_shows_its_colour_and_updates_it()
    {
        File.WriteAllLines(install.Folder + "ZenmevexAmvci.inf", new[] { "DebugEnable=0", "Address_USB=", "Address_Wireless=0.0.0.0:7070",
            "Address_Wireless_VCI_AP=127.0.0.5:7070", "Address_Ethernet=", "Default_VCI_Wireless=No", "Previous_VCI_Wireless=No" });
        using (TestDevice device = CanadaDevice("127.0.0.5"))
        {
            frmCanadaAdvanceSetup form = OpenCanada();
            Assert.True(Ui.Pump(() => "green".Equals(Ui.Find<ComboBox>(form, "cmbColorBand_AdvanceMode").SelectedItem)));
            Assert.Equal("127.0.0.5", PelnoRio_Data_Process.MVCIIP);
            Assert.True(Ui.Find<Button>(form, "btnUpdateMVCI").Enabled);
            // Only the start mode changes here: default_profile becomes ADHOC, while the
            // infrastructure SSID stays Garage.
            Ui.Find<RadioButton>(form, "rb_adhoc").Checked = true;
            Ui.Click(form, "btnUpdateMVCI");
            Assert.Equal("Configuration loaded successfully", Ui.Messages.Last());
            Assert.Equal("ADHOC", device[0].Value("default_profile"));
            Assert.Equal("Garage", device[0].Value("infra_ssid"));
        }
    }

    [Fact]
    public void Canada_setup_behind_the_password_validates_and_writes_edited_settings()
    {
        using (TestDevice device = CanadaDevice("127.0.0.1"))
        {
            frmCanadaAdvanceSetup form = OpenCanada();
            Assert.True(Ui.Pump(() => "green".Equals(Ui.Find<ComboBox>(form, "cmbColorBand_AdvanceMode").SelectedItem)));
            // The infrastructure fields stay locked until the key combination has been given.
            Assert.False(Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra").Enabled);
            // strPwdvalidate is static. It is set to "Pass" so that the Ctrl+Alt+T handler,
            // invoked by reflection, accepts the password, and the finally block resets it so that
            // no later test inherits it.
            frmPassword.strPwdvalidate = "Pass";
            try
            {
                form.GetType().GetMethod("frmCanadaAdvanceSetup_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.T) });
            }
            finally
            {
                frmPassword.strPwdvalidate = "";
            }
            TextBox ssid = Ui.Find<TextBox>(form, "txtNetworkName_AdvancedInfra");
            Assert.True(ssid.Enabled);

            ssid.Text = "Body Shop";
            Ui.Find<ComboBox>(form, "cmbNetworkAuthentication_AdvancedInfra").SelectedItem = "WPA2-PSK";
            // "short" has 5 characters, below the 8 that a WPA2 passphrase needs. The update is
            // refused with a message mentioning TKIP or AES, the key box is cleared, and the
            // device keeps garage-key.
            Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text = "short";
            Ui.Find<RadioButton>(form, "rboInfrastructure").Checked = true;
            Ui.Click(form, "btnUpdateMVCI");
            Assert.Contains("TKIP or AES", Ui.Messages.Last());
            Assert.Equal("", Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text);
            Assert.Equal("garage-key", device[0].Value("infra_key"));

            // With a valid key, the same click writes the SSID, the key, INFRASTRUCTURE as start
            // mode and the local profile file.
            Ui.Find<TextBox>(form, "txtNetworkKey_AdvancedInfra").Text = "body-shop-key";
            Ui.Click(form, "btnUpdateMVCI");
            Assert.Equal("Configuration loaded successfully", Ui.Messages.Last());
            Assert.Equal("Body Shop", device[0].Value("infra_ssid"));
            Assert.Equal("body-shop-key", device[0].Value("infra_key"));
            Assert.Equal("INFRASTRUCTURE", device[0].Value("default_profile"));
            Assert.True(File.Exists(install.Folder + "Profiles/Body Shop_Infrastructure.xml"));
        }
    }
}
