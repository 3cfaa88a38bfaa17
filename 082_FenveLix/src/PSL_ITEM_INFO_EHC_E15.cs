namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSL_ITEM_INFO_EHC_E15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PSL_ITEM_INFO_EHC_E15 : WelriFen.DataTypes.AbstractGroup {
        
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
