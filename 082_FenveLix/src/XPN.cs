namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XPN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class XPN : WelriFen.DataTypes.AbstractDataType {
        
        private string CalledByField;
        
        private string DegreeegMDField;
        
        private WelriFen.DataTypes.DTM EffectiveDateField;
        
        private WelriFen.DataTypes.DTM ExpirationDateField;
        
        private FN FamilyNameField;
        
        private string GivenNameField;
        
        private string MiddleNameOrInitialField;
        
        private string NameAssemblyOrderField;
        
        private CWE NameContextField;
        
        private string NameRepresentationCodeField;
        
        private string NameTypeCodeField;
        
        private DR NameValidityRangeField;
        
        private string PrefixegDRField;
        
        private string ProfessionalSuffixField;
        
        private string SuffixegJRorIIIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalledBy {
            get {
                return this.CalledByField;
            }
            set {
                this.CalledByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DegreeegMD {
            get {
                return this.DegreeegMDField;
            }
            set {
                this.DegreeegMDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                this.EffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FN FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                this.FamilyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivenName {
            get {
                return this.GivenNameField;
            }
            set {
                this.GivenNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleNameOrInitial {
            get {
                return this.MiddleNameOrInitialField;
            }
            set {
                this.MiddleNameOrInitialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameAssemblyOrder {
            get {
                return this.NameAssemblyOrderField;
            }
            set {
                this.NameAssemblyOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE NameContext {
            get {
                return this.NameContextField;
            }
            set {
                this.NameContextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameRepresentationCode {
            get {
                return this.NameRepresentationCodeField;
            }
            set {
                this.NameRepresentationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameTypeCode {
            get {
                return this.NameTypeCodeField;
            }
            set {
                this.NameTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR NameValidityRange {
            get {
                return this.NameValidityRangeField;
            }
            set {
                this.NameValidityRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixegDR {
            get {
                return this.PrefixegDRField;
            }
            set {
                this.PrefixegDRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfessionalSuffix {
            get {
                return this.ProfessionalSuffixField;
            }
            set {
                this.ProfessionalSuffixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuffixegJRorIII {
            get {
                return this.SuffixegJRorIIIField;
            }
            set {
                this.SuffixegJRorIIIField = value;
            }
        }
    }
}
