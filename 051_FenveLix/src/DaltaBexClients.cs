namespace FenveLix {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ARV", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ARV : WelriFen.DataTypes.AbstractSegment
    {
        private CNE AccessRestrictionActionCodeField;

        private DR AccessRestrictionDateRangeField;

        private CWE[] AccessRestrictionReasonField;

        private CWE AccessRestrictionValueField;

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

        private string SetIDField;

        private string[] SpecialAccessRestrictionInstructionsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE AccessRestrictionActionCode {
            get {
                return this.AccessRestrictionActionCodeField;
            }
            set {
                this.AccessRestrictionActionCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR AccessRestrictionDateRange {
            get {
                return this.AccessRestrictionDateRangeField;
            }
            set {
                this.AccessRestrictionDateRangeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AccessRestrictionReason {
            get {
                return this.AccessRestrictionReasonField;
            }
            set {
                this.AccessRestrictionReasonField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AccessRestrictionValue {
            get {
                return this.AccessRestrictionValueField;
            }
            set {
                this.AccessRestrictionValueField = value;
            }
        }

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
        public string SetID {
            get {
                return this.SetIDField;
            }
            set {
                this.SetIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SpecialAccessRestrictionInstructions {
            get {
                return this.SpecialAccessRestrictionInstructionsField;
            }
            set {
                this.SpecialAccessRestrictionInstructionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PES : WelriFen.DataTypes.AbstractSegment
    {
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

        private WelriFen.DataTypes.DTM EventReportDateField;

        private string EventReportSourceField;

        private string[] EventReportTimingTypeField;

        private string[] EventReportedToField;

        private XAD[] SenderAddressField;

        private WelriFen.DataTypes.DTM SenderAwareDateTimeField;
        
        private string SenderCommentField;

        private string[] SenderEventDescriptionField;

        private EI SenderEventIdentifierField;

        private XCN[] SenderIndividualNameField;

        private XON[] SenderOrganizationNameField;

        private WelriFen.DataTypes.NM SenderSequenceNumberField;

        private XTN[] SenderTelephoneField;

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
        public WelriFen.DataTypes.DTM EventReportDate {
            get {
                return this.EventReportDateField;
            }
            set {
                this.EventReportDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventReportSource {
            get {
                return this.EventReportSourceField;
            }
            set {
                this.EventReportSourceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventReportTimingType {
            get {
                return this.EventReportTimingTypeField;
            }
            set {
                this.EventReportTimingTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventReportedTo {
            get {
                return this.EventReportedToField;
            }
            set {
                this.EventReportedToField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] SenderAddress {
            get {
                return this.SenderAddressField;
            }
            set {
                this.SenderAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SenderAwareDateTime {
            get {
                return this.SenderAwareDateTimeField;
            }
            set {
                this.SenderAwareDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderComment {
            get {
                return this.SenderCommentField;
            }
            set {
                this.SenderCommentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SenderEventDescription {
            get {
                return this.SenderEventDescriptionField;
            }
            set {
                this.SenderEventDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI SenderEventIdentifier {
            get {
                return this.SenderEventIdentifierField;
            }
            set {
                this.SenderEventIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] SenderIndividualName {
            get {
                return this.SenderIndividualNameField;
            }
            set {
                this.SenderIndividualNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] SenderOrganizationName {
            get {
                return this.SenderOrganizationNameField;
            }
            set {
                this.SenderOrganizationNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SenderSequenceNumber {
            get {
                return this.SenderSequenceNumberField;
            }
            set {
                this.SenderSequenceNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] SenderTelephone {
            get {
                return this.SenderTelephoneField;
            }
            set {
                this.SenderTelephoneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PEO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PEO : WelriFen.DataTypes.AbstractSegment
    {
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

        private CWE[] CauseOfDeathField;

        private string ConfirmationProvidedByField;

        private string[] EventDescriptionfromAutopsyField;

        private string[] EventDescriptionfromOriginalReporterField;

        private string[] EventDescriptionfromOthersField;

        private string[] EventDescriptionfromPatientField;

        private string[] EventDescriptionfromPractitionerField;

        private WelriFen.DataTypes.DTM EventEndedDataTimeField;

        private WelriFen.DataTypes.DTM EventExacerbationDateTimeField;

        private string EventExpectedField;

        private CWE[] EventIdentifiersUsedField;

        private WelriFen.DataTypes.DTM EventImprovedDateTimeField;

        private XAD[] EventLocationOccurredAddressField;

        private WelriFen.DataTypes.DTM EventOnsetDateTimeField;

        private string[] EventOutcomeField;

        private string[] EventQualificationField;

        private string EventSeriousField;

        private CWE[] EventSymptomDiagnosisCodeField;

        private string PatientOutcomeField;

        private XAD[] PrimaryObserverAddressField;

        private WelriFen.DataTypes.DTM PrimaryObserverAwareDateTimeField;

        private XPN[] PrimaryObserverNameField;

        private XTN[] PrimaryObserverTelephoneField;

        private string PrimaryObserversQualificationField;

        private string PrimaryObserversidentityMayBeDivulgedField;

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
        public CWE[] CauseOfDeath {
            get {
                return this.CauseOfDeathField;
            }
            set {
                this.CauseOfDeathField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationProvidedBy {
            get {
                return this.ConfirmationProvidedByField;
            }
            set {
                this.ConfirmationProvidedByField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventDescriptionfromAutopsy {
            get {
                return this.EventDescriptionfromAutopsyField;
            }
            set {
                this.EventDescriptionfromAutopsyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventDescriptionfromOriginalReporter {
            get {
                return this.EventDescriptionfromOriginalReporterField;
            }
            set {
                this.EventDescriptionfromOriginalReporterField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventDescriptionfromOthers {
            get {
                return this.EventDescriptionfromOthersField;
            }
            set {
                this.EventDescriptionfromOthersField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventDescriptionfromPatient {
            get {
                return this.EventDescriptionfromPatientField;
            }
            set {
                this.EventDescriptionfromPatientField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventDescriptionfromPractitioner {
            get {
                return this.EventDescriptionfromPractitionerField;
            }
            set {
                this.EventDescriptionfromPractitionerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EventEndedDataTime {
            get {
                return this.EventEndedDataTimeField;
            }
            set {
                this.EventEndedDataTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EventExacerbationDateTime {
            get {
                return this.EventExacerbationDateTimeField;
            }
            set {
                this.EventExacerbationDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventExpected {
            get {
                return this.EventExpectedField;
            }
            set {
                this.EventExpectedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] EventIdentifiersUsed {
            get {
                return this.EventIdentifiersUsedField;
            }
            set {
                this.EventIdentifiersUsedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EventImprovedDateTime {
            get {
                return this.EventImprovedDateTimeField;
            }
            set {
                this.EventImprovedDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] EventLocationOccurredAddress {
            get {
                return this.EventLocationOccurredAddressField;
            }
            set {
                this.EventLocationOccurredAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EventOnsetDateTime {
            get {
                return this.EventOnsetDateTimeField;
            }
            set {
                this.EventOnsetDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventOutcome {
            get {
                return this.EventOutcomeField;
            }
            set {
                this.EventOutcomeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventQualification {
            get {
                return this.EventQualificationField;
            }
            set {
                this.EventQualificationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventSerious {
            get {
                return this.EventSeriousField;
            }
            set {
                this.EventSeriousField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] EventSymptomDiagnosisCode {
            get {
                return this.EventSymptomDiagnosisCodeField;
            }
            set {
                this.EventSymptomDiagnosisCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientOutcome {
            get {
                return this.PatientOutcomeField;
            }
            set {
                this.PatientOutcomeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] PrimaryObserverAddress {
            get {
                return this.PrimaryObserverAddressField;
            }
            set {
                this.PrimaryObserverAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PrimaryObserverAwareDateTime {
            get {
                return this.PrimaryObserverAwareDateTimeField;
            }
            set {
                this.PrimaryObserverAwareDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] PrimaryObserverName {
            get {
                return this.PrimaryObserverNameField;
            }
            set {
                this.PrimaryObserverNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PrimaryObserverTelephone {
            get {
                return this.PrimaryObserverTelephoneField;
            }
            set {
                this.PrimaryObserverTelephoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryObserversQualification {
            get {
                return this.PrimaryObserversQualificationField;
            }
            set {
                this.PrimaryObserversQualificationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryObserversidentityMayBeDivulged {
            get {
                return this.PrimaryObserversidentityMayBeDivulgedField;
            }
            set {
                this.PrimaryObserversidentityMayBeDivulgedField = value;
            }
        }
    }
}
