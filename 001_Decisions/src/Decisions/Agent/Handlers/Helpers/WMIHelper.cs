/*
 * Collects a Windows machine's identity through WMI queries on the root\cimv2 namespace, either
 * locally or on a named remote host with given credentials. The constructors only build a
 * ManagementScope. GetComputerDetails then runs a fixed series of queries (network adapters,
 * computer system, product, operating system, processors, logical disks, enclosure) and copies
 * their properties into one ComputerIdentity. An error stops the series and is logged, and the
 * partly filled object is returned rather than thrown.
 */
using System.Collections.Generic;
using System.Management;
using TorveNor;

namespace Decisions.Agent.Handlers.Helpers
{
	public class WMIHelper
	{
		/// <summary>
		/// Shared by every query in GetComputerDetails and set once by either constructor.
		/// </summary>
		private ManagementScope _managementScope;
		private Log log = new Log("WMIHelper");

		public WMIHelper()
		{
			ConnectionOptions options = new ConnectionOptions();
			var wmiPath = @"root\cimv2";

			_managementScope = this.Connect(wmiPath, options);
		}

		public WMIHelper(string hostname, string username, string password)
		{
			ConnectionOptions options = new ConnectionOptions();
			options.Username = username;
			options.Password = password;
			// For example, hostname host01 gives \\host01\root\cimv2.
			var wmiPath = $@"\\{hostname}\root\cimv2";

			_managementScope = this.Connect(wmiPath, options);
		}

		private ManagementScope Connect(string wmiPath, ConnectionOptions options)
		{
			try
			{
				// Building the scope does not open the connection. A wrong host or password shows
				// up on the first searcher.Get call, which GetComputerDetails catches.
				return new ManagementScope(wmiPath, options);
			}
			catch (System.Exception ex)
			{
				throw new System.Exception($"WMI exception: {ex.Message}");
			}
		}

