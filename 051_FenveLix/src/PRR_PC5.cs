namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Organizer/Interface Message that use for replying {QUERY_PCP}5: GOAL query –
    /// (Event PCC-6) and {QUERY_PCP}8: ORDER query – (Event PCC-10).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRR_PC5 : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.ERR[] eRRField;
        
        private FenveLix.GOAL_PRR_PC5[] gOALField;
        
        private FenveLix.GOAL_OBSERVATION_PRR_PC5 gOAL_OBSERVATIONField;
        
        private FenveLix.MSA mSAField;
        
        private FenveLix.ORDER_PRR_PC5 oRDERField;
        
        private FenveLix.PATIENT_PRR_PC5[] pATIENTField;
        
        private FenveLix.PROBLEM_OBSERVATION_PRR_PC5[] pROBLEM_OBSERVATIONField;
        
        private FenveLix.QAK qAKField;
        
        private FenveLix.QRD qRDField;
        
        private FenveLix.SFT[] sFTField;
        
        private FenveLix.UAC uACField;

        /// <summary>
        /// Error
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ERR[] ERR {
            get {
                return this.eRRField;
            }
            set {
                this.eRRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOAL_PRR_PC5[] GOAL {
            get {
                return this.gOALField;
            }
            set {
                this.gOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOAL_OBSERVATION_PRR_PC5 GOAL_OBSERVATION {
            get {
                return this.gOAL_OBSERVATIONField;
            }
            set {
                this.gOAL_OBSERVATIONField = value;
            }
        }
        
        /// <summary>
        /// Message Acknowledgement
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MSA MSA {
            get {
                return this.mSAField;
            }
            set {
                this.mSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_PRR_PC5 ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_PRR_PC5[] PATIENT {
            get {
                return this.pATIENTField;
            }
            set {
                this.pATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_OBSERVATION_PRR_PC5[] PROBLEM_OBSERVATION {
            get {
                return this.pROBLEM_OBSERVATIONField;
            }
            set {
                this.pROBLEM_OBSERVATIONField = value;
            }
        }
        
        /// <summary>
        /// Query Acknowledgement
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QAK QAK {
            get {
                return this.qAKField;
            }
            set {
                this.qAKField = value;
            }
        }
        
        /// <summary>
        /// Query Definition
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QRD QRD {
            get {
                return this.qRDField;
            }
            set {
                this.qRDField = value;
            }
        }
        
        /// <summary>
        /// Software
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.sFTField;
            }
            set {
                this.sFTField = value;
            }
        }
        
        /// <summary>
        /// Universal Access Check Segment
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.uACField;
            }
            set {
                this.uACField = value;
            }
        }
    }
}
