namespace FenveLix {
    /// The OPL_O37 message structure.
    [System.Runtime.Serialization.DataContractAttribute(Name="OPL_O37", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OPL_O37 : WelriFen.DataTypes.AbstractMessage {
        private GUARANTOR GUARANTORField;
        private NTE[] NTEField;
        private ORDER[] ORDERField;
        private PRT[] PRTField;
        private ROL[] ROLField;
        private SFT[] SFTField;
        private UAC UACField;
        
        /// The GUARANTOR property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GUARANTOR GUARANTOR {
            get {
                return this.GUARANTORField;
            }
            set {
                this.GUARANTORField = value;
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
        
        /// The ORDER property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        /// The PRT property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        /// The ROL property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// The SFT property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        /// The UAC property.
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
