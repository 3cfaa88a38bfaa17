using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="MobileRequestSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.CMDB.Configuration_Items")]
    public class MobileRequestSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        [TorveNor.Data.ORMapper.ORMField("approval_chain")]
        private TorveNor.ServiceLayer.Services.Approvals.ApprovalChain ApprovalChainField;
        
        [TorveNor.Data.ORMapper.ORMField("approval_threshold")]
        private double ApprovalThresholdField;
        
        [TorveNor.Data.ORMapper.ORMField("title")]
        private string TitleField;
        
        [DataMember]
        public TorveNor.ServiceLayer.Services.Approvals.ApprovalChain ApprovalChain {
            get {
                return this.ApprovalChainField;
            }
            set {
                this.ApprovalChainField = value;
            }
        }
        
        [DataMember]
        public double ApprovalThreshold {
            get {
                return this.ApprovalThresholdField;
            }
            set {
                this.ApprovalThresholdField = value;
            }
        }
        
        [DataMember]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
}
