namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RER_RER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RER_RER : WelriFen.DataTypes.AbstractMessage {
        
        private DEFINITION_RER_RER[] DEFINITIONField;

        private DSC DSCField;

        private ERR[] ERRField;

        private MSA MSAField;

        private SFT[] SFTField;

        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DEFINITION_RER_RER[] DEFINITION {
            get {
                return this.DEFINITIONField;
            }
            set {
                this.DEFINITIONField = value;
            }
        }
        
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
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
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
