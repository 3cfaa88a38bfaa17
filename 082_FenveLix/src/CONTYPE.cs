namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTYPE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CONTYPE : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private FenveLix.FT[] ConsentBackgroundInformationField;
        
        private FenveLix.CWE ConsentBypassReasonField;
        
        private WelriFen.DataTypes.DTM ConsentDecisionDateTimeField;
        
        private string ConsentDisclosureLevelField;
        
        private WelriFen.DataTypes.DTM ConsentDiscussionDateTimeField;
        
        private WelriFen.DataTypes.DTM ConsentEffectiveDateTimeField;
        
        private WelriFen.DataTypes.DTM ConsentEndDateTimeField;
        
        private string ConsentFormIDandVersionField;
        
        private FenveLix.EI ConsentFormNumberField;
        
        private FenveLix.CNE ConsentModeField;
        
        private FenveLix.CWE ConsentNondisclosureReasonField;
        
        private FenveLix.CNE ConsentStatusField;
        
        private FenveLix.FT[] ConsentTextField;
        
        private FenveLix.CWE ConsentTypeField;
        
        private FenveLix.XPN[] ConsenterIDField;
        
        private FenveLix.FT[] ConsenterimposedlimitationsField;
        
        private string InformationalMaterialSuppliedIndicatorField;
        
        private FenveLix.CWE LanguageTranslatedToField;
        
        private FenveLix.CWE NonsubjectConsenterReasonField;
        
        private FenveLix.CWE[] RelationshiptoSubjectField;
        
        private string SetIDCONField;
        
        private string SubjectCompetenceIndicatorField;
        
        private FenveLix.FT[] SubjectspecificConsentBackgroundField;
        
        private FenveLix.FT[] SubjectspecificConsentTextField;
        
        private string TranslatorAssistanceIndicatorField;
        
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
        public FenveLix.FT[] ConsentBackgroundInformation {
            get {
                return this.ConsentBackgroundInformationField;
            }
            set {
                this.ConsentBackgroundInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ConsentBypassReason {
            get {
                return this.ConsentBypassReasonField;
            }
            set {
                this.ConsentBypassReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ConsentDecisionDateTime {
            get {
                return this.ConsentDecisionDateTimeField;
            }
            set {
                this.ConsentDecisionDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsentDisclosureLevel {
            get {
                return this.ConsentDisclosureLevelField;
            }
            set {
                this.ConsentDisclosureLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ConsentDiscussionDateTime {
            get {
                return this.ConsentDiscussionDateTimeField;
            }
            set {
                this.ConsentDiscussionDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ConsentEffectiveDateTime {
            get {
                return this.ConsentEffectiveDateTimeField;
            }
            set {
                this.ConsentEffectiveDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ConsentEndDateTime {
            get {
                return this.ConsentEndDateTimeField;
            }
            set {
                this.ConsentEndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsentFormIDandVersion {
            get {
                return this.ConsentFormIDandVersionField;
            }
            set {
                this.ConsentFormIDandVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EI ConsentFormNumber {
            get {
                return this.ConsentFormNumberField;
            }
            set {
                this.ConsentFormNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CNE ConsentMode {
            get {
                return this.ConsentModeField;
            }
            set {
                this.ConsentModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ConsentNondisclosureReason {
            get {
                return this.ConsentNondisclosureReasonField;
            }
            set {
                this.ConsentNondisclosureReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CNE ConsentStatus {
            get {
                return this.ConsentStatusField;
            }
            set {
                this.ConsentStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT[] ConsentText {
            get {
                return this.ConsentTextField;
            }
            set {
                this.ConsentTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ConsentType {
            get {
                return this.ConsentTypeField;
            }
            set {
                this.ConsentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XPN[] ConsenterID {
            get {
                return this.ConsenterIDField;
            }
            set {
                this.ConsenterIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT[] Consenterimposedlimitations {
            get {
                return this.ConsenterimposedlimitationsField;
            }
            set {
                this.ConsenterimposedlimitationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformationalMaterialSuppliedIndicator {
            get {
                return this.InformationalMaterialSuppliedIndicatorField;
            }
            set {
                this.InformationalMaterialSuppliedIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE LanguageTranslatedTo {
            get {
                return this.LanguageTranslatedToField;
            }
            set {
                this.LanguageTranslatedToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE NonsubjectConsenterReason {
            get {
                return this.NonsubjectConsenterReasonField;
            }
            set {
                this.NonsubjectConsenterReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE[] RelationshiptoSubject {
            get {
                return this.RelationshiptoSubjectField;
            }
            set {
                this.RelationshiptoSubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDCON {
            get {
                return this.SetIDCONField;
            }
            set {
                this.SetIDCONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectCompetenceIndicator {
            get {
                return this.SubjectCompetenceIndicatorField;
            }
            set {
                this.SubjectCompetenceIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT[] SubjectspecificConsentBackground {
            get {
                return this.SubjectspecificConsentBackgroundField;
            }
            set {
                this.SubjectspecificConsentBackgroundField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT[] SubjectspecificConsentText {
            get {
                return this.SubjectspecificConsentTextField;
            }
            set {
                this.SubjectspecificConsentTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranslatorAssistanceIndicator {
            get {
                return this.TranslatorAssistanceIndicatorField;
            }
            set {
                this.TranslatorAssistanceIndicatorField = value;
            }
        }
    }
}
