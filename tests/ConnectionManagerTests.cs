/*
 * Exercises the GarveVia connection manager, which discovers wireless VCIs and captures, releases
 * or marks a default one. Each test gets a fresh install folder and an adapter file for the
 * Workshop network, and starts the UI. In TestDevice.Wireless, index 0 answers as MR-VCI-000102
 * and index 1 as MR-VCI-000103 at 127.0.0.3. Start shows the manager and waits until its first
 * discovery ends, and row clicks are raised by reflection. Results are checked in the row labels,
 * the buttons, the devices' CapturedBy and the inf keys read by Inf.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarveVia;
using Xunit;

public class ConnectionManagerTests : IDisposable
{
    private readonly InstallFolder install = new InstallFolder();
    private readonly string adapter = Path.GetTempFileName();

    public ConnectionManagerTests()
    {
        File.WriteAllLines(adapter, new[] { "description=lo", "[network]", "ssid=Workshop", "bss_type=Infrastructure", "cipher=CCMP",
            "connected=true", "authentication=WPA2PSK", "encryption=AES", "key=workshop-passphrase" });
        Environment.SetEnvironmentVariable("WLAN_ADAPTER", adapter);
        Ui.Start();
    }

    public void Dispose()
    {
        Ui.CloseAll();
        Environment.SetEnvironmentVariable("WLAN_ADAPTER", null);
        File.Delete(adapter);
        install.Dispose();
    }

    /// <summary>
    /// Returns the text after "key=" on the first inf line that starts with it; First throws if no
    /// line matches.
    /// </summary>
    private string Inf(string key)
    {
        return File.ReadAllLines(install.Folder + "ZenmevexAmvci.inf").First(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
    }

    private static MVCIControl[] Rows(frmConnectionMgr manager)
    {
        return Ui.Find<Panel>(manager, "panel1").Controls.OfType<MVCIControl>().ToArray();
    }

    /// <summary>
    /// Single throws unless exactly one row carries the serial, so this lookup also asserts that no
    /// row is duplicated.
    /// </summary>
    private static MVCIControl Row(frmConnectionMgr manager, string serial)
    {
        return Rows(manager).Single(r => r.lblSerialNumber.Text == serial);
    }

    /// <summary>The manager, shown, after its first discovery.</summary>
    private static frmConnectionMgr Start()
    {
        frmConnectionMgr manager = new frmConnectionMgr();
        manager.Show();
        // Discovery is taken as finished once timer1 is disabled and Refresh is enabled. The
        // private timer1 field is read through Ui.Field, and its Enabled property through
        // reflection.
        Assert.True(Ui.Pump(() => !(bool)Ui.Field(manager, "timer1").GetType().GetProperty("Enabled").GetValue(Ui.Field(manager, "timer1"))
            && Ui.Find<Button>(manager, "btnRefresh").Enabled));
        return manager;
    }

    private static void Raise(Control control, string handler)
    {
        // Calls a protected Control method such as OnClick by reflection, which fires the
        // control's event handlers as a user action would.
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void First_discovery_lists_each_VCI_and_without_any_shows_no_device()
    {
        install.ReplaceInInf("Address_Wireless_VCI_AP=0.0.0.0", "Address_Wireless_VCI_AP=127.0.0.3");
        using (TestDevice devices = TestDevice.Wireless())
        {
            devices[0].Values["available"] = "0";
            frmConnectionMgr manager = Start();
            Assert.Equal(2, Rows(manager).Length);
            Assert.Equal("Connected", Row(manager, "MR-VCI-000103").lblMVCIStatus.Text);
            Assert.Equal("Not available", Row(manager, "MR-VCI-000102").lblMVCIStatus.Text);
            Assert.False(Row(manager, "MR-VCI-000102").Enabled);
            // A connected VCI turns the select button into Disconnect.
            Assert.Equal("Disconnect", Ui.Find<Button>(manager, "btnSelect").Text);
            // the shorter reply after a longer one is read alone
            Assert.Contains("Device Info : 1,RENTADEX-MR-VCI-000103,red Device IP : 127.0.0.3", File.ReadAllText(install.Folder + "GarveVia.log"));
        }
        // Once the devices are disposed no VCI answers, so a new manager shows no rows, the "No
        // VCI found." text and a disabled select button.
        Ui.CloseAll();
        frmConnectionMgr empty = Start();
        Assert.Empty(Rows(empty));
        Assert.Equal("No VCI found.", Ui.Find<Label>(empty, "lblMVCISelectInfo").Text);
        Assert.False(Ui.Find<Button>(empty, "btnSelect").Enabled);
    }

    [Fact]
    public void Refresh_and_the_timed_refresh_follow_the_VCIs_that_answer()
    {
        using (TestDevice devices = TestDevice.Wireless())
        {
            // Device 1 is stopped first, so the first discovery lists only MR-VCI-000102; after it
            // is restarted, Refresh finds both devices.
            devices[1].Stop();
            frmConnectionMgr manager = Start();
            Assert.Equal(new[] { "MR-VCI-000102" }, Rows(manager).Select(r => r.lblSerialNumber.Text));
            devices[1].Start();
            Ui.Click(manager, "btnRefresh");
            Assert.Equal(2, Rows(manager).Length);
            MVCIControl old = Rows(manager)[0];
            devices[0].Stop();
            // The timer handler is invoked directly instead of waiting for the timer; with device
            // 0 stopped, the list drops MR-VCI-000102.
            manager.GetType().GetMethod("tmrRefreshList_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { null, EventArgs.Empty });
            Assert.Equal(new[] { "MR-VCI-000103" }, Rows(manager).Select(r => r.lblSerialNumber.Text));
            // a refresh that no VCI answers lists none
            devices[1].Stop();
            Ui.Click(manager, "btnRefresh");
            // Both devices are restarted only after the click, which checks that the list reflects
            // the moment of the refresh; the earlier row control has been disposed by then.
            devices[0].Start();
            devices[1].Start();
            Assert.True(old.IsDisposed);
            Assert.Empty(Rows(manager));
            Assert.Equal("No VCI found.", Ui.Find<Label>(manager, "lblMVCISelectInfo").Text);
        }
    }

    [Fact]
    public void Selecting_a_row_highlights_it_and_sets_the_buttons()
    {
        using (TestDevice.Wireless())
        {
            // MR-VCI-000103 is the default in the inf, so selecting MR-VCI-000102 offers Set
            // Default and selecting MR-VCI-000103 offers Release Default. The selected row gets a
            // sunken border and a silver background, and the other rows get a single border.
            install.ReplaceInInf("Default_VCI_Wireless=No", "Default_VCI_Wireless=RENTADEX-MR-VCI-000103");
            frmConnectionMgr manager = Start();
            Raise(Row(manager, "MR-VCI-000102"), "OnClick");
            Assert.Equal(BorderStyle.Fixed3D, Row(manager, "MR-VCI-000102").BorderStyle);
            Assert.Equal(System.Drawing.Color.Silver, Row(manager, "MR-VCI-000102").BackColor);
            Assert.Equal(BorderStyle.FixedSingle, Row(manager, "MR-VCI-000103").BorderStyle);
            Assert.Equal("Connect", Ui.Find<Button>(manager, "btnSelect").Text);
            Assert.Equal("Set Default", Ui.Find<Button>(manager, "btnDefault").Text);
            Raise(Row(manager, "MR-VCI-000103"), "OnClick");
            Assert.Equal("Release Default", Ui.Find<Button>(manager, "btnDefault").Text);
        }
    }

    [Fact]
    public void Connect_captures_records_and_starts_the_dashboard_and_a_VCI_held_elsewhere_is_refused()
    {
        using (TestDevice devices = TestDevice.Wireless())
        {
            frmConnectionMgr manager = Start();
            Raise(Row(manager, "MR-VCI-000103"), "OnClick");
            Ui.Click(manager, "btnSelect");
            Assert.Equal("127.0.0.1", devices[1].CapturedBy);
            Assert.Equal("127.0.0.3:7070", Inf("Address_Wireless_VCI_AP"));
            Assert.Equal("RENTADEX-MR-VCI-000103", Inf("Previous_VCI_Wireless"));
            Assert.Equal("Connected", Row(manager, "MR-VCI-000103").lblMVCIStatus.Text);
            Assert.True(Ui.Pump(() => File.Exists(install.Folder + "PelnoRioDashboard.log")
                && File.ReadAllText(install.Folder + "PelnoRioDashboard.log").Contains("serial_number : RENTADEX-MR-VCI-000103")));
            Assert.Empty(Ui.Messages);

            // A device already held by another address is refused with a message and keeps that
            // capture.
            devices[0].CapturedBy = "127.0.0.9";
            Raise(Row(manager, "MR-VCI-000102"), "OnClick");
            Ui.Click(manager, "btnSelect");
            Assert.Equal("The VCI is already captured by another PC.", Ui.Messages.Last());
            Assert.Equal("127.0.0.9", devices[0].CapturedBy);
        }
    }

    [Fact]
    public void Disconnect_releases_the_VCI_and_resets_the_inf()
    {
        using (TestDevice devices = TestDevice.Wireless())
        {
            frmConnectionMgr manager = Start();
            Raise(Row(manager, "MR-VCI-000102"), "OnClick");
            Ui.Click(manager, "btnSelect");
            Assert.Equal("Disconnect", Ui.Find<Button>(manager, "btnSelect").Text);
            Ui.Click(manager, "btnSelect");
            Assert.Null(devices[0].CapturedBy);
            Assert.Equal("0.0.0.0:7070", Inf("Address_Wireless_VCI_AP"));
            Assert.Equal("Available", Row(manager, "MR-VCI-000102").lblMVCIStatus.Text);
        }
    }

    [Fact]
    public void Double_click_captures_and_closes_the_program()
    {
        using (TestDevice devices = TestDevice.Wireless())
        {
            frmConnectionMgr manager = Start();
            MVCIControl row = Row(manager, "MR-VCI-000103");
            Raise(row, "OnClick");
            // A double-click captures the selected VCI as Connect does, and then hides the
            // manager.
            Raise(row, "OnDoubleClick");
            Assert.Equal("127.0.0.1", devices[1].CapturedBy);
            Assert.Equal("RENTADEX-MR-VCI-000103", Inf("Previous_VCI_Wireless"));
            Assert.True(Ui.Pump(() => !manager.Visible));
            Ui.CloseAll();

            // double-clicking the connected VCI keeps it captured
            manager = Start();
            row = Row(manager, "MR-VCI-000103");
            Assert.Equal("Connected", row.lblMVCIStatus.Text);
            Raise(row, "OnClick");
            Raise(row, "OnDoubleClick");
            Assert.True(Ui.Pump(() => !manager.Visible));
            Assert.Equal("127.0.0.1", devices[1].CapturedBy);
        }
    }

    [Fact]
    public void Default_is_starred_saved_released_and_connected_at_the_next_start()
    {
        using (TestDevice devices = TestDevice.Wireless())
        {
            frmConnectionMgr manager = Start();
            Raise(Row(manager, "MR-VCI-000102"), "OnClick");
            // Set Default stars the row, saves its serial as Default_VCI_Wireless and captures the
            // device. A second click releases the default and writes No.
            Ui.Click(manager, "btnDefault");
            Assert.Equal("*", Row(manager, "MR-VCI-000102").lblDefault.Text);
            Assert.Equal("RENTADEX-MR-VCI-000102", Inf("Default_VCI_Wireless"));
            Assert.Equal("127.0.0.1", devices[0].CapturedBy);
            Assert.Equal("Release Default", Ui.Find<Button>(manager, "btnDefault").Text);
            Ui.Click(manager, "btnDefault");
            Assert.Equal("", Row(manager, "MR-VCI-000102").lblDefault.Text);
            Assert.Equal("No", Inf("Default_VCI_Wireless"));
            // The select button, reading Disconnect for the captured VCI, releases it.
            Ui.Click(manager, "btnSelect");
            Assert.Null(devices[0].CapturedBy);
            Ui.CloseAll();

            // the starred default, ahead of another available VCI, is selected and connected
            install.ReplaceInInf("Default_VCI_Wireless=No", "Default_VCI_Wireless=RENTADEX-MR-VCI-000102");
            install.ReplaceInInf("Previous_VCI_Wireless=RENTADEX-MR-VCI-000102", "Previous_VCI_Wireless=No");
            // At the next start, the starred default is selected and captured even though
            // Previous_VCI_Wireless is cleared.
            manager = Start();
            Assert.Equal("*", Row(manager, "MR-VCI-000102").lblDefault.Text);
            Assert.Equal(BorderStyle.Fixed3D, Row(manager, "MR-VCI-000102").BorderStyle);
            Assert.Equal(BorderStyle.FixedSingle, Row(manager, "MR-VCI-000103").BorderStyle);
            Assert.Equal("127.0.0.1", devices[0].CapturedBy);
        }
    }

    [Fact]
    public void Broadcast_address_keeps_the_host_bits_of_each_mask_octet()
    {
        frmConnectionMgr manager = new frmConnectionMgr();
        MethodInfo broadcast = typeof(frmConnectionMgr).GetMethod("GetBroadcastIP", BindingFlags.NonPublic | BindingFlags.Instance);
        typeof(frmConnectionMgr).GetField("strSubnet", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, "255.255.252.0");
        // Each mask octet's host bits are set in the address: 5 | (255 − 252) = 7 and 10 | 255 =
        // 255, which gives 127.1.7.255.
        Assert.Equal("127.1.7.255", broadcast.Invoke(manager, new object[] { "127.1.5.10" }));
    }

    [Fact]
    public void Close_ends_the_program()
    {
        frmConnectionMgr manager = Start();
        Ui.Click(manager, "btnClose");
        Assert.True(Ui.Pump(() => !manager.Visible));
    }
}
