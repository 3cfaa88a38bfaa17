namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PRODUCT_SERVICE_GROUP_EHC_E04")]
    public class PRODUCT_SERVICE_GROUP_EHC_E04 : AbstractGroup {
        
        private BRANEREX braneRexField;
        
        private PSL[] pSLField;
        
        [DataMember()]
        public BRANEREX BRANEREX {
            get {
                return this.braneRexField;
            }
            set {
                this.braneRexField = value;
            }
        }
        
        [DataMember()]
        public PSL[] PSL {
            get {
                return this.pSLField;
            }
            set {
                this.pSLField = value;
            }
        }
    }
}
