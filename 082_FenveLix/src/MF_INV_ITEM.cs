namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_INV_ITEM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_INV_ITEM : WelriFen.DataTypes.AbstractGroup {
        
        private IIM IIMField;
        
        private MFE MFEField;
        
        [DataMemberAttribute()]
        public IIM IIM {
            get {
                return this.IIMField;
            }
            set {
                this.IIMField = value;
            }
        }
        
        [DataMemberAttribute()]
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
