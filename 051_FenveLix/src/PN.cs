namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PN : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.FN FamilyNameField;
        
        private string MiddleNameOrInitialField;
        
        private string degreeegMDField;
        
        private string givennameField;
        
        private string prefixegDRField;
        
        private string suffixegJRorIIIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FN FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                this.FamilyNameField = value;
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
        public string degreeegMD {
            get {
                return this.degreeegMDField;
            }
            set {
                this.degreeegMDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string givenname {
            get {
                return this.givennameField;
            }
            set {
                this.givennameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prefixegDR {
            get {
                return this.prefixegDRField;
            }
            set {
                this.prefixegDRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suffixegJRorIII {
            get {
                return this.suffixegJRorIIIField;
            }
            set {
                this.suffixegJRorIIIField = value;
            }
        }
    }
}
