namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_OBSERVATION_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_OBSERVATION_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PRT[] PRTField;
        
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
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
