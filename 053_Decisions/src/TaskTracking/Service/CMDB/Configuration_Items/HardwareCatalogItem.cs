using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="HardwareCatalogItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_Items")]
    public class HardwareCatalogItem : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string AssetTypeField;
        
        private Decisions.Tasks.Service.CMDB.Contract ContractField;
        
        private Decisions.Tasks.Service.CMDB.Cost CostField;
        
        private string FullTypeNameField;
        
        private string HardwareCatalogItemIDField;
        
        private bool IsPurchasedField;
        
        private Decisions.Tasks.Service.CMDB.Lease LeaseField;
        
        private Decisions.Tasks.Service.CMDB.Manufacturer ManufacturerField;
        
        private string ManufacturerNameField;
        
        private System.Nullable<System.DateTime> PurchasedDateField;
        
        private string SerialNumberField;
        
        private string[] TypeNameField;
        
        [DataMember]
        public string AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.AssetTypeField = value;
            }
        }
        
        [DataMember]
        public Decisions.Tasks.Service.CMDB.Contract Contract {
            get {
                return this.ContractField;
            }
            set {
                this.ContractField = value;
            }
        }
        
        [DataMember]
        public Decisions.Tasks.Service.CMDB.Cost Cost {
            get {
                return this.CostField;
            }
            set {
                this.CostField = value;
            }
        }
        
        [DataMember]
        public string FullTypeName {
            get {
                return this.FullTypeNameField;
            }
            set {
                this.FullTypeNameField = value;
            }
        }
        
        [DataMember]
        public string HardwareCatalogItemID {
            get {
                return this.HardwareCatalogItemIDField;
            }
            set {
                this.HardwareCatalogItemIDField = value;
            }
        }
        
        [DataMember]
        public bool IsPurchased {
            get {
                return this.IsPurchasedField;
            }
            set {
                this.IsPurchasedField = value;
            }
        }
        
        [DataMember]
        public Decisions.Tasks.Service.CMDB.Lease Lease {
            get {
                return this.LeaseField;
            }
            set {
                this.LeaseField = value;
            }
        }
        
        [DataMember]
        public Decisions.Tasks.Service.CMDB.Manufacturer Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                this.ManufacturerField = value;
            }
        }
        
        [DataMember]
        public string ManufacturerName {
            get {
                return this.ManufacturerNameField;
            }
            set {
                this.ManufacturerNameField = value;
            }
        }
        
        [DataMember]
        public System.Nullable<System.DateTime> PurchasedDate {
            get {
                return this.PurchasedDateField;
            }
            set {
                this.PurchasedDateField = value;
            }
        }
        
        [DataMember]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
            }
        }
        
        [DataMember]
        public string[] TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                this.TypeNameField = value;
            }
        }
    }
}
