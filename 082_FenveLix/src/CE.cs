namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CE : WelriFen.DataTypes.AbstractDataType {
        
        private string AlternateIdentifierField;
        
        private string AlternateTextField;
        
        private string IdentifierField;
        
        private string NameofAlternateCodingSystemField;
        
        private string NameofCodingSystemField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateIdentifier {
            get {
                return this.AlternateIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateIdentifierField, value) != true)) {
                    this.AlternateIdentifierField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateText {
            get {
                return this.AlternateTextField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateTextField, value) != true)) {
                    this.AlternateTextField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentifierField, value) != true)) {
                    this.IdentifierField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofAlternateCodingSystem {
            get {
                return this.NameofAlternateCodingSystemField;
            }
            set {
                if ((object.ReferenceEquals(this.NameofAlternateCodingSystemField, value) != true)) {
                    this.NameofAlternateCodingSystemField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofCodingSystem {
            get {
                return this.NameofCodingSystemField;
            }
            set {
                if ((object.ReferenceEquals(this.NameofCodingSystemField, value) != true)) {
                    this.NameofCodingSystemField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                }
            }
        }
    }
}
