namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_LINE_INFO_EHC_E10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PRODUCT_SERVICE_LINE_INFO_EHC_E10 : WelriFen.DataTypes.AbstractGroup {
        
        private ADJ[] ADJField;
        
        private PSL PSLField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ[] ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }
    }
}
