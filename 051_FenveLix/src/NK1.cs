namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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

        private XAD[] addressField;

        private CWE[] ambulatoryStatusField;

        private CX[] associatedPartysIdentifiersField;

        private XTN[] businessPhoneNumberField;

        private CWE[] citizenshipField;
        
        private string contactPersonSocialSecurityNumberField;

        private XAD[] contactPersonsAddressField;

        private XPN[] contactPersonsNameField;

        private XTN contactPersonsTelecommunicationInformationField;

        private XTN[] contactPersonsTelephoneNumberField;

        private CWE[] contactReasonField;

        private CWE contactRoleField;

        private WelriFen.DataTypes.DTM dateofBirthField;

        private WelriFen.DataTypes.DT endDateField;

        private CWE[] ethnicGroupField;

        private CWE handicapField;
        
        private CWE jobStatusField;
        
        private CWE livingArrangementField;

        private CWE[] livingDependencyField;
        
        private CWE[] maritalStatusField;

        private XPN[] mothersMaidenNameField;

        private XPN[] nameField;

        private CWE nationalityCodeField;

        private CX nextofKinAssociatedPartiesEmployeeNumberField;
        
        private string nextofKinAssociatedPartiesJobTitleField;
        
        private string nextofKinBirthPlaceField;

        private JCC nextofKinJobAssociatedPartiesCodeClassField;

        private XTN nextofKinTelecommunicationInformationField;

        private XON[] organizationNameField;

        private XTN[] phoneNumberField;

        private CWE primaryLanguageField;
        
        private string protectionIndicatorField;
        
        private CWE publicityIndicatorField;

        private CWE[] raceField;

        private CWE relationshipField;

        private CWE religionField;
        
        private string setIDNextofKinField;

        private CWE sexField;

        private WelriFen.DataTypes.DT startDateField;
        
        private CWE studentIndicatorField;

        private CWE vipIndicatorField;
        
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
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AmbulatoryStatus {
            get {
                return this.ambulatoryStatusField;
            }
            set {
                this.ambulatoryStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] AssociatedPartysIdentifiers {
            get {
                return this.associatedPartysIdentifiersField;
            }
            set {
                this.associatedPartysIdentifiersField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] BusinessPhoneNumber {
            get {
                return this.businessPhoneNumberField;
            }
            set {
                this.businessPhoneNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Citizenship {
            get {
                return this.citizenshipField;
            }
            set {
                this.citizenshipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPersonSocialSecurityNumber {
            get {
                return this.contactPersonSocialSecurityNumberField;
            }
            set {
                this.contactPersonSocialSecurityNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] ContactPersonsAddress {
            get {
                return this.contactPersonsAddressField;
            }
            set {
                this.contactPersonsAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] ContactPersonsName {
            get {
                return this.contactPersonsNameField;
            }
            set {
                this.contactPersonsNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN ContactPersonsTelecommunicationInformation {
            get {
                return this.contactPersonsTelecommunicationInformationField;
            }
            set {
                this.contactPersonsTelecommunicationInformationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] ContactPersonsTelephoneNumber {
            get {
                return this.contactPersonsTelephoneNumberField;
            }
            set {
                this.contactPersonsTelephoneNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ContactReason {
            get {
                return this.contactReasonField;
            }
            set {
                this.contactReasonField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ContactRole {
            get {
                return this.contactRoleField;
            }
            set {
                this.contactRoleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateofBirth {
            get {
                return this.dateofBirthField;
            }
            set {
                this.dateofBirthField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] EthnicGroup {
            get {
                return this.ethnicGroupField;
            }
            set {
                this.ethnicGroupField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Handicap {
            get {
                return this.handicapField;
            }
            set {
                this.handicapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JobStatus {
            get {
                return this.jobStatusField;
            }
            set {
                this.jobStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingArrangement {
            get {
                return this.livingArrangementField;
            }
            set {
                this.livingArrangementField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] LivingDependency {
            get {
                return this.livingDependencyField;
            }
            set {
                this.livingDependencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] MaritalStatus {
            get {
                return this.maritalStatusField;
            }
            set {
                this.maritalStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] MothersMaidenName {
            get {
                return this.mothersMaidenNameField;
            }
            set {
                this.mothersMaidenNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE NationalityCode {
            get {
                return this.nationalityCodeField;
            }
            set {
                this.nationalityCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX NextofKinAssociatedPartiesEmployeeNumber {
            get {
                return this.nextofKinAssociatedPartiesEmployeeNumberField;
            }
            set {
                this.nextofKinAssociatedPartiesEmployeeNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextofKinAssociatedPartiesJobTitle {
            get {
                return this.nextofKinAssociatedPartiesJobTitleField;
            }
            set {
                this.nextofKinAssociatedPartiesJobTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NextofKinBirthPlace {
            get {
                return this.nextofKinBirthPlaceField;
            }
            set {
                this.nextofKinBirthPlaceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public JCC NextofKinJobAssociatedPartiesCodeClass {
            get {
                return this.nextofKinJobAssociatedPartiesCodeClassField;
            }
            set {
                this.nextofKinJobAssociatedPartiesCodeClassField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN NextofKinTelecommunicationInformation {
            get {
                return this.nextofKinTelecommunicationInformationField;
            }
            set {
                this.nextofKinTelecommunicationInformationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] OrganizationName {
            get {
                return this.organizationNameField;
            }
            set {
                this.organizationNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrimaryLanguage {
            get {
                return this.primaryLanguageField;
            }
            set {
                this.primaryLanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtectionIndicator {
            get {
                return this.protectionIndicatorField;
            }
            set {
                this.protectionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PublicityIndicator {
            get {
                return this.publicityIndicatorField;
            }
            set {
                this.publicityIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Race {
            get {
                return this.raceField;
            }
            set {
                this.raceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Religion {
            get {
                return this.religionField;
            }
            set {
                this.religionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDNextofKin {
            get {
                return this.setIDNextofKinField;
            }
            set {
                this.setIDNextofKinField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StudentIndicator {
            get {
                return this.studentIndicatorField;
            }
            set {
                this.studentIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE VIPIndicator {
            get {
                return this.vipIndicatorField;
            }
            set {
                this.vipIndicatorField = value;
            }
        }
    }
}
