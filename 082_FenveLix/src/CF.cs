namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CF : WelriFen.DataTypes.AbstractDataType {
        
        private string AlternateCodingSystemOIDField;
        
        private string AlternateCodingSystemVersionIDField;
        
        private FenveLix.FT AlternateFormattedTextField;
        
        private string AlternateIdentifierField;
        
        private string AlternateValueSetOIDField;
        
        private WelriFen.DataTypes.DTM AlternateValueSetVersionIDField;
        
        private string CodingSystemOIDField;
        
        private string CodingSystemVersionIDField;
        
        private FenveLix.FT FormattedTextField;
        
        private string IdentifierField;
        
        private string NameofAlternateCodingSystemField;
        
        private string NameofCodingSystemField;
        
        private string NameofSecondAlternateCodingSystemField;
        
        private string OriginalTextField;
        
        private string SecondAlternateCodingSystemOIDField;
        
        private string SecondAlternateCodingSystemVersionIDField;
        
        private FenveLix.FT SecondAlternateFormattedTextField;
        
        private string SecondAlternateIdentifierField;
        
        private string SecondAlternateValueSetOIDField;
        
        private WelriFen.DataTypes.DTM SecondAlternateValueSetVersionIDField;
        
        private string ValueSetOIDField;
        
        private WelriFen.DataTypes.DTM ValueSetVersionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateCodingSystemOID {
            get {
                return this.AlternateCodingSystemOIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateCodingSystemOIDField, value) != true)) {
                    this.AlternateCodingSystemOIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateCodingSystemVersionID {
            get {
                return this.AlternateCodingSystemVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateCodingSystemVersionIDField, value) != true)) {
                    this.AlternateCodingSystemVersionIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT AlternateFormattedText {
            get {
                return this.AlternateFormattedTextField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateFormattedTextField, value) != true)) {
                    this.AlternateFormattedTextField = value;
                }
            }
        }
        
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
        public string AlternateValueSetOID {
            get {
                return this.AlternateValueSetOIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateValueSetOIDField, value) != true)) {
                    this.AlternateValueSetOIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM AlternateValueSetVersionID {
            get {
                return this.AlternateValueSetVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateValueSetVersionIDField, value) != true)) {
                    this.AlternateValueSetVersionIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodingSystemOID {
            get {
                return this.CodingSystemOIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CodingSystemOIDField, value) != true)) {
                    this.CodingSystemOIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodingSystemVersionID {
            get {
                return this.CodingSystemVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CodingSystemVersionIDField, value) != true)) {
                    this.CodingSystemVersionIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT FormattedText {
            get {
                return this.FormattedTextField;
            }
            set {
                if ((object.ReferenceEquals(this.FormattedTextField, value) != true)) {
                    this.FormattedTextField = value;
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
        public string NameofSecondAlternateCodingSystem {
            get {
                return this.NameofSecondAlternateCodingSystemField;
            }
            set {
                if ((object.ReferenceEquals(this.NameofSecondAlternateCodingSystemField, value) != true)) {
                    this.NameofSecondAlternateCodingSystemField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalText {
            get {
                return this.OriginalTextField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalTextField, value) != true)) {
                    this.OriginalTextField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateCodingSystemOID {
            get {
                return this.SecondAlternateCodingSystemOIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondAlternateCodingSystemOIDField, value) != true)) {
                    this.SecondAlternateCodingSystemOIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateCodingSystemVersionID {
            get {
                return this.SecondAlternateCodingSystemVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondAlternateCodingSystemVersionIDField, value) != true)) {
                    this.SecondAlternateCodingSystemVersionIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT SecondAlternateFormattedText {
            get {
                return this.SecondAlternateFormattedTextField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondAlternateFormattedTextField, value) != true)) {
                    this.SecondAlternateFormattedTextField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateIdentifier {
            get {
                return this.SecondAlternateIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondAlternateIdentifierField, value) != true)) {
                    this.SecondAlternateIdentifierField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateValueSetOID {
            get {
                return this.SecondAlternateValueSetOIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondAlternateValueSetOIDField, value) != true)) {
                    this.SecondAlternateValueSetOIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SecondAlternateValueSetVersionID {
            get {
                return this.SecondAlternateValueSetVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondAlternateValueSetVersionIDField, value) != true)) {
                    this.SecondAlternateValueSetVersionIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueSetOID {
            get {
                return this.ValueSetOIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueSetOIDField, value) != true)) {
                    this.ValueSetOIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ValueSetVersionID {
            get {
                return this.ValueSetVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueSetVersionIDField, value) != true)) {
                    this.ValueSetVersionIDField = value;
                }
            }
        }
    }
}
