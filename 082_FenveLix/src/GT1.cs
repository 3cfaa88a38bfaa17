namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GT1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GT1 : WelriFen.DataTypes.AbstractSegment {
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
        
        private CWE[] AmbulatoryStatusField;
        
        private CWE[] CitizenshipField;
        
        private XPN[] ContactPersonsNameField;
        
        private XTN[] ContactPersonsTelephoneNumberField;
        
        private CWE ContactReasonField;
        
        private CWE ContactRelationshipCodeField;
        
        private WelriFen.DataTypes.DT EmploymentStopDateField;
        
        private CWE[] EthnicGroupField;
        
        private XAD[] GuarantorAddressField;
        
        private string GuarantorBillingHoldFlagField;
        
        private string GuarantorBirthPlaceField;
        
        private CWE GuarantorChargeAdjustmentCodeField;
        
        private CWE GuarantorCreditRatingCodeField;
        
        private WelriFen.DataTypes.DT GuarantorDateBeginField;
        
        private WelriFen.DataTypes.DT GuarantorDateEndField;
        
        private WelriFen.DataTypes.DTM GuarantorDateTimeOfBirthField;
        
        private WelriFen.DataTypes.DTM GuarantorDeathDateAndTimeField;
        
        private string GuarantorDeathFlagField;
        
        private CX[] GuarantorEmployeeIDNumberField;
        
        private XAD[] GuarantorEmployerAddressField;
        
        private CX[] GuarantorEmployerIDNumberField;
        
        private XPN[] GuarantorEmployerNameField;
        
        private XTN[] GuarantorEmployerPhoneNumberField;
        
        private XON[] GuarantorEmployersOrganizationNameField;
        
        private CWE GuarantorEmploymentStatusField;
        
        private FC GuarantorFinancialClassField;
        
        private WelriFen.DataTypes.DT GuarantorHireEffectiveDateField;
        
        private CP GuarantorHouseholdAnnualIncomeField;
        
        private WelriFen.DataTypes.NM GuarantorHouseholdSizeField;
        
        private CWE GuarantorMaritalStatusCodeField;
        
        private XPN[] GuarantorNameField;
        
        private CX[] GuarantorNumberField;
        
        private XON[] GuarantorOrganizationNameField;
        
        private XTN[] GuarantorPhNumBusinessField;
        
        private XTN[] GuarantorPhNumHomeField;
        
        private WelriFen.DataTypes.NM GuarantorPriorityField;
        
        private CWE[] GuarantorRaceField;
        
        private CWE GuarantorRelationshipField;
        
        private string GuarantorSSNField;
        
        private CWE GuarantorSexField;
        
        private XPN[] GuarantorSpouseNameField;
        
        private CWE GuarantorTypeField;
        
        private CWE HandicapField;
        
        private JCC JobCodeClassField;
        
        private CWE JobStatusField;
        
        private string JobTitleField;
        
        private CWE LivingArrangementField;
        
        private CWE LivingDependencyField;
        
        private XPN[] MothersMaidenNameField;
        
        private CWE NationalityCodeField;
        
        private CWE PrimaryLanguageField;
        
        private string ProtectionIndicatorField;
        
        private CWE PublicityIndicatorField;
        
        private CWE ReligionField;
        
        private string SetIDGuarantorField;
        
        private CWE StudentIndicatorField;
        
        private CWE VIPIndicatorField;
        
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
        public CWE[] AmbulatoryStatus {
            get {
                return this.AmbulatoryStatusField;
            }
            set {
                this.AmbulatoryStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Citizenship {
            get {
                return this.CitizenshipField;
            }
            set {
                this.CitizenshipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] ContactPersonsName {
            get {
                return this.ContactPersonsNameField;
            }
            set {
                this.ContactPersonsNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] ContactPersonsTelephoneNumber {
            get {
                return this.ContactPersonsTelephoneNumberField;
            }
            set {
                this.ContactPersonsTelephoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ContactReason {
            get {
                return this.ContactReasonField;
            }
            set {
                this.ContactReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ContactRelationshipCode {
            get {
                return this.ContactRelationshipCodeField;
            }
            set {
                this.ContactRelationshipCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT EmploymentStopDate {
            get {
                return this.EmploymentStopDateField;
            }
            set {
                this.EmploymentStopDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] EthnicGroup {
            get {
                return this.EthnicGroupField;
            }
            set {
                this.EthnicGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] GuarantorAddress {
            get {
                return this.GuarantorAddressField;
            }
            set {
                this.GuarantorAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GuarantorBillingHoldFlag {
            get {
                return this.GuarantorBillingHoldFlagField;
            }
            set {
                this.GuarantorBillingHoldFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GuarantorBirthPlace {
            get {
                return this.GuarantorBirthPlaceField;
            }
            set {
                this.GuarantorBirthPlaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorChargeAdjustmentCode {
            get {
                return this.GuarantorChargeAdjustmentCodeField;
            }
            set {
                this.GuarantorChargeAdjustmentCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorCreditRatingCode {
            get {
                return this.GuarantorCreditRatingCodeField;
            }
            set {
                this.GuarantorCreditRatingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT GuarantorDateBegin {
            get {
                return this.GuarantorDateBeginField;
            }
            set {
                this.GuarantorDateBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT GuarantorDateEnd {
            get {
                return this.GuarantorDateEndField;
            }
            set {
                this.GuarantorDateEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GuarantorDateTimeOfBirth {
            get {
                return this.GuarantorDateTimeOfBirthField;
            }
            set {
                this.GuarantorDateTimeOfBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GuarantorDeathDateAndTime {
            get {
                return this.GuarantorDeathDateAndTimeField;
            }
            set {
                this.GuarantorDeathDateAndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GuarantorDeathFlag {
            get {
                return this.GuarantorDeathFlagField;
            }
            set {
                this.GuarantorDeathFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] GuarantorEmployeeIDNumber {
            get {
                return this.GuarantorEmployeeIDNumberField;
            }
            set {
                this.GuarantorEmployeeIDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] GuarantorEmployerAddress {
            get {
                return this.GuarantorEmployerAddressField;
            }
            set {
                this.GuarantorEmployerAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] GuarantorEmployerIDNumber {
            get {
                return this.GuarantorEmployerIDNumberField;
            }
            set {
                this.GuarantorEmployerIDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] GuarantorEmployerName {
            get {
                return this.GuarantorEmployerNameField;
            }
            set {
                this.GuarantorEmployerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] GuarantorEmployerPhoneNumber {
            get {
                return this.GuarantorEmployerPhoneNumberField;
            }
            set {
                this.GuarantorEmployerPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] GuarantorEmployersOrganizationName {
            get {
                return this.GuarantorEmployersOrganizationNameField;
            }
            set {
                this.GuarantorEmployersOrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorEmploymentStatus {
            get {
                return this.GuarantorEmploymentStatusField;
            }
            set {
                this.GuarantorEmploymentStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FC GuarantorFinancialClass {
            get {
                return this.GuarantorFinancialClassField;
            }
            set {
                this.GuarantorFinancialClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT GuarantorHireEffectiveDate {
            get {
                return this.GuarantorHireEffectiveDateField;
            }
            set {
                this.GuarantorHireEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP GuarantorHouseholdAnnualIncome {
            get {
                return this.GuarantorHouseholdAnnualIncomeField;
            }
            set {
                this.GuarantorHouseholdAnnualIncomeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GuarantorHouseholdSize {
            get {
                return this.GuarantorHouseholdSizeField;
            }
            set {
                this.GuarantorHouseholdSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorMaritalStatusCode {
            get {
                return this.GuarantorMaritalStatusCodeField;
            }
            set {
                this.GuarantorMaritalStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] GuarantorName {
            get {
                return this.GuarantorNameField;
            }
            set {
                this.GuarantorNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] GuarantorNumber {
            get {
                return this.GuarantorNumberField;
            }
            set {
                this.GuarantorNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] GuarantorOrganizationName {
            get {
                return this.GuarantorOrganizationNameField;
            }
            set {
                this.GuarantorOrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] GuarantorPhNumBusiness {
            get {
                return this.GuarantorPhNumBusinessField;
            }
            set {
                this.GuarantorPhNumBusinessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] GuarantorPhNumHome {
            get {
                return this.GuarantorPhNumHomeField;
            }
            set {
                this.GuarantorPhNumHomeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GuarantorPriority {
            get {
                return this.GuarantorPriorityField;
            }
            set {
                this.GuarantorPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] GuarantorRace {
            get {
                return this.GuarantorRaceField;
            }
            set {
                this.GuarantorRaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorRelationship {
            get {
                return this.GuarantorRelationshipField;
            }
            set {
                this.GuarantorRelationshipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GuarantorSSN {
            get {
                return this.GuarantorSSNField;
            }
            set {
                this.GuarantorSSNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorSex {
            get {
                return this.GuarantorSexField;
            }
            set {
                this.GuarantorSexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] GuarantorSpouseName {
            get {
                return this.GuarantorSpouseNameField;
            }
            set {
                this.GuarantorSpouseNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorType {
            get {
                return this.GuarantorTypeField;
            }
            set {
                this.GuarantorTypeField = value;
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
        public JCC JobCodeClass {
            get {
                return this.JobCodeClassField;
            }
            set {
                this.JobCodeClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JobStatus {
            get {
                return this.JobStatusField;
            }
            set {
                this.JobStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobTitle {
            get {
                return this.JobTitleField;
            }
            set {
                this.JobTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingArrangement {
            get {
                return this.LivingArrangementField;
            }
            set {
                this.LivingArrangementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingDependency {
            get {
                return this.LivingDependencyField;
            }
            set {
                this.LivingDependencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] MothersMaidenName {
            get {
                return this.MothersMaidenNameField;
            }
            set {
                this.MothersMaidenNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE NationalityCode {
            get {
                return this.NationalityCodeField;
            }
            set {
                this.NationalityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrimaryLanguage {
            get {
                return this.PrimaryLanguageField;
            }
            set {
                this.PrimaryLanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtectionIndicator {
            get {
                return this.ProtectionIndicatorField;
            }
            set {
                this.ProtectionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PublicityIndicator {
            get {
                return this.PublicityIndicatorField;
            }
            set {
                this.PublicityIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Religion {
            get {
                return this.ReligionField;
            }
            set {
                this.ReligionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDGuarantor {
            get {
                return this.SetIDGuarantorField;
            }
            set {
                this.SetIDGuarantorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StudentIndicator {
            get {
                return this.StudentIndicatorField;
            }
            set {
                this.StudentIndicatorField = value;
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
    }
}
