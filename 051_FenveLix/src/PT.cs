namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PT : WelriFen.DataTypes.AbstractDataType {
        
        private string ProcessingIDField;
        
        private string ProcessingModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingID {
            get {
                return this.ProcessingIDField;
            }
            set {
                this.ProcessingIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingMode {
            get {
                return this.ProcessingModeField;
            }
            set {
                this.ProcessingModeField = value;
            }
        }
    }
}
