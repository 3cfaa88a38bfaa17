namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfdouble", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DoubleFlowSetRunResult))]
    public class BaseFlowSetRunResultOfdouble : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private double RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
}
