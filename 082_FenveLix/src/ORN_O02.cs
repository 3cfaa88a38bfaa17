namespace FenveLix {
    /// The ORN_O02 message structure.
    [System.Runtime.Serialization.DataContractAttribute(Name="ORN_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ORN_O02 : WelriFen.DataTypes.AbstractMessage {
        private ERR ERRField;
        private MSA MSAField;
        private NTE[] NTEField;
        private RESPONSE RESPONSEField;
        
        /// The ERR property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        /// The MSA property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        /// The NTE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// The RESPONSE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESPONSE RESPONSE {
            get {
                return this.RESPONSEField;
            }
            set {
                this.RESPONSEField = value;
            }
        }
    }
}
