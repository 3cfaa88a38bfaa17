namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DRG_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DRG_O43 : WelriFen.DataTypes.AbstractMessage {
        
        private DONOR_DRG_O43[] DONORField;
        
        private SFT[] SFTField;
        
        private UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_DRG_O43[] DONOR {
            get {
                return this.DONORField;
            }
            set {
                this.DONORField = value;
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
