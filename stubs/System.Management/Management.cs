// Stand-in for System.Management (WMI): the scope, query, searcher and objects that the agent's
// WMIHelper uses. A local scope answers "select * from <class>" for the classes below from this
// machine (host name, network interfaces, /etc/machine-id and /sys/class/dmi/id, /proc/cpuinfo,
// /etc/os-release, mounted drives); a remote scope (\\host\...) cannot be reached here.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    public class ManagementScope
    {
        public ManagementScope(string path, ConnectionOptions options)
        {
            Path = path;
            Options = options;
        }

        public string Path { get; private set; }

        public ConnectionOptions Options { get; private set; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message)
            : base(message)
        {
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>The property's value, null when this machine has none for it.</summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                // Any name missing from the dictionary gives null here, including a name the WMI
                // class does not define, whereas the System.Management indexer throws a
                // ManagementException (not found) for an unknown property name.
                return properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties)
            : base(properties)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count
        {
            get { return objects.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (scope.Path.StartsWith(@"\\"))
            {
                throw new ManagementException("The remote computer of " + scope.Path + " cannot be reached.");
            }
            // Only the class name after "from" is read, so a where clause or a property list is
            // ignored and every object of the class comes back; WMI itself applies the whole WQL
            // query.
            Match match = Regex.Match(query.QueryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            string className = match.Success ? match.Groups[1].Value : "";
            return new ManagementObjectCollection(MachineClasses.Get(className).Select(p => new ManagementObject(p)).ToList());
        }
    }

    /// <summary>This machine's answers for the classes WMIHelper reads.</summary>
    internal static class MachineClasses
    {
        public static IEnumerable<Dictionary<string, object>> Get(string className)
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_networkadapterconfiguration":
                    // Only interfaces that are up, not loopback and holding at least one address
                    // are listed, whereas WMI returns a configuration for every adapter, with
                    // IPAddress null on those that are not IP-enabled.
                    return NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                        .Select(n => new { n, addresses = n.GetIPProperties().UnicastAddresses.Select(a => a.Address).ToArray() })
                        .Where(x => x.addresses.Length > 0)
                        .Select(x => new Dictionary<string, object>
                        {
                            { "IPAddress", x.addresses.OrderBy(a => a.AddressFamily == AddressFamily.InterNetwork ? 0 : 1).Select(a => a.ToString()).ToArray() },
                            { "MACAddress", string.Join(":", x.n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))) },
                            { "Description", x.n.Description }
                        });
                case "win32_computersystem":
                    return One(new Dictionary<string, object>
                    {
                        { "Name", Environment.MachineName }, { "Caption", Environment.MachineName },
                        { "Domain", IPGlobalProperties.GetIPGlobalProperties().DomainName }, { "Manufacturer", Dmi("sys_vendor") },
                        { "Model", Dmi("product_name") }, { "Status", "OK" }, { "SystemType", Environment.Is64BitOperatingSystem ? "x64-based PC" : "x86-based PC" }
                    });
                case "win32_computersystemproduct":
                    return One(new Dictionary<string, object>
                    {
                        { "UUID", Dmi("product_uuid") ?? MachineId() }, { "Vendor", Dmi("sys_vendor") }, { "Version", Dmi("product_version") },
                        { "SKUNumber", Dmi("product_sku") }, { "IdentifyingNumber", Dmi("product_serial") }
                    });
                case "win32_operatingsystem":
                    // Name and Caption both get the distribution's pretty name, whereas in WMI
                    // only Caption is the product name and Name joins it with the system folder
                    // and the boot partition, separated by '|'.
                    string prettyName = OsRelease("PRETTY_NAME") ?? Environment.OSVersion.VersionString;
                    return One(new Dictionary<string, object>
                    {
                        { "BuildNumber", Environment.OSVersion.Version.Build.ToString() }, { "Version", Environment.OSVersion.Version.ToString() },
                        { "OSArchitecture", Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit" }, { "Name", prettyName }, { "Caption", prettyName }
                    });
                case "win32_processor":
                    // MaxClockSpeed is the highest current frequency that /proc/cpuinfo lists (0
                    // when it lists none), not a rated maximum, and one object is made per logical
                    // processor, whereas WMI gives one per physical processor.
                    uint mhz = (uint)Math.Round(CpuInfo("cpu MHz").Select(v => double.Parse(v, Globalization.CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max());
                    return Enumerable.Range(0, Environment.ProcessorCount).Select(i => new Dictionary<string, object> { { "DeviceID", "CPU" + i }, { "MaxClockSpeed", mhz } });
                case "win32_logicaldisk":
                    // DeviceID, Caption and Name hold the drive's mount path, such as "/", where
                    // WMI gives a drive letter with a colon.
                    return DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed && d.IsReady).Select(d => new Dictionary<string, object>
                    {
                        { "DeviceID", d.Name }, { "Caption", d.Name }, { "Name", d.Name }, { "FileSystem", d.DriveFormat },
                        { "FreeSpace", (ulong)d.AvailableFreeSpace }, { "Size", (ulong)d.TotalSize }, { "VolumeName", d.VolumeLabel }
                    });
                case "win32_systemenclosure":
                    return One(new Dictionary<string, object> { { "SMBIOSAssetTag", Dmi("chassis_asset_tag") }, { "SerialNumber", Dmi("chassis_serial") } });
                default:
                    throw new ManagementException("Invalid class " + className);
            }
        }

        private static IEnumerable<Dictionary<string, object>> One(Dictionary<string, object> properties)
        {
            return new[] { properties };
        }

        private static string Dmi(string name)
        {
            return ReadLine("/sys/class/dmi/id/" + name);
        }

        private static string MachineId()
        {
            string id = ReadLine("/etc/machine-id");
            return id == null || id.Length != 32 ? id : new Guid(id).ToString().ToUpperInvariant();
        }

        private static string OsRelease(string key)
        {
            string line = ReadLines("/etc/os-release").FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1).Trim('"');
        }

        private static IEnumerable<string> CpuInfo(string key)
        {
            return ReadLines("/proc/cpuinfo").Where(l => l.StartsWith(key)).Select(l => l.Substring(l.IndexOf(':') + 1).Trim());
        }

        private static string ReadLine(string path)
        {
            string line = ReadLines(path).FirstOrDefault();
            return string.IsNullOrWhiteSpace(line) ? null : line.Trim();
        }

        private static string[] ReadLines(string path)
        {
            try
            {
                return File.ReadAllLines(path);
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
