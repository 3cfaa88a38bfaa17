namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfdateTime", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DateFlowSetRunResult))]
    public class BaseFlowSetRunResultOfdateTime : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private System.DateTime RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
}
