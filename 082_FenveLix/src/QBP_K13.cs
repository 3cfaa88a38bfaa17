namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBP_K13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_K13 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        private QPD QPDField;
        
        private ROW_DEFINITION ROW_DEFINITIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROW_DEFINITION ROW_DEFINITION {
            get {
                return this.ROW_DEFINITIONField;
            }
            set {
                this.ROW_DEFINITIONField = value;
            }
        }
    }
}
