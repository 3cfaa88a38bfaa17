namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateRuleFromDataAction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class CreateRuleFromDataAction : TorveNor.ServiceLayer.Actions.BaseActionType {
        
        private string InterceptedDataIdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterceptedDataId {
            get {
                return this.InterceptedDataIdField;
            }
            set {
                this.InterceptedDataIdField = value;
            }
        }
    }
}
