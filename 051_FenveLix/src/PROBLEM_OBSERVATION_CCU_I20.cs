namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PROBLEM_OBSERVATION_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_OBSERVATION_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PRT[] PRTField;
        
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
