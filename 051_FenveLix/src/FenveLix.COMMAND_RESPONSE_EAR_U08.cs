namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMAND_RESPONSE_EAR_U08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMMAND_RESPONSE_EAR_U08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ECD ECDField;
        
        private FenveLix.ECR ECRField;
        
        private FenveLix.SAC SACField;
        
        private FenveLix.SPECIMEN_CONTAINER_EAR_U08[] SPECIMEN_CONTAINERField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ECD ECD {
            get {
                return this.ECDField;
            }
            set {
                this.ECDField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ECR ECR {
            get {
                return this.ECRField;
            }
            set {
                this.ECRField = value;
            }
        }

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
        public FenveLix.SPECIMEN_CONTAINER_EAR_U08[] SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
            }
        }
    }
}
