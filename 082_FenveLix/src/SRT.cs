namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SRT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SRT : WelriFen.DataTypes.AbstractDataType {
        
        private string SequencingField;
        
        private string SortbyFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sequencing {
            get {
                return this.SequencingField;
            }
            set {
                this.SequencingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SortbyField {
            get {
                return this.SortbyFieldField;
            }
            set {
                this.SortbyFieldField = value;
            }
        }
    }
}
