namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PRB PRBField;
        
        private ROLE_PROBLEM_CCR_I16[] ROLE_PROBLEMField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_PROBLEM_CCR_I16[] ROLE_PROBLEM {
            get {
                return this.ROLE_PROBLEMField;
            }
            set {
                this.ROLE_PROBLEMField = value;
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
