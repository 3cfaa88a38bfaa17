namespace WelriFen
{
    using System.Diagnostics;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7ModuleSettings", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HL7ModuleSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string DefaultSendingFacilityField;

        private bool StoreMessageDataEncryptedField;

        private bool StripMillisFromDateTimesByDefaultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultSendingFacility {
            get {
                return this.DefaultSendingFacilityField;
            }
            set {
                this.DefaultSendingFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StoreMessageDataEncrypted {
            get {
                return this.StoreMessageDataEncryptedField;
            }
            set {
                this.StoreMessageDataEncryptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StripMillisFromDateTimesByDefault {
            get {
                return this.StripMillisFromDateTimesByDefaultField;
            }
            set {
                this.StripMillisFromDateTimesByDefaultField = value;
            }
        }
    }
}
