namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ARQ", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ARQ : WelriFen.DataTypes.AbstractSegment {
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private WelriFen.DataTypes.NM AppointmentDurationField;
        
        private CNE AppointmentDurationUnitsField;
        
        private CWE AppointmentReasonField;
        
        private CWE AppointmentTypeField;
        
        private PL EnteredByLocationField;
        
        private XCN[] EnteredByPersonField;
        
        private XTN[] EnteredByPhoneNumberField;
        
        private EI FillerAppointmentIDField;
        
        private EI[] FillerOrderNumberField;
        
        private WelriFen.DataTypes.NM OccurrenceNumberField;
        
        private EI ParentFillerAppointmentIDField;
        
        private EI ParentPlacerAppointmentIDField;
        
        private EI PlacerAppointmentIDField;
        
        private XAD[] PlacerContactAddressField;
        
        private PL PlacerContactLocationField;
        
        private XCN[] PlacerContactPersonField;
        
        private XTN[] PlacerContactPhoneNumberField;
        
        private EI PlacerGroupNumberField;
        
        private EI[] PlacerOrderNumberField;
        
        private string PriorityField;
        
        private RI RepeatingIntervalField;
        
        private string RepeatingIntervalDurationField;
        
        private CWE RequestEventReasonField;
        
        private DR[] RequestedStartDateTimeRangeField;
        
        private CWE ScheduleIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM AppointmentDuration {
            get {
                return this.AppointmentDurationField;
            }
            set {
                this.AppointmentDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE AppointmentDurationUnits {
            get {
                return this.AppointmentDurationUnitsField;
            }
            set {
                this.AppointmentDurationUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AppointmentReason {
            get {
                return this.AppointmentReasonField;
            }
            set {
                this.AppointmentReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AppointmentType {
            get {
                return this.AppointmentTypeField;
            }
            set {
                this.AppointmentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL EnteredByLocation {
            get {
                return this.EnteredByLocationField;
            }
            set {
                this.EnteredByLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] EnteredByPerson {
            get {
                return this.EnteredByPersonField;
            }
            set {
                this.EnteredByPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] EnteredByPhoneNumber {
            get {
                return this.EnteredByPhoneNumberField;
            }
            set {
                this.EnteredByPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI FillerAppointmentID {
            get {
                return this.FillerAppointmentIDField;
            }
            set {
                this.FillerAppointmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] FillerOrderNumber {
            get {
                return this.FillerOrderNumberField;
            }
            set {
                this.FillerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM OccurrenceNumber {
            get {
                return this.OccurrenceNumberField;
            }
            set {
                this.OccurrenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ParentFillerAppointmentID {
            get {
                return this.ParentFillerAppointmentIDField;
            }
            set {
                this.ParentFillerAppointmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ParentPlacerAppointmentID {
            get {
                return this.ParentPlacerAppointmentIDField;
            }
            set {
                this.ParentPlacerAppointmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PlacerAppointmentID {
            get {
                return this.PlacerAppointmentIDField;
            }
            set {
                this.PlacerAppointmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] PlacerContactAddress {
            get {
                return this.PlacerContactAddressField;
            }
            set {
                this.PlacerContactAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL PlacerContactLocation {
            get {
                return this.PlacerContactLocationField;
            }
            set {
                this.PlacerContactLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] PlacerContactPerson {
            get {
                return this.PlacerContactPersonField;
            }
            set {
                this.PlacerContactPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PlacerContactPhoneNumber {
            get {
                return this.PlacerContactPhoneNumberField;
            }
            set {
                this.PlacerContactPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PlacerGroupNumber {
            get {
                return this.PlacerGroupNumberField;
            }
            set {
                this.PlacerGroupNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] PlacerOrderNumber {
            get {
                return this.PlacerOrderNumberField;
            }
            set {
                this.PlacerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RI RepeatingInterval {
            get {
                return this.RepeatingIntervalField;
            }
            set {
                this.RepeatingIntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepeatingIntervalDuration {
            get {
                return this.RepeatingIntervalDurationField;
            }
            set {
                this.RepeatingIntervalDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RequestEventReason {
            get {
                return this.RequestEventReasonField;
            }
            set {
                this.RequestEventReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR[] RequestedStartDateTimeRange {
            get {
                return this.RequestedStartDateTimeRangeField;
            }
            set {
                this.RequestedStartDateTimeRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ScheduleID {
            get {
                return this.ScheduleIDField;
            }
            set {
                this.ScheduleIDField = value;
            }
        }
    }
}
