namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfint", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntFlowSetRunResult))]
    public class BaseFlowSetRunResultOfint : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private int RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
}
