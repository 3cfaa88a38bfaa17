namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_DRG", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_DRG : WelriFen.DataTypes.AbstractGroup {
        
        private DMI DMIField;
        
        private MFE MFEField;
        
        [DataMemberAttribute()]
        public DMI DMI {
            get {
                return this.DMIField;
            }
            set {
                this.DMIField = value;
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
