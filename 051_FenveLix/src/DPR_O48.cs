using System.Runtime.Serialization;

#pragma warning disable 1591

namespace FenveLix
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DPR_O48", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DPR_O48 : WelriFen.DataTypes.AbstractMessage {
        
        private DONATION_DPR_O48 DONATIONField;
        
        private DONATION_ORDER_DPR_O48[] DONATION_ORDERField;
        
        private DONOR_DPR_O48[] DONORField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONATION_DPR_O48 DONATION {
            get {
                return this.DONATIONField;
            }
            set {
                this.DONATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONATION_ORDER_DPR_O48[] DONATION_ORDER {
            get {
                return this.DONATION_ORDERField;
            }
            set {
                this.DONATION_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_DPR_O48[] DONOR {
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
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
