namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_RI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_RI : WelriFen.DataTypes.AbstractDataType {
        
        private string explicittimeintervalField;
        
        private string repeatpatternField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string explicittimeinterval {
            get {
                return this.explicittimeintervalField;
            }
            set {
                this.explicittimeintervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string repeatpattern {
            get {
                return this.repeatpatternField;
            }
            set {
                this.repeatpatternField = value;
            }
        }
    }
}
