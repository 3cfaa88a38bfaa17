namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PPP_PCB", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PPP_PCB : WelriFen.DataTypes.AbstractMessage {
        
        private GOAL_PPP_PCB[] GOALField;
        
        private GOAL_OBSERVATION_PPP_PCB[] GOAL_OBSERVATIONField;
        
        private ORDER_PPP_PCB ORDERField;
        
        private PATHWAY_PPP_PCB[] PATHWAYField;
        
        private PATIENT_VISIT_PPP_PCB[] PATIENT_VISITField;
        
        private PID PIDField;
        
        private PROBLEM_PPP_PCB[] PROBLEMField;
        
        private PROBLEM_OBSERVATION_PPP_PCB[] PROBLEM_OBSERVATIONField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_PPP_PCB[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_OBSERVATION_PPP_PCB[] GOAL_OBSERVATION {
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_PPP_PCB ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATHWAY_PPP_PCB[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PPP_PCB[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_PPP_PCB[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_OBSERVATION_PPP_PCB[] PROBLEM_OBSERVATION {
            get {
                return this.PROBLEM_OBSERVATIONField;
            }
            set {
                this.PROBLEM_OBSERVATIONField = value;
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
