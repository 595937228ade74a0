/*
 * Drives the VCI WiFi setup wizard in this process. The path is the welcome form, then frmMain,
 * with its pages for connection, infrastructure, ad hoc and startup mode. Ui pumps messages and
 * answers message boxes, and TestDevice.Usb plays the VCI. Init has to run first, because it loads
 * the log, the destination and the language that the forms read. OpenWizard and ConnectedWizard
 * then put the wizard in a known state. Action finds the main button by its Tag because its Name
 * changes as the wizard moves on (btnConnect, btnContinueOrWriteToMVCI, btnWriteSettingsToMVCI).
 * Page waits until a named page is shown.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;
using RaldeNor;
using Xunit;

public class WizardTests : IDisposable
{
    private readonly InstallFolder install = new InstallFolder();

    public WizardTests()
    {
        Ui.Start();
    }

    public void Dispose()
    {
        Ui.CloseAll();
        install.Dispose();
    }

    /// <summary>The program's own start: log, destination and language.</summary>
    private static void Init()
    {
        // MVCI_Init is a private static method of the program class, so it is called through
        // reflection.
        typeof(frmMain).Assembly.GetType("RaldeNor.Program").GetMethod("MVCI_Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    private static Button Action(frmMain wizard)
    {
        return Ui.Find<Control>(wizard, "ucButtons").Controls.OfType<Button>().First(b => "btnContinueOrWriteToMVCI".Equals(b.Tag));
    }

    private static frmMain OpenWizard()
    {
        // Texts are loaded before the welcome form is created, so the form shows the current
        // language.
        Init();
        frmWelcome welcome = new frmWelcome();
        welcome.Show();
        Ui.Click(welcome, "btnWelcomeWizard");
        Assert.False(welcome.Visible);
        // Clicking the wizard button hides the welcome form and opens frmMain. Ui.Open returns
        // null if no frmMain is open.
        return Ui.Open<frmMain>();
    }

    private static frmMain ConnectedWizard()
    {
        frmMain wizard = OpenWizard();
        Action(wizard).PerformClick();
        // Connecting runs in the background. It is finished once the button has been renamed to
        // the continue action and is enabled again.
        Assert.True(Ui.Pump(() => Action(wizard).Name == "btnContinueOrWriteToMVCI" && Action(wizard).Enabled));
        Assert.Equal("Continue", Action(wizard).Text);
        return wizard;
    }

    private static Control Page(frmMain wizard, string name)
    {
        // Waits until the wizard is visible and the named page exists anywhere under it and is
        // visible. Returning the page before that would let a test read controls of a page that
        // has not been filled yet.
        Assert.True(Ui.Pump(() => wizard.Visible && wizard.Controls.Find(name, true).Length != 0 && wizard.Controls.Find(name, true)[0].Visible));
        return wizard.Controls.Find(name, true)[0];
    }

    [Fact]
    public void Start_logs_in_the_install_folder_and_a_second_start_ends_at_once()
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "RaldeNor", "RaldeNor.exe");
        using (Process first = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
        {
            string log = install.Folder + "ZenmevexAmvciWiFiSetupWizard.log";
            // Waits for the log in the install folder to record that the texts were loaded. The
            // extra second gives the first process time to hold whatever blocks a second start.
            Assert.True(Ui.Pump(() => File.Exists(log) && File.ReadAllText(log).Contains("Strings fetched")));
            Thread.Sleep(1000);
            // A second start has to exit by itself within 10 s, while the first keeps running.
            using (Process second = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
                Assert.True(second.WaitForExit(10000));
            Assert.False(first.HasExited);
            first.Kill();
        }
    }

    [Fact]
    public void Connect_reads_the_VCI_and_without_it_shows_the_error_then_the_wizard()
    {
        frmMain wizard = OpenWizard();
        Action(wizard).PerformClick();
        // No device is running, so the connection fails and frmError shows ERR014 with the
        // database text, with the wizard hidden behind it.
        Assert.True(Ui.Pump(() => Ui.Open<frmError>() != null && Ui.Open<frmError>().Visible));
        frmError error = Ui.Open<frmError>();
        Assert.Equal("ERR014", Ui.Find<Label>(error, "lblErrorCodeValue").Text);
        Assert.StartsWith("Connection failed.", Ui.Find<Label>(error, "lblDescription").Text);
        Assert.False(wizard.Visible);
        Ui.Click(error, "btnErrorOk");
        Assert.True(Ui.Pump(() => wizard.Visible));

        using (TestDevice.Usb())
        {
            // After the error the button is still the connect action. The same wizard then
            // connects once a device answers.
            Assert.Equal("btnConnect", Action(wizard).Name);
            Action(wizard).PerformClick();
            Assert.True(Ui.Pump(() => Action(wizard).Name == "btnContinueOrWriteToMVCI" && Action(wizard).Enabled));
            Assert.Equal("Workshop", PelnoRio_ResponseDetails.InfraSSID);
        }
    }

    [Fact]
    public void Infrastructure_page_shows_the_VCI_and_writes_checked_settings()
    {
        // A profile is saved before the wizard opens so that it appears in the list of existing
        // profiles. Its key is stored encrypted, the same way the program stores its own.
        PelnoRio_CreateConfFile.CreateFile("Saved Net", "Infrastructure", "Saved Net", "WPA-PSK", "TKIP",
            PelnoRio_Encrypt.EncryptStringAES("saved-key-1", "PROFILE_ENCRYPTION_PASSPHRASE_PLACEHOLDER"), "", "NONE", "YES", "NONE", "NONE");
        using (TestDevice device = TestDevice.Usb())
        {
            frmMain wizard = ConnectedWizard();
            Action(wizard).PerformClick();
            Control page = Page(wizard, "ucWizardInfrastructureMode");
            // The page first shows the profile read from the device.
            Assert.Equal("Workshop", Ui.Find<TextBox>(page, "txtNetworkName_WizardInfra").Text);
            Assert.Equal("AES", Ui.Find<ComboBox>(page, "cmbDataEncryption_WizardInfra").Text);

            Ui.Find<RadioButton>(page, "rboCustomProfile_WizardInfra").Checked = true;
            ComboBox profiles = Ui.Find<ComboBox>(page, "cmbExistingProfiles_WizardInfra");
            // Choosing the saved profile fills the fields, with the key decrypted.
            profiles.SelectedItem = "Saved Net";
            Assert.Equal("Saved Net", Ui.Find<TextBox>(page, "txtNetworkName_WizardInfra").Text);
            Assert.Equal("saved-key-1", Ui.Find<TextBox>(page, "txtNetworkKey_WizardInfra").Text);

            // The help link's handler is private, so it is called through reflection. The tooltip
            // it sets is read from the page's private ToolTip field.
            page.GetType().GetMethod("hlpNetworkName_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
            Assert.StartsWith("Provide the SSID name", ((ToolTip)Ui.Field(page, "tltipHelpText")).GetToolTip(Ui.Find<Control>(page, "hlpNetworkName")));

            TextBox key = Ui.Find<TextBox>(page, "txtNetworkKey_WizardInfra");
            // The saved profile uses TKIP, and "abc" is rejected. The message box is answered by
            // Ui's timer, its text is recorded, and the key box is emptied.
            key.Text = "abc";
            Assert.Equal("btnWriteSettingsToMVCI", Action(wizard).Name);
            Action(wizard).PerformClick();
            Assert.Contains("TKIP or AES", Ui.Messages.Single());
            Assert.Equal("", key.Text);

            key.Text = "tkip-key-123";
            Action(wizard).PerformClick();
            // A valid key moves the wizard to the ad hoc page. It also writes the saved profile's
            // name, the new key and TKIP to the device, and saves the profile as a file.
            Page(wizard, "ucWizardPeerToPeer");
            Assert.Equal("Saved Net", device[0].Value("infra_ssid"));
            Assert.Equal("tkip-key-123", device[0].Value("infra_key"));
            Assert.Equal("TKIP", device[0].Value("infra_encrypt"));
            Assert.True(File.Exists(install.Folder + "Profiles/Saved Net_Infrastructure.xml"));
        }
    }

    [Fact]
    public void Adhoc_page_writes_its_channel_and_Back_returns_to_the_infrastructure_page()
    {
        using (TestDevice device = TestDevice.Usb())
        {
            frmMain wizard = ConnectedWizard();
            Action(wizard).PerformClick();
            Page(wizard, "ucWizardInfrastructureMode");
            Action(wizard).PerformClick();
            Control page = Page(wizard, "ucWizardPeerToPeer");
            // Back has to hide the ad hoc page and show the infrastructure page again. Continue
            // then reaches the ad hoc page a second time.
            Ui.Click(wizard, "btnBack");
            Page(wizard, "ucWizardInfrastructureMode");
            Assert.False(page.Visible);
            Action(wizard).PerformClick();
            page = Page(wizard, "ucWizardPeerToPeer");

            Ui.Find<RadioButton>(page, "rboCustomProfile_WizardAdhoc").Checked = true;
            Ui.Find<TextBox>(page, "txtNetworkName_WizardAdhoc").Text = "Van";
            Ui.Find<ComboBox>(page, "cmbNetworkAuthentication_WizardAdhoc").SelectedItem = "Open";
            Ui.Find<ComboBox>(page, "cmbDataEncryption_WizardAdhoc").SelectedItem = "WEP128";
            Ui.Find<TextBox>(page, "txtNetworkKey_WizardAdhoc").Text = "thirteen-char";
            Ui.Find<ComboBox>(page, "cmbChannel_WizardAdhoc").SelectedItem = "3";
            Action(wizard).PerformClick();
            Page(wizard, "ucWizardDefaultStartupMode");
            Assert.Equal("Van", device[0].Value("adhoc_ssid"));
            // Channel 3 is sent as the frequency 2422 MHz, using 2407 + 5 × channel for the 2.4
            // GHz band; the device's own 2417 is channel 2. The profile file keeps the channel
            // number instead.
            Assert.Equal("2422", device[0].Value("adhoc_channel_frequency"));
            Assert.Contains("<Channel>3</Channel>", File.ReadAllText(install.Folder + "Profiles/Van_Adhoc.xml"));
            Ui.Click(wizard, "btnBack");
            // After Back the ad hoc page lists the profile that was just saved, with the combo
            // enabled.
            ComboBox existing = Ui.Find<ComboBox>(Page(wizard, "ucWizardPeerToPeer"), "cmbExistingProfiles_WizardAdhoc");
            Assert.True(existing.Enabled && existing.Items.Contains("Van"));
        }
    }

    [Fact]
    public void Startup_mode_page_finishes_with_the_current_mode_or_writes_a_chosen_one()
    {
        using (TestDevice device = TestDevice.Usb())
        {
            // Both passes use the same device. In the first pass the current mode is kept, so the
            // button reads Finish. In the second pass infrastructure is chosen, so the button
            // reads as a write to the VCI.
            foreach (bool keepCurrent in new[] { true, false })
            {
                frmMain wizard = ConnectedWizard();
                Action(wizard).PerformClick();
                Page(wizard, "ucWizardInfrastructureMode");
                Action(wizard).PerformClick();
                Page(wizard, "ucWizardPeerToPeer");
                Action(wizard).PerformClick();
                Control page = Page(wizard, "ucWizardDefaultStartupMode");
                if (keepCurrent)
                    Assert.Equal("Finish", Action(wizard).Text);
                else
                {
                    Ui.Find<RadioButton>(page, "rboCustomProfile").Checked = true;
                    Ui.Find<RadioButton>(page, "rboInfrastructure").Checked = true;
                    Assert.Equal("Write settings to VCI", Action(wizard).Text);
                }
                Action(wizard).PerformClick();
                // Either way the wizard closes, the welcome form comes back, and a completion
                // message is recorded. The last request sent to the device names the mode.
                Assert.True(Ui.Pump(() => Ui.Open<frmMain>() == null && Ui.Open<frmWelcome>().Visible));
                Assert.Equal("The configuration process has been successfully completed.", Ui.Messages.Last());
                Assert.Equal(keepCurrent ? "SET_WIRELESS_DEFAULT_ID [CURRENT_MVCI_MODE]" : "SET_WIRELESS_DEFAULT_ID [active_infrastructure]", device[0].Requests.Last());
                // CloseAll stops the answer timer, so Ui.Start has to run again before the next
                // pass shows message boxes.
                Ui.CloseAll();
                Ui.Start();
            }
            // Only the second pass changed the device's default profile.
            Assert.Equal("INFRASTRUCTURE", device[0].Value("default_profile"));
        }
    }

    [Fact]
    public void Cancel_returns_to_the_welcome_screen_and_the_close_box_asks_first()
    {
        frmMain wizard = OpenWizard();
        // Cancel closes the wizard without asking and shows the welcome form again.
        Ui.Click(wizard, "btnCancel");
        Assert.True(Ui.Pump(() => Ui.Open<frmWelcome>().Visible && Ui.Open<frmMain>() == null));

        Ui.Click(Ui.Open<frmWelcome>(), "btnWelcomeWizard");
        wizard = Ui.Open<frmMain>();
        // The close box shows a confirmation that Ui's timer answers with Answer. No keeps the
        // wizard open; Yes closes it and brings back the welcome form.
        Ui.Answer = DialogResult.No;
        wizard.Close();
        Assert.Equal("The configuration process is incomplete. Are you sure you want to quit?", Ui.Messages.Last());
        Assert.True(wizard.Visible);
        Ui.Answer = DialogResult.Yes;
        wizard.Close();
        Assert.True(Ui.Pump(() => Ui.Open<frmWelcome>().Visible && Ui.Open<frmMain>() == null));
    }

    [Fact]
    public void Screens_show_the_texts_of_the_current_language()
    {
        // The German texts are set before the culture is switched and before OpenWizard runs Init,
        // so they are in place when the texts are loaded. The culture is restored in finally.
        install.Sql("RaldeNor_MessageDB.mdb", "UPDATE APP_MESSAGE_DETAILS SET German = 'Einrichtungsassistent' WHERE MessageID = 'btnWelcomeWizard';" +
            "UPDATE APP_MESSAGE_DETAILS SET German = 'Verbinden' WHERE MessageID = 'btnConnect';" +
            "UPDATE APP_MESSAGE_DETAILS SET German = 'VCI mit Strom versorgen.' WHERE MessageID = 'lblWizardMainHeader_ConnectPC'");
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            frmMain wizard = OpenWizard();
            Assert.Equal("Einrichtungsassistent", Ui.Find<Button>(Ui.Open<frmWelcome>(), "btnWelcomeWizard").Text);
            Assert.Equal("Verbinden", Action(wizard).Text);
            Assert.Equal("VCI mit Strom versorgen.", Ui.Find<Label>(wizard, "lblWizardMainHeader").Text);
            // Cancel's row is not updated here, and the test expects it to stay "Cancel".
            Assert.Equal("Cancel", Ui.Find<Button>(wizard, "btnCancel").Text);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
