namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UDM_Q05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class UDM_Q05 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;

        private DSP[] DSPField;

        private SFT[] SFTField;

        private UAC UACField;

        private URD URDField;

        private URS URSField;
        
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
        public DSP[] DSP {
            get {
                return this.DSPField;
            }
            set {
                this.DSPField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public URD URD {
            get {
                return this.URDField;
            }
            set {
                this.URDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public URS URS {
            get {
                return this.URSField;
            }
            set {
                this.URSField = value;
            }
        }
    }
}
