namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APPOINTMENT_HISTORY_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class APPOINTMENT_HISTORY_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RESOURCES_CQU_I19[] RESOURCESField;
        
        private FenveLix.SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESOURCES_CQU_I19[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
}
