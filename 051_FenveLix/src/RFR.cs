namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RFR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RFR : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE AdministrativeSexField;
        
        private FenveLix.NR AgeRangeField;
        
        private string ConditionsField;
        
        private FenveLix.NR GestationalAgeRangeField;
        
        private FenveLix.NR NumericRangeField;
        
        private string RacesubspeciesField;
        
        private string SpeciesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE AdministrativeSex {
            get {
                return this.AdministrativeSexField;
            }
            set {
                this.AdministrativeSexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NR AgeRange {
            get {
                return this.AgeRangeField;
            }
            set {
                this.AgeRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conditions {
            get {
                return this.ConditionsField;
            }
            set {
                this.ConditionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NR GestationalAgeRange {
            get {
                return this.GestationalAgeRangeField;
            }
            set {
                this.GestationalAgeRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NR NumericRange {
            get {
                return this.NumericRangeField;
            }
            set {
                this.NumericRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Racesubspecies {
            get {
                return this.RacesubspeciesField;
            }
            set {
                this.RacesubspeciesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Species {
            get {
                return this.SpeciesField;
            }
            set {
                this.SpeciesField = value;
            }
        }
    }
}
