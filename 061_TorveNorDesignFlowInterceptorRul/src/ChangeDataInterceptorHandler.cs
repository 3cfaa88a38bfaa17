namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeDataInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class ChangeDataInterceptorHandler : AbstractInterceptorRuleHandler {
        
        private AbstractChangeInstruction[] InstructionsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractChangeInstruction[] Instructions {
            get {
                return this.InstructionsField;
            }
            set {
                this.InstructionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractInterceptorRuleHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RunFlowInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AssignInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExitOnPathInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EvaluateInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangeDataInterceptorHandler))]
    public class AbstractInterceptorRuleHandler : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string MessageIfRuleEvaluatesFalseField;
        
        private string MessageIfRuleEvaluatesTrueField;
        
        private int RuleOrderField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageIfRuleEvaluatesFalse {
            get {
                return this.MessageIfRuleEvaluatesFalseField;
            }
            set {
                this.MessageIfRuleEvaluatesFalseField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageIfRuleEvaluatesTrue {
            get {
                return this.MessageIfRuleEvaluatesTrueField;
            }
            set {
                this.MessageIfRuleEvaluatesTrueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleOrder {
            get {
                return this.RuleOrderField;
            }
            set {
                this.RuleOrderField = value;
            }
        }
    }
}
