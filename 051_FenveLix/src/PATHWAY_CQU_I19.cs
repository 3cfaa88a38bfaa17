namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PATHWAY_OBSERVATION_CQU_I19[] PATHWAY_OBSERVATIONField;
        
        private FenveLix.PTH PTHField;
        
        private FenveLix.ROLE_PATHWAY_CQU_I19[] ROLE_PATHWAYField;
        
        private FenveLix.VAR[] VARField;
        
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
        public FenveLix.PATHWAY_OBSERVATION_CQU_I19[] PATHWAY_OBSERVATION {
            get {
                return this.PATHWAY_OBSERVATIONField;
            }
            set {
                this.PATHWAY_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_PATHWAY_CQU_I19[] ROLE_PATHWAY {
            get {
                return this.ROLE_PATHWAYField;
            }
            set {
                this.ROLE_PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
