namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_PPV_PCA[] gOALField;
        
        private GOAL_PATHWAY_PPV_PCA[] gOAL_PATHWAYField;
        
        private PATIENT_VISIT_PPV_PCA[] pATIENT_VISITField;
        
        private PID pIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_PPV_PCA[] GOAL {
            get {
                return this.gOALField;
            }
            set {
                this.gOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_PATHWAY_PPV_PCA[] GOAL_PATHWAY {
            get {
                return this.gOAL_PATHWAYField;
            }
            set {
                this.gOAL_PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PPV_PCA[] PATIENT_VISIT {
            get {
                return this.pATIENT_VISITField;
            }
            set {
                this.pATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
    }
}
