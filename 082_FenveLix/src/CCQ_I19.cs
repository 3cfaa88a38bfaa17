namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCQ_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CCQ_I19 : WelriFen.DataTypes.AbstractMessage {
        private PROVIDER_CONTACT[] PROVIDER_CONTACTField;
        
        private REL[] RELField;
        
        private RF1 RF1Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public REL[] REL {
            get {
                return this.RELField;
            }
            set {
                this.RELField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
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
