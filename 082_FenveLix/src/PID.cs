namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PID", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PID : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CX[] AlternatePatientIDField;
        
        private WelriFen.DataTypes.NM BirthOrderField;
        
        private string BirthPlaceField;
        
        private CWE BreedCodeField;
        
        private CWE[] CitizenshipField;
        
        private string CountyCodeField;
        
        private WelriFen.DataTypes.DTM DateofBirthField;
        
        private DLN DriversLicenseNumberField;
        
        private CWE[] EthnicGroupField;
        
        private CWE[] IdentityReliabilityCodeField;
        
        private string IdentityUnknownIndicatorField;
        
        private WelriFen.DataTypes.DTM LastUpdateDateTimeField;
        
        private HD LastUpdateFacilityField;
        
        private CWE MaritalStatusField;
        
        private CX[] MothersIdentifierField;
        
        private XPN[] MothersMaidenNameField;
        
        private string MultipleBirthIndicatorField;
        
        private CWE NationalityCodeField;
        
        private CX PatientAccountNumberField;
        
        private XAD[] PatientAddressField;
        
        private XPN[] PatientAliasField;
        
        private WelriFen.DataTypes.DTM PatientDeathDateandTimeField;
        
        private string PatientDeathIndicatorField;
        
        private CX PatientIDExternalField;
        
        private CX[] PatientIdentifierListInternalField;
        
        private XPN[] PatientNameField;
        
        private XTN[] PatientTelecommunicationInformationField;
        
        private XTN[] PhoneNumberBusinessField;
        
        private XTN[] PhoneNumberHomeField;
        
        private CWE PrimaryLanguageField;
        
        private CWE ProductionClassCodeField;
        
        private CWE[] RaceField;
        
        private CWE ReligionField;
        
        private string SSNNumberPatientField;
        
        private string SetIDPatientIDField;
        
        private CWE SexField;
        
        private CWE SpeciesCodeField;

        private string StrainField;
        
        private CWE[] TribalCitizenshipField;
        
        private CWE VeteransMilitaryStatusField;
        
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
        public CX[] AlternatePatientID {
            get {
                return this.AlternatePatientIDField;
            }
            set {
                this.AlternatePatientIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BirthOrder {
            get {
                return this.BirthOrderField;
            }
            set {
                this.BirthOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BirthPlace {
            get {
                return this.BirthPlaceField;
            }
            set {
                this.BirthPlaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE BreedCode {
            get {
                return this.BreedCodeField;
            }
            set {
                this.BreedCodeField = value;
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
        public string CountyCode {
            get {
                return this.CountyCodeField;
            }
            set {
                this.CountyCodeField = value;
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
        public DLN DriversLicenseNumber {
            get {
                return this.DriversLicenseNumberField;
            }
            set {
                this.DriversLicenseNumberField = value;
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
        public CWE[] IdentityReliabilityCode {
            get {
                return this.IdentityReliabilityCodeField;
            }
            set {
                this.IdentityReliabilityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentityUnknownIndicator {
            get {
                return this.IdentityUnknownIndicatorField;
            }
            set {
                this.IdentityUnknownIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM LastUpdateDateTime {
            get {
                return this.LastUpdateDateTimeField;
            }
            set {
                this.LastUpdateDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD LastUpdateFacility {
            get {
                return this.LastUpdateFacilityField;
            }
            set {
                this.LastUpdateFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MaritalStatus {
            get {
                return this.MaritalStatusField;
            }
            set {
                this.MaritalStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] MothersIdentifier {
            get {
                return this.MothersIdentifierField;
            }
            set {
                this.MothersIdentifierField = value;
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
        public string MultipleBirthIndicator {
            get {
                return this.MultipleBirthIndicatorField;
            }
            set {
                this.MultipleBirthIndicatorField = value;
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
        public CX PatientAccountNumber {
            get {
                return this.PatientAccountNumberField;
            }
            set {
                this.PatientAccountNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD[] PatientAddress {
            get {
                return this.PatientAddressField;
            }
            set {
                this.PatientAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] PatientAlias {
            get {
                return this.PatientAliasField;
            }
            set {
                this.PatientAliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PatientDeathDateandTime {
            get {
                return this.PatientDeathDateandTimeField;
            }
            set {
                this.PatientDeathDateandTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientDeathIndicator {
            get {
                return this.PatientDeathIndicatorField;
            }
            set {
                this.PatientDeathIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX PatientIDExternal {
            get {
                return this.PatientIDExternalField;
            }
            set {
                this.PatientIDExternalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] PatientIdentifierListInternal {
            get {
                return this.PatientIdentifierListInternalField;
            }
            set {
                this.PatientIdentifierListInternalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN[] PatientName {
            get {
                return this.PatientNameField;
            }
            set {
                this.PatientNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PatientTelecommunicationInformation {
            get {
                return this.PatientTelecommunicationInformationField;
            }
            set {
                this.PatientTelecommunicationInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PhoneNumberBusiness {
            get {
                return this.PhoneNumberBusinessField;
            }
            set {
                this.PhoneNumberBusinessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PhoneNumberHome {
            get {
                return this.PhoneNumberHomeField;
            }
            set {
                this.PhoneNumberHomeField = value;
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
        public CWE ProductionClassCode {
            get {
                return this.ProductionClassCodeField;
            }
            set {
                this.ProductionClassCodeField = value;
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
        public CWE Religion {
            get {
                return this.ReligionField;
            }
            set {
                this.ReligionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSNNumberPatient {
            get {
                return this.SSNNumberPatientField;
            }
            set {
                this.SSNNumberPatientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDPatientID {
            get {
                return this.SetIDPatientIDField;
            }
            set {
                this.SetIDPatientIDField = value;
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
        public CWE SpeciesCode {
            get {
                return this.SpeciesCodeField;
            }
            set {
                this.SpeciesCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Strain {
            get {
                return this.StrainField;
            }
            set {
                this.StrainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] TribalCitizenship {
            get {
                return this.TribalCitizenshipField;
            }
            set {
                this.TribalCitizenshipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE VeteransMilitaryStatus {
            get {
                return this.VeteransMilitaryStatusField;
            }
            set {
                this.VeteransMilitaryStatusField = value;
            }
        }
    }
}
