namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_INV_ITEM_MFN_M15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_INV_ITEM_MFN_M15 : WelriFen.DataTypes.AbstractGroup {
        
        private IIM IIMField;
        
        private MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IIM IIM {
            get {
                return this.IIMField;
            }
            set {
                this.IIMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
    }
}
