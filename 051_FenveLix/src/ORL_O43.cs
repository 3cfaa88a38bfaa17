namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORL_O43 : WelriFen.DataTypes.AbstractMessage {
        private ERR[] ERRField;

        private MSA MSAField;

        private NTE[] NTEField;

        private RESPONSE_ORL_O43[] RESPONSEField;

        private SFT[] SFTField;

        private UAC UACField;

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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESPONSE_ORL_O43[] RESPONSE {
            get {
                return this.RESPONSEField;
            }
            set {
                this.RESPONSEField = value;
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
