namespace FenveLix {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="OM1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OM1 : WelriFen.DataTypes.AbstractSegment {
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

        private XAD[] AddressofOutsideSitesField;

        private string ChallengeInformationField;

        private CWE[] CodedRepresentationofMethodField;

        private CWE ConfidentialityCodeField;

        private CWE[] ContraindicationstoObservationsField;

        private WelriFen.DataTypes.DTM DateTimeStampforAnyChangeinDefinitionfortheObservationField;

        private string DescriptionofTestMethodsField;

        private string DiagnosticServSectIDField;

        private WelriFen.DataTypes.DTM EffectiveDateTimeofChangeField;

        private string ExclusiveTestField;

        private string FactorsthatmayAffecttheObservationField;

        private CWE[] FixedCannedMessageField;

        private CWE[] IdentityofInstrumentUsedtoPerfromthisStudyField;

        private string InterpretationofObservationsField;

        private CWE KindofQuantityObservedField;

        private CWE ModalityofImagingMeasurementField;

        private CWE NatureofServiceTestObservationField;

        private string ObservationDescriptionField;

        private CWE[] ObservationProducingDepartmentSectionField;

        private CWE[] ObservationsRequiredtoInterpretthisObservationField;

        private string OrderabilityField;

        private string[] OtherNamesField;

        private CWE[] OtherServiceTestObservationIDsfortheObservationField;

        private CWE[] OutsideSitesWhereObservationMayBePerformedField;

        private string[] PatientPreparationField;

        private string[] PermittedDataTypesField;

        private XTN PhoneNumberofOutsideSiteField;

        private CWE PointVersusIntervalField;

        private string PortableDeviceIndicatorField;

        private string PreferredLongNamefortheObservationField;

        private string PreferredReportNamefortheObservationField;

        private string PreferredShortNameorMnemonicforObservationField;

        private string[] PriorResutsInstructionsField;

        private CWE ProcedureMedicationField;

        private string[] ProcessingPriorityField;

        private WelriFen.DataTypes.NM ProcessingTimeField;

        private CWE ProducerIDField;

        private CWE ProducersServiceTestObservationIDField;

        private CWE[] ReflexTestsObservationsField;

        private CWE RelationshipModifierField;

        private CWE[] ReplacementProducersServiceTestObservationIDField;

        private string ReportDisplayOrderField;

        private CWE ReportSubheaderField;

        private string ReportingPriorityField;

        private string[] RulesthatTriggerReflexTestingField;

        private WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFileField;

        private string[] ServiceTestObservationPerformanceScheduleField;

        private string SpecialInstructionsField;

        private string SpecimenRequiredField;

        private CWE TargetAnatomicSiteOfTestField;

        private CWE TaxonomicClassificationCodeField;

        private XTN TelephoneNumberofSectionField;

        private CWE[] TestCategoryField;

        private WelriFen.DataTypes.NM TypicalTurnAroundTimeField;

