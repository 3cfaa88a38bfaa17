namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractFlowSetReturn", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdecimal))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DecimalFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdouble))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DoubleFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BoolFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOflong))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LongFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdateTime))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DateFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfboolean))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StringFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfanyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfstring))]
    public class AbstractFlowSetReturn {
        private string[] AttributesField;
        
        private bool EndedInExceptionField;
        
        private string ExceptionDetailsField;
        
        private string ExecutionDetailsField;
        
        private System.TimeSpan ExecutionTimeField;
        
        private string IdField;
        
        private bool IsActionField;
        
        private bool IsFlowField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Attributes {
            get {
                return this.AttributesField;
            }
            set {
                this.AttributesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EndedInException {
            get {
                return this.EndedInExceptionField;
            }
            set {
                this.EndedInExceptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionDetails {
            get {
                return this.ExceptionDetailsField;
            }
            set {
                this.ExceptionDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecutionDetails {
            get {
                return this.ExecutionDetailsField;
            }
            set {
                this.ExecutionDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan ExecutionTime {
            get {
                return this.ExecutionTimeField;
            }
            set {
                this.ExecutionTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAction {
            get {
                return this.IsActionField;
            }
            set {
                this.IsActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFlow {
            get {
                return this.IsFlowField;
            }
            set {
                this.IsFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
}
