namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RPT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RPT : WelriFen.DataTypes.AbstractDataType {
        
        private string CalendarAlignmentField;
        
        private string EventField;
        
        private WelriFen.DataTypes.NM EventOffsetQuantityField;
        
        private FenveLix.CWE EventOffsetUnitsField;
        
        private FenveLix.GTS GeneralTimingSpecificationField;
        
        private string InstitutionSpecifiedTimeField;
        
        private WelriFen.DataTypes.NM PeriodQuantityField;
        
        private FenveLix.CWE PeriodUnitsField;
        
        private WelriFen.DataTypes.NM PhaseRangeBeginValueField;
        
        private WelriFen.DataTypes.NM PhaseRangeEndValueField;
        
        private FenveLix.CWE RepeatPatternCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarAlignment {
            get {
                return this.CalendarAlignmentField;
            }
            set {
                this.CalendarAlignmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM EventOffsetQuantity {
            get {
                return this.EventOffsetQuantityField;
            }
            set {
                this.EventOffsetQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE EventOffsetUnits {
            get {
                return this.EventOffsetUnitsField;
            }
            set {
                this.EventOffsetUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GTS GeneralTimingSpecification {
            get {
                return this.GeneralTimingSpecificationField;
            }
            set {
                this.GeneralTimingSpecificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstitutionSpecifiedTime {
            get {
                return this.InstitutionSpecifiedTimeField;
            }
            set {
                this.InstitutionSpecifiedTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PeriodQuantity {
            get {
                return this.PeriodQuantityField;
            }
            set {
                this.PeriodQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE PeriodUnits {
            get {
                return this.PeriodUnitsField;
            }
            set {
                this.PeriodUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PhaseRangeBeginValue {
            get {
                return this.PhaseRangeBeginValueField;
            }
            set {
                this.PhaseRangeBeginValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PhaseRangeEndValue {
            get {
                return this.PhaseRangeEndValueField;
            }
            set {
                this.PhaseRangeEndValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE RepeatPatternCode {
            get {
                return this.RepeatPatternCodeField;
            }
            set {
                this.RepeatPatternCodeField = value;
            }
        }
    }
}
