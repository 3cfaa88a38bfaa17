namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="NMQ_N01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NMQ_N01 : WelriFen.DataTypes.AbstractMessage {
        
        private CLOCK_AND_STATISTICS_NMQ_N01[] CLOCK_AND_STATISTICSField;
        
        private QRY_WITH_DETAIL_NMQ_N01[] QRY_WITH_DETAILField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMember()]
        public CLOCK_AND_STATISTICS_NMQ_N01[] CLOCK_AND_STATISTICS {
            get {
                return this.CLOCK_AND_STATISTICSField;
            }
            set {
                this.CLOCK_AND_STATISTICSField = value;
            }
        }
        
        [DataMember()]
        public QRY_WITH_DETAIL_NMQ_N01[] QRY_WITH_DETAIL {
            get {
                return this.QRY_WITH_DETAILField;
            }
            set {
                this.QRY_WITH_DETAILField = value;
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
