/*
 * Checks the firmware update wizard end to end by showing its form in this process and, in one
 * test, by starting the built program under mono. Each test gets a fresh install folder, because
 * xUnit builds a new class instance per test. Each test also gets the message-box answerer and a
 * device served by TestDevice where one is needed. Most tests follow the same order: VersionCheck
 * moves past the welcome page, Ui.Pump waits for the background check to settle, and InstallPage
 * adds one more Next to reach the install page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MelnoTia;
using Xunit;

public class FirmwareUpdateTests : IDisposable
{
    private readonly InstallFolder install = new InstallFolder();

    /// <summary>
    /// Runs before every test. Ui.Start clears the recorded message texts and starts the timer that
    /// answers message boxes. The shared static content table is replaced with an empty one so that
    /// no texts carry over from an earlier test.
    /// </summary>
    public FirmwareUpdateTests()
    {
        Ui.Start();
        cData.dtContentStrings = new System.Data.DataTable();
    }

    /// <summary>
    /// Forms are disposed before the install folder is deleted and its registry value restored, so
    /// the folder is still in place while the wizard is closing.
    /// </summary>
    public void Dispose()
    {
        Ui.CloseAll();
        install.Dispose();
    }

    /// <summary>
    /// Searches the whole control tree under root. Ui.Find takes element [0], so a name that is not
    /// there throws instead of returning null.
    /// </summary>
    private static string Text(Control root, string name)
    {
        return Ui.Find<Control>(root, name).Text;
    }

    /// <summary>The wizard, shown, after Next on its welcome page.</summary>
    private static frmMelnoTia VersionCheck()
    {
        frmMelnoTia wizard = new frmMelnoTia();
        wizard.Show();
        Ui.Click(wizard, "btnNext");
        return wizard;
    }

    /// <summary>
    /// True once the version check has settled. Cancel must be enabled and the main message must be
    /// non-empty and not start with "DO NOT". A message with that prefix therefore counts as still
    /// in progress.
    /// </summary>
    private static bool Checked(frmMelnoTia wizard)
    {
        return Ui.Find<Button>(wizard, "btnCancel").Enabled && Text(wizard, "MainMsgLbl").Length != 0 && !Text(wizard, "MainMsgLbl").StartsWith("DO NOT");
    }

    [Fact]
    public void Start_opens_the_welcome_page_and_writes_the_log()
    {
        // The built program sits in a sibling folder of the test binaries and is run as a separate
        // mono process, so its real start-up path is exercised.
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "MelnoTia", "MelnoTia.exe");
        using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
        {
            string log = install.Folder + "PelnoRioUpgrade.log";
            // Waits up to Ui.Pump's default of 15 s for the log in the install folder to record
            // the language step.
            Assert.True(Ui.Pump(() => File.Exists(log) && File.ReadAllText(log).Contains("Select Lang")));
            // The program must still be running 2 s later, which shows the welcome page stayed
            // open. It is killed so that no process outlives the test.
            Assert.False(program.WaitForExit(2000));
            program.Kill();
        }

        // The second half checks the welcome page in this process. DoEvents lets the form finish
        // laying out before its labels are read.
        frmMelnoTia wizard = new frmMelnoTia();
        wizard.Show();
        Application.DoEvents();
        Assert.Equal("Setup Connection to VCI", Text(wizard, "lblTitle"));
        Assert.StartsWith("Connect PC to VCI", Text(wizard, "MainMsgLbl"));
        Assert.True(Ui.Find<Button>(wizard, "btnNext").Enabled);
        Assert.False(Ui.Find<Button>(wizard, "btnStart").Visible);
    }

    [Fact]
    public void An_older_VCI_shows_both_versions_and_update_available()
    {
        using (TestDevice.Usb(firmware: "2.0.0"))
        {
            frmMelnoTia wizard = VersionCheck();
            Assert.True(Ui.Pump(() => Checked(wizard)));
            // With firmware 2.0.0 against the available 2.1.0, both versions appear on two lines
            // and Next stays enabled so the update can go ahead.
            Assert.Equal("VCI Firmware Version: 2.0.0\nLatest Available Version: 2.1.0", Text(wizard, "CurrentVerLbl"));
            Assert.Equal("Firmware Version in VCI is not the latest", Text(wizard, "MainMsgLbl"));
            Assert.True(Ui.Find<Button>(wizard, "btnNext").Enabled);
        }
    }

    [Fact]
    public void A_current_or_newer_VCI_offers_to_reinstall()
    {
        // An equal version, 2.1.0, already counts as current.
        using (TestDevice.Usb(firmware: "2.1.0"))
        {
            frmMelnoTia wizard = VersionCheck();
            Assert.True(Ui.Pump(() => Checked(wizard)));
            Assert.Equal("Firmware Version in VCI either current or newer", Text(wizard, "MainMsgLbl"));
            Assert.Equal("Press \"Next\" if you still want to reinstall", Text(wizard, "RtStatusLbl"));
        }
    }

    [Fact]
    public void Without_the_VCI_the_error_offers_a_retry_that_succeeds_once_it_answers()
    {
        frmMelnoTia wizard = VersionCheck();
        // No device is running, so the connection has to fail before the message appears. The wait
        // is 45 s instead of the default 15 s for that reason.
        Assert.True(Ui.Pump(() => Checked(wizard), 45000));
        Assert.StartsWith("Cannot connect to VCI device", Text(wizard, "MainMsgLbl"));
        Button start = Ui.Find<Button>(wizard, "btnStart");
        Assert.True(start.Visible && start.Enabled);
        // After the failure the Start button turns into the retry action, and Next is hidden so
        // the wizard cannot move on without a version.
        Assert.Equal("Check Firmware &Version", start.Text);
        Assert.False(Ui.Find<Button>(wizard, "btnNext").Visible);

        // The device is started only now, so the same wizard instance must succeed on the retry.
        using (TestDevice.Usb(firmware: "2.0.0"))
        {
            start.PerformClick();
            Assert.True(Ui.Pump(() => Text(wizard, "MainMsgLbl") == "Firmware Version in VCI is not the latest"));
            Assert.True(Ui.Find<Button>(wizard, "btnNext").Enabled);
        }
    }

    [Fact]
    public void A_missing_or_corrupt_image_leaves_only_Cancel()
    {
        // Deleting the marker makes the update files count as missing. The message is read without
        // pumping, so this check has already finished by the time the Next click returns.
        File.Delete(install.Folder + "Firmware/MARKER");
        frmMelnoTia wizard = VersionCheck();
        Assert.Equal("Cannot find update files", Text(wizard, "MainMsgLbl"));
        Assert.False(Ui.Find<Button>(wizard, "btnNext").Enabled);
        Assert.False(Ui.Find<Button>(wizard, "btnStart").Visible);
        // Closes the first wizard so that the second VersionCheck works on a fresh form.
        Ui.CloseAll();

        File.WriteAllText(install.Folder + "Firmware/MARKER", "");
        byte[] image = File.ReadAllBytes(install.Folder + "Firmware/PelnoRioFirmware.img");
        // XOR with 1 flips the lowest bit of the next-to-last byte. The image keeps its length but
        // its content changes, and the wizard reports it as invalid.
        image[image.Length - 2] ^= 1;
        File.WriteAllBytes(install.Folder + "Firmware/PelnoRioFirmware.img", image);
        wizard = VersionCheck();
        Assert.Equal("Update file is invalid", Text(wizard, "MainMsgLbl"));
        Assert.Equal("Press \"Cancel\" to exit", Text(wizard, "RtStatusLbl"));
        Assert.False(Ui.Find<Button>(wizard, "btnNext").Enabled);
        Assert.True(Ui.Find<Button>(wizard, "btnCancel").Enabled);
    }

    /// <summary>The install page, after the version check of a VCI at 1.5.2.</summary>
    private static frmMelnoTia InstallPage()
    {
        // The caller must already have started a device at firmware 1.5.2 for the check to pass;
        // Checked only waits for the check to settle.
        frmMelnoTia wizard = VersionCheck();
        Assert.True(Ui.Pump(() => Checked(wizard)));
        Ui.Click(wizard, "btnNext");
        return wizard;
    }

    /// <summary>Cancel, disabled while the update runs, comes back at its end.</summary>
    private static bool Ended(frmMelnoTia wizard)
    {
        return Ui.Find<Button>(wizard, "btnCancel").Enabled;
    }

    [Fact]
    public void Begin_Firmware_Update_installs_the_image_and_Finish_ends_the_program()
    {
        using (TestDevice device = TestDevice.Usb(firmware: "1.5.2"))
        {
            frmMelnoTia wizard = InstallPage();
            Assert.Equal("Install Firmware Version 2.1.0 to VCI", Text(wizard, "lblTitle"));
            Assert.Equal("This Utility will install Firmware Version 2.1.0 on VCI", Text(wizard, "MainMsgLbl"));
            Assert.Equal("Begin Firmware &Update", Text(wizard, "btnStart"));
            Assert.Equal("Press \"Begin Firmware Update\" to start", Text(wizard, "RtStatusLbl"));

            // Right after the click Cancel is disabled, and Ended waits for it to come back.
            Ui.Click(wizard, "btnStart");
            Assert.False(Ui.Find<Button>(wizard, "btnCancel").Enabled);
            Assert.True(Ui.Pump(() => Ended(wizard)));
            Assert.Equal("Firmware Version 2.1.0 has been installed successfully", Text(wizard, "MainMsgLbl"));
            Assert.Equal("Connected", Text(wizard, "ConnStatusValLbl"));
            Assert.Equal("Completed", Text(wizard, "UpdtStatusValLbl"));
            // The device's own value is read to confirm the image really reached it, beyond what
            // the labels report.
            Assert.Equal("2.1.0", device[0].Values["firmware_version"]);
            // Requests[0] is not checked. Request 1 must carry a timestamp in the form yyyy-MM-dd
            // HH:mm:ss, and request 2 re-reads the device information with empty arguments.
            Assert.Matches(@"^UPDATE_FIRMWARE_ID \[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\]$", device[0].Requests[1]);
            Assert.Equal("GET_MVCI_INFO_ID []", device[0].Requests[2]);
            Assert.Equal("&Finish", Text(wizard, "btnNext"));
            Ui.Click(wizard, "btnNext");
            // Finish disposes the form, which ends the program.
            Assert.True(wizard.IsDisposed);
        }
    }

    [Fact]
    public void A_refused_upload_fails_and_a_retry_installs()
    {
        using (TestDevice device = TestDevice.Usb(firmware: "1.5.2"))
        {
            frmMelnoTia wizard = InstallPage();
            // The original bytes are kept so the image can be restored for the retry.
            string img = install.Folder + "Firmware/PelnoRioFirmware.img";
            byte[] image = File.ReadAllBytes(img);
            // The image is replaced only after the install page has been reached, so the check
            // done on Next has already passed it. The failure here has to come from the transfer
            // itself.
            File.WriteAllText(img, "PELNORIO-FW 2.1.0 00\ncorrupt\n");
            Ui.Click(wizard, "btnStart");
            Assert.True(Ui.Pump(() => Ended(wizard)));
            Assert.Equal("Error occurs while transferring files to VCI", Text(wizard, "MainMsgLbl"));
            Assert.Equal("Failed", Text(wizard, "UpdtStatusValLbl"));
            Assert.Equal("Press \"Begin Firmware Update\" to retry", Text(wizard, "RtStatusLbl"));
            // A failed transfer leaves the device at its old firmware.
            Assert.Equal("1.5.2", device[0].Values["firmware_version"]);

            File.WriteAllBytes(img, image);
            // After a failure Start stays enabled and acts as the retry. The second click runs the
            // whole update again on the same wizard.
            Assert.True(Ui.Find<Button>(wizard, "btnStart").Enabled);
            Ui.Click(wizard, "btnStart");
            Assert.True(Ui.Pump(() => Text(wizard, "UpdtStatusValLbl") == "Completed"));
            Assert.Equal("2.1.0", device[0].Values["firmware_version"]);
        }
    }

    [Fact]
    public void Cancel_ends_the_program()
    {
        // No device and no version check are needed, because Cancel is taken straight from the
        // welcome page.
        frmMelnoTia wizard = new frmMelnoTia();
        wizard.Show();
        Ui.Click(wizard, "btnCancel");
        Assert.True(wizard.IsDisposed);
    }
}
