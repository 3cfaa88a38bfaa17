namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_DRG_MFN_M17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_DRG_MFN_M17 : WelriFen.DataTypes.AbstractGroup {
        
        private DMI DMIField;
        
        private MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DMI DMI {
            get {
                return this.DMIField;
            }
            set {
                this.DMIField = value;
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
