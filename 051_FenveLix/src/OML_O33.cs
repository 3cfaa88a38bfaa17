namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OML_O33", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OML_O33 : WelriFen.DataTypes.AbstractMessage {
        
        private NTE[] NTEField;
        
        private PATIENT_OML_O33[] PATIENTField;
        
        private SFT[] SFTField;
        
        private SPECIMEN_OML_O33[] SPECIMENField;
        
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
        public PATIENT_OML_O33[] PATIENT {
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
        public SPECIMEN_OML_O33[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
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
