#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OMQ_O42 : WelriFen.DataTypes.AbstractMessage {
        
        private NTE[] NTEField;
        
        private ORDER_OMQ_O42[] ORDERField;
        
        private PATIENT_OMQ_O42 PATIENTField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        public ORDER_OMQ_O42[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OMQ_O42 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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

#pragma warning restore 1591
