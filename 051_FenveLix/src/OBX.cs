using System;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBX", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBX : WelriFen.DataTypes.AbstractSegment {
        
        private CWE[] AbnormalFlagsField;
        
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
        
        private WelriFen.DataTypes.DTM DateLastObsNormalValuesField;
        
        private WelriFen.DataTypes.DTM DateTimeoftheAnalysisField;
        
        private WelriFen.DataTypes.DTM DateTimeoftheObservationField;
        
        private EI[] EquipmentInstanceIdentifierField;
        
        private CWE[] LocalProcessControlField;
        
        private CNE MoodCodeField;
        
        private string[] NatureofAbnormalTestField;
        
        private CWE ObservationIdentifierField;
        
        private EI ObservationInstanceIdentifierField;
        
        private CWE[] ObservationMethodField;
        
        private string ObservationResultStatusField;
        
        private CWE[] ObservationSiteField;
        
        private string ObservationSubIDField;
        
        private string ObservationTypeField;
        
        private varies[] ObservationValueField;
        
        private string PatientResultsReleaseCategoryField;
        
        private XAD PerformingOrganizationAddressField;
        
        private XCN PerformingOrganizationMedicalDirectorField;
        
        private XON PerformingOrganizationNameField;
        
        private WelriFen.DataTypes.NM[] ProbabilityField;
        
        private CWE ProducersIDField;
        
        private string ReferencesRangeField;
        
        private XCN[] ResponsibleObserverField;
        
        private CWE RootCauseField;
        
        private string SetIDOBXField;
        
        private CWE UnitsField;
        
        private string UserDefinedAccessChecksField;
        
        private string ValueTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AbnormalFlags {
            get {
                return this.AbnormalFlagsField;
            }
            set {
                this.AbnormalFlagsField = value;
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
        public WelriFen.DataTypes.DTM DateLastObsNormalValues {
            get {
                return this.DateLastObsNormalValuesField;
            }
            set {
                this.DateLastObsNormalValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeoftheAnalysis {
            get {
                return this.DateTimeoftheAnalysisField;
            }
            set {
                this.DateTimeoftheAnalysisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeoftheObservation {
            get {
                return this.DateTimeoftheObservationField;
            }
            set {
                this.DateTimeoftheObservationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] EquipmentInstanceIdentifier {
            get {
                return this.EquipmentInstanceIdentifierField;
            }
            set {
                this.EquipmentInstanceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] LocalProcessControl {
            get {
                return this.LocalProcessControlField;
            }
            set {
                this.LocalProcessControlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE MoodCode {
            get {
                return this.MoodCodeField;
            }
            set {
                this.MoodCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] NatureofAbnormalTest {
            get {
                return this.NatureofAbnormalTestField;
            }
            set {
                this.NatureofAbnormalTestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ObservationIdentifier {
            get {
                return this.ObservationIdentifierField;
            }
            set {
                this.ObservationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ObservationInstanceIdentifier {
            get {
                return this.ObservationInstanceIdentifierField;
            }
            set {
                this.ObservationInstanceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ObservationMethod {
            get {
                return this.ObservationMethodField;
            }
            set {
                this.ObservationMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservationResultStatus {
            get {
                return this.ObservationResultStatusField;
            }
            set {
                this.ObservationResultStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ObservationSite {
            get {
                return this.ObservationSiteField;
            }
            set {
                this.ObservationSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservationSubID {
            get {
                return this.ObservationSubIDField;
            }
            set {
                this.ObservationSubIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservationType {
            get {
                return this.ObservationTypeField;
            }
            set {
                this.ObservationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public varies[] ObservationValue {
            get {
                return this.ObservationValueField;
            }
            set {
                this.ObservationValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientResultsReleaseCategory {
            get {
                return this.PatientResultsReleaseCategoryField;
            }
            set {
                this.PatientResultsReleaseCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD PerformingOrganizationAddress {
            get {
                return this.PerformingOrganizationAddressField;
            }
            set {
                this.PerformingOrganizationAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN PerformingOrganizationMedicalDirector {
            get {
                return this.PerformingOrganizationMedicalDirectorField;
            }
            set {
                this.PerformingOrganizationMedicalDirectorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON PerformingOrganizationName {
            get {
                return this.PerformingOrganizationNameField;
            }
            set {
                this.PerformingOrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM[] Probability {
            get {
                return this.ProbabilityField;
            }
            set {
                this.ProbabilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProducersID {
            get {
                return this.ProducersIDField;
            }
            set {
                this.ProducersIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferencesRange {
            get {
                return this.ReferencesRangeField;
            }
            set {
                this.ReferencesRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] ResponsibleObserver {
            get {
                return this.ResponsibleObserverField;
            }
            set {
                this.ResponsibleObserverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RootCause {
            get {
                return this.RootCauseField;
            }
            set {
                this.RootCauseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDOBX {
            get {
                return this.SetIDOBXField;
            }
            set {
                this.SetIDOBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Units {
            get {
                return this.UnitsField;
            }
            set {
                this.UnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserDefinedAccessChecks {
            get {
                return this.UserDefinedAccessChecksField;
            }
            set {
                this.UserDefinedAccessChecksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueType {
            get {
                return this.ValueTypeField;
            }
            set {
                this.ValueTypeField = value;
            }
        }
    }
}
