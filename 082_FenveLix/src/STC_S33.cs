namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STC_S33", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STC_S33 : WelriFen.DataTypes.AbstractMessage {
        
        private SCP[] SCPField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SCP[] SCP {
            get {
                return this.SCPField;
            }
            set {
                this.SCPField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
