namespace FenveLix {
    /// <summary>
    /// Reference Range.
    /// The reference range data type contains ranges for different age ranges, genders, and the conditional component.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RFR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RFR : WelriFen.DataTypes.AbstractDataType {

        private CWE AdministrativeSexField;

        private NR AgeRangeField;

        private string ConditionsField;

        private NR GestationalAgeRangeField;

        private NR NumericRangeField;

        private string RacesubspeciesField;

        private string SpeciesField;

        /// <summary>
        /// Constructor that creates a new instance of the Reference Range.
        ///</summary>
        public RFR() {
        }

        /// <summary>
        /// Gets and sets AdministrativeSexField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministrativeSex {
            get {
                return this.AdministrativeSexField;
            }
            set {
                this.AdministrativeSexField = value;
            }
        }

        /// <summary>
        /// Gets and sets AgeRangeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NR AgeRange {
            get {
                return this.AgeRangeField;
            }
            set {
                this.AgeRangeField = value;
            }
        }

        /// <summary>
        /// Gets and sets ConditionsField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conditions {
            get {
                return this.ConditionsField;
            }
            set {
                this.ConditionsField = value;
            }
        }

        /// <summary>
        /// Gets and sets GestationalAgeRangeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NR GestationalAgeRange {
            get {
                return this.GestationalAgeRangeField;
            }
            set {
                this.GestationalAgeRangeField = value;
            }
        }

        /// <summary>
        /// Gets and sets NumericRangeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NR NumericRange {
            get {
                return this.NumericRangeField;
            }
            set {
                this.NumericRangeField = value;
            }
        }

        /// <summary>
        /// Gets and sets RacesubspeciesField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Racesubspecies {
            get {
                return this.RacesubspeciesField;
            }
            set {
                this.RacesubspeciesField = value;
            }
        }

        /// <summary>
        /// Gets and sets SpeciesField property
        ///</summary>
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
