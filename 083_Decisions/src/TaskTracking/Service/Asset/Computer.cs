using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities.validation.Rules;

using Decisions.TaskTracking.Service.Asset;

namespace Decisions.Tasks.Service.CMDB
{
	/// <summary>
	/// Defines the physical properties of a computer as it lives in the reality.
	/// </summary>
	[CategoryClassification(1, new[] { "Computer Information" })]
	[CategoryClassification(7, new[] { "Network Information" })]
	[Writable]
	[DataContract]
	public class Computer : AbstractHardwareItem, INetworkItem, IWritable
	{
		[WritableValue]
		[ORMField]
		private string domain;

		[WritableValue]
		[ORMField]
		private string operatingSystem;

		[WritableValue]
		[ORMField]
		private string version;

		[ORMField]
		[WritableValue]
		private int numberOfCores;

		[WritableValue]
		[ORMField]
		private int ramInGB;

		[WritableValue]
		[ORMField]
		private string clockSpeed;

		[WritableValue]
		[ORMField]
		private string uuid;

		[WritableValue]
		[ORMField]
		private string caption;

		[ORMField]
		[WritableValue]
		private string numberOfProcs;

		[ORMField]
		[WritableValue]
		private string numberOfLogicalProcs;

		[ORMField]
		[WritableValue]
		private string workgroup;

		[ORMField]
		[WritableValue]
		private string systemType;

		[ORMField]
		[WritableValue]
		private string computerStatus;

		[ORMField]
		[WritableValue]
		private string vendor;

		[ORMField]
		[WritableValue]
		private string sKUNumber;

		[WritableValue]
		[ORMField]
		private string identifyingNumber;

		[ORMField]
		[WritableValue]
		private string osBuildNumber;

		[ORMField]
		[WritableValue]
		private string osVersion;

		[ORMField]
		[WritableValue]
		private string osArchitecture;

		[WritableValue]
		[ORMField]
		private string osName;

		[ORMField]
		[WritableValue]
		private string osCaption;

		[ORMField]
		[WritableValue]
		private string windowsDir;

		[ORMField]
		[WritableValue]
		private bool isVirtualInstance;

		private readonly ORMOneToManyRelationship<NetworkAdapter> networkAdapters;
		private readonly ORMRelationship<ComputerType> type;
		
		// Entries are numbered from 1 up to networkAdapters_Count, matching Save. A missing or
		// null entry is skipped, so the list can hold fewer adapters than the count. Example:
		// count 3 with entry 2 missing gives 2 adapters.
		public override void Read(ReadStream stream)
		{
			base.Read(stream);
			if(stream.ContainsValue("networkAdapters_Count"))
			{
				List<NetworkAdapter> items = new List<NetworkAdapter>();
				// The count is read from the stream on every pass through the loop.
				for (int i = 0; i < stream.GetValue<int>("networkAdapters_Count"); i++)
				{
					if (stream.ContainsValue(string.Format("networkAdapters_{0}",(i+1))) && stream.GetValue<byte[]>(string.Format("networkAdapters_{0}",(i+1))) != null)
						items.Add(ObjectGraphSerializer.Deserialize(stream.GetValue<byte[]>(String.Format("networkAdapters_{0}",(i+1)))) as NetworkAdapter);
				}
				// Adapters are replaced only when a count was saved. Save writes no count for an
				// empty list, so a computer saved with no adapters keeps whatever the relationship
				// held before.
				this.networkAdapters.Items = items.ToArray();
			}
			if (stream.ContainsValue("type") && stream.GetValue<byte[]>("type") != null)
				this.type.Value = ObjectGraphSerializer.Deserialize(stream.GetValue<byte[]>("type")) as ComputerType;
		}

