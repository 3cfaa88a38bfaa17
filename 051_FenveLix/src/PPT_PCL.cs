namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Event reports information regarding the contents of the problem (care plan) database.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PPT_PCL : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.ERR[] eRRField;
        
        private FenveLix.MSA mSAField;
        
        private FenveLix.ORDER_PPT_PCL[] oRDERField;
        
        private FenveLix.PATIENT_PPT_PCL[] pATIENTField;
        
        private FenveLix.PROBLEM_PPT_PCL[] pROBLEMField;
        
        private FenveLix.PROBLEM_OBSERVATION_PPT_PCL[] pROBLEM_OBSERVATIONField;
        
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
        public FenveLix.ORDER_PPT_PCL[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_PPT_PCL[] PATIENT {
            get {
                return this.pATIENTField;
            }
            set {
                this.pATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_PPT_PCL[] PROBLEM {
            get {
                return this.pROBLEMField;
            }
            set {
                this.pROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_OBSERVATION_PPT_PCL[] PROBLEM_OBSERVATION {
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
