namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORS_O06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORS_O06 : WelriFen.DataTypes.AbstractMessage {
        private ERR[] ERRField;

        private MSA MSAField;

        private NTE[] NTEField;

        private RESPONSE_ORS_O06[] RESPONSEField;

        private RSPONSE_ORS_O06 RSPONSEField;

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
        public RESPONSE_ORS_O06[] RESPONSE {
            get {
                return this.RESPONSEField;
            }
            set {
                this.RESPONSEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RSPONSE_ORS_O06 RSPONSE {
            get {
                return this.RSPONSEField;
            }
            set {
                this.RSPONSEField = value;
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
