namespace FenveLix {
    /// <summary>
    /// Repeat Pattern
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RPT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RPT : WelriFen.DataTypes.AbstractDataType {

        private string CalendarAlignmentField;

        private string EventField;

        private WelriFen.DataTypes.NM EventOffsetQuantityField;

        private CWE EventOffsetUnitsField;

        private GTS GeneralTimingSpecificationField;

        private string InstitutionSpecifiedTimeField;

        private WelriFen.DataTypes.NM PeriodQuantityField;

        private CWE PeriodUnitsField;

        private WelriFen.DataTypes.NM PhaseRangeBeginValueField;

        private WelriFen.DataTypes.NM PhaseRangeEndValueField;

        private CWE RepeatPatternCodeField;

        /// <summary>
        /// Constructor that creates a new instance of the Repeat Pattern.
        ///</summary>
        public RPT() {
        }

        /// <summary>
        /// Gets and sets CalendarAlignmentField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarAlignment {
            get {
                return this.CalendarAlignmentField;
            }
            set {
                this.CalendarAlignmentField = value;
            }
        }

        /// <summary>
        /// Gets and sets EventField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }

        /// <summary>
        /// Gets and sets EventOffsetQuantityField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM EventOffsetQuantity {
            get {
                return this.EventOffsetQuantityField;
            }
            set {
                this.EventOffsetQuantityField = value;
            }
        }

        /// <summary>
        /// Gets and sets EventOffsetUnitsField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EventOffsetUnits {
            get {
                return this.EventOffsetUnitsField;
            }
            set {
                this.EventOffsetUnitsField = value;
            }
        }

        /// <summary>
        /// Gets and sets GeneralTimingSpecificationField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GTS GeneralTimingSpecification {
            get {
                return this.GeneralTimingSpecificationField;
            }
            set {
                this.GeneralTimingSpecificationField = value;
            }
        }

        /// <summary>
        /// Gets and sets InstitutionSpecifiedTimeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstitutionSpecifiedTime {
            get {
                return this.InstitutionSpecifiedTimeField;
            }
            set {
                this.InstitutionSpecifiedTimeField = value;
            }
        }

        /// <summary>
        /// Gets and sets PeriodQuantityField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PeriodQuantity {
            get {
                return this.PeriodQuantityField;
            }
            set {
                this.PeriodQuantityField = value;
            }
        }

        /// <summary>
        /// Gets and sets PeriodUnitsField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PeriodUnits {
            get {
                return this.PeriodUnitsField;
            }
            set {
                this.PeriodUnitsField = value;
            }
        }

        /// <summary>
        /// Gets and sets PhaseRangeBeginValueField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PhaseRangeBeginValue {
            get {
                return this.PhaseRangeBeginValueField;
            }
            set {
                this.PhaseRangeBeginValueField = value;
            }
        }

        /// <summary>
        /// Gets and sets PhaseRangeEndValueField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PhaseRangeEndValue {
            get {
                return this.PhaseRangeEndValueField;
            }
            set {
                this.PhaseRangeEndValueField = value;
            }
        }

        /// <summary>
        /// Gets and sets RepeatPatternCodeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RepeatPatternCode {
            get {
                return this.RepeatPatternCodeField;
            }
            set {
                this.RepeatPatternCodeField = value;
            }
        }
    }
}
