namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_RANGE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_RANGE : WelriFen.DataTypes.AbstractDataType {
        
        private CE HighValueField;
        
        private CE LowValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE HighValue {
            get {
                return this.HighValueField;
            }
            set {
                this.HighValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE LowValue {
            get {
                return this.LowValueField;
            }
            set {
                this.LowValueField = value;
            }
        }
    }
}
