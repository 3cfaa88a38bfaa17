#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEL_O46", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEL_O46 : WelriFen.DataTypes.AbstractMessage {
        
        private DON DONField;
        
        private DONOR_DEL_O46 DONORField;
        
        private NTE[] NTEField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DON DON {
            get {
                return this.DONField;
            }
            set {
                this.DONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_DEL_O46 DONOR {
            get {
                return this.DONORField;
            }
            set {
                this.DONORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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

#pragma warning restore 1591
