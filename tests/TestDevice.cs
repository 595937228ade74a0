/*
 * Describes in text the devices a test needs and starts them. The constructor writes the given
 * lines to a temporary file, loads devices from it with VciDevice.Load and deletes the file. It
 * then starts each device and finally starts discovery over the whole list. Dispose works in the
 * reverse order: discovery is closed first, then each device is stopped. Each "[address]" line
 * begins a device, and the key=value lines after it belong to that device.
 */
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The VCI device stand-in started for a test with its own device file; stopped on Dispose.
/// </summary>
public sealed class TestDevice : IDisposable
{
    public readonly List<VciDevice> Devices;
    private readonly System.Net.Sockets.Socket discovery;

    public TestDevice(params string[] lines)
    {
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, lines);
        Devices = VciDevice.Load(file);
        File.Delete(file);
        foreach (VciDevice device in Devices)
            device.Start();
        discovery = VciDevice.StartDiscovery(Devices);
    }

    /// <summary>
    /// The index follows the order of the sections in the lines, so [0] is the first bracketed
    /// address.
    /// </summary>
    public VciDevice this[int index]
    {
        get { return Devices[index]; }
    }

    public void Dispose()
    {
        discovery.Close();
        foreach (VciDevice device in Devices)
            device.Stop();
    }

    /// <summary>Two wireless VCIs, available, at 127.0.0.2 and 127.0.0.3.</summary>
    public static TestDevice Wireless()
    {
        return new TestDevice("[127.0.0.2]", "serial_number=RENTADEX-MR-VCI-000102", "available=1", "color=none",
            "[127.0.0.3]", "serial_number=RENTADEX-MR-VCI-000103", "available=1", "color=red");
    }

    /// <summary>One device at 127.0.0.1, the install folder's USB address.</summary>
    public static TestDevice Usb(string destination = "GLOBAL", string firmware = "2.0.0")
    {
        // The wireless and ad-hoc values here are the ones LogicLayerTests and WizardTests expect
        // when they read profiles back.
        return new TestDevice("[127.0.0.1]", "serial_number=RENTADEX-MR-VCI-000101", "destination=" + destination,
            "firmware_version=" + firmware, "color=blue", "infra_ssid=Workshop", "infra_auth=WPA2-PSK",
            "infra_encrypt=AES", "infra_key=workshop-key", "infra_auto_ip=YES", "adhoc_ssid=RENTADEX_Adhoc",
            "adhoc_auth=Open", "adhoc_encrypt=NONE", "adhoc_channel_frequency=2417", "default_profile=ADHOC");
    }
}
