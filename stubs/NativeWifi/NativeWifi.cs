/*
 * Stand-in for the NativeWifi API (WlanClient over wlanapi.dll), which Linux lacks: a wireless
 * adapter is a device. It has only the members the project's code calls, and reads the adapter's
 * state from the file named by the environment variable WLAN_ADAPTER: the adapter's description,
 * then one [network] section per visible network (ssid, bss_type, cipher, connected, and for a
 * network with a saved profile its authentication, encryption and key). Without the file the PC
 * has no wireless adapter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace NativeWifi
{
    public class WlanClient
    {
        public WlanInterface[] Interfaces;

        public WlanClient()
        {
            string file = Environment.GetEnvironmentVariable("WLAN_ADAPTER");
            Interfaces = file != null && File.Exists(file) ? new WlanInterface[] { new WlanInterface(file) } : new WlanInterface[0];
        }

        public void Close()
        {
        }

        public class WlanInterface
        {
            public readonly string InterfaceDescription = string.Empty;
            private readonly List<Dictionary<string, string>> networks = new List<Dictionary<string, string>>();

            internal WlanInterface(string file)
            {
                foreach (string raw in File.ReadAllLines(file))
                {
                    string line = raw.Trim();
                    if (line == "[network]")
                        networks.Add(new Dictionary<string, string>());
                    else if (line.Contains("=") && !line.StartsWith("#"))
                    {
                        string key = line.Substring(0, line.IndexOf('=')).Trim(), value = line.Substring(line.IndexOf('=') + 1).Trim();
                        if (networks.Count == 0 && key == "description")
                            InterfaceDescription = value;
                        else if (networks.Count != 0)
                            networks[networks.Count - 1][key] = value;
                    }
                }
            }

            private static string Get(Dictionary<string, string> network, string key)
            {
                string value;
                return network.TryGetValue(key, out value) ? value : string.Empty;
            }

            /// <summary>
            /// The flags argument is ignored, and each [network] section gives exactly one entry,
            /// whether or not it has a saved profile.
            /// </summary>
            public Wlan.WlanAvailableNetwork[] GetAvailableNetworkList(Wlan.WlanGetAvailableNetworkFlags flags)
            {
                List<Wlan.WlanAvailableNetwork> list = new List<Wlan.WlanAvailableNetwork>();
                foreach (Dictionary<string, string> network in networks)
                {
                    Wlan.WlanAvailableNetwork available = new Wlan.WlanAvailableNetwork();
                    byte[] ssid = Encoding.ASCII.GetBytes(Get(network, "ssid"));
                    available.dot11Ssid = new Wlan.Dot11Ssid { SSID = ssid, SSIDLength = (uint)ssid.Length };
                    available.dot11BssType = (Wlan.Dot11BssType)Enum.Parse(typeof(Wlan.Dot11BssType), Get(network, "bss_type"));
                    available.dot11DefaultCipherAlgorithm = (Wlan.Dot11CipherAlgorithm)Enum.Parse(typeof(Wlan.Dot11CipherAlgorithm), Get(network, "cipher"));
                    if (Get(network, "authentication").Length != 0)
                    {
                        available.profileName = Get(network, "ssid");
                        available.flags |= Wlan.WlanAvailableNetworkFlags.HasProfile;
                    }
                    if (Get(network, "connected") == "true")
                        available.flags |= Wlan.WlanAvailableNetworkFlags.Connected;
                    list.Add(available);
                }
                return list.ToArray();
            }

            /// <summary>
            /// Does nothing here, unlike wlanapi, which asks the adapter to rescan; the list always
            /// comes from the file read at construction.
            /// </summary>
            public void Scan()
            {
            }

            /// <summary>The saved profile as WLAN profile XML, the key in keyMaterial when known.</summary>
            public string GetProfileXml(string profileName)
            {
                foreach (Dictionary<string, string> network in networks)
                {
                    if (Get(network, "ssid") != profileName || Get(network, "authentication").Length == 0)
                        continue;
                    string name = SecurityElement.Escape(profileName);
                    // The key goes in as plain text with protected false, whereas wlanapi normally
                    // returns keyMaterial encrypted, with protected true.
                    string key = Get(network, "key").Length != 0
                        ? "<sharedKey><keyType>passPhrase</keyType><protected>false</protected><keyMaterial>" + SecurityElement.Escape(Get(network, "key")) + "</keyMaterial></sharedKey>"
                        : string.Empty;
                    return "<?xml version=\"1.0\"?><WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\"><name>" + name
                        + "</name><SSIDConfig><SSID><name>" + name + "</name></SSID></SSIDConfig><MSM><security><authEncryption><authentication>"
                        + Get(network, "authentication") + "</authentication><encryption>" + Get(network, "encryption")
                        + "</encryption></authEncryption>" + key + "</security></MSM></WLANProfile>";
                }
                // A missing profile throws ArgumentException in this stub, whereas the library
                // throws on wlanapi's not-found error code.
                throw new ArgumentException("No profile " + profileName);
            }
        }
    }

    public static class Wlan
    {
        public enum WlanGetAvailableNetworkFlags { IncludeAllAdhocProfiles = 1, IncludeAllManualHiddenProfiles = 2 }

        [Flags]
        public enum WlanAvailableNetworkFlags { Connected = 1, HasProfile = 2 }

        public enum Dot11BssType { Infrastructure = 1, Independent = 2, Any = 3 }

        public enum Dot11CipherAlgorithm { None = 0, WEP40 = 1, TKIP = 2, CCMP = 4, WEP104 = 5, WEP = 0x100 }

        public struct Dot11Ssid
        {
            public uint SSIDLength;
            public byte[] SSID;
        }

        public struct WlanAvailableNetwork
        {
            public string profileName;
            public Dot11Ssid dot11Ssid;
            public Dot11BssType dot11BssType;
            public Dot11CipherAlgorithm dot11DefaultCipherAlgorithm;
            public WlanAvailableNetworkFlags flags;
        }
    }
}
