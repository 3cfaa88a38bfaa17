namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Event reports information regarding a medical problem-oriented record or a care
    /// plan (these terms are often used interchangeably).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PPV_PCA : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.ERR[] eRRField;
        
        private FenveLix.GOAL_OBSERVATION_PPV_PCA[] gOAL_OBSERVATIONField;
        
        private FenveLix.MSA mSAField;
        
        private FenveLix.ORDER_PPV_PCA oRDERField;
        
        private FenveLix.PATIENT_PPV_PCA[] pATIENTField;
        
        private FenveLix.PROBLEM_PPV_PCA[] pROBLEMField;
        
        private FenveLix.PROBLEM_OBSERVATION_PPV_PCA pROBLEM_OBSERVATIONField;
        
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
        public FenveLix.GOAL_OBSERVATION_PPV_PCA[] GOAL_OBSERVATION {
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
        public FenveLix.ORDER_PPV_PCA ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_PPV_PCA[] PATIENT {
            get {
                return this.pATIENTField;
            }
            set {
                this.pATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_PPV_PCA[] PROBLEM {
            get {
                return this.pROBLEMField;
            }
            set {
                this.pROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_OBSERVATION_PPV_PCA PROBLEM_OBSERVATION {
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
