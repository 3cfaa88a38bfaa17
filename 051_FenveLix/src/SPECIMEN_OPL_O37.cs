namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OPL_O37", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_OPL_O37 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_OPL_O37[] CONTAINERField;
        
        private OBSERVATION_REQUEST_OPL_O37[] OBSERVATION_REQUESTField;
        
        private OBX[] OBXField;
        
        private SPM SPMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_OPL_O37[] CONTAINER {
            get {
                return this.CONTAINERField;
            }
            set {
                this.CONTAINERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_OPL_O37[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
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
