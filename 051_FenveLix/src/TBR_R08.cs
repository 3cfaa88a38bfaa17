namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBR_R08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TBR_R08 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;

        private ERR ERRField;

        private MSA MSAField;

        private QAK QAKField;

        private RDF RDFField;

        private RDT[] RDTField;

        private SFT[] SFTField;
        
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
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RDT[] RDT {
            get {
                return this.RDTField;
            }
            set {
                this.RDTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
    }
}
