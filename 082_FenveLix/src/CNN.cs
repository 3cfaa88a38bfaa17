namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "CNN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CNN : WelriFen.DataTypes.AbstractDataType {
        
        private string AssigningAuthorityNamespaceIDField;
        
        private string AssigningAuthorityUniversalIDField;

        private string AssigningAuthorityUniversalIDTypeField;

        private string DegreeegMDField;
        
        private string FamilyNameField;
        
        private string GivenNameField;
        
        private string IDNumberField;
        
        private string PrefixegDRField;
        
        private string SecondandFurtherGivenNamesorInitialsThereofField;
        
        private string SourceTableField;

        private string SuffixegJRorIIIField;
        
        [DataMemberAttribute()]
        public string AssigningAuthorityNamespaceID {
            get {
                return this.AssigningAuthorityNamespaceIDField;
            }
            set {
                this.AssigningAuthorityNamespaceIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AssigningAuthorityUniversalID {
            get {
                return this.AssigningAuthorityUniversalIDField;
            }
            set {
                this.AssigningAuthorityUniversalIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AssigningAuthorityUniversalIDType {
            get {
                return this.AssigningAuthorityUniversalIDTypeField;
            }
            set {
                this.AssigningAuthorityUniversalIDTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string DegreeegMD {
            get {
                return this.DegreeegMDField;
            }
            set {
                this.DegreeegMDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                this.FamilyNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string GivenName {
            get {
                return this.GivenNameField;
            }
            set {
                this.GivenNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string IDNumber {
            get {
                return this.IDNumberField;
            }
            set {
                this.IDNumberField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string PrefixegDR {
            get {
                return this.PrefixegDRField;
            }
            set {
                this.PrefixegDRField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SecondandFurtherGivenNamesorInitialsThereof {
            get {
                return this.SecondandFurtherGivenNamesorInitialsThereofField;
            }
            set {
                this.SecondandFurtherGivenNamesorInitialsThereofField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SourceTable {
            get {
                return this.SourceTableField;
            }
            set {
                this.SourceTableField = value;
            }
        }
        
        [DataMemberAttribute()]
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
