/*
 * Stand-in for the VCI device, which can't be had here. Each device serves HTTP on port 80 at
 * its own loopback address and answers the CGI interface, cgi-bin/cgi_interface?REQ=<request>
 * with parameters P0, P1, ... (GET or POST), with XML after the 24-character declaration line.
 * It keeps state: what a SET writes the next GET returns, and a capture holds until the
 * capturing address releases it. Starting values come from a device file (devices.ini).
 * A device with an "available" value is a wireless VCI: it also answers the connection manager's
 * discovery broadcast, UDP to 127.255.255.255:60000, from its own address.
 * UPDATE_FIRMWARE_ID takes a firmware image as the POST body, with the clock string as P0; a
 * good image ("PELNORIO-FW version sha256" header over its contents) sets the firmware version.
 * Usage: mono VciDevice.exe [device file]; then "stop <address>" or "start <address>" on stdin.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

public class VciDevice
{
    public const string Declaration = "<?xml version=\"1.0\" ?>\r\n";
    static readonly string[] ProfileTags = { "infra_ssid", "infra_auth", "infra_encrypt", "infra_key", "infra_auto_ip",
        "infra_ip_address", "infra_subnet_mask", "adhoc_ssid", "adhoc_auth", "adhoc_encrypt", "adhoc_key",
        "adhoc_channel_frequency", "default_profile" };
    static readonly string[] InfoTags = { "serial_number", "color", "wireless_card_type", "firmware_version" };

    public readonly string Address;
    public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
    public readonly List<string> Requests = new List<string>();
    public string CapturedBy;
    private HttpListener listener;
    private Socket discoveryReply;

    public VciDevice(string address)
    {
        Address = address;
    }

    public static void Main(string[] args)
    {
        List<VciDevice> devices = Load(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.ini"));
        foreach (VciDevice device in devices)
        {
            device.Start();
            Console.WriteLine("VCI " + device.Value("serial_number") + " listening on " + device.Address + ":80");
        }
        StartDiscovery(devices);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            foreach (VciDevice device in devices)
            {
                if (line == "stop " + device.Address)
                    device.Stop();
                else if (line == "start " + device.Address)
                    device.Start();
            }
        }
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>
    /// Answers each discovery probe with one reply per running wireless device: three bytes, then
    /// "available,serial,colour". Closing the returned socket ends it.
    /// </summary>
    public static Socket StartDiscovery(List<VciDevice> devices)
    {
        Socket broadcast = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        broadcast.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        broadcast.Bind(new IPEndPoint(IPAddress.Parse("127.255.255.255"), 60000));
        Thread thread = new Thread(() =>
        {
            byte[] probe = new byte[100];
            try
            {
                while (true)
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    broadcast.ReceiveFrom(probe, ref from);
                    foreach (VciDevice device in devices.ToArray())
                    {
                        if (device.discoveryReply == null || !device.Values.ContainsKey("available"))
                            continue;
                        string reply = device.Value("available") + "," + device.Value("serial_number") + "," + device.Value("color").ToLower();
                        device.discoveryReply.SendTo(Encoding.ASCII.GetBytes("\x02\x03\x00" + reply), from);
                        Console.WriteLine(device.Address + " discovery from " + from + " -> " + reply);
                    }
                }
            }
            catch (Exception)
            {
                // closed
            }
        });
        thread.IsBackground = true;
        thread.Start();
        return broadcast;
    }

    /// <summary>Devices of a device file: [address] sections of tag=value lines.</summary>
    public static List<VciDevice> Load(string file)
    {
        List<VciDevice> devices = new List<VciDevice>();
        foreach (string raw in File.ReadAllLines(file))
        {
            string line = raw.Trim();
            if (line.StartsWith("["))
                devices.Add(new VciDevice(line.Trim('[', ']')));
            else if (line.Contains("=") && !line.StartsWith("#") && devices.Count != 0)
                devices[devices.Count - 1].Values[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
        }
        return devices;
    }

    public void Start()
    {
        listener = new HttpListener();
        listener.Prefixes.Add("http://" + Address + ":80/cgi-bin/");
        listener.Start();
        listener.BeginGetContext(OnRequest, listener);
        discoveryReply = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        discoveryReply.Bind(new IPEndPoint(IPAddress.Parse(Address), 0));
    }

    public void Stop()
    {
        listener.Close();
        discoveryReply.Close();
        discoveryReply = null;
    }

    private void OnRequest(IAsyncResult result)
    {
        HttpListener current = (HttpListener)result.AsyncState;
        HttpListenerContext ctx;
        try
        {
            ctx = current.EndGetContext(result);
            current.BeginGetContext(OnRequest, current);
        }
        catch (Exception)
        {
            return; // stopped
        }
        MemoryStream upload = new MemoryStream();
        ctx.Request.InputStream.CopyTo(upload);
        byte[] body = Encoding.ASCII.GetBytes(Declaration + Answer(ctx.Request.QueryString, ctx.Request.RemoteEndPoint.Address.ToString(), upload.ToArray()));
        ctx.Response.ContentType = "text/xml";
        ctx.Response.OutputStream.Write(body, 0, body.Length);
        ctx.Response.Close();
    }

    public string Value(string tag)
    {
        string value;
        return Values.TryGetValue(tag, out value) && value.Length != 0 ? value : "NONE";
    }

    /// <summary>The reply, less its declaration, to one request (and its body) from the given address.</summary>
    public string Answer(NameValueCollection query, string from, byte[] upload)
    {
        lock (Values)
        {
            string request = query["REQ"];
            List<string> p = new List<string>();
            for (int i = 0; query["P" + i] != null; i++)
                p.Add(query["P" + i]);
            string reply;
            switch (request)
            {
                case "GET_DESTINATION":
                    reply = Tags("destination");
                    break;
                case "GET_WIFI_PROFILES_ID":
                    reply = Tags(ProfileTags);
                    break;
                case "GET_MVCI_INFO_ID":
                    reply = Tags(InfoTags);
                    break;
                case "SET_WIZARD_WIFI_PROFILES_ID":
                case "SET_ADVANCE_WIFI_PROFILES_ID":
                    reply = Status(SetProfiles(p));
                    break;
                case "SET_WIRELESS_DEFAULT_ID":
                    reply = Status(p.Count == 1);
                    if (p.Count == 1)
                        SetStartupMode(p[0]);
                    break;
                case "CAPTURE_MVCI_ID":
                    if (CapturedBy == null || CapturedBy == from)
                    {
                        reply = "<capture>" + (CapturedBy == null ? "CAPTURED" : "ALREADY_LOCKED") + "</capture>";
                        CapturedBy = from;
                    }
                    else
                        reply = "<nak_status>Wrong MVCI</nak_status>";
                    break;
                case "RELEASE_MVCI_ID":
                    if (CapturedBy == null || CapturedBy == from)
                    {
                        CapturedBy = null;
                        reply = "<release>SUCCESS</release>";
                    }
                    else
                        reply = "<nak_status>Wrong MVCI</nak_status>";
                    break;
                case "UPDATE_FIRMWARE_ID":
                    string version = ImageVersion(upload);
                    reply = Status(version != null);
                    if (version != null)
                        Values["firmware_version"] = version;
                    break;
                default:
                    reply = Status(false);
                    break;
            }
            string line = request + " [" + string.Join(",", p.ToArray()) + "]";
            Requests.Add(line);
            Console.WriteLine(Address + " " + line + " from " + from + " -> " + reply);
            return "<response>" + reply + "</response>";
        }
    }

    /// <summary>The version in a firmware image's header when the SHA-256 there matches its contents; else null.</summary>
    private static string ImageVersion(byte[] image)
    {
        int end = Array.IndexOf(image, (byte)'\n');
        string[] header = end < 0 ? new string[0] : Encoding.ASCII.GetString(image, 0, end).Trim().Split(' ');
        if (header.Length != 3 || header[0] != "PELNORIO-FW")
            return null;
        using (SHA256 sha = SHA256.Create())
            return BitConverter.ToString(sha.ComputeHash(image, end + 1, image.Length - end - 1)).Replace("-", "") == header[2].ToUpper() ? header[1] : null;
    }

    private string Tags(params string[] tags)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string tag in tags)
            sb.Append("<" + tag + ">" + Value(tag) + "</" + tag + ">");
        return sb.ToString();
    }

    private static string Status(bool success)
    {
        return "<status>" + (success ? "SUCCESS" : "FAILURE") + "</status>";
    }

    /// <summary>
    /// Nine parameters (wizard): network type, "SSID", authentication, encryption, "key", channel,
    /// automatic IP, IP address, subnet mask. Sixteen (advanced): infrastructure, "SSID",
    /// authentication, encryption, "key", adhoc, "SSID", authentication, encryption, "key",
    /// channel, startup mode, colour, automatic IP, IP address, subnet mask. A quoted value is
    /// URL-encoded; NONE leaves a section or value as it is.
    /// </summary>
    private bool SetProfiles(List<string> p)
    {
        if (p.Count == 9)
        {
            string prefix = p[0].ToLower() == "adhoc" ? "adhoc_" : "infra_";
            SetProfile(prefix, p[1], p[2], p[3], p[4]);
            if (prefix == "adhoc_")
                Values["adhoc_channel_frequency"] = p[5];
            else
                SetAddress(p[6], p[7], p[8]);
            return true;
        }
        if (p.Count != 16)
            return false;
        if (Unquote(p[1]) != "NONE")
        {
            SetProfile("infra_", p[1], p[2], p[3], p[4]);
            SetAddress(p[13], p[14], p[15]);
        }
        if (p[5] == "adhoc" && Unquote(p[6]) != "NONE")
        {
            SetProfile("adhoc_", p[6], p[7], p[8], p[9]);
            Values["adhoc_channel_frequency"] = p[10];
        }
        SetStartupMode(p[11]);
        if (p[12] != "NONE")
            Values["color"] = p[12];
        return true;
    }

    private void SetProfile(string prefix, string ssid, string auth, string encrypt, string key)
    {
        Values[prefix + "ssid"] = Unquote(ssid);
        Values[prefix + "auth"] = auth;
        Values[prefix + "encrypt"] = encrypt;
        Values[prefix + "key"] = Unquote(key);
    }

    private void SetAddress(string autoIP, string ip, string mask)
    {
        Values["infra_auto_ip"] = autoIP;
        Values["infra_ip_address"] = ip;
        Values["infra_subnet_mask"] = mask;
    }

    private void SetStartupMode(string mode)
    {
        if (mode == "active_infrastructure")
            Values["default_profile"] = "INFRASTRUCTURE";
        else if (mode == "active_adhoc")
            Values["default_profile"] = "ADHOC";
        else if (mode != null && mode != "CURRENT_MVCI_MODE" && mode != "NONE")
            Values["default_profile"] = mode;
    }

    private static string Unquote(string value)
    {
        return value.StartsWith("\"") ? WebUtility.UrlDecode(value.Trim('"')) : value;
    }
}