		public ComputerIdentity GetComputerDetails()
		{
			var ci = new ComputerIdentity();
			this.log.Debug("Getting computer identity information.");
			try
			{
				// Get Network Details
				var query = new ObjectQuery("select * from Win32_NetworkAdapterConfiguration where IPEnabled = 'TRUE'");
				var searcher = new ManagementObjectSearcher(_managementScope, query);
				var collection = searcher.Get();

				List<NetworkConfiguration> networkconfigs = new List<NetworkConfiguration>();
				// There is one entry per IP-enabled adapter. IPAddress is a string array because
				// an adapter can hold several addresses.
				foreach (ManagementObject mbo in collection)
				{
					var conf = new NetworkConfiguration();
					conf.IP = (string[])mbo["IPAddress"];
					conf.MAC = (string)mbo["MACAddress"];
					networkconfigs.Add(conf);
				}
				ci.NetworkIdentity = networkconfigs.ToArray();

				// ComputerSystem WMI class: https://msdn.microsoft.com/en-us/library/aa394102(v=vs.85).aspx
				query = new ObjectQuery("select * from Win32_ComputerSystem");
				searcher = new ManagementObjectSearcher(_managementScope, query);
				var wmiCS = searcher.Get();
				// Single-instance classes are still read in a loop; if more than one object came
				// back, the last one's values would win.
				foreach (ManagementObject mbo in wmiCS)
				{
					ci.Name = (string)mbo["Name"];
					ci.Caption = (string)mbo["Caption"];
					ci.Domain = (string)mbo["Domain"];
					ci.Manufacturer = (string)mbo["Manufacturer"];
					ci.Model = (string)mbo["Model"];
					ci.Status = (string)mbo["Status"];
					ci.Workgroup = (string)mbo["Workgroup"];
					ci.SystemType = (string)mbo["SystemType"];
				}

				// ComputerSystemProduct WMI class: https://msdn.microsoft.com/en-us/library/aa394105(v=vs.85).aspx
				query = new ObjectQuery("select * from Win32_ComputerSystemProduct");
				searcher = new ManagementObjectSearcher(_managementScope, query);
				wmiCS = searcher.Get();
				foreach (ManagementObject mbo in wmiCS)
				{
					ci.UUID = (string)mbo["UUID"];
					ci.Vendor = (string)mbo["Vendor"];
					ci.Version = (string)mbo["Version"];
					ci.SKUNumber = (string)mbo["SKUNumber"];
					ci.IdentifyingNumber = (string)mbo["IdentifyingNumber"];
				}
				this.log.Debug("ID info: UUID = {0}, Vendor = {1}, Version = {2}", ci.UUID, ci.Vendor, ci.Version);

				query = new ObjectQuery("select * from Win32_OperatingSystem");
				searcher = new ManagementObjectSearcher(_managementScope, query);
				var wmios = searcher.Get();
				foreach (ManagementObject mbo in wmios)
				{
					ci.OSBuildNumber = (string)mbo["BuildNumber"];
					ci.OSVersion = (string)mbo["Version"];
					ci.OSArchitecture = (string)mbo["OSArchitecture"];
					ci.OSName = (string)mbo["Name"];
					ci.OSCaption = (string)mbo["Caption"];
					ci.WindowsDir = (string)mbo["WindowsDirectory"];
				}

				// Get Processor Details
				query = new ObjectQuery("SELECT * FROM Win32_Processor");
				searcher = new ManagementObjectSearcher(_managementScope, query);
				var wmii = searcher.Get();
				foreach (ManagementObject mbo in wmii)
				{
					// Each Win32_Processor instance becomes its own entry, with its device id and
					// maximum clock speed.
					ci.AddProcessor(new Processor((string)mbo["DeviceID"], (uint)mbo["MaxClockSpeed"]));
				}

				// Get Disk Details
				query = new ObjectQuery("SELECT * FROM Win32_LogicalDisk");
				searcher = new ManagementObjectSearcher(_managementScope, query);
				var wmid = searcher.Get();
				foreach (ManagementObject mbo in wmid)
				{
					Disk disk = new Disk((string)mbo["DeviceID"], (string)mbo["Caption"], (string)mbo["Name"]);
					// Optional disk properties are checked for null first, because unboxing a null
					// into ulong throws; an empty removable drive, for example, may report no
					// size.
					if (mbo["FileSystem"] != null)
					{
						disk.FileSystem = (string)mbo["FileSystem"];
					}

					if (mbo["FreeSpace"] != null)
					{
						disk.FreeSpace = (ulong)mbo["FreeSpace"];
					}

					if (mbo["Size"] != null)
					{
						disk.Size = (ulong)mbo["Size"];
					}

					if (mbo["Status"] != null)
					{
						disk.Status = (string)mbo["Status"];
					}

					if (mbo["VolumeName"] != null)
					{
						disk.VolumeName = (string)mbo["VolumeName"];
					}

					if (mbo["VolumeSerialNumber"] != null)
					{
						disk.VolumeSerialNumber = (string)mbo["VolumeSerialNumber"];
					}
					ci.AddDisk(disk);
				}

				// Win32_SystemEnclosure WMI class : https://msdn.microsoft.com/en-us/library/aa394474(v=vs.85).aspx
				query = new ObjectQuery("SELECT * FROM Win32_SystemEnclosure");
				searcher = new ManagementObjectSearcher(_managementScope, query);
				var objectEnclosureCollection = searcher.Get();
				foreach (ManagementBaseObject mbo in objectEnclosureCollection)
				{
					ci.AssetTag = (string)mbo["SMBIOSAssetTag"];
					ci.SerialNumber = (string)mbo["SerialNumber"];
				}
				return ci;
			}
			catch (System.Exception ex)
			{
				// Whatever was filled before the failure stays in the returned object, so callers
				// must expect missing fields rather than an exception.
				this.log.Error(ex, "Error getting computer details");
				return ci;
			}
		}
	}
}
