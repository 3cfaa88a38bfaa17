namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATHWAY_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PATHWAY_OBSERVATION_CCU_I20[] PATHWAY_OBSERVATIONField;
        
        private PTH PTHField;
        
        private ROLE_PATHWAY_CCU_I20[] ROLE_PATHWAYField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PATHWAY_OBSERVATION_CCU_I20[] PATHWAY_OBSERVATION {
            get {
                return this.PATHWAY_OBSERVATIONField;
            }
            set {
                this.PATHWAY_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public ROLE_PATHWAY_CCU_I20[] ROLE_PATHWAY {
            get {
                return this.ROLE_PATHWAYField;
            }
            set {
                this.ROLE_PATHWAYField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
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
