namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private NK1[] NK1Field;
        
        private PATIENT_VISIT_OBSERVATION_OSM_R26[] PATIENT_VISIT_OBSERVATIONField;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_OBSERVATION_OSM_R26[] PATIENT_VISIT_OBSERVATION {
            get {
                return this.PATIENT_VISIT_OBSERVATIONField;
            }
            set {
                this.PATIENT_VISIT_OBSERVATIONField = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
}
