namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STF : WelriFen.DataTypes.AbstractSegment {
        private string ActiveInactiveFlagField;
        private string AdditionalInsuredonAutoField;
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
        private WelriFen.DataTypes.DT AutoInsExpiresField;
        private CWE[] BackupPersonIDField;
        private CWE[] CitizenshipField;
        private string CopyAutoInsField;
        private CWE[] CostCenterCodeField;
        private WelriFen.DataTypes.DT DateLastDMVReviewField;
        private WelriFen.DataTypes.DT DateNextDMVReviewField;
        private WelriFen.DataTypes.DTM DateofBirthField;
        private WelriFen.DataTypes.DTM DeathDateandTimeField;
        private string DeathIndicatorField;
        private CWE[] DepartmentField;
        private DLN DriversLicenseNumberField;
        private string[] EMailAddressField;
        private CWE EmploymentStatusCodeField;
        private CWE EthnicGroupField;
        private WelriFen.DataTypes.DT ExpectedReturnDateField;
        private string GenericClassificationIndicatorField;
        private CWE[] GenericresourcetypeorcategoryField;
        private CWE[] HospitalServiceField;
        private CWE InactiveReasonCodeField;
        private DIN[] InstitutionActivationDateField;
        private DIN[] InstitutionInactivationDateField;
        private DR InstitutionRelationshipPeriodField;
        private CWE InstitutionRelationshipTypeCodeField;
        private JCC JobCodeClassField;
        private string JobTitleField;
        private CWE[] MaritalStatusField;
        private XAD[] OfficeHomeAddressField;
        private XTN[] PhoneField;
        private CWE PreferredMethodofContactField;
        private CWE PrimaryKeyValueSTFField;
        private CWE RaceField;
        private string ReactivationApprovalIndicatorField;
        private CWE ReligionField;
        private CWE SexField;
        private ED SignatureField;
        private CX[] StaffIDCodeField;
        private XPN[] StaffNameField;
        private CWE[] StaffTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveInactiveFlag {
            get {
                return this.ActiveInactiveFlagField;
            }
            set {
                this.ActiveInactiveFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInsuredonAuto {
            get {
                return this.AdditionalInsuredonAutoField;
            }
            set {
                this.AdditionalInsuredonAutoField = value;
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
        public WelriFen.DataTypes.DT AutoInsExpires {
            get {
                return this.AutoInsExpiresField;
            }
            set {
                this.AutoInsExpiresField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] BackupPersonID {
            get {
                return this.BackupPersonIDField;
            }
            set {
                this.BackupPersonIDField = value;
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
        public string CopyAutoIns {
            get {
                return this.CopyAutoInsField;
            }
            set {
                this.CopyAutoInsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] CostCenterCode {
            get {
                return this.CostCenterCodeField;
            }
            set {
                this.CostCenterCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT DateLastDMVReview {
            get {
                return this.DateLastDMVReviewField;
            }
            set {
                this.DateLastDMVReviewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT DateNextDMVReview {
            get {
                return this.DateNextDMVReviewField;
            }
            set {
                this.DateNextDMVReviewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateofBirth {
            get {
                return this.DateofBirthField;
            }
            set {
                this.DateofBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DeathDateandTime {
            get {
                return this.DeathDateandTimeField;
            }
            set {
                this.DeathDateandTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeathIndicator {
            get {
                return this.DeathIndicatorField;
            }
            set {
                this.DeathIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Department {
            get {
                return this.DepartmentField;
            }
            set {
                this.DepartmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DLN DriversLicenseNumber {
            get {
                return this.DriversLicenseNumberField;
            }
            set {
                this.DriversLicenseNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EMailAddress {
            get {
                return this.EMailAddressField;
            }
            set {
                this.EMailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EmploymentStatusCode {
            get {
                return this.EmploymentStatusCodeField;
            }
            set {
                this.EmploymentStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE EthnicGroup {
            get {
                return this.EthnicGroupField;
            }
            set {
                this.EthnicGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ExpectedReturnDate {
            get {
                return this.ExpectedReturnDateField;
            }
            set {
                this.ExpectedReturnDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GenericClassificationIndicator {
            get {
                return this.GenericClassificationIndicatorField;
            }
            set {
                this.GenericClassificationIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Genericresourcetypeorcategory {
            get {
                return this.GenericresourcetypeorcategoryField;
            }
            set {
                this.GenericresourcetypeorcategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] HospitalService {
            get {
                return this.HospitalServiceField;
            }
            set {
                this.HospitalServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InactiveReasonCode {
            get {
                return this.InactiveReasonCodeField;
            }
            set {
                this.InactiveReasonCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DIN[] InstitutionActivationDate {
            get {
                return this.InstitutionActivationDateField;
            }
            set {
                this.InstitutionActivationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DIN[] InstitutionInactivationDate {
            get {
                return this.InstitutionInactivationDateField;
            }
            set {
                this.InstitutionInactivationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR InstitutionRelationshipPeriod {
            get {
                return this.InstitutionRelationshipPeriodField;
            }
            set {
                this.InstitutionRelationshipPeriodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InstitutionRelationshipTypeCode {
            get {
                return this.InstitutionRelationshipTypeCodeField;
            }
            set {
                this.InstitutionRelationshipTypeCodeField = value;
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
        public string JobTitle {
            get {
                return this.JobTitleField;
            }
            set {
                this.JobTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] MaritalStatus {
            get {
                return this.MaritalStatusField;
            }
            set {
                this.MaritalStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] OfficeHomeAddress {
            get {
                return this.OfficeHomeAddressField;
            }
            set {
                this.OfficeHomeAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PreferredMethodofContact {
            get {
                return this.PreferredMethodofContactField;
            }
            set {
                this.PreferredMethodofContactField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrimaryKeyValueSTF {
            get {
                return this.PrimaryKeyValueSTFField;
            }
            set {
                this.PrimaryKeyValueSTFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Race {
            get {
                return this.RaceField;
            }
            set {
                this.RaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReactivationApprovalIndicator {
            get {
                return this.ReactivationApprovalIndicatorField;
            }
            set {
                this.ReactivationApprovalIndicatorField = value;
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
        public CWE Sex {
            get {
                return this.SexField;
            }
            set {
                this.SexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ED Signature {
            get {
                return this.SignatureField;
            }
            set {
                this.SignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] StaffIDCode {
            get {
                return this.StaffIDCodeField;
            }
            set {
                this.StaffIDCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] StaffName {
            get {
                return this.StaffNameField;
            }
            set {
                this.StaffNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] StaffType {
            get {
                return this.StaffTypeField;
            }
            set {
                this.StaffTypeField = value;
            }
        }
    }
}