		// Writes the adapters as networkAdapters_1..n plus a count. This reads the Items directly,
		// so adapters that were never fetched are not loaded first.
		public override void Save(WriteStream stream)
		{
			base.Save(stream);
			if (networkAdapters != null && networkAdapters.Items.Count() > 0)
			{
				stream.Add("networkAdapters_Count",networkAdapters.Items.Count());
				for (int i = 0; i < networkAdapters.Items.Count(); i++)
				{
					stream.Add(String.Format("networkAdapters_{0}",(i + 1)), ObjectGraphSerializer.Serialize(networkAdapters.Items[i]));
				}
			}
			// The type is written only if already set. It is not fetched here, unlike in the Type
			// getter.
			if (this.type.Value != null)
				stream.Add("type", ObjectGraphSerializer.Serialize(type.Value));
		}

		/// <summary>
		/// Gets/sets the type of computer.
		/// </summary>
		[PropertyHidden]
		[DataMember]
		public ComputerType Type
		{
			get 
			{
				if (!type.WasFetched())
					type.Fetch();
				return type.Value; 
			}
			set { type.Value = value; }
		}

		/// <summary>
		/// Gets/sets the type name of the computer to be used in various behaviors.
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" }, "Type", 0)]
		[EmptyStringRule]
		[ExcludeInDescription]
		[TypeEntityEditor(typeof(ComputerType))]
		public string TypeName
		{
			get
			{
				return Type != null ? Type.EntityName : string.Empty;
			}
			// A null name is ignored and keeps the current type. Other names are looked up with a
			// system user context, whatever the caller's rights.
			set
			{
				if (value == null)
					return;
				Type = AssetService.Instance.GetComputerTypeByName(new SystemUserContext(), value);
				OnPropertyChanged("TypeName");
			}
		}

		/// <summary>
		/// Gets/sets wether or not this computer is a virtual appliance.
		/// </summary>
		[PropertyClassification( new[] { "Computer Information" },  "Virtual Instance", 1)]
		[DataMember]
		public bool IsVirtualInstance
		{
			get { return isVirtualInstance; }
			set { isVirtualInstance = value; }
		}

		/// <summary>
		/// Gets/sets the domain the computer is associated with.
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" }, "Domain", 2)]
		[DataMember]
		public string Domain
		{
			get { return domain; }
			set { domain = value; }
		}

		/// <summary>
		/// Gets/sets the operating system the computer currently runs.
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" },  "Operating System", 3)]
		[DataMember]
		public string OperatingSystem
		{
			get { return operatingSystem; }
			set { operatingSystem = value; }
		}

		/// <summary>
		/// Gets/sets the OS version which the computer currently runs.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[] { "Computer Information" },   "Version",4)]
		public string Version
		{
			get { return version; }
			set { version = value; }
		}
    
		/// <summary>
		/// Defines how much fast memory the computer has available in Giga Bytes.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "RAM in GB",6)]
		public int RamInGB
		{
			get { return ramInGB; }
			set { ramInGB = value; }
		}
    
		/// <summary>
		/// Defines the number of CPU cores in the computer. More cores allow the machine
		/// to process instructions much faster.
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" },  "Number of Cores",6)]
		[DataMember]
		public int NumberOfCores
		{
			get { return numberOfCores; }
			set { numberOfCores = value ; }
		}
    
		/// <summary>
		/// The clock speed of the server. Faster clocks show faster computer performance.
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" },  "Clock Speed",6)]
		[DataMember]
		public string ClockSpeed
		{
			get { return clockSpeed; }
			set { clockSpeed = value; }
		}

		/// <summary>
		/// The universally unique identifier for found on a machine.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "UUID",8)]
		public string UUID
		{
			get { return uuid; }
			set { uuid = value; }
		}

