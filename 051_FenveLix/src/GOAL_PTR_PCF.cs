namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PTR_PCF : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE_PTR_PCF[] gOAL_ROLEField;
        
        private GOL gOLField;
        
        private NTE[] nTEField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PTR_PCF[] GOAL_ROLE {
            get {
                return this.gOAL_ROLEField;
            }
            set {
                this.gOAL_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.gOLField;
            }
            set {
                this.gOLField = value;
            }
        }
        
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
