/*
 * Stand-in for WMI (System.Management), which Mono leaves unimplemented. Compiled into the
 * assemblies that use it, in place of System.Management (warning CS0436), with only the members
 * the code calls. It answers two queries from this machine itself:
 *   Win32_Process where Name="X.exe" and ProcessID=N (or <>N): the processes that run X.exe,
 *     natively or as "mono .../X.exe", from /proc; GetOwner gives the owner's user name.
 *   Win32_NetworkAdapterConfiguration: the network interfaces that are up with an IPv4 address,
 *     with Description (the interface name), IPAddress and IPSubnet.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ObjectQuery
    {
        public readonly string QueryString;

        public ObjectQuery(string query)
        {
            QueryString = query;
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string strQuery;

        public ManagementObjectSearcher(ObjectQuery query) : this(query.QueryString)
        {
        }

        public ManagementObjectSearcher(string query)
        {
            strQuery = query;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            // Only queries naming Win32_Process or Win32_NetworkAdapterConfiguration are answered;
            // any other query gives an empty collection here, where WMI would run it against the
            // named class or reject it.
            if (strQuery.Contains("Win32_Process"))
            {
                string name = Regex.Match(strQuery, "Name=\"([^\"]*)\"").Groups[1].Value;
                Match id = Regex.Match(strQuery, "ProcessID\\s*(=|<>)\\s*(\\d+)");
                foreach (string dir in Directory.GetDirectories("/proc"))
                {
                    uint pid;
                    if (!uint.TryParse(Path.GetFileName(dir), out pid) || !RunsExecutable(dir, name))
                        continue;
                    if (id.Success && (pid == uint.Parse(id.Groups[2].Value)) != (id.Groups[1].Value == "="))
                        continue;
                    ManagementObject process = new ManagementObject();
                    process.Properties["ProcessID"] = pid;
                    process.Owner = Owner(dir);
                    found.Add(process);
                }
            }
            else if (strQuery.Contains("Win32_NetworkAdapterConfiguration"))
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    List<string> addresses = new List<string>(), masks = new List<string>();
                    foreach (UnicastIPAddressInformation unicast in adapter.GetIPProperties().UnicastAddresses)
                    {
                        // IPv6 addresses are skipped, while WMI's IPAddress and IPSubnet arrays
                        // also list an adapter's IPv6 entries.
                        if (unicast.Address.AddressFamily != AddressFamily.InterNetwork)
                            continue;
                        addresses.Add(unicast.Address.ToString());
                        masks.Add(unicast.IPv4Mask.ToString());
                    }
                    // Adapters that are down or have no IPv4 address are left out, whereas WMI
                    // returns a configuration for every adapter, with a null IPAddress where none
                    // is bound.
                    if (adapter.OperationalStatus == OperationalStatus.Down || addresses.Count == 0)
                        continue;
                    ManagementObject configuration = new ManagementObject();
                    configuration.Properties["Description"] = adapter.Description;
                    configuration.Properties["IPAddress"] = addresses.ToArray();
                    configuration.Properties["IPSubnet"] = masks.ToArray();
                    found.Add(configuration);
                }
            }
            return new ManagementObjectCollection(found);
        }

        private static bool RunsExecutable(string dir, string name)
        {
            try
            {
                foreach (string arg in File.ReadAllText(dir + "/cmdline").Split('\0'))
                {
                    if (Path.GetFileName(arg) == name)
                        return true;
                    if (!Path.GetFileName(arg).StartsWith("mono"))
                        break;
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return false;
        }

        private static string Owner(string dir)
        {
            try
            {
                string uid = Regex.Match(File.ReadAllText(dir + "/status"), "Uid:\\s*(\\d+)").Groups[1].Value;
                foreach (string line in File.ReadAllLines("/etc/passwd"))
                {
                    string[] fields = line.Split(':');
                    if (fields.Length > 2 && fields[2] == uid)
                        return fields[0];
                }
                return uid;
            }
            catch (IOException)
            {
                return string.Empty;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
        internal string Owner = string.Empty;

        public object this[string propertyName]
        {
            // A property not set here throws KeyNotFoundException, where WMI throws
            // ManagementException for an unknown property name.
            get { return Properties[propertyName]; }
        }

        /// <summary>Only GetOwner: args[0] gets the user name, args[1] the domain.</summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "GetOwner")
                throw new NotSupportedException(methodName);
            args[0] = Owner;
            args[1] = Environment.MachineName;
            return 0u;
        }
    }
}
