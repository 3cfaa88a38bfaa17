namespace Decisions.Demos.Contracts {
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Runtime.Serialization;

	[DebuggerStepThrough()]
	[DataContract(Name="Vendor", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.Contracts")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class Vendor : object, System.Runtime.Serialization.IExtensibleDataObject {
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[DataMember()]
		public string Category {
			get;
			set;
		}
		
		[DataMember()]
		public string Description {
			get;
			set;
		}
		
		[DataMember()]
		public string InternalOwnerId {
			get;
			set;
		}
		
		[DataMember()]
		public string PrimaryContactEmail {
			get;
			set;
		}
		
		[DataMember()]
		public string PrimaryContactName {
			get;
			set;
		}
		
		[DataMember()]
		public string PrimaryContactPhone {
			get;
			set;
		}
		
		[DataMember()]
		public string State {
			get;
			set;
		}
		
		[DataMember()]
		public string VendorName {
			get;
			set;
		}
	}
	
	[DebuggerStepThrough()]
	[DataContract(Name="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.Contracts")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class Contract : object, System.Runtime.Serialization.IExtensibleDataObject {
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[DataMember()]
		public bool AutoRenew {
			get;
			set;
		}
		
		[DataMember()]
		public int ContractCap {
			get;
			set;
		}
		
		[DataMember()]
		public string ContractName {
			get;
			set;
		}
		
		[DataMember()]
		public string ContractSignerId {
			get;
			set;
		}
		
		[DataMember()]
		public string Description {
			get;
			set;
		}
		
		[DataMember()]
		public System.DateTime ExecutedDate {
			get;
			set;
		}
		
		[DataMember()]
		public System.DateTime ExpirationDate {
			get;
			set;
		}
		
		[DataMember()]
		public Decisions.Demos.Contracts.Vendor Vendor {
			get;
			set;
		}
	}
}
