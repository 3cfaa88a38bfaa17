namespace TryItNow {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Provider", Namespace="http://schemas.datacontract.org/2004/07/TryItNow")]
    public class Provider {
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string[] ProviderIdsField;
        
        private string[] SpecialtiesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ProviderIds {
            get {
                return this.ProviderIdsField;
            }
            set {
                this.ProviderIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Specialties {
            get {
                return this.SpecialtiesField;
            }
            set {
                this.SpecialtiesField = value;
            }
        }
    }
}
