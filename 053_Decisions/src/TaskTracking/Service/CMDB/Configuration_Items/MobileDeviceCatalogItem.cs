using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="MobileDeviceCatalogItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_" +
        "Items")]
    public class MobileDeviceCatalogItem : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private MobilePhoneCarrier CarrierField;
        
        [TorveNor.Data.ORMapper.ORMField("carrier_name")]
        private string CarrierNameField;
        
        private Decisions.Tasks.Service.CMDB.Contract ContractField;
        
        [TorveNor.Data.ORMapper.ORMField("cost")]
        private double CostField;
        
        [TorveNor.Data.ORMapper.ORMField("device_model")]
        private string DeviceModelField;
        
        [TorveNor.Data.ORMapper.ORMPrimaryKeyField("mobile_phone_device_catalog_item_id")]
        private string MobilePhoneDeviceCatalogItemIdField;
        
        [DataMember]
        public MobilePhoneCarrier Carrier {
            get {
                return this.CarrierField;
            }
            set {
                this.CarrierField = value;
            }
        }
        
        [DataMember]
        public string CarrierName {
            get {
                return this.CarrierNameField;
            }
            set {
                this.CarrierNameField = value;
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
        public double Cost {
            get {
                return this.CostField;
            }
            set {
                this.CostField = value;
            }
        }
        
        [DataMember]
        public string DeviceModel {
            get {
                return this.DeviceModelField;
            }
            set {
                this.DeviceModelField = value;
            }
        }
        
        [DataMember]
        public string MobilePhoneDeviceCatalogItemId {
            get {
                return this.MobilePhoneDeviceCatalogItemIdField;
            }
            set {
                this.MobilePhoneDeviceCatalogItemIdField = value;
            }
        }
    }
}
