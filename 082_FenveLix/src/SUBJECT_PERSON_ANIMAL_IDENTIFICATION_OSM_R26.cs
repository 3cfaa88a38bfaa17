namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private NK1[] NK1Field;
        
        private PATIENT_OBSERVATION_OSM_R26[] PATIENT_OBSERVATIONField;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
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
        public PATIENT_OBSERVATION_OSM_R26[] PATIENT_OBSERVATION {
            get {
                return this.PATIENT_OBSERVATIONField;
            }
            set {
                this.PATIENT_OBSERVATIONField = value;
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
    }
}
