namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMAND_EAC_U07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMMAND_EAC_U07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CNS CNSField;
        
        private FenveLix.ECD[] ECDField;
        
        private FenveLix.SPECIMEN_CONTAINER_EAC_U07[] SPECIMEN_CONTAINERField;
        
        private FenveLix.TQ1 TQ1Field;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CNS CNS {
            get {
                return this.CNSField;
            }
            set {
                this.CNSField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ECD[] ECD {
            get {
                return this.ECDField;
            }
            set {
                this.ECDField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_CONTAINER_EAC_U07[] SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
}
