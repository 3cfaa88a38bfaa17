namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_EAC_U07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SPECIMEN_CONTAINER_EAC_U07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.SAC SACField;
        
        private FenveLix.SPM[] SPMField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPM[] SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
}
