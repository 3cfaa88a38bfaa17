#pragma warning disable 1591

namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RQQ_Q09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RQQ_Q09 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERQ ERQField;
        
        private SFT[] SFTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERQ ERQ {
            get {
                return this.ERQField;
            }
            set {
                this.ERQField = value;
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
    }
}
#pragma warning restore 1591
