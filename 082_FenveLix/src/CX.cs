namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "CX", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CX : WelriFen.DataTypes.AbstractDataType {
        
        private CWE AssigningAgencyorDepartmentField;
        
        private HD AssigningAuthorityField;
        
        private HD AssigningFacilityField;
        
        private CWE AssigningJurisdictionField;
        
        private string CheckDigitSchemeField;
        
        private WelriFen.DataTypes.DT EffectiveDateField;
        
        private WelriFen.DataTypes.DT ExpirationDateField;
        
        private string IDField;
        
        private string IdentifierCheckDigitField;
        
        private string IdentifierTypeCodeField;
        
        private string SecurityCheckField;
        
        private string SecurityCheckSchemeField;
        
        [DataMemberAttribute()]
        public CWE AssigningAgencyorDepartment {
            get {
                return this.AssigningAgencyorDepartmentField;
            }
            set {
                this.AssigningAgencyorDepartmentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public HD AssigningAuthority {
            get {
                return this.AssigningAuthorityField;
            }
            set {
                this.AssigningAuthorityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public HD AssigningFacility {
            get {
                return this.AssigningFacilityField;
            }
            set {
                this.AssigningFacilityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE AssigningJurisdiction {
            get {
                return this.AssigningJurisdictionField;
            }
            set {
                this.AssigningJurisdictionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string CheckDigitScheme {
            get {
                return this.CheckDigitSchemeField;
            }
            set {
                this.CheckDigitSchemeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DT EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                this.EffectiveDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DT ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string IdentifierCheckDigit {
            get {
                return this.IdentifierCheckDigitField;
            }
            set {
                this.IdentifierCheckDigitField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string IdentifierTypeCode {
            get {
                return this.IdentifierTypeCodeField;
            }
            set {
                this.IdentifierTypeCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecurityCheck {
            get {
                return this.SecurityCheckField;
            }
            set {
                this.SecurityCheckField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecurityCheckScheme {
            get {
                return this.SecurityCheckSchemeField;
            }
            set {
                this.SecurityCheckSchemeField = value;
            }
        }
    }
}
