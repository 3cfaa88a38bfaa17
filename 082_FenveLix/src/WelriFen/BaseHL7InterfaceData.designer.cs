namespace WelriFen {
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseHL7InterfaceData", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WelriFen.HL7InterfaceData))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class BaseHL7InterfaceData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        private string[] AllowedMessageTypesField;
        private string[] MessageTypesField;
        private bool OnlyAllowSpecificMessageTypesField;
        private bool RaiseErrorWhenMessageIsNotPerfectField;
        private FenveLix.HL7Version VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AllowedMessageTypes {
            get {
                return this.AllowedMessageTypesField;
            }
            set {
                this.AllowedMessageTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] MessageTypes {
            get {
                return this.MessageTypesField;
            }
            set {
                this.MessageTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlyAllowSpecificMessageTypes {
            get {
                return this.OnlyAllowSpecificMessageTypesField;
            }
            set {
                this.OnlyAllowSpecificMessageTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RaiseErrorWhenMessageIsNotPerfect {
            get {
                return this.RaiseErrorWhenMessageIsNotPerfectField;
            }
            set {
                this.RaiseErrorWhenMessageIsNotPerfectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HL7Version Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
}
