namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] nTEField;
        
        private PRB pRBField;
        
        private PROBLEM_ROLE_PPV_PCA[] pROBLEM_ROLEField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRB PRB {
            get {
                return this.pRBField;
            }
            set {
                this.pRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_ROLE_PPV_PCA[] PROBLEM_ROLE {
            get {
                return this.pROBLEM_ROLEField;
            }
            set {
                this.pROBLEM_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
}
