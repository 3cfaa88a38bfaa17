namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MSG", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MSG : WelriFen.DataTypes.AbstractDataType {
        
        private string MessageCodeField;
        
        private string MessageStructureField;
        
        private string TriggerEventField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageCode {
            get {
                return this.MessageCodeField;
            }
            set {
                this.MessageCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageStructure {
            get {
                return this.MessageStructureField;
            }
            set {
                this.MessageStructureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TriggerEvent {
            get {
                return this.TriggerEventField;
            }
            set {
                this.TriggerEventField = value;
            }
        }
    }
}
