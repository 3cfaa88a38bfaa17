namespace TryItNow {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoanDocumentation", Namespace="http://schemas.datacontract.org/2004/07/TryItNow")]
    public class LoanDocumentation {
        
        private System.DateTime DateOfDocumentField;
        
        private string TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateOfDocument {
            get {
                return this.DateOfDocumentField;
            }
            set {
                this.DateOfDocumentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
}
