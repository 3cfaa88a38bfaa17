namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PLN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PLN : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.DT ExpirationDateField;
        
        private string IDNumberField;
        
        private string StateotherQualifyingInformationField;
        
        private FenveLix.CWE TypeofIDNumberField;
        
        private string stateotherqualifyinginfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDNumber {
            get {
                return this.IDNumberField;
            }
            set {
                this.IDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateotherQualifyingInformation {
            get {
                return this.StateotherQualifyingInformationField;
            }
            set {
                this.StateotherQualifyingInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE TypeofIDNumber {
            get {
                return this.TypeofIDNumberField;
            }
            set {
                this.TypeofIDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stateotherqualifyinginfo {
            get {
                return this.stateotherqualifyinginfoField;
            }
            set {
                this.stateotherqualifyinginfoField = value;
            }
        }
    }
}
