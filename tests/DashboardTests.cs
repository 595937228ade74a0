/*
 * Runs the dashboard executable under mono against wireless test devices and checks its log, and
 * also calls CGIScripts.WebRequestPost directly. Capture writes the address the dashboard should
 * use into the inf's Address_Wireless_VCI_AP key, in place of 0.0.0.0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZaldeNix;

public class DashboardTests : IDisposable
{
    private readonly InstallFolder install = new InstallFolder();

    public void Dispose()
    {
        install.Dispose();
    }

    private Process StartDashboard()
    {
        // The path is quoted so that an install folder containing spaces stays a single argument.
        return Process.Start(new ProcessStartInfo("mono", "\"" + install.Folder + "PelnoRioDashboard.exe\"") { UseShellExecute = false, RedirectStandardOutput = true });
    }

    private void Capture(string address)
    {
        install.ReplaceInInf("Address_Wireless_VCI_AP=0.0.0.0", "Address_Wireless_VCI_AP=" + address);
    }

    [Fact]
    public void Dashboard_logs_the_captured_VCI_values()
    {
        Capture("127.0.0.3");
        using (TestDevice devices = TestDevice.Wireless())
        using (Process dashboard = StartDashboard())
        {
            // The dashboard must exit by itself within 30 seconds, after logging the captured
            // address, the serial and the colour.
            Assert.True(dashboard.WaitForExit(30000));
            string log = File.ReadAllText(install.Folder + "PelnoRioDashboard.log");
            Assert.Contains("Captured VCI : 127.0.0.3", log);
            Assert.Contains("serial_number : RENTADEX-MR-VCI-000103", log);
            Assert.Contains("Dashboard VCI RENTADEX-MR-VCI-000103, colour Red", log);
        }
    }

    [Fact]
    public void WebRequestPost_returns_the_reply_and_throws_without_the_VCI()
    {
        using (TestDevice.Wireless())
            Assert.Contains("<serial_number>RENTADEX-MR-VCI-000102</serial_number>", new CGIScripts().WebRequestPost("127.0.0.2", "REQ=GET_MVCI_INFO_ID"));
        Assert.Throws<WebException>(() => new CGIScripts().WebRequestPost("127.0.0.2", "REQ=GET_MVCI_INFO_ID"));
    }

    [Fact]
    public void A_second_dashboard_ends_at_once_while_the_first_runs()
    {
        // a VCI that takes the request and does not answer keeps the first copy running
        Capture("127.0.0.9");
        // The listener accepts connections on port 80 but never replies; the finally block stops
        // it even if an assertion fails.
        TcpListener silent = new TcpListener(IPAddress.Parse("127.0.0.9"), 80);
        silent.Start();
        try
        {
            using (Process first = StartDashboard())
            {
                Assert.True(Ui.Pump(() => File.Exists(install.Folder + "PelnoRioDashboard.log") && File.ReadAllText(install.Folder + "PelnoRioDashboard.log").Contains("Captured VCI")));
                using (Process second = StartDashboard())
                    Assert.True(second.WaitForExit(10000));
                Assert.False(first.HasExited);
                first.Kill();
            }
        }
        finally
        {
            silent.Stop();
        }
    }
}
