namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUT : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE ApprovalStatusField;
        
        private WelriFen.DataTypes.DTM AuthorizationEffectiveDateField;
        
        private WelriFen.DataTypes.DTM AuthorizationExpirationDateField;
        
        private EI AuthorizationIdentifierField;
        
        private CWE AuthorizationReferralTypeField;
        
        private CWE[] AuthorizedDisciplinesField;
        
        private XCN AuthorizedHealthProfessionalField;
        
        private CQ AuthorizedNumberofTreatmentsField;
        
        private XON AuthorizedProviderField;
        
        private CWE AuthorizingPayorCompanyIDField;
        
        private string AuthorizingPayorCompanyNameField;
        
        private CWE AuthorizingPayorPlanCodeField;
        
        private CWE ClinicalServiceField;
        
        private string CommentField;
        
        private CWE EncounterTypeField;
        
        private CQ NumberofAuthorizedTreatmentsUnitsField;
        
        private CQ NumberofScheduleTreatmentsUnitsField;
        
        private CQ NumberofUsedTreatmentsUnitsField;
        
        private WelriFen.DataTypes.DTM PlannedTreatmentStopDateField;
        
        private WelriFen.DataTypes.DTM ProcessDateField;
        
        private string ReasonTextField;
        
        private CP ReimbursementLimitField;
        
        private MO RemainingBenefitAmountField;
        
        private CWE[] RequestedDisciplinesField;
        
        private CQ RequestedNumberofTreatmentsField;
        
        private WelriFen.DataTypes.DTM SourceDateField;
        
        private XTN SourcePhoneField;
        
        private string SourceTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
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
        public CWE ApprovalStatus {
            get {
                return this.ApprovalStatusField;
            }
            set {
                this.ApprovalStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM AuthorizationEffectiveDate {
            get {
                return this.AuthorizationEffectiveDateField;
            }
            set {
                this.AuthorizationEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM AuthorizationExpirationDate {
            get {
                return this.AuthorizationExpirationDateField;
            }
            set {
                this.AuthorizationExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI AuthorizationIdentifier {
            get {
                return this.AuthorizationIdentifierField;
            }
            set {
                this.AuthorizationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AuthorizationReferralType {
            get {
                return this.AuthorizationReferralTypeField;
            }
            set {
                this.AuthorizationReferralTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AuthorizedDisciplines {
            get {
                return this.AuthorizedDisciplinesField;
            }
            set {
                this.AuthorizedDisciplinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN AuthorizedHealthProfessional {
            get {
                return this.AuthorizedHealthProfessionalField;
            }
            set {
                this.AuthorizedHealthProfessionalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ AuthorizedNumberofTreatments {
            get {
                return this.AuthorizedNumberofTreatmentsField;
            }
            set {
                this.AuthorizedNumberofTreatmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON AuthorizedProvider {
            get {
                return this.AuthorizedProviderField;
            }
            set {
                this.AuthorizedProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AuthorizingPayorCompanyID {
            get {
                return this.AuthorizingPayorCompanyIDField;
            }
            set {
                this.AuthorizingPayorCompanyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorizingPayorCompanyName {
            get {
                return this.AuthorizingPayorCompanyNameField;
            }
            set {
                this.AuthorizingPayorCompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AuthorizingPayorPlanCode {
            get {
                return this.AuthorizingPayorPlanCodeField;
            }
            set {
                this.AuthorizingPayorPlanCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ClinicalService {
            get {
                return this.ClinicalServiceField;
            }
            set {
                this.ClinicalServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EncounterType {
            get {
                return this.EncounterTypeField;
            }
            set {
                this.EncounterTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ NumberofAuthorizedTreatmentsUnits {
            get {
                return this.NumberofAuthorizedTreatmentsUnitsField;
            }
            set {
                this.NumberofAuthorizedTreatmentsUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ NumberofScheduleTreatmentsUnits {
            get {
                return this.NumberofScheduleTreatmentsUnitsField;
            }
            set {
                this.NumberofScheduleTreatmentsUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ NumberofUsedTreatmentsUnits {
            get {
                return this.NumberofUsedTreatmentsUnitsField;
            }
            set {
                this.NumberofUsedTreatmentsUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PlannedTreatmentStopDate {
            get {
                return this.PlannedTreatmentStopDateField;
            }
            set {
                this.PlannedTreatmentStopDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProcessDate {
            get {
                return this.ProcessDateField;
            }
            set {
                this.ProcessDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReasonText {
            get {
                return this.ReasonTextField;
            }
            set {
                this.ReasonTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP ReimbursementLimit {
            get {
                return this.ReimbursementLimitField;
            }
            set {
                this.ReimbursementLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO RemainingBenefitAmount {
            get {
                return this.RemainingBenefitAmountField;
            }
            set {
                this.RemainingBenefitAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] RequestedDisciplines {
            get {
                return this.RequestedDisciplinesField;
            }
            set {
                this.RequestedDisciplinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ RequestedNumberofTreatments {
            get {
                return this.RequestedNumberofTreatmentsField;
            }
            set {
                this.RequestedNumberofTreatmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SourceDate {
            get {
                return this.SourceDateField;
            }
            set {
                this.SourceDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN SourcePhone {
            get {
                return this.SourcePhoneField;
            }
            set {
                this.SourcePhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceText {
            get {
                return this.SourceTextField;
            }
            set {
                this.SourceTextField = value;
            }
        }
    }
}
