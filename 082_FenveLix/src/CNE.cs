namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "CNE", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CNE : WelriFen.DataTypes.AbstractDataType {
        
        private string AlternateCodingSystemOIDField;
        
        private string AlternateCodingSystemVersionIDField;
        
        private string AlternateIdentifierField;
        
        private string AlternateTextField;
        
        private string AlternateValueSetOIDField;
        
        private WelriFen.DataTypes.DTM AlternateValueSetVersionIDField;
        
        private string CodingSystemOIDField;
        
        private string CodingSystemVersionIDField;
        
        private string IdentifierField;
        
        private string NameofAlternateCodingSystemField;
        
        private string NameofCodingSystemField;
        
        private string NameofSecondAlternateCodingSystemField;
        
        private string OriginalTextField;
        
        private string SecondAlternateCodingSystemOIDField;
        
        private string SecondAlternateCodingSystemVersionIDField;
        
        private string SecondAlternateIdentifierField;
        
        private string SecondAlternateTextField;
        
        private string SecondAlternateValueSetOIDField;
        
        private WelriFen.DataTypes.DTM SecondAlternateValueSetVersionIDField;
        
        private string TextField;
        
        private string ValueSetOIDField;
        
        private WelriFen.DataTypes.DTM ValueSetVersionIDField;
        
        [DataMemberAttribute()]
        public string AlternateCodingSystemOID {
            get {
                return this.AlternateCodingSystemOIDField;
            }
            set {
                this.AlternateCodingSystemOIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AlternateCodingSystemVersionID {
            get {
                return this.AlternateCodingSystemVersionIDField;
            }
            set {
                this.AlternateCodingSystemVersionIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AlternateIdentifier {
            get {
                return this.AlternateIdentifierField;
            }
            set {
                this.AlternateIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AlternateText {
            get {
                return this.AlternateTextField;
            }
            set {
                this.AlternateTextField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AlternateValueSetOID {
            get {
                return this.AlternateValueSetOIDField;
            }
            set {
                this.AlternateValueSetOIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM AlternateValueSetVersionID {
            get {
                return this.AlternateValueSetVersionIDField;
            }
            set {
                this.AlternateValueSetVersionIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string CodingSystemOID {
            get {
                return this.CodingSystemOIDField;
            }
            set {
                this.CodingSystemOIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string CodingSystemVersionID {
            get {
                return this.CodingSystemVersionIDField;
            }
            set {
                this.CodingSystemVersionIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                this.IdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string NameofAlternateCodingSystem {
            get {
                return this.NameofAlternateCodingSystemField;
            }
            set {
                this.NameofAlternateCodingSystemField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string NameofCodingSystem {
            get {
                return this.NameofCodingSystemField;
            }
            set {
                this.NameofCodingSystemField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string NameofSecondAlternateCodingSystem {
            get {
                return this.NameofSecondAlternateCodingSystemField;
            }
            set {
                this.NameofSecondAlternateCodingSystemField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string OriginalText {
            get {
                return this.OriginalTextField;
            }
            set {
                this.OriginalTextField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecondAlternateCodingSystemOID {
            get {
                return this.SecondAlternateCodingSystemOIDField;
            }
            set {
                this.SecondAlternateCodingSystemOIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecondAlternateCodingSystemVersionID {
            get {
                return this.SecondAlternateCodingSystemVersionIDField;
            }
            set {
                this.SecondAlternateCodingSystemVersionIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecondAlternateIdentifier {
            get {
                return this.SecondAlternateIdentifierField;
            }
            set {
                this.SecondAlternateIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecondAlternateText {
            get {
                return this.SecondAlternateTextField;
            }
            set {
                this.SecondAlternateTextField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecondAlternateValueSetOID {
            get {
                return this.SecondAlternateValueSetOIDField;
            }
            set {
                this.SecondAlternateValueSetOIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SecondAlternateValueSetVersionID {
            get {
                return this.SecondAlternateValueSetVersionIDField;
            }
            set {
                this.SecondAlternateValueSetVersionIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ValueSetOID {
            get {
                return this.ValueSetOIDField;
            }
            set {
                this.ValueSetOIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ValueSetVersionID {
            get {
                return this.ValueSetVersionIDField;
            }
            set {
                this.ValueSetVersionIDField = value;
            }
        }
    }
}
