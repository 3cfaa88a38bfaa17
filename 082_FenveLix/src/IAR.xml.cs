namespace FenveLix
{
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IAR : AbstractSegment {
        
        private string additionalValue1Field;
        
        private string additionalValue10Field;
        
        private string additionalValue11Field;
        
        private string additionalValue12Field;
        
        private string additionalValue13Field;
        
        private string additionalValue14Field;
        
        private string additionalValue15Field;
        
        private string additionalValue16Field;
        
        private string additionalValue17Field;
        
        private string additionalValue18Field;
        
        private string additionalValue19Field;
        
        private string additionalValue2Field;
        
        private string additionalValue20Field;
        
        private string additionalValue3Field;
        
        private string additionalValue4Field;
        
        private string additionalValue5Field;
        
        private string additionalValue6Field;
        
        private string additionalValue7Field;
        
        private string additionalValue8Field;
        
        private string additionalValue9Field;
        
        private CWE allergyReactionCodeField;
        
        private CWE allergySeverityCodeField;
        
        private string managementField;
        
        private CWE sensitivitytoCausativeAgentCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.additionalValue1Field;
            }
            set {
                this.additionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.additionalValue10Field;
            }
            set {
                this.additionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.additionalValue11Field;
            }
            set {
                this.additionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.additionalValue12Field;
            }
            set {
                this.additionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.additionalValue13Field;
            }
            set {
                this.additionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.additionalValue14Field;
            }
            set {
                this.additionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.additionalValue15Field;
            }
            set {
                this.additionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.additionalValue16Field;
            }
            set {
                this.additionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.additionalValue17Field;
            }
            set {
                this.additionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.additionalValue18Field;
            }
            set {
                this.additionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.additionalValue19Field;
            }
            set {
                this.additionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.additionalValue2Field;
            }
            set {
                this.additionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.additionalValue20Field;
            }
            set {
                this.additionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.additionalValue3Field;
            }
            set {
                this.additionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.additionalValue4Field;
            }
            set {
                this.additionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.additionalValue5Field;
            }
            set {
                this.additionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.additionalValue6Field;
            }
            set {
                this.additionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.additionalValue7Field;
            }
            set {
                this.additionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.additionalValue8Field;
            }
            set {
                this.additionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.additionalValue9Field;
            }
            set {
                this.additionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergyReactionCode {
            get {
                return this.allergyReactionCodeField;
            }
            set {
                this.allergyReactionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergySeverityCode {
            get {
                return this.allergySeverityCodeField;
            }
            set {
                this.allergySeverityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Management {
            get {
                return this.managementField;
            }
            set {
                this.managementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SensitivitytoCausativeAgentCode {
            get {
                return this.sensitivitytoCausativeAgentCodeField;
            }
            set {
                this.sensitivitytoCausativeAgentCodeField = value;
            }
        }
    }
}
