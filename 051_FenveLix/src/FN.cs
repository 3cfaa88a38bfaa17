namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class FN : WelriFen.DataTypes.AbstractDataType {
        
        private string OwnSurnameField;
        
        private string OwnSurnamePrefixField;
        
        private string SurnameField;
        
        private string SurnamePrefixfromPartnerSpouseField;
        
        private string SurnamefromPartnerSpouseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnSurname {
            get {
                return this.OwnSurnameField;
            }
            set {
                this.OwnSurnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnSurnamePrefix {
            get {
                return this.OwnSurnamePrefixField;
            }
            set {
                this.OwnSurnamePrefixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname {
            get {
                return this.SurnameField;
            }
            set {
                this.SurnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SurnamePrefixfromPartnerSpouse {
            get {
                return this.SurnamePrefixfromPartnerSpouseField;
            }
            set {
                this.SurnamePrefixfromPartnerSpouseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SurnamefromPartnerSpouse {
            get {
                return this.SurnamefromPartnerSpouseField;
            }
            set {
                this.SurnamefromPartnerSpouseField = value;
            }
        }
    }
}
