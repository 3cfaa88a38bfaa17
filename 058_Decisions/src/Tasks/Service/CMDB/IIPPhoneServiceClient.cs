namespace Decisions.Tasks.Service.CMDB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IPPhone", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class IPPhone : AbstractHardwareItem {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtensionNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtensionNumber {
            get {
                return this.ExtensionNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionNumberField, value) != true)) {
                    this.ExtensionNumberField = value;
                    this.RaisePropertyChanged("ExtensionNumber");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractOfficeEquipmentItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class AbstractOfficeEquipmentItem : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SlaCyclesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SlaEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SlaStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Manufacturer ManufacturerOverrideField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveNor.ServiceLayer.Services.Location.Location LocationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Lease LeaseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTime OutOfServiceDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AssetOperationStatus OperationStatusField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelField, value) != true)) {
                    this.ModelField = value;
                    this.RaisePropertyChanged("Model");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OutOfServiceDate {
            get {
                return this.OutOfServiceDateField;
            }
            set {
                if ((this.OutOfServiceDateField.Equals(value) != true)) {
                    this.OutOfServiceDateField = value;
                    this.RaisePropertyChanged("OutOfServiceDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SlaCycles {
            get {
                return this.SlaCyclesField;
            }
            set {
                if ((this.SlaCyclesField.Equals(value) != true)) {
                    this.SlaCyclesField = value;
                    this.RaisePropertyChanged("SlaCycles");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SlaEndDate {
            get {
                return this.SlaEndDateField;
            }
            set {
                if ((this.SlaEndDateField.Equals(value) != true)) {
                    this.SlaEndDateField = value;
                    this.RaisePropertyChanged("SlaEndDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SlaStartDate {
            get {
                return this.SlaStartDateField;
            }
            set {
                if ((this.SlaStartDateField.Equals(value) != true)) {
                    this.SlaStartDateField = value;
                    this.RaisePropertyChanged("SlaStartDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AssetOperationStatus OperationStatus {
            get {
                return this.OperationStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationStatusField, value) != true)) {
                    this.OperationStatusField = value;
                    this.RaisePropertyChanged("OperationStatus");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Lease Lease {
            get {
                return this.LeaseField;
            }
            set {
                if ((object.ReferenceEquals(this.LeaseField, value) != true)) {
                    this.LeaseField = value;
                    this.RaisePropertyChanged("Lease");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.Location.Location Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Manufacturer ManufacturerOverride {
            get {
                return this.ManufacturerOverrideField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufacturerOverrideField, value) != true)) {
                    this.ManufacturerOverrideField = value;
                    this.RaisePropertyChanged("ManufacturerOverride");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.UpdatedField;
            }
            set {
                if ((this.UpdatedField.Equals(value) != true)) {
                    this.UpdatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractHardwareItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IPPhone))]
    [System.SerializableAttribute()]
    public partial class AbstractHardwareItem : AbstractOfficeEquipmentItem {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class Contract : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CostIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ContractEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ContractStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumberOfUnitsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UnitCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Manufacturer ManufacturerField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessCode {
            get {
                return this.AccessCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessCodeField, value) != true)) {
                    this.AccessCodeField = value;
                    this.RaisePropertyChanged("AccessCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CostID {
            get {
                return this.CostIDField;
            }
            set {
                if ((this.CostIDField.Equals(value) != true)) {
                    this.CostIDField = value;
                    this.RaisePropertyChanged("CostID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ContractEndDate {
            get {
                return this.ContractEndDateField;
            }
            set {
                if ((this.ContractEndDateField.Equals(value) != true)) {
                    this.ContractEndDateField = value;
                    this.RaisePropertyChanged("ContractEndDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ContractStartDate {
            get {
                return this.ContractStartDateField;
            }
            set {
                if ((this.ContractStartDateField.Equals(value) != true)) {
                    this.ContractStartDateField = value;
                    this.RaisePropertyChanged("ContractStartDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long NumberOfUnits {
            get {
                return this.NumberOfUnitsField;
            }
            set {
                if ((this.NumberOfUnitsField.Equals(value) != true)) {
                    this.NumberOfUnitsField = value;
                    this.RaisePropertyChanged("NumberOfUnits");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long UnitCost {
            get {
                return this.UnitCostField;
            }
            set {
                if ((this.UnitCostField.Equals(value) != true)) {
                    this.UnitCostField = value;
                    this.RaisePropertyChanged("UnitCost");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.UpdatedField;
            }
            set {
                if ((this.UpdatedField.Equals(value) != true)) {
                    this.UpdatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Manufacturer Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufacturerField, value) != true)) {
                    this.ManufacturerField = value;
                    this.RaisePropertyChanged("Manufacturer");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Cost", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class Cost : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IntervalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Interval {
            get {
                return this.IntervalField;
            }
            set {
                if ((this.IntervalField.Equals(value) != true)) {
                    this.IntervalField = value;
                    this.RaisePropertyChanged("Interval");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.UpdatedField;
            }
            set {
                if ((this.UpdatedField.Equals(value) != true)) {
                    this.UpdatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Department", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class Department : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Lease", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class Lease : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CostIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LeaseEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LeaseStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumberOfUnitsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UnitCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Manufacturer ManufacturerField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CostID {
            get {
                return this.CostIDField;
            }
            set {
                if ((this.CostIDField.Equals(value) != true)) {
                    this.CostIDField = value;
                    this.RaisePropertyChanged("CostID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LeaseEndDate {
            get {
                return this.LeaseEndDateField;
            }
            set {
                if ((this.LeaseEndDateField.Equals(value) != true)) {
                    this.LeaseEndDateField = value;
                    this.RaisePropertyChanged("LeaseEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LeaseStartDate {
            get {
                return this.LeaseStartDateField;
            }
            set {
                if ((this.LeaseStartDateField.Equals(value) != true)) {
                    this.LeaseStartDateField = value;
                    this.RaisePropertyChanged("LeaseStartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long NumberOfUnits {
            get {
                return this.NumberOfUnitsField;
            }
            set {
                if ((this.NumberOfUnitsField.Equals(value) != true)) {
                    this.NumberOfUnitsField = value;
                    this.RaisePropertyChanged("NumberOfUnits");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long UnitCost {
            get {
                return this.UnitCostField;
            }
            set {
                if ((this.UnitCostField.Equals(value) != true)) {
                    this.UnitCostField = value;
                    this.RaisePropertyChanged("UnitCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.UpdatedField;
            }
            set {
                if ((this.UpdatedField.Equals(value) != true)) {
                    this.UpdatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Manufacturer Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufacturerField, value) != true)) {
                    this.ManufacturerField = value;
                    this.RaisePropertyChanged("Manufacturer");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Manufacturer", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class Manufacturer : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssetStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class AssetStatus : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssetOperationStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class AssetOperationStatus : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NetworkAdapter", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.SerializableAttribute()]
    public partial class NetworkAdapter : AbstractEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DnsServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GatewayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HostNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpSubnetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MacAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DnsServer {
            get {
                return this.DnsServerField;
            }
            set {
                if ((object.ReferenceEquals(this.DnsServerField, value) != true)) {
                    this.DnsServerField = value;
                    this.RaisePropertyChanged("DnsServer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Gateway {
            get {
                return this.GatewayField;
            }
            set {
                if ((object.ReferenceEquals(this.GatewayField, value) != true)) {
                    this.GatewayField = value;
                    this.RaisePropertyChanged("Gateway");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostName {
            get {
                return this.HostNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HostNameField, value) != true)) {
                    this.HostNameField = value;
                    this.RaisePropertyChanged("HostName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InUse {
            get {
                return this.InUseField;
            }
            set {
                if ((this.InUseField.Equals(value) != true)) {
                    this.InUseField = value;
                    this.RaisePropertyChanged("InUse");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.IpAddressField, value) != true)) {
                    this.IpAddressField = value;
                    this.RaisePropertyChanged("IpAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IpSubnet {
            get {
                return this.IpSubnetField;
            }
            set {
                if ((object.ReferenceEquals(this.IpSubnetField, value) != true)) {
                    this.IpSubnetField = value;
                    this.RaisePropertyChanged("IpSubnet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress {
            get {
                return this.MacAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.MacAddressField, value) != true)) {
                    this.MacAddressField = value;
                    this.RaisePropertyChanged("MacAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Revision {
            get {
                return this.RevisionField;
            }
            set {
                if ((this.RevisionField.Equals(value) != true)) {
                    this.RevisionField = value;
                    this.RaisePropertyChanged("Revision");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.UpdatedField;
            }
            set {
                if ((this.UpdatedField.Equals(value) != true)) {
                    this.UpdatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
    }


}
