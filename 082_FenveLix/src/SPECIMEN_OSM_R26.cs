namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_OSM_R26[] CONTAINERField;
        
        private PRT[] PRTField;
        
        private SPECIMEN_OBSERVATION_OSM_R26[] SPECIMEN_OBSERVATIONField;
        
        private SPM SPMField;
        
        private SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26 SUBJECT_PERSON_ANIMAL_IDENTIFICATIONField;
        
        private SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26 SUBJECT_POPULATION_LOCATION_IDENTIFICATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_OSM_R26[] CONTAINER {
            get {
                return this.CONTAINERField;
            }
            set {
                this.CONTAINERField = value;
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
        public SPECIMEN_OBSERVATION_OSM_R26[] SPECIMEN_OBSERVATION {
            get {
                return this.SPECIMEN_OBSERVATIONField;
            }
            set {
                this.SPECIMEN_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26 SUBJECT_PERSON_ANIMAL_IDENTIFICATION {
            get {
                return this.SUBJECT_PERSON_ANIMAL_IDENTIFICATIONField;
            }
            set {
                this.SUBJECT_PERSON_ANIMAL_IDENTIFICATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26 SUBJECT_POPULATION_LOCATION_IDENTIFICATION {
            get {
                return this.SUBJECT_POPULATION_LOCATION_IDENTIFICATIONField;
            }
            set {
                this.SUBJECT_POPULATION_LOCATION_IDENTIFICATIONField = value;
            }
        }
    }
}
