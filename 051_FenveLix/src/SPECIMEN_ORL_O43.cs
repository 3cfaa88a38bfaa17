namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_ORL_O43 : WelriFen.DataTypes.AbstractGroup {

        private NTE[] NTEField;

        private SPECIMEN_CONTAINER_ORL_O43[] SPECIMEN_CONTAINERField;

        private SPECIMEN_OBSERVATION_ORL_O43[] SPECIMEN_OBSERVATIONField;

        private SPM SPMField;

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
        public SPECIMEN_CONTAINER_ORL_O43[] SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OBSERVATION_ORL_O43[] SPECIMEN_OBSERVATION {
            get {
                return this.SPECIMEN_OBSERVATIONField;
            }
            set {
                this.SPECIMEN_OBSERVATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
}
