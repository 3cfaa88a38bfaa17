namespace FenveLix {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PATHWAY_OBSERVATION_CCM_I21[] PATHWAY_OBSERVATIONField;
        
        private PTH PTHField;
        
        private ROLE_PATHWAY_CCM_I21[] ROLE_PATHWAYField;
        
        private VAR[] VARField;
        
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
        public PATHWAY_OBSERVATION_CCM_I21[] PATHWAY_OBSERVATION {
            get {
                return this.PATHWAY_OBSERVATIONField;
            }
            set {
                this.PATHWAY_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_PATHWAY_CCM_I21[] ROLE_PATHWAY {
            get {
                return this.ROLE_PATHWAYField;
            }
            set {
                this.ROLE_PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
