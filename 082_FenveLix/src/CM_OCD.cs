namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_OCD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_OCD : WelriFen.DataTypes.AbstractDataType {
        
        private CE occurrencecodeField;
        
        private WelriFen.DataTypes.DT occurrencedateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE occurrencecode {
            get {
                return this.occurrencecodeField;
            }
            set {
                this.occurrencecodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT occurrencedate {
            get {
                return this.occurrencedateField;
            }
            set {
                this.occurrencedateField = value;
            }
        }
    }
}
