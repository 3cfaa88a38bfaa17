namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SAD : WelriFen.DataTypes.AbstractDataType {
        
        private string DwellingNumberField;
        
        private string StreetNameField;
        
        private string StreetorMailingAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DwellingNumber {
            get {
                return this.DwellingNumberField;
            }
            set {
                this.DwellingNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetName {
            get {
                return this.StreetNameField;
            }
            set {
                this.StreetNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetorMailingAddress {
            get {
                return this.StreetorMailingAddressField;
            }
            set {
                this.StreetorMailingAddressField = value;
            }
        }
    }
}
