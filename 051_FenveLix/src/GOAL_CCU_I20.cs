namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GOAL_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_OBSERVATION_CCU_I20[] GOAL_OBSERVATIONField;
        
        private GOL GOLField;
        
        private OBX[] OBXField;
        
        private ROLE_GOAL_CCU_I20[] ROLE_GOALField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public GOAL_OBSERVATION_CCU_I20[] GOAL_OBSERVATION {
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
            }
        }
        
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
        public ROLE_GOAL_CCU_I20[] ROLE_GOAL {
            get {
                return this.ROLE_GOALField;
            }
            set {
                this.ROLE_GOALField = value;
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
