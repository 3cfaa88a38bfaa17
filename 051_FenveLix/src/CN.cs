namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CN : WelriFen.DataTypes.AbstractDataType {
        
        private string IDnumberField;
        
        private string MiddleNameOrInitialField;
        
        private HD assigningauthorityField;
        
        private string degreeegMDField;
        
        private FN familynameField;
        
        private string givennameField;
        
        private string prefixegDRField;
        
        private string sourcetableField;
        
        private string suffixegJRorIIIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDnumber {
            get {
                return this.IDnumberField;
            }
            set {
                this.IDnumberField = value;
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
        public HD assigningauthority {
            get {
                return this.assigningauthorityField;
            }
            set {
                this.assigningauthorityField = value;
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
        public FN familyname {
            get {
                return this.familynameField;
            }
            set {
                this.familynameField = value;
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
        public string sourcetable {
            get {
                return this.sourcetableField;
            }
            set {
                this.sourcetableField = value;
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
