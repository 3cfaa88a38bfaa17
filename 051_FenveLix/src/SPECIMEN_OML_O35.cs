namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.SPECIMEN_CONTAINER_OML_O35[] SPECIMEN_CONTAINERField;
        
        private FenveLix.SPECIMEN_OBSERVATION_OML_O35[] SPECIMEN_OBSERVATIONField;
        
        private FenveLix.SPM SPMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_CONTAINER_OML_O35[] SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_OBSERVATION_OML_O35[] SPECIMEN_OBSERVATION {
            get {
                return this.SPECIMEN_OBSERVATIONField;
            }
            set {
                this.SPECIMEN_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
}
