namespace TryItNow {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Medication", Namespace="http://schemas.datacontract.org/2004/07/TryItNow")]
    public class Medication {
        
        private int DoseField;
        
        private string DoseTypeField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Dose {
            get {
                return this.DoseField;
            }
            set {
                this.DoseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoseType {
            get {
                return this.DoseTypeField;
            }
            set {
                this.DoseTypeField = value;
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
