namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfanyType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetTemplateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetTemplateUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetTemplateScoringStrategy))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BoolFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DoubleFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DecimalFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOflong))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdateTime))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfboolean))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DateFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetRunMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StringFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractFlowSetReturn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdecimal))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdouble))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LongFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfstring))]
    public class BaseFlowSetRunResultOfanyType : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private object RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
}
