namespace Decisions.TaskTracking.Service.Asset {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssetData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Asse" +
        "t")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Decisions.Tasks.Service.CMDB.Computer[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Decisions.Tasks.Service.CMDB.Computer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Decisions.Tasks.Service.CMDB.AbstractPeripheralItem))]
    public partial class AssetData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Decisions.Tasks.Service.CMDB.Contract contractField;
        
        private Decisions.Tasks.Service.CMDB.Cost costField;
        
        private System.Nullable<System.DateTime> dateTimePurchasedField;
        
        private Decisions.Tasks.Service.CMDB.Department departmentField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private bool isRetiredField;
        
        private Decisions.Tasks.Service.CMDB.Lease leaseField;
        
        private TorveNor.ServiceLayer.Services.Location.Location locationField;
        
        private Decisions.Tasks.Service.CMDB.Manufacturer manufacturerField;
        
        private string modelField;
        
        private System.Nullable<System.DateTime> outOfServiceDateField;
        
        private string purchaseOrderNumberField;
        
        private System.Nullable<System.DateTime> retirementDateField;
        
        private string serialNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Decisions.Tasks.Service.CMDB.Contract Contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
                this.RaisePropertyChanged("Contract");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Decisions.Tasks.Service.CMDB.Cost Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
                this.RaisePropertyChanged("Cost");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateTimePurchased {
            get {
                return this.dateTimePurchasedField;
            }
            set {
                this.dateTimePurchasedField = value;
                this.RaisePropertyChanged("DateTimePurchased");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Decisions.Tasks.Service.CMDB.Department Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        public bool IsRetired {
            get {
                return this.isRetiredField;
            }
            set {
                this.isRetiredField = value;
                this.RaisePropertyChanged("IsRetired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Decisions.Tasks.Service.CMDB.Lease Lease {
            get {
                return this.leaseField;
            }
            set {
                this.leaseField = value;
                this.RaisePropertyChanged("Lease");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TorveNor.ServiceLayer.Services.Location.Location Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Decisions.Tasks.Service.CMDB.Manufacturer Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
                this.RaisePropertyChanged("Model");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OutOfServiceDate {
            get {
                return this.outOfServiceDateField;
            }
            set {
                this.outOfServiceDateField = value;
                this.RaisePropertyChanged("OutOfServiceDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PurchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
                this.RaisePropertyChanged("PurchaseOrderNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RetirementDate {
            get {
                return this.retirementDateField;
            }
            set {
                this.retirementDateField = value;
                this.RaisePropertyChanged("RetirementDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscoverySettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Asse" +
        "t")]
    public partial class DiscoverySettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private string ipAddressRangeEndField;
        
        private string ipAddressRangeStartField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IpAddressRangeEnd {
            get {
                return this.ipAddressRangeEndField;
            }
            set {
                this.ipAddressRangeEndField = value;
                this.RaisePropertyChanged("IpAddressRangeEnd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IpAddressRangeStart {
            get {
                return this.ipAddressRangeStartField;
            }
            set {
                this.ipAddressRangeStartField = value;
                this.RaisePropertyChanged("IpAddressRangeStart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
    }
}

namespace Decisions.Tasks.Service.CMDB {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class Contract : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private System.Nullable<decimal> rateField;
        
        private System.Nullable<System.DateTime> terminationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
                this.RaisePropertyChanged("Rate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TerminationDate {
            get {
                return this.terminationDateField;
            }
            set {
                this.terminationDateField = value;
                this.RaisePropertyChanged("TerminationDate");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Cost", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class Cost : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dateTimeField;
        
        private decimal priceField;
        
        public System.DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
                this.RaisePropertyChanged("DateTime");
            }
        }
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Department", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class Department : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string departmentNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
                this.RaisePropertyChanged("DepartmentName");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Lease", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class Lease : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> lengthField;
        
        private string nameField;
        
        private System.Nullable<decimal> rateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
                this.RaisePropertyChanged("Rate");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Manufacturer", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class Manufacturer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string manufacturerNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssetStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class AssetStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssetOperationStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class AssetOperationStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ComputerType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class ComputerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Computer", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem))]
    public partial class Computer : AbstractHardwareItem {
        
        private ComputerType computerTypeField;

		private string internalNetworkIPField;
        
        private NetworkAdapter[] networkAdaptersField;
        
        private string operatingSystemField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ComputerType ComputerType {
            get {
                return this.computerTypeField;
            }
            set {
                this.computerTypeField = value;
                this.RaisePropertyChanged("ComputerType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InternalNetworkIP {
            get {
                return this.internalNetworkIPField;
            }
            set {
                this.internalNetworkIPField = value;
                this.RaisePropertyChanged("InternalNetworkIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NetworkAdapter[] NetworkAdapters {
            get {
                return this.networkAdaptersField;
            }
            set {
                this.networkAdaptersField = value;
                this.RaisePropertyChanged("NetworkAdapters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
                this.RaisePropertyChanged("OperatingSystem");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AbstractLocatableItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Computer[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Computer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractHardwareItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractHardwareItem))]
    public abstract partial class AbstractLocatableItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TorveNor.ServiceLayer.Services.Location.Location locationField;
        
        private string nameField;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public TorveNor.ServiceLayer.Services.Location.Location Location {
			get {
				return this.locationField;
			}
			set {
				this.locationField = value;
				this.RaisePropertyChanged("Location");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NetworkAdapter", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    public partial class NetworkAdapter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool dHCPEnabledField;
        
        private string ipAddressField;
        
        private string macAddressField;
        
        private string subnetMaskField;
        
        public bool DHCPEnabled {
            get {
                return this.dHCPEnabledField;
            }
            set {
                this.dHCPEnabledField = value;
                this.RaisePropertyChanged("DHCPEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IpAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
                this.RaisePropertyChanged("IpAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MacAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
                this.RaisePropertyChanged("MacAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubnetMask {
            get {
                return this.subnetMaskField;
            }
            set {
                this.subnetMaskField = value;
                this.RaisePropertyChanged("SubnetMask");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AbstractPeripheralItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem[]))]
    public abstract partial class AbstractPeripheralItem : AbstractHardwareItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AbstractHardwareItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Computer[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Computer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPeripheralItem))]
    public abstract partial class AbstractHardwareItem : AbstractLocatableItem {
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AbstractOfficeEquipmentItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOfficeEquipmentItem[]))]
    public abstract partial class AbstractOfficeEquipmentItem : AbstractHardwareItem {
    }
}