		/// <summary>
		/// The caption/display name of the machine
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "Caption",9)]
		public string Caption
		{
			get { return caption; }
			set { caption= value; }
		}
    
		/// <summary>
		/// The number of physical processors/cores on this machine.
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" },  "Number of Processors",12)]
		[DataMember]
		public string NumberOfProcs
		{
			get { return numberOfProcs; }
			set { numberOfProcs = value; }
		}
    
		/// <summary>
		/// The number of logical processors found on the system.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "Number of Logical Processors",13)]
		public string NumberOfLogicalProcs
		{
			get { return numberOfLogicalProcs; }
			set { numberOfLogicalProcs = value; }
		}

		/// <summary>
		/// The name of the workgroup a machine is part of.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "Workgroup",14)]
		public string Workgroup
		{
			get { return workgroup; }
			set { workgroup = value; }
		}
    
		/// <summary>
		/// Describes the form factor the computer runs in (e.g. blade server, desktop, tablet, etc.).
		/// </summary>
		[PropertyClassification( new[]{  "Computer Information" },  "System Type",15)]
		[DataMember]
		public string SystemType
		{
			get { return systemType; }
			set { systemType = value; }
		}
    
		/// <summary>
		/// The operational status of the machine.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "Computer Status",16)]
		public string ComputerStatus
		{
			get { return computerStatus; }
			set { computerStatus = value; }
		}
    
		/// <summary>
		/// The computer hardware manufacturer/maker of the machine.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "Vendor",17)]
		public string Vendor
		{
			get { return vendor; }
			set { vendor = value; }
		}
    
		/// <summary>
		/// The manufacturer generated SKU / serial number of the machine.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Computer Information" },  "SKU",18)]
		public string SKUNumber
		{
			get { return sKUNumber; }
			set { sKUNumber = value; }
		}

		/// <summary>
		/// The physical machine identifying number which identifies a
		/// machine in the real world.
		/// </summary>
		[PropertyClassification(new[] { "Computer Information" },  "Identifying Number", 19)]
		[DataMember]
		public string IdentifyingNumber
		{
			get { return identifyingNumber; }
			set { identifyingNumber = value; }
		}
		#region OS Related
		/// <summary>
		/// The operating system build number.
		/// </summary>
		[PropertyClassification( new[]{  "Operating System" },  "OS Build Number",20)]
		[DataMember]
		public string OSBuildNumber
		{
			get { return osBuildNumber; }
			set { osBuildNumber = value; }
		}
    
		/// <summary>
		/// The operating system version number.
		/// </summary>
		[PropertyClassification( new[]{  "Operating System" },  "OS Version",21)]
		[DataMember]
		public string OSVersion
		{
			get { return osVersion; }
			set { osVersion = value; }
		}
    
		/// <summary>
		/// The operating system architecture (x64 86 or 32-bit).
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Operating System" },  "OS Architecture",22)]
		public string OSArchitecture
		{
			get { return osArchitecture; }
			set { osArchitecture = value; }
		}
    
		/// <summary>
		/// The operating system name
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Operating System" },  "OS Name",23)]
		public string OSName
		{
			get { return osName; }
			set { osName = value; }
		}
    
		/// <summary>
		/// The caption/display name of the operating system.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Operating System" },  "OS Caption",24)]
		public string OSCaption
		{
			get { return osCaption; }
			set { osCaption= value; }
		}
		
		/// <summary>
		/// The FS directory in which the operating system has been installed.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Operating System" },  "Windows Directory",25)]
		public string WindowsDir
		{
			get { return windowsDir; }
			set { windowsDir = value; }
		}

		#endregion
		#region Network Related
		/// <summary>
		/// Gets/sets the network adapters associated with the computer.
		/// </summary>
		[DataMember]
		[PropertyClassification( new[]{  "Network Information" },  "Network Adapters",0)]
		public NetworkAdapter[] NetworkAdapters
		{
			// Loads the adapters on first access only. After that, the cached Items are returned
			// until they are replaced.
			get
			{
				if (!networkAdapters.WasFetched())
					networkAdapters.Fetch();
				return networkAdapters.Items; 
			} 
			set
			{
				this.networkAdapters.Items = value;
				OnPropertyChanged("NetworkAdapters");
			}
		}
		#endregion

		#region constructors
		// The adapters are lazy and keyed by computer_id, and the type is a foreign key on
		// type_id. Both are built here because the fields are readonly and Read and Save expect
		// them to be non-null.
		public Computer()
		{
            ORMOneToManyRelationship<NetworkAdapter> tmp = new ORMOneToManyRelationship<NetworkAdapter>("computer_id", false);
            tmp.Lazy = true;
            this.networkAdapters = tmp;
			this.type = new ORMRelationship<ComputerType>("type_id", ORMRelationshipType.ForeignKey, false);
		}
		#endregion
	}
}
