namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="NMD_N02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NMD_N02 : WelriFen.DataTypes.AbstractMessage {
        
        private CLOCK_AND_STATS_WITH_NOTES_NMD_N02[] CLOCK_AND_STATS_WITH_NOTESField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMember()]
        public CLOCK_AND_STATS_WITH_NOTES_NMD_N02[] CLOCK_AND_STATS_WITH_NOTES {
            get {
                return this.CLOCK_AND_STATS_WITH_NOTESField;
            }
            set {
                this.CLOCK_AND_STATS_WITH_NOTESField = value;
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
