// The result contracts of RuleSetService that the generated client names (in KnownType lists)
// but does not hold: one per result type of the server (074's FlowSetRunResultTypes.cs and
// ChangeFlowSetBehavior.cs), in the generated client's form.
namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class FlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfanyType {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DecimalFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class DecimalFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfdecimal {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoubleFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class DoubleFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfdouble {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IntFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class IntFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfint {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LongFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class LongFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOflong {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DateFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class DateFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfdateTime {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BoolFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class BoolFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfboolean {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StringFlowSetRunResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class StringFlowSetRunResult : Decisions.FlowSets.BaseFlowSetRunResultOfstring {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeFlowSetBehavior", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class ChangeFlowSetBehavior : object {
        
        private string BehaviorNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BehaviorName {
            get {
                return this.BehaviorNameField;
            }
            set {
                this.BehaviorNameField = value;
            }
        }
    }
}
