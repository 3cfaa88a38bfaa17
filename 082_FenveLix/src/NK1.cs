namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NK1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NK1 : WelriFen.DataTypes.AbstractSegment {
        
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

        private XAD[] AddressField;

        private CWE[] AmbulatoryStatusField;

        private CX[] AssociatedPartysIdentifiersField;

        private XTN[] BusinessPhoneNumberField;

        private CWE[] CitizenshipField;

        private string ContactPersonSocialSecurityNumberField;

        private XAD[] ContactPersonsAddressField;

        private XPN[] ContactPersonsNameField;

        private XTN ContactPersonsTelecommunicationInformationField;

        private XTN[] ContactPersonsTelephoneNumberField;

        private CWE[] ContactReasonField;

        private CWE ContactRoleField;

        private WelriFen.DataTypes.DTM DateofBirthField;

        private WelriFen.DataTypes.DT EndDateField;

        private CWE[] EthnicGroupField;

        private CWE HandicapField;

        private CWE JobStatusField;

        private CWE LivingArrangementField;

        private CWE[] LivingDependencyField;

        private CWE[] MaritalStatusField;

        private XPN[] MothersMaidenNameField;

        private XPN[] NameField;

        private CWE NationalityCodeField;

        private CX NextofKinAssociatedPartiesEmployeeNumberField;

        private string NextofKinAssociatedPartiesJobTitleField;

        private string NextofKinBirthPlaceField;

        private JCC NextofKinJobAssociatedPartiesCodeClassField;

        private XTN NextofKinTelecommunicationInformationField;

        private XON[] OrganizationNameField;

        private XTN[] PhoneNumberField;

        private CWE PrimaryLanguageField;

        private string ProtectionIndicatorField;

        private CWE PublicityIndicatorField;

        private CWE[] RaceField;

        private CWE RelationshipField;

        private CWE ReligionField;

        private string SetIDNextofKinField;

        private CWE SexField;

        private WelriFen.DataTypes.DT StartDateField;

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
        public XAD[] Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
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
        public CX[] AssociatedPartysIdentifiers {
            get {
                return this.AssociatedPartysIdentifiersField;
            }
            set {
                this.AssociatedPartysIdentifiersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] BusinessPhoneNumber {
            get {
                return this.BusinessPhoneNumberField;
            }
            set {
                this.BusinessPhoneNumberField = value;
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
        public string ContactPersonSocialSecurityNumber {
            get {
                return this.ContactPersonSocialSecurityNumberField;
            }
            set {
                this.ContactPersonSocialSecurityNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] ContactPersonsAddress {
            get {
                return this.ContactPersonsAddressField;
            }
            set {
                this.ContactPersonsAddressField = value;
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
        public XTN ContactPersonsTelecommunicationInformation {
            get {
                return this.ContactPersonsTelecommunicationInformationField;
            }
            set {
                this.ContactPersonsTelecommunicationInformationField = value;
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
        public CWE[] ContactReason {
            get {
                return this.ContactReasonField;
            }
            set {
                this.ContactReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ContactRole {
            get {
                return this.ContactRoleField;
            }
            set {
                this.ContactRoleField = value;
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
        public WelriFen.DataTypes.DT EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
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
        public CWE Handicap {
            get {
                return this.HandicapField;
            }
            set {
                this.HandicapField = value;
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
        public CWE LivingArrangement {
            get {
                return this.LivingArrangementField;
            }
            set {
                this.LivingArrangementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] LivingDependency {
            get {
                return this.LivingDependencyField;
            }
            set {
                this.LivingDependencyField = value;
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
        public XPN[] MothersMaidenName {
            get {
                return this.MothersMaidenNameField;
            }
            set {
                this.MothersMaidenNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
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
        public CX NextofKinAssociatedPartiesEmployeeNumber {
            get {
                return this.NextofKinAssociatedPartiesEmployeeNumberField;
            }
            set {
                this.NextofKinAssociatedPartiesEmployeeNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextofKinAssociatedPartiesJobTitle {
            get {
                return this.NextofKinAssociatedPartiesJobTitleField;
            }
            set {
                this.NextofKinAssociatedPartiesJobTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextofKinBirthPlace {
            get {
                return this.NextofKinBirthPlaceField;
            }
            set {
                this.NextofKinBirthPlaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JCC NextofKinJobAssociatedPartiesCodeClass {
            get {
                return this.NextofKinJobAssociatedPartiesCodeClassField;
            }
            set {
                this.NextofKinJobAssociatedPartiesCodeClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN NextofKinTelecommunicationInformation {
            get {
                return this.NextofKinTelecommunicationInformationField;
            }
            set {
                this.NextofKinTelecommunicationInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] OrganizationName {
            get {
                return this.OrganizationNameField;
            }
            set {
                this.OrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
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
        public CWE[] Race {
            get {
                return this.RaceField;
            }
            set {
                this.RaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Relationship {
            get {
                return this.RelationshipField;
            }
            set {
                this.RelationshipField = value;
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
        public string SetIDNextofKin {
            get {
                return this.SetIDNextofKinField;
            }
            set {
                this.SetIDNextofKinField = value;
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
        public WelriFen.DataTypes.DT StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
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
