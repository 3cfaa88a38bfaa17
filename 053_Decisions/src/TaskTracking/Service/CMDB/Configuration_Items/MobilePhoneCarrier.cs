using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="MobilePhoneCarrier", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_Items")]
    public class MobilePhoneCarrier : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        [TorveNor.Data.ORMapper.ORMField("carrier_contact")]
        private string CarrierContactField;
        
        [TorveNor.Data.ORMapper.ORMPrimaryKeyField("carrier_id")]
        private string CarrierIdField;
        
        [TorveNor.Data.ORMapper.ORMField("carrier_web_site")]
        private string CarrierWebSiteField;
        
        [TorveNor.Data.ORMapper.ORMField("contact_phone_number")]
        private string ContactPhoneNumberField;
        
        private Decisions.Tasks.Service.CMDB.Contract ContractField;
        
        [DataMember]
        public string CarrierContact {
            get {
                return this.CarrierContactField;
            }
            set {
                this.CarrierContactField = value;
            }
        }
        
        [DataMember]
        public string CarrierId {
            get {
                return this.CarrierIdField;
            }
            set {
                this.CarrierIdField = value;
            }
        }
        
        [DataMember]
        public string CarrierWebSite {
            get {
                return this.CarrierWebSiteField;
            }
            set {
                this.CarrierWebSiteField = value;
            }
        }
        
        [DataMember]
        public string ContactPhoneNumber {
            get {
                return this.ContactPhoneNumberField;
            }
            set {
                this.ContactPhoneNumberField = value;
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
    }
}
