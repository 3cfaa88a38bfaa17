namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EDR_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EDR_Q01 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private DSP[] DSPField;
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSP[] DSP {
            get {
                return this.DSPField;
            }
            set {
                this.DSPField = value;
            }
        }
        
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
    }
}
