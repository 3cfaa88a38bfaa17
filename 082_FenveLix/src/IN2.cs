namespace FenveLix {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IN2", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IN2 : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private string BabyCoverageField;
        
        private string BloodDeductibleField;
        
        private string ChampusIDNumberField;
        
        private string ChampusNonAvailCertonFileField;
        
        private string ChampusOrganizationField;
        
        private CWE ChampusRankGradeField;
        
        private WelriFen.DataTypes.DT ChampusRetireDateField;
        
        private CWE ChampusServiceField;
        
        private XPN[] ChampusSponsorNameField;
        
        private string ChampusStationField;
        
        private CWE ChampusStatusField;
        
        private CWE[] CitizenshipField;
        
        private string CombineBabyBillField;
        
        private string CopayLimitFlagField;
        
        private DDI DailyDeductibleField;
        
        private CWE DependentofChampusRecipientField;
        
        private CWE EligibilitySourceField;
        
        private XPN[] EmployerContactPersonNameField;
        
        private XTN[] EmployerContactPersonPhoneNumberField;
        
        private CWE EmployerContactReasonField;
        
        private CWE EmployerInformationDataField;
        
        private WelriFen.DataTypes.DT EmploymentStopDateField;
        
        private CWE[] EthnicGroupField;
        
        private CWE GuarantorsRelationshiptoInsuredField;
        
        private XTN[] InsuranceCoContactPhoneNumberField;
        
        private CWE InsuranceCoContactReasonField;
        
        private XON[] InsuredEmployerOrganizationNameandIDField;
        
        private XON[] InsuredOrganizationNameandIDField;
        
        private XTN[] InsuredsContactPersonPhoneNumberField;
        
        private CWE[] InsuredsContactPersonReasonField;
        
        private XPN[] InsuredsContactPersonsNameField;
        
        private CX[] InsuredsEmployeeIDField;
        
        private XTN[] InsuredsEmployerPhoneNumberField;
        
        private XCN[] InsuredsEmployersNameandIDField;
        
        private WelriFen.DataTypes.DT InsuredsEmploymentStartDateField;
        
        private XTN[] InsuredsPhoneNumberHomeField;
        
        private string InsuredsSocialSecurityNumberField;
        
        private JCC JobCodeClassField;
        
        private CWE JobStatusField;
        
        private string JobTitleField;
        
        private CWE LivingArrangementField;
        
        private CWE LivingDependencyField;
        
        private CWE[] MailClaimPartyField;
        
        private CWE[] MaritalStatusField;
        
        private XPN[] MedicaidCaseNameField;
        
        private string MedicaidCaseNumberField;
        
        private string MedicareHealthInsCardNumberField;
        
        private CWE MilitaryHandicappedProgramField;
        
        private XPN[] MothersMaidenNameField;
        
        private CWE NationalityCodeField;
        
        private CWE[] NonCoveredInsuranceCodeField;
        
        private CX PatientMemberNumberField;
        
        private CWE PatientRelationshiptoInsuredField;
        
        private CX[] PayorIDField;
        
        private CX[] PayorSubscriberIDField;
        
        private CWE PolicyScopeField;
        
        private CWE PolicySourceField;
        
        private PTA[] PolicyTypeAmountField;
        
        private CWE PrimaryLanguageField;
        
        private string ProtectionIndicatorField;
        
        private CWE PublicityIndicatorField;
        
        private CWE[] RaceField;
        
        private WelriFen.DataTypes.DT RelationshiptothePatientStartDateField;
        
        private WelriFen.DataTypes.DT[] RelationshiptothePatientStopDateField;
        
        private CWE ReligionField;
        
        private RMC[] RoomCoverageTypeAmountField;
        
        private XPN[] SpecialCoverageApprovalNameField;
        
        private string SpecialCoverageApprovalTitleField;
        
        private string StoplossLimitFlagField;
        
        private CWE StudentIndicatorField;
        
        private string SuspendFlagField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AmbulatoryStatus {
            get {
                return this.AmbulatoryStatusField;
            }
            set {
                this.AmbulatoryStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BabyCoverage {
            get {
                return this.BabyCoverageField;
            }
            set {
                this.BabyCoverageField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BloodDeductible {
            get {
                return this.BloodDeductibleField;
            }
            set {
                this.BloodDeductibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChampusIDNumber {
            get {
                return this.ChampusIDNumberField;
            }
            set {
                this.ChampusIDNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChampusNonAvailCertonFile {
            get {
                return this.ChampusNonAvailCertonFileField;
            }
            set {
                this.ChampusNonAvailCertonFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChampusOrganization {
            get {
                return this.ChampusOrganizationField;
            }
            set {
                this.ChampusOrganizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ChampusRankGrade {
            get {
                return this.ChampusRankGradeField;
            }
            set {
                this.ChampusRankGradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ChampusRetireDate {
            get {
                return this.ChampusRetireDateField;
            }
            set {
                this.ChampusRetireDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ChampusService {
            get {
                return this.ChampusServiceField;
            }
            set {
                this.ChampusServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] ChampusSponsorName {
            get {
                return this.ChampusSponsorNameField;
            }
            set {
                this.ChampusSponsorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChampusStation {
            get {
                return this.ChampusStationField;
            }
            set {
                this.ChampusStationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ChampusStatus {
            get {
                return this.ChampusStatusField;
            }
            set {
                this.ChampusStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Citizenship {
            get {
                return this.CitizenshipField;
            }
            set {
                this.CitizenshipField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CombineBabyBill {
            get {
                return this.CombineBabyBillField;
            }
            set {
                this.CombineBabyBillField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopayLimitFlag {
            get {
                return this.CopayLimitFlagField;
            }
            set {
                this.CopayLimitFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DDI DailyDeductible {
            get {
                return this.DailyDeductibleField;
            }
            set {
                this.DailyDeductibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DependentofChampusRecipient {
            get {
                return this.DependentofChampusRecipientField;
            }
            set {
                this.DependentofChampusRecipientField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EligibilitySource {
            get {
                return this.EligibilitySourceField;
            }
            set {
                this.EligibilitySourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] EmployerContactPersonName {
            get {
                return this.EmployerContactPersonNameField;
            }
            set {
                this.EmployerContactPersonNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] EmployerContactPersonPhoneNumber {
            get {
                return this.EmployerContactPersonPhoneNumberField;
            }
            set {
                this.EmployerContactPersonPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EmployerContactReason {
            get {
                return this.EmployerContactReasonField;
            }
            set {
                this.EmployerContactReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EmployerInformationData {
            get {
                return this.EmployerInformationDataField;
            }
            set {
                this.EmployerInformationDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT EmploymentStopDate {
            get {
                return this.EmploymentStopDateField;
            }
            set {
                this.EmploymentStopDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] EthnicGroup {
            get {
                return this.EthnicGroupField;
            }
            set {
                this.EthnicGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GuarantorsRelationshiptoInsured {
            get {
                return this.GuarantorsRelationshiptoInsuredField;
            }
            set {
                this.GuarantorsRelationshiptoInsuredField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] InsuranceCoContactPhoneNumber {
            get {
                return this.InsuranceCoContactPhoneNumberField;
            }
            set {
                this.InsuranceCoContactPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InsuranceCoContactReason {
            get {
                return this.InsuranceCoContactReasonField;
            }
            set {
                this.InsuranceCoContactReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] InsuredEmployerOrganizationNameandID {
            get {
                return this.InsuredEmployerOrganizationNameandIDField;
            }
            set {
                this.InsuredEmployerOrganizationNameandIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] InsuredOrganizationNameandID {
            get {
                return this.InsuredOrganizationNameandIDField;
            }
            set {
                this.InsuredOrganizationNameandIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] InsuredsContactPersonPhoneNumber {
            get {
                return this.InsuredsContactPersonPhoneNumberField;
            }
            set {
                this.InsuredsContactPersonPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] InsuredsContactPersonReason {
            get {
                return this.InsuredsContactPersonReasonField;
            }
            set {
                this.InsuredsContactPersonReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] InsuredsContactPersonsName {
            get {
                return this.InsuredsContactPersonsNameField;
            }
            set {
                this.InsuredsContactPersonsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] InsuredsEmployeeID {
            get {
                return this.InsuredsEmployeeIDField;
            }
            set {
                this.InsuredsEmployeeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] InsuredsEmployerPhoneNumber {
            get {
                return this.InsuredsEmployerPhoneNumberField;
            }
            set {
                this.InsuredsEmployerPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] InsuredsEmployersNameandID {
            get {
                return this.InsuredsEmployersNameandIDField;
            }
            set {
                this.InsuredsEmployersNameandIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT InsuredsEmploymentStartDate {
            get {
                return this.InsuredsEmploymentStartDateField;
            }
            set {
                this.InsuredsEmploymentStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] InsuredsPhoneNumberHome {
            get {
                return this.InsuredsPhoneNumberHomeField;
            }
            set {
                this.InsuredsPhoneNumberHomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredsSocialSecurityNumber {
            get {
                return this.InsuredsSocialSecurityNumberField;
            }
            set {
                this.InsuredsSocialSecurityNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JCC JobCodeClass {
            get {
                return this.JobCodeClassField;
            }
            set {
                this.JobCodeClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JobStatus {
            get {
                return this.JobStatusField;
            }
            set {
                this.JobStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobTitle {
            get {
                return this.JobTitleField;
            }
            set {
                this.JobTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingArrangement {
            get {
                return this.LivingArrangementField;
            }
            set {
                this.LivingArrangementField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingDependency {
            get {
                return this.LivingDependencyField;
            }
            set {
                this.LivingDependencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] MailClaimParty {
            get {
                return this.MailClaimPartyField;
            }
            set {
                this.MailClaimPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] MaritalStatus {
            get {
                return this.MaritalStatusField;
            }
            set {
                this.MaritalStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] MedicaidCaseName {
            get {
                return this.MedicaidCaseNameField;
            }
            set {
                this.MedicaidCaseNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicaidCaseNumber {
            get {
                return this.MedicaidCaseNumberField;
            }
            set {
                this.MedicaidCaseNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicareHealthInsCardNumber {
            get {
                return this.MedicareHealthInsCardNumberField;
            }
            set {
                this.MedicareHealthInsCardNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MilitaryHandicappedProgram {
            get {
                return this.MilitaryHandicappedProgramField;
            }
            set {
                this.MilitaryHandicappedProgramField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] MothersMaidenName {
            get {
                return this.MothersMaidenNameField;
            }
            set {
                this.MothersMaidenNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE NationalityCode {
            get {
                return this.NationalityCodeField;
            }
            set {
                this.NationalityCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] NonCoveredInsuranceCode {
            get {
                return this.NonCoveredInsuranceCodeField;
            }
            set {
                this.NonCoveredInsuranceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX PatientMemberNumber {
            get {
                return this.PatientMemberNumberField;
            }
            set {
                this.PatientMemberNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PatientRelationshiptoInsured {
            get {
                return this.PatientRelationshiptoInsuredField;
            }
            set {
                this.PatientRelationshiptoInsuredField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] PayorID {
            get {
                return this.PayorIDField;
            }
            set {
                this.PayorIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] PayorSubscriberID {
            get {
                return this.PayorSubscriberIDField;
            }
            set {
                this.PayorSubscriberIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PolicyScope {
            get {
                return this.PolicyScopeField;
            }
            set {
                this.PolicyScopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PolicySource {
            get {
                return this.PolicySourceField;
            }
            set {
                this.PolicySourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTA[] PolicyTypeAmount {
            get {
                return this.PolicyTypeAmountField;
            }
            set {
                this.PolicyTypeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrimaryLanguage {
            get {
                return this.PrimaryLanguageField;
            }
            set {
                this.PrimaryLanguageField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtectionIndicator {
            get {
                return this.ProtectionIndicatorField;
            }
            set {
                this.ProtectionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PublicityIndicator {
            get {
                return this.PublicityIndicatorField;
            }
            set {
                this.PublicityIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Race {
            get {
                return this.RaceField;
            }
            set {
                this.RaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT RelationshiptothePatientStartDate {
            get {
                return this.RelationshiptothePatientStartDateField;
            }
            set {
                this.RelationshiptothePatientStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT[] RelationshiptothePatientStopDate {
            get {
                return this.RelationshiptothePatientStopDateField;
            }
            set {
                this.RelationshiptothePatientStopDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Religion {
            get {
                return this.ReligionField;
            }
            set {
                this.ReligionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RMC[] RoomCoverageTypeAmount {
            get {
                return this.RoomCoverageTypeAmountField;
            }
            set {
                this.RoomCoverageTypeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] SpecialCoverageApprovalName {
            get {
                return this.SpecialCoverageApprovalNameField;
            }
            set {
                this.SpecialCoverageApprovalNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialCoverageApprovalTitle {
            get {
                return this.SpecialCoverageApprovalTitleField;
            }
            set {
                this.SpecialCoverageApprovalTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StoplossLimitFlag {
            get {
                return this.StoplossLimitFlagField;
            }
            set {
                this.StoplossLimitFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StudentIndicator {
            get {
                return this.StudentIndicatorField;
            }
            set {
                this.StudentIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuspendFlag {
            get {
                return this.SuspendFlagField;
            }
            set {
                this.SuspendFlagField = value;
            }
        }
    }
}
