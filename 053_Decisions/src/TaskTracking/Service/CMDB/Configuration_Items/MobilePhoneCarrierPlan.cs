using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="MobilePhoneCarrierPlan", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuratio" +
        "n_Items")]
    public class MobilePhoneCarrierPlan : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private MobilePhoneCarrier CarrierField;
        
        private string CarrierNameField;
        
        private string CarrierPlanIdField;
        
        private bool DataCapableField;
        
        private bool InternationalField;
        
        private bool MMSCapableField;
        
        private double MinutesAllowedField;
        
        private double MonthlyCostPerUserField;
        
        private bool SMSCapableField;
        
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
        public string CarrierPlanId {
            get {
                return this.CarrierPlanIdField;
            }
            set {
                this.CarrierPlanIdField = value;
            }
        }
        
        [DataMember]
        public bool DataCapable {
            get {
                return this.DataCapableField;
            }
            set {
                this.DataCapableField = value;
            }
        }
        
        [DataMember]
        public bool International {
            get {
                return this.InternationalField;
            }
            set {
                this.InternationalField = value;
            }
        }
        
        [DataMember]
        public bool MMSCapable {
            get {
                return this.MMSCapableField;
            }
            set {
                this.MMSCapableField = value;
            }
        }
        
        [DataMember]
        public double MinutesAllowed {
            get {
                return this.MinutesAllowedField;
            }
            set {
                this.MinutesAllowedField = value;
            }
        }
        
        [DataMember]
        public double MonthlyCostPerUser {
            get {
                return this.MonthlyCostPerUserField;
            }
            set {
                this.MonthlyCostPerUserField = value;
            }
        }
        
        [DataMember]
        public bool SMSCapable {
            get {
                return this.SMSCapableField;
            }
            set {
                this.SMSCapableField = value;
            }
        }
    }
}
