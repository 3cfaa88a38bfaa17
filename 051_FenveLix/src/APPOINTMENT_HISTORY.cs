namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APPOINTMENT_HISTORY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class APPOINTMENT_HISTORY : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RESOURCES[] RESOURCESField;
        
        private FenveLix.SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESOURCES[] RESOURCES {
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
