namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MFR_M07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFR_M07 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERR[] ERRField;
        
        private MFI MFIField;
        
        private MF_QUERY_MFR_M07[] MF_QUERYField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        [DataMember()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMember()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [DataMember()]
        public MFI MFI {
            get {
                return this.MFIField;
            }
            set {
                this.MFIField = value;
            }
        }
        
        [DataMember()]
        public MF_QUERY_MFR_M07[] MF_QUERY {
            get {
                return this.MF_QUERYField;
            }
            set {
                this.MF_QUERYField = value;
            }
        }
        
        [DataMember()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [DataMember()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [DataMember()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMember()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMember()]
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
