namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_INFO_RSP_E22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION_INFO_RSP_E22 : WelriFen.DataTypes.AbstractGroup {
        
        private IVC IVCField;
        
        private BRANEREX BRANEREXField;
        
        private PSL_ITEM_INFO_RSP_E22[] PSL_ITEM_INFOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL_ITEM_INFO_RSP_E22[] PSL_ITEM_INFO {
            get {
                return this.PSL_ITEM_INFOField;
            }
            set {
                this.PSL_ITEM_INFOField = value;
            }
        }
    }
}
