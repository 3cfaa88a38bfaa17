namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PROBLEM_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PRB PRBField;
        
        private PROBLEM_OBSERVATION_CCU_I20[] PROBLEM_OBSERVATIONField;
        
        private ROLE_PROBLEM_CCU_I20[] ROLE_PROBLEMField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PROBLEM_OBSERVATION_CCU_I20[] PROBLEM_OBSERVATION {
            get {
                return this.PROBLEM_OBSERVATIONField;
            }
            set {
                this.PROBLEM_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public ROLE_PROBLEM_CCU_I20[] ROLE_PROBLEM {
            get {
                return this.ROLE_PROBLEMField;
            }
            set {
                this.ROLE_PROBLEMField = value;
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
