namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Organizer/Interface Message that use for replying {QUERY_PCP}2: GOAL query – (Event
    /// PCC-2), {QUERY_PCP}5: GOAL query – (Event PCC-6), {QUERY_PCP}8: ORDER query –
    /// (Event PCC-10), {QUERY_PCP}2: PATHWAY query – (Event PCC-12), {QUERY_PCP}8: ORDER
    /// query – (Event PCC-18), {QUERY_PCP}2: PROBLEM – query (Event PCC-2), and {QUERY_PCP}5:
    /// PROBLEM query – (Event PCC-16).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PTR_PCF : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.ERR[] eRRField;
        
        private FenveLix.GOAL_PTR_PCF gOALField;
        
        private FenveLix.GOAL_OBSERVATION_PTR_PCF gOAL_OBSERVATIONField;
        
        private FenveLix.MSA mSAField;
        
        private FenveLix.ORDER_PTR_PCF oRDERField;
        
        private FenveLix.PATIENT_PTR_PCF[] pATIENTField;
        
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
        public FenveLix.GOAL_PTR_PCF GOAL {
            get {
                return this.gOALField;
            }
            set {
                this.gOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOAL_OBSERVATION_PTR_PCF GOAL_OBSERVATION {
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
        public FenveLix.ORDER_PTR_PCF ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_PTR_PCF[] PATIENT {
            get {
                return this.pATIENTField;
            }
            set {
                this.pATIENTField = value;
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
        /// Software segment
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
