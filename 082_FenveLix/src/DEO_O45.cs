#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEO_O45 : WelriFen.DataTypes.AbstractMessage {
        
        private DONATION_ORDER_DEO_O45[] DONATION_ORDERField;
        
        private DONOR_DEO_O45 DONORField;
        
        private DONOR_ORDER_DEO_O45[] DONOR_ORDERField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONATION_ORDER_DEO_O45[] DONATION_ORDER {
            get {
                return this.DONATION_ORDERField;
            }
            set {
                this.DONATION_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_DEO_O45 DONOR {
            get {
                return this.DONORField;
            }
            set {
                this.DONORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_ORDER_DEO_O45[] DONOR_ORDER {
            get {
                return this.DONOR_ORDERField;
            }
            set {
                this.DONOR_ORDERField = value;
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
