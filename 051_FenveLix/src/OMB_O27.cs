namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OMB_O27", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OMB_O27 : WelriFen.DataTypes.AbstractMessage {
        
        private NTE[] NTEField;
        
        private ORDER_OMB_O27[] ORDERField;
        
        private PATIENT_OMB_O27[] PATIENTField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        public ORDER_OMB_O27[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_OMB_O27[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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
