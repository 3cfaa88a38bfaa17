namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EHC_E10 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR[] ERRField;
        
        private INVOICE_PROCESSING_RESULTS_INFO_EHC_E10[] INVOICE_PROCESSING_RESULTS_INFOField;
        
        private MSA MSAField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INVOICE_PROCESSING_RESULTS_INFO_EHC_E10[] INVOICE_PROCESSING_RESULTS_INFO {
            get {
                return this.INVOICE_PROCESSING_RESULTS_INFOField;
            }
            set {
                this.INVOICE_PROCESSING_RESULTS_INFOField = value;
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
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC[] UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
