namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_OBS_ATTRIBUTES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_OBS_ATTRIBUTES : WelriFen.DataTypes.AbstractGroup {
        
        private MFE MFEField;
        
        private OM1 OM1Field;
        
        private OM7 OM7Field;
        
        [DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OM1 OM1 {
            get {
                return this.OM1Field;
            }
            set {
                this.OM1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public OM7 OM7 {
            get {
                return this.OM7Field;
            }
            set {
                this.OM7Field = value;
            }
        }
    }
}
