namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OM1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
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
        
        private WelriFen.DataTypes.XAD[] AddressofOutsideSitesField;
        
        private string ChallengeInformationField;
        
        private WelriFen.DataTypes.CWE[] CodedRepresentationofMethodField;
        
        private WelriFen.DataTypes.CWE ConfidentialityCodeField;
        
        private WelriFen.DataTypes.CWE ContraindicationstoObservationsField;
        
        private WelriFen.DataTypes.DTM DateTimeStampforAnyChangeinDefinitionfortheObservationField;
        
        private string DescriptionofTestMethodsField;
        
        private WelriFen.DataTypes.DTM EffectiveDateTimeofChangeField;
        
        private string FactorsthatmayAffecttheObservationField;
        
        private WelriFen.DataTypes.CWE FixedCannedMessageField;
        
        private WelriFen.DataTypes.CWE[] IdentityofInstrumentUsedtoPerfromthisStudyField;
        
        private string InterpretationofObservationsField;
        
        private WelriFen.DataTypes.CWE KindofQuantityObservedField;
        
        private WelriFen.DataTypes.CWE ModalityofImagingMeasurementField;
        
        private WelriFen.DataTypes.CWE NatureofServiceTestObservationField;
        
        private string ObservationDescriptionField;
        
        private WelriFen.DataTypes.CWE[] ObservationProducingDepartmentSectionField;
        
        private WelriFen.DataTypes.CWE ObservationsRequiredtoInterpretthisObservationField;
        
        private string OrderabilityField;
        
        private string[] OtherNamesField;
        
        private WelriFen.DataTypes.CWE OtherServiceTestObservationIDsfortheObservationField;
        
        private WelriFen.DataTypes.CWE[] OutsideSitesWhereObservationMayBePerformedField;
        
        private string PatientPreparationField;
        
        private string[] PermittedDataTypesField;
        
        private WelriFen.DataTypes.XTN PhoneNumberofOutsideSiteField;
        
        private WelriFen.DataTypes.CWE PointVersusIntervalField;
        
        private string PortableDeviceIndicatorField;
        
        private string PreferredLongNamefortheObservationField;
        
        private string PreferredReportNamefortheObservationField;
        
        private string PreferredShortNameorMnemonicforObservationField;
        
        private WelriFen.DataTypes.CWE ProcedureMedicationField;
        
        private string[] ProcessingPriorityField;
        
        private WelriFen.DataTypes.NM ProcessingTimeField;
        
        private WelriFen.DataTypes.CWE ProducerIDField;
        
        private WelriFen.DataTypes.CWE ProducersServiceTestObservationIDField;
        
        private WelriFen.DataTypes.CWE[] ReflexTestsObservationsField;
        
        private WelriFen.DataTypes.CWE RelationshipModifierField;
        
        private string ReportDisplayOrderField;
        
        private WelriFen.DataTypes.CWE ReportSubheaderField;
        
        private string ReportingPriorityField;
        
        private string RulesthatTriggerReflexTestingField;
        
        private WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFileField;
        
        private string[] ServiceTestObservationPerformanceScheduleField;
        
        private string SpecimenRequiredField;
        
        private WelriFen.DataTypes.CWE TargetAnatomicSiteOfTestField;
        
        private WelriFen.DataTypes.XTN TelephoneNumberofSectionField;
        
        private WelriFen.DataTypes.NM TypicalTurnAroundTimeField;
        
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
        public WelriFen.DataTypes.XAD[] AddressofOutsideSites {
            get {
                return this.AddressofOutsideSitesField;
            }
            set {
                this.AddressofOutsideSitesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChallengeInformation {
            get {
                return this.ChallengeInformationField;
            }
            set {
                this.ChallengeInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] CodedRepresentationofMethod {
            get {
                return this.CodedRepresentationofMethodField;
            }
            set {
                this.CodedRepresentationofMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ConfidentialityCode {
            get {
                return this.ConfidentialityCodeField;
            }
            set {
                this.ConfidentialityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ContraindicationstoObservations {
            get {
                return this.ContraindicationstoObservationsField;
            }
            set {
                this.ContraindicationstoObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeStampforAnyChangeinDefinitionfortheObservation {
            get {
                return this.DateTimeStampforAnyChangeinDefinitionfortheObservationField;
            }
            set {
                this.DateTimeStampforAnyChangeinDefinitionfortheObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescriptionofTestMethods {
            get {
                return this.DescriptionofTestMethodsField;
            }
            set {
                this.DescriptionofTestMethodsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDateTimeofChange {
            get {
                return this.EffectiveDateTimeofChangeField;
            }
            set {
                this.EffectiveDateTimeofChangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FactorsthatmayAffecttheObservation {
            get {
                return this.FactorsthatmayAffecttheObservationField;
            }
            set {
                this.FactorsthatmayAffecttheObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE FixedCannedMessage {
            get {
                return this.FixedCannedMessageField;
            }
            set {
                this.FixedCannedMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] IdentityofInstrumentUsedtoPerfromthisStudy {
            get {
                return this.IdentityofInstrumentUsedtoPerfromthisStudyField;
            }
            set {
                this.IdentityofInstrumentUsedtoPerfromthisStudyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterpretationofObservations {
            get {
                return this.InterpretationofObservationsField;
            }
            set {
                this.InterpretationofObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE KindofQuantityObserved {
            get {
                return this.KindofQuantityObservedField;
            }
            set {
                this.KindofQuantityObservedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ModalityofImagingMeasurement {
            get {
                return this.ModalityofImagingMeasurementField;
            }
            set {
                this.ModalityofImagingMeasurementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE NatureofServiceTestObservation {
            get {
                return this.NatureofServiceTestObservationField;
            }
            set {
                this.NatureofServiceTestObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservationDescription {
            get {
                return this.ObservationDescriptionField;
            }
            set {
                this.ObservationDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] ObservationProducingDepartmentSection {
            get {
                return this.ObservationProducingDepartmentSectionField;
            }
            set {
                this.ObservationProducingDepartmentSectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ObservationsRequiredtoInterpretthisObservation {
            get {
                return this.ObservationsRequiredtoInterpretthisObservationField;
            }
            set {
                this.ObservationsRequiredtoInterpretthisObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Orderability {
            get {
                return this.OrderabilityField;
            }
            set {
                this.OrderabilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OtherNames {
            get {
                return this.OtherNamesField;
            }
            set {
                this.OtherNamesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE OtherServiceTestObservationIDsfortheObservation {
            get {
                return this.OtherServiceTestObservationIDsfortheObservationField;
            }
            set {
                this.OtherServiceTestObservationIDsfortheObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] OutsideSitesWhereObservationMayBePerformed {
            get {
                return this.OutsideSitesWhereObservationMayBePerformedField;
            }
            set {
                this.OutsideSitesWhereObservationMayBePerformedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientPreparation {
            get {
                return this.PatientPreparationField;
            }
            set {
                this.PatientPreparationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] PermittedDataTypes {
            get {
                return this.PermittedDataTypesField;
            }
            set {
                this.PermittedDataTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XTN PhoneNumberofOutsideSite {
            get {
                return this.PhoneNumberofOutsideSiteField;
            }
            set {
                this.PhoneNumberofOutsideSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE PointVersusInterval {
            get {
                return this.PointVersusIntervalField;
            }
            set {
                this.PointVersusIntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PortableDeviceIndicator {
            get {
                return this.PortableDeviceIndicatorField;
            }
            set {
                this.PortableDeviceIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferredLongNamefortheObservation {
            get {
                return this.PreferredLongNamefortheObservationField;
            }
            set {
                this.PreferredLongNamefortheObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferredReportNamefortheObservation {
            get {
                return this.PreferredReportNamefortheObservationField;
            }
            set {
                this.PreferredReportNamefortheObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferredShortNameorMnemonicforObservation {
            get {
                return this.PreferredShortNameorMnemonicforObservationField;
            }
            set {
                this.PreferredShortNameorMnemonicforObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ProcedureMedication {
            get {
                return this.ProcedureMedicationField;
            }
            set {
                this.ProcedureMedicationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ProcessingPriority {
            get {
                return this.ProcessingPriorityField;
            }
            set {
                this.ProcessingPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ProcessingTime {
            get {
                return this.ProcessingTimeField;
            }
            set {
                this.ProcessingTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ProducerID {
            get {
                return this.ProducerIDField;
            }
            set {
                this.ProducerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ProducersServiceTestObservationID {
            get {
                return this.ProducersServiceTestObservationIDField;
            }
            set {
                this.ProducersServiceTestObservationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] ReflexTestsObservations {
            get {
                return this.ReflexTestsObservationsField;
            }
            set {
                this.ReflexTestsObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RelationshipModifier {
            get {
                return this.RelationshipModifierField;
            }
            set {
                this.RelationshipModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportDisplayOrder {
            get {
                return this.ReportDisplayOrderField;
            }
            set {
                this.ReportDisplayOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ReportSubheader {
            get {
                return this.ReportSubheaderField;
            }
            set {
                this.ReportSubheaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportingPriority {
            get {
                return this.ReportingPriorityField;
            }
            set {
                this.ReportingPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RulesthatTriggerReflexTesting {
            get {
                return this.RulesthatTriggerReflexTestingField;
            }
            set {
                this.RulesthatTriggerReflexTestingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile {
            get {
                return this.SequenceNumberTestObservationMasterFileField;
            }
            set {
                this.SequenceNumberTestObservationMasterFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ServiceTestObservationPerformanceSchedule {
            get {
                return this.ServiceTestObservationPerformanceScheduleField;
            }
            set {
                this.ServiceTestObservationPerformanceScheduleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecimenRequired {
            get {
                return this.SpecimenRequiredField;
            }
            set {
                this.SpecimenRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE TargetAnatomicSiteOfTest {
            get {
                return this.TargetAnatomicSiteOfTestField;
            }
            set {
                this.TargetAnatomicSiteOfTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XTN TelephoneNumberofSection {
            get {
                return this.TelephoneNumberofSectionField;
            }
            set {
                this.TelephoneNumberofSectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
