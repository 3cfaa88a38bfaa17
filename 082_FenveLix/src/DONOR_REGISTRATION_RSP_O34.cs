namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_REGISTRATION_RSP_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONOR_REGISTRATION_RSP_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
}
