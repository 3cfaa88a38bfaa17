namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="NMR_N01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NMR_N01 : WelriFen.DataTypes.AbstractMessage {
        
        private CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01[] CLOCK_AND_STATS_WITH_NOTES_ALTField;
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private QRD QRDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMember()]
        public CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01[] CLOCK_AND_STATS_WITH_NOTES_ALT {
            get {
                return this.CLOCK_AND_STATS_WITH_NOTES_ALTField;
            }
            set {
                this.CLOCK_AND_STATS_WITH_NOTES_ALTField = value;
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
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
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
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMember()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
