namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SIU_S23", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SIU_S23 : WelriFen.DataTypes.AbstractMessage {
        
        private GENERAL_RESOURCE_SIU_S23[] GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SIU_S23[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SIU_S23[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SIU_S23[] PERSONNEL_RESOURCEField;
        
        private RESOURCES_SIU_S23[] RESOURCESField;
        
        private SCH SCHField;
        
        private TQ1[] TQ1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SIU_S23[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SIU_S23[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SIU_S23[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SIU_S23[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SIU_S23[] RESOURCES {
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
