namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OBSERVATION_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OBSERVATION_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        private OBX OBXField;
        private PRT[] PRTField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
