namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APPOINTMENT_HISTORY_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class APPOINTMENT_HISTORY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private RESOURCES_CCM_I21[] RESOURCESField;
        
        private SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_CCM_I21[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
}
