namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_K24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QUERY_RESPONSE_RSP_K24 : WelriFen.DataTypes.AbstractGroup {
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
