using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SCH", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCH : WelriFen.DataTypes.AbstractSegment {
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
        private TQ[] AppointmentTimingQuantityField;
        private CWE AppointmentTypeField;
        private PL EnteredByLocationField;
        private XCN[] EnteredByPersonField;
        private XTN[] EnteredByPhoneNumberField;
        private CWE EventReasonField;
        private EI FillerAppointmentIDField;
        private XAD[] FillerContactAddressField;
        private PL FillerContactLocationField;
        private XCN[] FillerContactPersonField;
        private XTN FillerContactPhoneNumberField;
        private EI[] FillerOrderNumberField;
        private CWE FillerStatusCodeField;
        private WelriFen.DataTypes.NM OccurrenceNumberField;
        private EI ParentFillerAppointmentIDField;
        private EI ParentPlacerAppointmentIDField;
        private EI PlacerAppointmentIDField;
        private XAD[] PlacerContactAddressField;
        private PL PlacerContactLocationField;
        private XCN[] PlacerContactPersonField;
        private XTN PlacerContactPhoneNumberField;
        private EI PlacerGroupNumberField;
        private EI[] PlacerOrderNumberField;
        private CWE ScheduleIDField;
        [DataMember]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM AppointmentDuration {
            get {
                return this.AppointmentDurationField;
            }
            set {
                this.AppointmentDurationField = value;
            }
        }

        [DataMember]
        public CNE AppointmentDurationUnits {
            get {
                return this.AppointmentDurationUnitsField;
            }
            set {
                this.AppointmentDurationUnitsField = value;
            }
        }
        [DataMember]
        public CWE AppointmentReason {
            get {
                return this.AppointmentReasonField;
            }
            set {
                this.AppointmentReasonField = value;
            }
        }
        [DataMember]
        public TQ[] AppointmentTimingQuantity {
            get {
                return this.AppointmentTimingQuantityField;
            }
            set {
                this.AppointmentTimingQuantityField = value;
            }
        }

        [DataMember]
        public CWE AppointmentType {
            get {
                return this.AppointmentTypeField;
            }
            set {
                this.AppointmentTypeField = value;
            }
        }
        [DataMember]
        public PL EnteredByLocation {
            get {
                return this.EnteredByLocationField;
            }
            set {
                this.EnteredByLocationField = value;
            }
        }
        [DataMember]
        public XCN[] EnteredByPerson {
            get {
                return this.EnteredByPersonField;
            }
            set {
                this.EnteredByPersonField = value;
            }
        }
        [DataMember]
        public XTN[] EnteredByPhoneNumber {
            get {
                return this.EnteredByPhoneNumberField;
            }
            set {
                this.EnteredByPhoneNumberField = value;
            }
        }
        [DataMember]
        public CWE EventReason {
            get {
                return this.EventReasonField;
            }
            set {
                this.EventReasonField = value;
            }
        }
        [DataMember]
        public EI FillerAppointmentID {
            get {
                return this.FillerAppointmentIDField;
            }
            set {
                this.FillerAppointmentIDField = value;
            }
        }
        [DataMember]
        public XAD[] FillerContactAddress {
            get {
                return this.FillerContactAddressField;
            }
            set {
                this.FillerContactAddressField = value;
            }
        }

        [DataMember]
        public PL FillerContactLocation {
            get {
                return this.FillerContactLocationField;
            }
            set {
                this.FillerContactLocationField = value;
            }
        }

        [DataMember]
        public XCN[] FillerContactPerson {
            get {
                return this.FillerContactPersonField;
            }
            set {
                this.FillerContactPersonField = value;
            }
        }
        [DataMember]
        public XTN FillerContactPhoneNumber {
            get {
                return this.FillerContactPhoneNumberField;
            }
            set {
                this.FillerContactPhoneNumberField = value;
            }
        }
        [DataMember]
        public EI[] FillerOrderNumber {
            get {
                return this.FillerOrderNumberField;
            }
            set {
                this.FillerOrderNumberField = value;
            }
        }

        [DataMember]
        public CWE FillerStatusCode {
            get {
                return this.FillerStatusCodeField;
            }
            set {
                this.FillerStatusCodeField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM OccurrenceNumber {
            get {
                return this.OccurrenceNumberField;
            }
            set {
                this.OccurrenceNumberField = value;
            }
        }
        [DataMember]
        public EI ParentFillerAppointmentID {
            get {
                return this.ParentFillerAppointmentIDField;
            }
            set {
                this.ParentFillerAppointmentIDField = value;
            }
        }
        [DataMember]
        public EI ParentPlacerAppointmentID {
            get {
                return this.ParentPlacerAppointmentIDField;
            }
            set {
                this.ParentPlacerAppointmentIDField = value;
            }
        }
        [DataMember]
        public EI PlacerAppointmentID {
            get {
                return this.PlacerAppointmentIDField;
            }
            set {
                this.PlacerAppointmentIDField = value;
            }
        }
        [DataMember]
        public XAD[] PlacerContactAddress {
            get {
                return this.PlacerContactAddressField;
            }
            set {
                this.PlacerContactAddressField = value;
            }
        }
        [DataMember]
        public PL PlacerContactLocation {
            get {
                return this.PlacerContactLocationField;
            }
            set {
                this.PlacerContactLocationField = value;
            }
        }
        [DataMember]
        public XCN[] PlacerContactPerson {
            get {
                return this.PlacerContactPersonField;
            }
            set {
                this.PlacerContactPersonField = value;
            }
        }
        [DataMember]
        public XTN PlacerContactPhoneNumber {
            get {
                return this.PlacerContactPhoneNumberField;
            }
            set {
                this.PlacerContactPhoneNumberField = value;
            }
        }
        [DataMember]
        public EI PlacerGroupNumber {
            get {
                return this.PlacerGroupNumberField;
            }
            set {
                this.PlacerGroupNumberField = value;
            }
        }
        [DataMember]
        public EI[] PlacerOrderNumber {
            get {
                return this.PlacerOrderNumberField;
            }
            set {
                this.PlacerOrderNumberField = value;
            }
        }
        [DataMember]
        public CWE ScheduleID {
            get {
                return this.ScheduleIDField;
            }
            set {
                this.ScheduleIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="NSC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NSC : WelriFen.DataTypes.AbstractSegment {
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
        private HD CurrentApplicationField;
        private string CurrentCPUField;
        private HD CurrentFacilityField;
        private string CurrentFileserverField;
        private CWE NetworkChangeTypeField;
        private HD NewApplicationField;
        private string NewCPUField;
        private HD NewFacilityField;
        private string NewFileserverField;
        [DataMember]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        [DataMember]
        public HD CurrentApplication {
            get {
                return this.CurrentApplicationField;
            }
            set {
                this.CurrentApplicationField = value;
            }
        }
        [DataMember]
        public string CurrentCPU {
            get {
                return this.CurrentCPUField;
            }
            set {
                this.CurrentCPUField = value;
            }
        }
        [DataMember]
        public HD CurrentFacility {
            get {
                return this.CurrentFacilityField;
            }
            set {
                this.CurrentFacilityField = value;
            }
        }
        [DataMember]
        public string CurrentFileserver {
            get {
                return this.CurrentFileserverField;
            }
            set {
                this.CurrentFileserverField = value;
            }
        }

        [DataMember]
        public CWE NetworkChangeType {
            get {
                return this.NetworkChangeTypeField;
            }
            set {
                this.NetworkChangeTypeField = value;
            }
        }
        [DataMember]
        public HD NewApplication {
            get {
                return this.NewApplicationField;
            }
            set {
                this.NewApplicationField = value;
            }
        }
        [DataMember]
        public string NewCPU {
            get {
                return this.NewCPUField;
            }
            set {
                this.NewCPUField = value;
            }
        }
        [DataMember]
        public HD NewFacility {
            get {
                return this.NewFacilityField;
            }
            set {
                this.NewFacilityField = value;
            }
        }
        [DataMember]
        public string NewFileserver {
            get {
                return this.NewFileserverField;
            }
            set {
                this.NewFileserverField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="NST", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NST : WelriFen.DataTypes.AbstractSegment {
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
        private WelriFen.DataTypes.NM ChecksumErrorsReceivedField;
        private WelriFen.DataTypes.NM ConnectTimeoutsField;
        private WelriFen.DataTypes.NM LengthErrorsReceivedField;
        private WelriFen.DataTypes.NM MessagesReceivedField;
        private WelriFen.DataTypes.NM MessagesSentField;
        private WelriFen.DataTypes.NM NetworkErrorsField;
        private WelriFen.DataTypes.NM OtherErrorsReceivedField;
        private WelriFen.DataTypes.NM ReceiveCharacterCountField;
        private WelriFen.DataTypes.NM ReceiveTimeoutsField;
        private WelriFen.DataTypes.NM SendCharacterCountField;
        private string SourceIdentifierField;
        private string SourceTypeField;
        private string StatisticsAvailableField;
        private WelriFen.DataTypes.DTM StatisticsEndField;
        private WelriFen.DataTypes.DTM StatisticsStartField;
        [DataMember]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        [DataMember]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        [DataMember]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM ChecksumErrorsReceived {
            get {
                return this.ChecksumErrorsReceivedField;
            }
            set {
                this.ChecksumErrorsReceivedField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM ConnectTimeouts {
            get {
                return this.ConnectTimeoutsField;
            }
            set {
                this.ConnectTimeoutsField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM LengthErrorsReceived {
            get {
                return this.LengthErrorsReceivedField;
            }
            set {
                this.LengthErrorsReceivedField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM MessagesReceived {
            get {
                return this.MessagesReceivedField;
            }
            set {
                this.MessagesReceivedField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM MessagesSent {
            get {
                return this.MessagesSentField;
            }
            set {
                this.MessagesSentField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM NetworkErrors {
            get {
                return this.NetworkErrorsField;
            }
            set {
                this.NetworkErrorsField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM OtherErrorsReceived {
            get {
                return this.OtherErrorsReceivedField;
            }
            set {
                this.OtherErrorsReceivedField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM ReceiveCharacterCount {
            get {
                return this.ReceiveCharacterCountField;
            }
            set {
                this.ReceiveCharacterCountField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM ReceiveTimeouts {
            get {
                return this.ReceiveTimeoutsField;
            }
            set {
                this.ReceiveTimeoutsField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.NM SendCharacterCount {
            get {
                return this.SendCharacterCountField;
            }
            set {
                this.SendCharacterCountField = value;
            }
        }
        [DataMember]
        public string SourceIdentifier {
            get {
                return this.SourceIdentifierField;
            }
            set {
                this.SourceIdentifierField = value;
            }
        }
        [DataMember]
        public string SourceType {
            get {
                return this.SourceTypeField;
            }
            set {
                this.SourceTypeField = value;
            }
        }
        [DataMember]
        public string StatisticsAvailable {
            get {
                return this.StatisticsAvailableField;
            }
            set {
                this.StatisticsAvailableField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.DTM StatisticsEnd {
            get {
                return this.StatisticsEndField;
            }
            set {
                this.StatisticsEndField = value;
            }
        }
        [DataMember]
        public WelriFen.DataTypes.DTM StatisticsStart {
            get {
                return this.StatisticsStartField;
            }
            set {
                this.StatisticsStartField = value;
            }
        }
    }
}
