namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SUR_P09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SUR_P09 : WelriFen.DataTypes.AbstractMessage {
        
        private FACILITY[] FACILITYField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FACILITY[] FACILITY {
            get {
                return this.FACILITYField;
            }
            set {
                this.FACILITYField = value;
            }
        }
    }
}
