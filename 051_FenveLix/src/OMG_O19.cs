namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OMG_O19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OMG_O19 : WelriFen.DataTypes.AbstractMessage {
        
        private AL1[] AL1Field;
        
        private BLG BLGField;
        
        private CTI[] CTIField;
        
        private FT1[] FT1Field;
        
        private GT1 GT1Field;
        
        private NTE[] NTEField;
        
        private ORDER_OMG_O19[] ORDERField;
        
        private PATIENT_OMG_O19[] PATIENTField;
        
        private PRIOR_RESULT_OMG_O19[] PRIOR_RESULTField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMember()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [DataMember()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [DataMember()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [DataMember()]
        public FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [DataMember()]
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public ORDER_OMG_O19[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_OMG_O19[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [DataMember()]
        public PRIOR_RESULT_OMG_O19[] PRIOR_RESULT {
            get {
                return this.PRIOR_RESULTField;
            }
            set {
                this.PRIOR_RESULTField = value;
            }
        }
        
        [DataMember()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMember()]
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
