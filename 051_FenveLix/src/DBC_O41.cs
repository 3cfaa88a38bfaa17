using System.Runtime.Serialization;

#pragma warning disable 1591

namespace FenveLix
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DBC_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DBC_O41 : WelriFen.DataTypes.AbstractMessage {
        
        private DONOR_DBC_O41[] DONORField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_DBC_O41[] DONOR {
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
#pragma warning restore 1591
