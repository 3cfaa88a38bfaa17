namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IN1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IN1 : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE AssignmentOfBenefitsField;
        
        private AUI AuthorizationInformationField;
        
        private CWE BillingStatusField;
        
        private CWE CompanyPlanCodeField;
        
        private string CoordOfBenPriorityField;
        
        private CWE CoordinationOfBenefitsField;
        
        private CWE CoverageTypeField;
        
        private WelriFen.DataTypes.NM DelaybeforelifetimereservedaysField;
        
        private CX[] ExternalHealthPlanIdentifiersField;
        
        private XON[] GroupNameField;
        
        private string GroupNumberField;
        
        private CWE HandicapField;
        
        private XPN[] InsuranceCoContactPersonField;
        
        private XTN[] InsuranceCoPhoneNumberField;
        
        private XAD[] InsuranceCompanyAddressField;
        
        private CX[] InsuranceCompanyIDField;
        
        private XON[] InsuranceCompanyNameField;
        
        private CWE InsurancePlanIDField;
        
        private XAD[] InsuredsAddressField;
        
        private string InsuredsBirthPlaceField;
        
        private WelriFen.DataTypes.DTM InsuredsDateOfBirthField;
        
        private XAD[] InsuredsEmployerAddressField;
        
        private CWE InsuredsEmploymentStatusField;
        
        private XON[] InsuredsGroupEmpNameField;
        
        private CX[] InsuredsIDNumberField;
        
        private CWE InsuredsRelationshipToPatientField;
        
        private CWE InsuredsSexField;
        
        private CX[] InsuredsgroupemployerIDField;
        
        private WelriFen.DataTypes.NM LifetimeReserveDaysField;
        
        private XPN[] NameOfInsuredField;
        
        private WelriFen.DataTypes.DT NoticeOfAdmissionDateField;
        
        private string NoticeofAdmissionCodeField;
        
        private WelriFen.DataTypes.DT PlanEffectiveDateField;
        
        private WelriFen.DataTypes.DT PlanExpirationDateField;
        
        private CWE PlanTypeField;
        
        private CP PolicyDeductibleField;
        
        private CP PolicyLimitAmountField;
        
        private WelriFen.DataTypes.NM PolicyLimitDaysField;
        
        private string PolicyNumberField;
        
        private string PreAdmitCertPACField;
        
        private CWE PriorInsurancePlanIDField;
        
        private CWE ReleaseInformationCodeField;
        
        private WelriFen.DataTypes.DT ReportOfEligibilityDateField;
        
        private string ReportOfEligibilityFlagField;
        
        private CP RoomRatePrivateField;
        
        private CP RoomRateSemiPrivateField;
        
        private string SetIDInsuranceField;
        
        private CWE SignatureCodeField;
        
        private WelriFen.DataTypes.DT SignatureCodeDateField;
        
        private CWE TypeOfAgreementCodeField;
        
        private CWE VIPIndicatorField;
        
        private XCN[] VerificationByField;
        
        private WelriFen.DataTypes.DTM VerificationDateTimeField;
        
        private string VerificationStatusField;
        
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
        public CWE AssignmentOfBenefits {
            get {
                return this.AssignmentOfBenefitsField;
            }
            set {
                this.AssignmentOfBenefitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUI AuthorizationInformation {
            get {
                return this.AuthorizationInformationField;
            }
            set {
                this.AuthorizationInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE BillingStatus {
            get {
                return this.BillingStatusField;
            }
            set {
                this.BillingStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CompanyPlanCode {
            get {
                return this.CompanyPlanCodeField;
            }
            set {
                this.CompanyPlanCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CoordOfBenPriority {
            get {
                return this.CoordOfBenPriorityField;
            }
            set {
                this.CoordOfBenPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CoordinationOfBenefits {
            get {
                return this.CoordinationOfBenefitsField;
            }
            set {
                this.CoordinationOfBenefitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CoverageType {
            get {
                return this.CoverageTypeField;
            }
            set {
                this.CoverageTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Delaybeforelifetimereservedays {
            get {
                return this.DelaybeforelifetimereservedaysField;
            }
            set {
                this.DelaybeforelifetimereservedaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] ExternalHealthPlanIdentifiers {
            get {
                return this.ExternalHealthPlanIdentifiersField;
            }
            set {
                this.ExternalHealthPlanIdentifiersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                this.GroupNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupNumber {
            get {
                return this.GroupNumberField;
            }
            set {
                this.GroupNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Handicap {
            get {
                return this.HandicapField;
            }
            set {
                this.HandicapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] InsuranceCoContactPerson {
            get {
                return this.InsuranceCoContactPersonField;
            }
            set {
                this.InsuranceCoContactPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] InsuranceCoPhoneNumber {
            get {
                return this.InsuranceCoPhoneNumberField;
            }
            set {
                this.InsuranceCoPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] InsuranceCompanyAddress {
            get {
                return this.InsuranceCompanyAddressField;
            }
            set {
                this.InsuranceCompanyAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] InsuranceCompanyID {
            get {
                return this.InsuranceCompanyIDField;
            }
            set {
                this.InsuranceCompanyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] InsuranceCompanyName {
            get {
                return this.InsuranceCompanyNameField;
            }
            set {
                this.InsuranceCompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InsurancePlanID {
            get {
                return this.InsurancePlanIDField;
            }
            set {
                this.InsurancePlanIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] InsuredsAddress {
            get {
                return this.InsuredsAddressField;
            }
            set {
                this.InsuredsAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredsBirthPlace {
            get {
                return this.InsuredsBirthPlaceField;
            }
            set {
                this.InsuredsBirthPlaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InsuredsDateOfBirth {
            get {
                return this.InsuredsDateOfBirthField;
            }
            set {
                this.InsuredsDateOfBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] InsuredsEmployerAddress {
            get {
                return this.InsuredsEmployerAddressField;
            }
            set {
                this.InsuredsEmployerAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InsuredsEmploymentStatus {
            get {
                return this.InsuredsEmploymentStatusField;
            }
            set {
                this.InsuredsEmploymentStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] InsuredsGroupEmpName {
            get {
                return this.InsuredsGroupEmpNameField;
            }
            set {
                this.InsuredsGroupEmpNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] InsuredsIDNumber {
            get {
                return this.InsuredsIDNumberField;
            }
            set {
                this.InsuredsIDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InsuredsRelationshipToPatient {
            get {
                return this.InsuredsRelationshipToPatientField;
            }
            set {
                this.InsuredsRelationshipToPatientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InsuredsSex {
            get {
                return this.InsuredsSexField;
            }
            set {
                this.InsuredsSexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] InsuredsgroupemployerID {
            get {
                return this.InsuredsgroupemployerIDField;
            }
            set {
                this.InsuredsgroupemployerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM LifetimeReserveDays {
            get {
                return this.LifetimeReserveDaysField;
            }
            set {
                this.LifetimeReserveDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] NameOfInsured {
            get {
                return this.NameOfInsuredField;
            }
            set {
                this.NameOfInsuredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT NoticeOfAdmissionDate {
            get {
                return this.NoticeOfAdmissionDateField;
            }
            set {
                this.NoticeOfAdmissionDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoticeofAdmissionCode {
            get {
                return this.NoticeofAdmissionCodeField;
            }
            set {
                this.NoticeofAdmissionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PlanEffectiveDate {
            get {
                return this.PlanEffectiveDateField;
            }
            set {
                this.PlanEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PlanExpirationDate {
            get {
                return this.PlanExpirationDateField;
            }
            set {
                this.PlanExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PlanType {
            get {
                return this.PlanTypeField;
            }
            set {
                this.PlanTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP PolicyDeductible {
            get {
                return this.PolicyDeductibleField;
            }
            set {
                this.PolicyDeductibleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP PolicyLimitAmount {
            get {
                return this.PolicyLimitAmountField;
            }
            set {
                this.PolicyLimitAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PolicyLimitDays {
            get {
                return this.PolicyLimitDaysField;
            }
            set {
                this.PolicyLimitDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyNumber {
            get {
                return this.PolicyNumberField;
            }
            set {
                this.PolicyNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreAdmitCertPAC {
            get {
                return this.PreAdmitCertPACField;
            }
            set {
                this.PreAdmitCertPACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PriorInsurancePlanID {
            get {
                return this.PriorInsurancePlanIDField;
            }
            set {
                this.PriorInsurancePlanIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ReleaseInformationCode {
            get {
                return this.ReleaseInformationCodeField;
            }
            set {
                this.ReleaseInformationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ReportOfEligibilityDate {
            get {
                return this.ReportOfEligibilityDateField;
            }
            set {
                this.ReportOfEligibilityDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportOfEligibilityFlag {
            get {
                return this.ReportOfEligibilityFlagField;
            }
            set {
                this.ReportOfEligibilityFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP RoomRatePrivate {
            get {
                return this.RoomRatePrivateField;
            }
            set {
                this.RoomRatePrivateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP RoomRateSemiPrivate {
            get {
                return this.RoomRateSemiPrivateField;
            }
            set {
                this.RoomRateSemiPrivateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDInsurance {
            get {
                return this.SetIDInsuranceField;
            }
            set {
                this.SetIDInsuranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SignatureCode {
            get {
                return this.SignatureCodeField;
            }
            set {
                this.SignatureCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT SignatureCodeDate {
            get {
                return this.SignatureCodeDateField;
            }
            set {
                this.SignatureCodeDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TypeOfAgreementCode {
            get {
                return this.TypeOfAgreementCodeField;
            }
            set {
                this.TypeOfAgreementCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE VIPIndicator {
            get {
                return this.VIPIndicatorField;
            }
            set {
                this.VIPIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] VerificationBy {
            get {
                return this.VerificationByField;
            }
            set {
                this.VerificationByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM VerificationDateTime {
            get {
                return this.VerificationDateTimeField;
            }
            set {
                this.VerificationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerificationStatus {
            get {
                return this.VerificationStatusField;
            }
            set {
                this.VerificationStatusField = value;
            }
        }
    }
}
