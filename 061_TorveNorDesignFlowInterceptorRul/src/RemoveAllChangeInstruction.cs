namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveAllChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class RemoveAllChangeInstruction : AbstractChangeInstruction {
        
        private string PathField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
}
