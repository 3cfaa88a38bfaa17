namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorRuleResults", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class InterceptorRuleResults {
        
        private bool EvaluationResultField;
        
        private string ExceptionDetailsField;
        
        private string[] RuleAttributesField;
        
        private string RuleIdField;
        
        private string RuleNameField;
        
        private RuleType RuleTypeField;
        
        private string UserMessageField;
        
        private System.DateTime WhenRunField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EvaluationResult {
            get {
                return this.EvaluationResultField;
            }
            set {
                this.EvaluationResultField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionDetails {
            get {
                return this.ExceptionDetailsField;
            }
            set {
                this.ExceptionDetailsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] RuleAttributes {
            get {
                return this.RuleAttributesField;
            }
            set {
                this.RuleAttributesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleId {
            get {
                return this.RuleIdField;
            }
            set {
                this.RuleIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleName {
            get {
                return this.RuleNameField;
            }
            set {
                this.RuleNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RuleType RuleType {
            get {
                return this.RuleTypeField;
            }
            set {
                this.RuleTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserMessage {
            get {
                return this.UserMessageField;
            }
            set {
                this.UserMessageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WhenRun {
            get {
                return this.WhenRunField;
            }
            set {
                this.WhenRunField = value;
            }
        }
    }
}
