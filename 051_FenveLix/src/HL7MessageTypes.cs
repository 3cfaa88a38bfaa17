namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RF1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RF1 : WelriFen.DataTypes.AbstractSegment {
        
        private string ActionCodeField;
        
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
        
        private WelriFen.DataTypes.XON AuthorizedProviderField;
        
        private WelriFen.DataTypes.XCN AuthorizedHealthProfessionalField;
        
        private string CommentField;
        
        private WelriFen.DataTypes.DTM EffectiveDateField;
        
        private WelriFen.DataTypes.DTM ExpirationDateField;
        
        private WelriFen.DataTypes.EI[] ExternalReferralIdentifierField;
        
        private WelriFen.DataTypes.CQ NumberofAuthorizedTreatmentsUnitsField;
        
        private WelriFen.DataTypes.CQ NumberofScheduleTreatmentsUnitsField;
        
        private WelriFen.DataTypes.CQ NumberofUsedTreatmentsUnitsField;
        
        private WelriFen.DataTypes.EI OriginatingReferralIdentifierField;
        
        private WelriFen.DataTypes.DTM PlannedTreatmentStopDateField;
        
        private WelriFen.DataTypes.DTM ProcessDateField;
        
        private WelriFen.DataTypes.CWE ReferralCategoryField;
        
        private WelriFen.DataTypes.CWE[] ReferralDispositionField;
        
        private WelriFen.DataTypes.CWE ReferralDocumentationCompletionStatusField;
        
        private WelriFen.DataTypes.CWE ReferralPriorityField;
        
        private WelriFen.DataTypes.CWE[] ReferralReasonField;
        
        private string ReferralReasonTextField;
        
        private WelriFen.DataTypes.CWE ReferralStatusField;
        
        private WelriFen.DataTypes.CWE ReferralTypeField;
        
        private WelriFen.DataTypes.MO RemainingBenefitAmountField;
        
        private WelriFen.DataTypes.DTM SourceDateField;
        
        private WelriFen.DataTypes.XTN SourcePhoneField;
        
        private string SourceTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ActionCodeField, value) != true)) {
                    this.ActionCodeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue1Field, value) != true)) {
                    this.AdditionalValue1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue10Field, value) != true)) {
                    this.AdditionalValue10Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue11Field, value) != true)) {
                    this.AdditionalValue11Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue12Field, value) != true)) {
                    this.AdditionalValue12Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue13Field, value) != true)) {
                    this.AdditionalValue13Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue14Field, value) != true)) {
                    this.AdditionalValue14Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue15Field, value) != true)) {
                    this.AdditionalValue15Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue16Field, value) != true)) {
                    this.AdditionalValue16Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue17Field, value) != true)) {
                    this.AdditionalValue17Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue18Field, value) != true)) {
                    this.AdditionalValue18Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue19Field, value) != true)) {
                    this.AdditionalValue19Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue2Field, value) != true)) {
                    this.AdditionalValue2Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue20Field, value) != true)) {
                    this.AdditionalValue20Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue3Field, value) != true)) {
                    this.AdditionalValue3Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue4Field, value) != true)) {
                    this.AdditionalValue4Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue5Field, value) != true)) {
                    this.AdditionalValue5Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue6Field, value) != true)) {
                    this.AdditionalValue6Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue7Field, value) != true)) {
                    this.AdditionalValue7Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue8Field, value) != true)) {
                    this.AdditionalValue8Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue9Field, value) != true)) {
                    this.AdditionalValue9Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XON AuthorizedProvider {
            get {
                return this.AuthorizedProviderField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorizedProviderField, value) != true)) {
                    this.AuthorizedProviderField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XCN AuthorizedHealthProfessional {
            get {
                return this.AuthorizedHealthProfessionalField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorizedHealthProfessionalField, value) != true)) {
                    this.AuthorizedHealthProfessionalField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                if ((object.ReferenceEquals(this.EffectiveDateField, value) != true)) {
                    this.EffectiveDateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpirationDateField, value) != true)) {
                    this.ExpirationDateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI[] ExternalReferralIdentifier {
            get {
                return this.ExternalReferralIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalReferralIdentifierField, value) != true)) {
                    this.ExternalReferralIdentifierField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ NumberofAuthorizedTreatmentsUnits {
            get {
                return this.NumberofAuthorizedTreatmentsUnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberofAuthorizedTreatmentsUnitsField, value) != true)) {
                    this.NumberofAuthorizedTreatmentsUnitsField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ NumberofScheduleTreatmentsUnits {
            get {
                return this.NumberofScheduleTreatmentsUnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberofScheduleTreatmentsUnitsField, value) != true)) {
                    this.NumberofScheduleTreatmentsUnitsField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ NumberofUsedTreatmentsUnits {
            get {
                return this.NumberofUsedTreatmentsUnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberofUsedTreatmentsUnitsField, value) != true)) {
                    this.NumberofUsedTreatmentsUnitsField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI OriginatingReferralIdentifier {
            get {
                return this.OriginatingReferralIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginatingReferralIdentifierField, value) != true)) {
                    this.OriginatingReferralIdentifierField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PlannedTreatmentStopDate {
            get {
                return this.PlannedTreatmentStopDateField;
            }
            set {
                if ((object.ReferenceEquals(this.PlannedTreatmentStopDateField, value) != true)) {
                    this.PlannedTreatmentStopDateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProcessDate {
            get {
                return this.ProcessDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessDateField, value) != true)) {
                    this.ProcessDateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ReferralCategory {
            get {
                return this.ReferralCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralCategoryField, value) != true)) {
                    this.ReferralCategoryField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] ReferralDisposition {
            get {
                return this.ReferralDispositionField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralDispositionField, value) != true)) {
                    this.ReferralDispositionField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ReferralDocumentationCompletionStatus {
            get {
                return this.ReferralDocumentationCompletionStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralDocumentationCompletionStatusField, value) != true)) {
                    this.ReferralDocumentationCompletionStatusField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ReferralPriority {
            get {
                return this.ReferralPriorityField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralPriorityField, value) != true)) {
                    this.ReferralPriorityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] ReferralReason {
            get {
                return this.ReferralReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralReasonField, value) != true)) {
                    this.ReferralReasonField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferralReasonText {
            get {
                return this.ReferralReasonTextField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralReasonTextField, value) != true)) {
                    this.ReferralReasonTextField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ReferralStatus {
            get {
                return this.ReferralStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralStatusField, value) != true)) {
                    this.ReferralStatusField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ReferralType {
            get {
                return this.ReferralTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralTypeField, value) != true)) {
                    this.ReferralTypeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.MO RemainingBenefitAmount {
            get {
                return this.RemainingBenefitAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.RemainingBenefitAmountField, value) != true)) {
                    this.RemainingBenefitAmountField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SourceDate {
            get {
                return this.SourceDateField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceDateField, value) != true)) {
                    this.SourceDateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XTN SourcePhone {
            get {
                return this.SourcePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SourcePhoneField, value) != true)) {
                    this.SourcePhoneField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceText {
            get {
                return this.SourceTextField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceTextField, value) != true)) {
                    this.SourceTextField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RMI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RMI : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.DTM DateTimeIncidentField;
        
        private WelriFen.DataTypes.CWE IncidentTypeCodeField;
        
        private WelriFen.DataTypes.CWE RiskManagementIncidentCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue1Field, value) != true)) {
                    this.AdditionalValue1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue10Field, value) != true)) {
                    this.AdditionalValue10Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue11Field, value) != true)) {
                    this.AdditionalValue11Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue12Field, value) != true)) {
                    this.AdditionalValue12Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue13Field, value) != true)) {
                    this.AdditionalValue13Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue14Field, value) != true)) {
                    this.AdditionalValue14Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue15Field, value) != true)) {
                    this.AdditionalValue15Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue16Field, value) != true)) {
                    this.AdditionalValue16Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue17Field, value) != true)) {
                    this.AdditionalValue17Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue18Field, value) != true)) {
                    this.AdditionalValue18Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue19Field, value) != true)) {
                    this.AdditionalValue19Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue2Field, value) != true)) {
                    this.AdditionalValue2Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue20Field, value) != true)) {
                    this.AdditionalValue20Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue3Field, value) != true)) {
                    this.AdditionalValue3Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue4Field, value) != true)) {
                    this.AdditionalValue4Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue5Field, value) != true)) {
                    this.AdditionalValue5Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue6Field, value) != true)) {
                    this.AdditionalValue6Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue7Field, value) != true)) {
                    this.AdditionalValue7Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue8Field, value) != true)) {
                    this.AdditionalValue8Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue9Field, value) != true)) {
                    this.AdditionalValue9Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeIncident {
            get {
                return this.DateTimeIncidentField;
            }
            set {
                if ((object.ReferenceEquals(this.DateTimeIncidentField, value) != true)) {
                    this.DateTimeIncidentField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE IncidentTypeCode {
            get {
                return this.IncidentTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.IncidentTypeCodeField, value) != true)) {
                    this.IncidentTypeCodeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RiskManagementIncidentCode {
            get {
                return this.RiskManagementIncidentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RiskManagementIncidentCodeField, value) != true)) {
                    this.RiskManagementIncidentCodeField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CTI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CTI : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.EI SponsorStudyIDField;
        
        private WelriFen.DataTypes.CWE StudyPhaseIdentifierField;
        
        private WelriFen.DataTypes.CWE StudyScheduledTimePointField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue1Field, value) != true)) {
                    this.AdditionalValue1Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue10Field, value) != true)) {
                    this.AdditionalValue10Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue11Field, value) != true)) {
                    this.AdditionalValue11Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue12Field, value) != true)) {
                    this.AdditionalValue12Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue13Field, value) != true)) {
                    this.AdditionalValue13Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue14Field, value) != true)) {
                    this.AdditionalValue14Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue15Field, value) != true)) {
                    this.AdditionalValue15Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue16Field, value) != true)) {
                    this.AdditionalValue16Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue17Field, value) != true)) {
                    this.AdditionalValue17Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue18Field, value) != true)) {
                    this.AdditionalValue18Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue19Field, value) != true)) {
                    this.AdditionalValue19Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue2Field, value) != true)) {
                    this.AdditionalValue2Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue20Field, value) != true)) {
                    this.AdditionalValue20Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue3Field, value) != true)) {
                    this.AdditionalValue3Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue4Field, value) != true)) {
                    this.AdditionalValue4Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue5Field, value) != true)) {
                    this.AdditionalValue5Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue6Field, value) != true)) {
                    this.AdditionalValue6Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue7Field, value) != true)) {
                    this.AdditionalValue7Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue8Field, value) != true)) {
                    this.AdditionalValue8Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalValue9Field, value) != true)) {
                    this.AdditionalValue9Field = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI SponsorStudyID {
            get {
                return this.SponsorStudyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SponsorStudyIDField, value) != true)) {
                    this.SponsorStudyIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE StudyPhaseIdentifier {
            get {
                return this.StudyPhaseIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.StudyPhaseIdentifierField, value) != true)) {
                    this.StudyPhaseIdentifierField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE StudyScheduledTimePoint {
            get {
                return this.StudyScheduledTimePointField;
            }
            set {
                if ((object.ReferenceEquals(this.StudyScheduledTimePointField, value) != true)) {
                    this.StudyScheduledTimePointField = value;
                }
            }
        }
    }
}
