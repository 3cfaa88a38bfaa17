namespace WelriFen {
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7ModuleSettings", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class HL7ModuleSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        private string DefaultSendingFacilityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultSendingFacility {
            get {
                return this.DefaultSendingFacilityField;
            }
            set {
                this.DefaultSendingFacilityField = value;
            }
        }
    }
}