        [DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        [DataMemberAttribute()]
        public XAD[] AddressofOutsideSites {
            get {
                return this.AddressofOutsideSitesField;
            }
            set {
                this.AddressofOutsideSitesField = value;
            }
        }

        [DataMemberAttribute()]
        public string ChallengeInformation {
            get {
                return this.ChallengeInformationField;
            }
            set {
                this.ChallengeInformationField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] CodedRepresentationofMethod {
            get {
                return this.CodedRepresentationofMethodField;
            }
            set {
                this.CodedRepresentationofMethodField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ConfidentialityCode {
            get {
                return this.ConfidentialityCodeField;
            }
            set {
                this.ConfidentialityCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] ContraindicationstoObservations {
            get {
                return this.ContraindicationstoObservationsField;
            }
            set {
                this.ContraindicationstoObservationsField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeStampforAnyChangeinDefinitionfortheObservation {
            get {
                return this.DateTimeStampforAnyChangeinDefinitionfortheObservationField;
            }
            set {
                this.DateTimeStampforAnyChangeinDefinitionfortheObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public string DescriptionofTestMethods {
            get {
                return this.DescriptionofTestMethodsField;
            }
            set {
                this.DescriptionofTestMethodsField = value;
            }
        }

        [DataMemberAttribute()]
        public string DiagnosticServSectID {
            get {
                return this.DiagnosticServSectIDField;
            }
            set {
                this.DiagnosticServSectIDField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDateTimeofChange {
            get {
                return this.EffectiveDateTimeofChangeField;
            }
            set {
                this.EffectiveDateTimeofChangeField = value;
            }
        }

        [DataMemberAttribute()]
        public string ExclusiveTest {
            get {
                return this.ExclusiveTestField;
            }
            set {
                this.ExclusiveTestField = value;
            }
        }

        [DataMemberAttribute()]
        public string FactorsthatmayAffecttheObservation {
            get {
                return this.FactorsthatmayAffecttheObservationField;
            }
            set {
                this.FactorsthatmayAffecttheObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] FixedCannedMessage {
            get {
                return this.FixedCannedMessageField;
            }
            set {
                this.FixedCannedMessageField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] IdentityofInstrumentUsedtoPerfromthisStudy {
            get {
                return this.IdentityofInstrumentUsedtoPerfromthisStudyField;
            }
            set {
                this.IdentityofInstrumentUsedtoPerfromthisStudyField = value;
            }
        }

        [DataMemberAttribute()]
        public string InterpretationofObservations {
            get {
                return this.InterpretationofObservationsField;
            }
            set {
                this.InterpretationofObservationsField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE KindofQuantityObserved {
            get {
                return this.KindofQuantityObservedField;
            }
            set {
                this.KindofQuantityObservedField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ModalityofImagingMeasurement {
            get {
                return this.ModalityofImagingMeasurementField;
            }
            set {
                this.ModalityofImagingMeasurementField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE NatureofServiceTestObservation {
            get {
                return this.NatureofServiceTestObservationField;
            }
            set {
                this.NatureofServiceTestObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public string ObservationDescription {
            get {
                return this.ObservationDescriptionField;
            }
            set {
                this.ObservationDescriptionField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] ObservationProducingDepartmentSection {
            get {
                return this.ObservationProducingDepartmentSectionField;
            }
            set {
                this.ObservationProducingDepartmentSectionField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] ObservationsRequiredtoInterpretthisObservation {
            get {
                return this.ObservationsRequiredtoInterpretthisObservationField;
            }
            set {
                this.ObservationsRequiredtoInterpretthisObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public string Orderability {
            get {
                return this.OrderabilityField;
            }
            set {
                this.OrderabilityField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] OtherNames {
            get {
                return this.OtherNamesField;
            }
            set {
                this.OtherNamesField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] OtherServiceTestObservationIDsfortheObservation {
            get {
                return this.OtherServiceTestObservationIDsfortheObservationField;
            }
            set {
                this.OtherServiceTestObservationIDsfortheObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] OutsideSitesWhereObservationMayBePerformed {
            get {
                return this.OutsideSitesWhereObservationMayBePerformedField;
            }
            set {
                this.OutsideSitesWhereObservationMayBePerformedField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] PatientPreparation {
            get {
                return this.PatientPreparationField;
            }
            set {
                this.PatientPreparationField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] PermittedDataTypes {
            get {
                return this.PermittedDataTypesField;
            }
            set {
                this.PermittedDataTypesField = value;
            }
        }

        [DataMemberAttribute()]
        public XTN PhoneNumberofOutsideSite {
            get {
                return this.PhoneNumberofOutsideSiteField;
            }
            set {
                this.PhoneNumberofOutsideSiteField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE PointVersusInterval {
            get {
                return this.PointVersusIntervalField;
            }
            set {
                this.PointVersusIntervalField = value;
            }
        }

        [DataMemberAttribute()]
        public string PortableDeviceIndicator {
            get {
                return this.PortableDeviceIndicatorField;
            }
            set {
                this.PortableDeviceIndicatorField = value;
            }
        }

        [DataMemberAttribute()]
        public string PreferredLongNamefortheObservation {
            get {
                return this.PreferredLongNamefortheObservationField;
            }
            set {
                this.PreferredLongNamefortheObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public string PreferredReportNamefortheObservation {
            get {
                return this.PreferredReportNamefortheObservationField;
            }
            set {
                this.PreferredReportNamefortheObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public string PreferredShortNameorMnemonicforObservation {
            get {
                return this.PreferredShortNameorMnemonicforObservationField;
            }
            set {
                this.PreferredShortNameorMnemonicforObservationField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] PriorResutsInstructions {
            get {
                return this.PriorResutsInstructionsField;
            }
            set {
                this.PriorResutsInstructionsField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ProcedureMedication {
            get {
                return this.ProcedureMedicationField;
            }
            set {
                this.ProcedureMedicationField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] ProcessingPriority {
            get {
                return this.ProcessingPriorityField;
            }
            set {
                this.ProcessingPriorityField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM ProcessingTime {
            get {
                return this.ProcessingTimeField;
            }
            set {
                this.ProcessingTimeField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ProducerID {
            get {
                return this.ProducerIDField;
            }
            set {
                this.ProducerIDField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ProducersServiceTestObservationID {
            get {
                return this.ProducersServiceTestObservationIDField;
            }
            set {
                this.ProducersServiceTestObservationIDField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] ReflexTestsObservations {
            get {
                return this.ReflexTestsObservationsField;
            }
            set {
                this.ReflexTestsObservationsField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE RelationshipModifier {
            get {
                return this.RelationshipModifierField;
            }
            set {
                this.RelationshipModifierField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] ReplacementProducersServiceTestObservationID {
            get {
                return this.ReplacementProducersServiceTestObservationIDField;
            }
            set {
                this.ReplacementProducersServiceTestObservationIDField = value;
            }
        }

        [DataMemberAttribute()]
        public string ReportDisplayOrder {
            get {
                return this.ReportDisplayOrderField;
            }
            set {
                this.ReportDisplayOrderField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ReportSubheader {
            get {
                return this.ReportSubheaderField;
            }
            set {
                this.ReportSubheaderField = value;
            }
        }

        [DataMemberAttribute()]
        public string ReportingPriority {
            get {
                return this.ReportingPriorityField;
            }
            set {
                this.ReportingPriorityField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] RulesthatTriggerReflexTesting {
            get {
                return this.RulesthatTriggerReflexTestingField;
            }
            set {
                this.RulesthatTriggerReflexTestingField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile {
            get {
                return this.SequenceNumberTestObservationMasterFileField;
            }
            set {
                this.SequenceNumberTestObservationMasterFileField = value;
            }
        }

        [DataMemberAttribute()]
        public string[] ServiceTestObservationPerformanceSchedule {
            get {
                return this.ServiceTestObservationPerformanceScheduleField;
            }
            set {
                this.ServiceTestObservationPerformanceScheduleField = value;
            }
        }

        [DataMemberAttribute()]
        public string SpecialInstructions {
            get {
                return this.SpecialInstructionsField;
            }
            set {
                this.SpecialInstructionsField = value;
            }
        }

        [DataMemberAttribute()]
        public string SpecimenRequired {
            get {
                return this.SpecimenRequiredField;
            }
            set {
                this.SpecimenRequiredField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE TargetAnatomicSiteOfTest {
            get {
                return this.TargetAnatomicSiteOfTestField;
            }
            set {
                this.TargetAnatomicSiteOfTestField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE TaxonomicClassificationCode {
            get {
                return this.TaxonomicClassificationCodeField;
            }
            set {
                this.TaxonomicClassificationCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public XTN TelephoneNumberofSection {
            get {
                return this.TelephoneNumberofSectionField;
            }
            set {
                this.TelephoneNumberofSectionField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE[] TestCategory {
            get {
                return this.TestCategoryField;
            }
            set {
                this.TestCategoryField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM TypicalTurnAroundTime {
            get {
                return this.TypicalTurnAroundTimeField;
            }
            set {
                this.TypicalTurnAroundTimeField = value;
            }
        }
    }
}
