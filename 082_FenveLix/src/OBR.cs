namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBR : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CX[] AlternatePlacerOrderNumberField;
        
        private NDL[] AssistantResultInterpreterField;
        
        private MOC ChargetoPracticeField;
        
        private CQ CollectionVolumeField;
        
        private XCN[] CollectorIdentifierField;
        
        private CWE[] CollectorsCommentField;
        
        private CWE DangerCodeField;
        
        private string DiagnosticServiceSectionIDField;
        
        private string EscortRequiredField;
        
        private string FillerField1Field;
        
        private string FillerField2Field;
        
        private EI FillerOrderNumberField;
        
        private CWE[] FillerSupplementalServiceInformationField;
        
        private CWE MedicallyNecessaryDuplicateProcedureReasonField;
        
        private WelriFen.DataTypes.NM NumberofSampleContainersField;
        
        private WelriFen.DataTypes.DTM ObservationDateTimeField;
        
        private WelriFen.DataTypes.DTM ObservationEndDateTimeField;
        
        private EI ObservationGroupIDField;
        
        private XTN[] OrderCallbackPhoneNumberField;
        
        private XCN[] OrderingProviderField;
        
        private EIP ParentNumberField;
        
        private EI ParentObservationGroupIDField;
        
        private PRL ParentResultField;
        
        private CWE ParentUniversalServiceIdentifierField;
        
        private string PlacerField1Field;
        
        private string PlacerField2Field;
        
        private EI PlacerOrderNumberField;
        
        private CWE[] PlacerSupplementalServiceInformationField;
        
        private CWE[] PlannedPatientTransportCommentField;
        
        private NDL PrincipalResultInterpreterField;
        
        private string PriorityField;
        
        private CNE ProcedureCodeField;
        
        private CNE[] ProcedureCodeModifierField;
        
        private TQ[] QuantityTimingField;
        
        private CWE[] ReasonforStudyField;
        
        private string RelevantClinicalInformationField;
        
        private WelriFen.DataTypes.DTM RequestedDateTimeField;
        
        private XCN[] ResultCopiesToField;
        
        private CWE ResultHandlingField;
        
        private string ResultStatusField;
        
        private WelriFen.DataTypes.DTM ResultsRptStatusChngDateTimeField;
        
        private WelriFen.DataTypes.DTM ScheduledDateTimeField;
        
        private string SetIDObservationRequestField;
        
        private string SpecimenActionCodeField;
        
        private WelriFen.DataTypes.DTM SpecimenReceivedDateTimeField;
        
        private SPS SpecimenSourceField;
        
        private NDL[] TechnicianField;
        
        private NDL[] TranscriptionistField;
        
        private string TransportArrangedField;
        
        private CWE TransportArrangementResponsibilityField;
        
        private CWE[] TransportLogisticsofCollectedSampleField;
        
        private string TransportationModeField;
        
        private CWE UniversalServiceIdentifierField;
        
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
        public CX[] AlternatePlacerOrderNumber {
            get {
                return this.AlternatePlacerOrderNumberField;
            }
            set {
                this.AlternatePlacerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NDL[] AssistantResultInterpreter {
            get {
                return this.AssistantResultInterpreterField;
            }
            set {
                this.AssistantResultInterpreterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MOC ChargetoPractice {
            get {
                return this.ChargetoPracticeField;
            }
            set {
                this.ChargetoPracticeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ CollectionVolume {
            get {
                return this.CollectionVolumeField;
            }
            set {
                this.CollectionVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] CollectorIdentifier {
            get {
                return this.CollectorIdentifierField;
            }
            set {
                this.CollectorIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] CollectorsComment {
            get {
                return this.CollectorsCommentField;
            }
            set {
                this.CollectorsCommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DangerCode {
            get {
                return this.DangerCodeField;
            }
            set {
                this.DangerCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiagnosticServiceSectionID {
            get {
                return this.DiagnosticServiceSectionIDField;
            }
            set {
                this.DiagnosticServiceSectionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EscortRequired {
            get {
                return this.EscortRequiredField;
            }
            set {
                this.EscortRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FillerField1 {
            get {
                return this.FillerField1Field;
            }
            set {
                this.FillerField1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FillerField2 {
            get {
                return this.FillerField2Field;
            }
            set {
                this.FillerField2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI FillerOrderNumber {
            get {
                return this.FillerOrderNumberField;
            }
            set {
                this.FillerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] FillerSupplementalServiceInformation {
            get {
                return this.FillerSupplementalServiceInformationField;
            }
            set {
                this.FillerSupplementalServiceInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MedicallyNecessaryDuplicateProcedureReason {
            get {
                return this.MedicallyNecessaryDuplicateProcedureReasonField;
            }
            set {
                this.MedicallyNecessaryDuplicateProcedureReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofSampleContainers {
            get {
                return this.NumberofSampleContainersField;
            }
            set {
                this.NumberofSampleContainersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ObservationDateTime {
            get {
                return this.ObservationDateTimeField;
            }
            set {
                this.ObservationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ObservationEndDateTime {
            get {
                return this.ObservationEndDateTimeField;
            }
            set {
                this.ObservationEndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ObservationGroupID {
            get {
                return this.ObservationGroupIDField;
            }
            set {
                this.ObservationGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] OrderCallbackPhoneNumber {
            get {
                return this.OrderCallbackPhoneNumberField;
            }
            set {
                this.OrderCallbackPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] OrderingProvider {
            get {
                return this.OrderingProviderField;
            }
            set {
                this.OrderingProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EIP ParentNumber {
            get {
                return this.ParentNumberField;
            }
            set {
                this.ParentNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ParentObservationGroupID {
            get {
                return this.ParentObservationGroupIDField;
            }
            set {
                this.ParentObservationGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRL ParentResult {
            get {
                return this.ParentResultField;
            }
            set {
                this.ParentResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ParentUniversalServiceIdentifier {
            get {
                return this.ParentUniversalServiceIdentifierField;
            }
            set {
                this.ParentUniversalServiceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacerField1 {
            get {
                return this.PlacerField1Field;
            }
            set {
                this.PlacerField1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacerField2 {
            get {
                return this.PlacerField2Field;
            }
            set {
                this.PlacerField2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PlacerOrderNumber {
            get {
                return this.PlacerOrderNumberField;
            }
            set {
                this.PlacerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PlacerSupplementalServiceInformation {
            get {
                return this.PlacerSupplementalServiceInformationField;
            }
            set {
                this.PlacerSupplementalServiceInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PlannedPatientTransportComment {
            get {
                return this.PlannedPatientTransportCommentField;
            }
            set {
                this.PlannedPatientTransportCommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NDL PrincipalResultInterpreter {
            get {
                return this.PrincipalResultInterpreterField;
            }
            set {
                this.PrincipalResultInterpreterField = value;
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
        public CNE ProcedureCode {
            get {
                return this.ProcedureCodeField;
            }
            set {
                this.ProcedureCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] ProcedureCodeModifier {
            get {
                return this.ProcedureCodeModifierField;
            }
            set {
                this.ProcedureCodeModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ[] QuantityTiming {
            get {
                return this.QuantityTimingField;
            }
            set {
                this.QuantityTimingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ReasonforStudy {
            get {
                return this.ReasonforStudyField;
            }
            set {
                this.ReasonforStudyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelevantClinicalInformation {
            get {
                return this.RelevantClinicalInformationField;
            }
            set {
                this.RelevantClinicalInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM RequestedDateTime {
            get {
                return this.RequestedDateTimeField;
            }
            set {
                this.RequestedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] ResultCopiesTo {
            get {
                return this.ResultCopiesToField;
            }
            set {
                this.ResultCopiesToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ResultHandling {
            get {
                return this.ResultHandlingField;
            }
            set {
                this.ResultHandlingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultStatus {
            get {
                return this.ResultStatusField;
            }
            set {
                this.ResultStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ResultsRptStatusChngDateTime {
            get {
                return this.ResultsRptStatusChngDateTimeField;
            }
            set {
                this.ResultsRptStatusChngDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ScheduledDateTime {
            get {
                return this.ScheduledDateTimeField;
            }
            set {
                this.ScheduledDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDObservationRequest {
            get {
                return this.SetIDObservationRequestField;
            }
            set {
                this.SetIDObservationRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecimenActionCode {
            get {
                return this.SpecimenActionCodeField;
            }
            set {
                this.SpecimenActionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SpecimenReceivedDateTime {
            get {
                return this.SpecimenReceivedDateTimeField;
            }
            set {
                this.SpecimenReceivedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPS SpecimenSource {
            get {
                return this.SpecimenSourceField;
            }
            set {
                this.SpecimenSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NDL[] Technician {
            get {
                return this.TechnicianField;
            }
            set {
                this.TechnicianField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NDL[] Transcriptionist {
            get {
                return this.TranscriptionistField;
            }
            set {
                this.TranscriptionistField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransportArranged {
            get {
                return this.TransportArrangedField;
            }
            set {
                this.TransportArrangedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TransportArrangementResponsibility {
            get {
                return this.TransportArrangementResponsibilityField;
            }
            set {
                this.TransportArrangementResponsibilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] TransportLogisticsofCollectedSample {
            get {
                return this.TransportLogisticsofCollectedSampleField;
            }
            set {
                this.TransportLogisticsofCollectedSampleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransportationMode {
            get {
                return this.TransportationModeField;
            }
            set {
                this.TransportationModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE UniversalServiceIdentifier {
            get {
                return this.UniversalServiceIdentifierField;
            }
            set {
                this.UniversalServiceIdentifierField = value;
            }
        }
    }
}
