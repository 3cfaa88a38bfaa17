namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Event reports information and handles queries regarding a problem-oriented medical
    /// record or a care plan (these terms are often used interchangeably).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PPR_PC2", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PPR_PC2 : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.GOAL_PPR_PC2[] gOALField;
        
        private FenveLix.GOAL_OBSERVATION_PPR_PC2[] gOAL_OBSERVATIONField;
        
        private FenveLix.ORDER_PPR_PC2[] oRDERField;
        
        private FenveLix.PATHWAY_PPR_PC2[] pATHWAYField;
        
        private FenveLix.PATHWAY_OBSERVATION_PPR_PC1[] pATHWAY_OBSERVATIONField;
        
        private FenveLix.PATIENT_VISIT_PPR_PC2[] pATIENT_VISITField;
        
        private FenveLix.PID pIDField;
        
        private FenveLix.PROBLEM_PPR_PC2[] pROBLEMField;
        
        private FenveLix.PROBLEM_OBSERVATION_PPR_PC2[] pROBLEM_OBSERVATIONField;
        
        private FenveLix.SFT[] sFTField;
        
        private FenveLix.UAC uACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOAL_PPR_PC2[] GOAL {
            get {
                return this.gOALField;
            }
            set {
                this.gOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOAL_OBSERVATION_PPR_PC2[] GOAL_OBSERVATION {
            get {
                return this.gOAL_OBSERVATIONField;
            }
            set {
                this.gOAL_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_PPR_PC2[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATHWAY_PPR_PC2[] PATHWAY {
            get {
                return this.pATHWAYField;
            }
            set {
                this.pATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATHWAY_OBSERVATION_PPR_PC1[] PATHWAY_OBSERVATION {
            get {
                return this.pATHWAY_OBSERVATIONField;
            }
            set {
                this.pATHWAY_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_VISIT_PPR_PC2[] PATIENT_VISIT {
            get {
                return this.pATIENT_VISITField;
            }
            set {
                this.pATIENT_VISITField = value;
            }
        }
        
        /// <summary>
        /// Patient Identification
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_PPR_PC2[] PROBLEM {
            get {
                return this.pROBLEMField;
            }
            set {
                this.pROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_OBSERVATION_PPR_PC2[] PROBLEM_OBSERVATION {
            get {
                return this.pROBLEM_OBSERVATIONField;
            }
            set {
                this.pROBLEM_OBSERVATIONField = value;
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
