namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class AssignInterceptorHandler : AbstractInterceptorRuleHandler {
        
        private string[] AssignToGroupsField;
        
        private string[] AssignToUsersField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AssignToGroups {
            get {
                return this.AssignToGroupsField;
            }
            set {
                this.AssignToGroupsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AssignToUsers {
            get {
                return this.AssignToUsersField;
            }
            set {
                this.AssignToUsersField = value;
            }
        }
    }
}
