namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SQR_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCHEDULE_SQR_S25 : WelriFen.DataTypes.AbstractGroup {
        private GENERAL_RESOURCE_SQR_S25[] GENERAL_RESOURCEField;
        private NTE[] NTEField;
        private PATIENT_SQR_S25[] PATIENTField;
        private RESOURCES_SQR_S25[] RESOURCESField;
        private SCH SCHField;
        private TQ1[] TQ1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SQR_S25[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_SQR_S25[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SQR_S25[] RESOURCES {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1[] TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
}
