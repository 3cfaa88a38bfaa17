using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="MobilePhoneCarrierPlan", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuratio" +
        "n_Items")]
    public class MobilePhoneCarrierPlan : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private MobilePhoneCarrier CarrierField;
        
        [TorveNor.Data.ORMapper.ORMField("carrier_name")]
        private string CarrierNameField;
        
        [TorveNor.Data.ORMapper.ORMPrimaryKeyField("carrier_plan_id")]
        private string CarrierPlanIdField;
        
        [TorveNor.Data.ORMapper.ORMField("data_capable")]
        private bool DataCapableField;
        
        [TorveNor.Data.ORMapper.ORMField("international")]
        private bool InternationalField;
        
        [TorveNor.Data.ORMapper.ORMField("mms_capable")]
        private bool MMSCapableField;
        
        [TorveNor.Data.ORMapper.ORMField("minutes_allowed")]
        private double MinutesAllowedField;
        
        [TorveNor.Data.ORMapper.ORMField("monthly_cost_per_user")]
        private double MonthlyCostPerUserField;
        
        [TorveNor.Data.ORMapper.ORMField("sms_capable")]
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
