namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RI : WelriFen.DataTypes.AbstractDataType {
        
        private string ExplicitTimeIntervalField;
        
        private FenveLix.CWE RepeatPatternField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExplicitTimeInterval {
            get {
                return this.ExplicitTimeIntervalField;
            }
            set {
                this.ExplicitTimeIntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE RepeatPattern {
            get {
                return this.RepeatPatternField;
            }
            set {
                this.RepeatPatternField = value;
            }
        }
    }
}
