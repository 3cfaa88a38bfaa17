namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PRODUCT_SERVICE_LINE_INFO_EHC_E10")]
    public class PRODUCT_SERVICE_LINE_INFO_EHC_E10 : AbstractGroup {
        
        private ADJ[] aDJField;
        
        private PSL pSLField;
        
        [DataMember()]
        public ADJ[] ADJ {
            get {
                return this.aDJField;
            }
            set {
                this.aDJField = value;
            }
        }
        
        [DataMember()]
        public PSL PSL {
            get {
                return this.pSLField;
            }
            set {
                this.pSLField = value;
            }
        }
    }
}
