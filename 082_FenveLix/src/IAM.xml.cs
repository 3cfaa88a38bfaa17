namespace FenveLix
{
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IAM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IAM : AbstractSegment {
        
        private string actionReasonField;
        
        private string additionalValue1Field;
        
        private string additionalValue10Field;
        
        private string additionalValue11Field;
        
        private string additionalValue12Field;
        
        private string additionalValue13Field;
        
        private string additionalValue14Field;
        
        private string additionalValue15Field;
        
        private string additionalValue16Field;
        
        private string additionalValue17Field;
        
        private string additionalValue18Field;
        
        private string additionalValue19Field;
        
        private string additionalValue2Field;
        
        private string additionalValue20Field;
        
        private string additionalValue3Field;
        
        private string additionalValue4Field;
        
        private string additionalValue5Field;
        
        private string additionalValue6Field;
        
        private string additionalValue7Field;
        
        private string additionalValue8Field;
        
        private string additionalValue9Field;
        
        private CWE alertDeviceCodeField;
        
        private CWE allergenCodeMnemonicDescriptionField;
        
        private CWE allergenGroupCodeMnemonicDescriptionField;
        
        private CWE allergenTypeCodeField;
        
        private CNE allergyActionCodeField;
        
        private CWE allergyClinicalStatusCodeField;
        
        private string[] allergyReactionCodeField;
        
        private CWE allergySeverityCodeField;
        
        private EI allergyUniqueIdentifierField;
        
        private CWE clinicianIdentifiedCodeField;
        
        private DTM inactivatedDateTimeField;
        
        private XON inactivatedbyOrganizationField;
        
        private XCN inactivatedbyPersonField;
        
        private DTM initiallyRecordedDateTimeField;
        
        private XON initiallyRecordedbyOrganizationField;
        
        private XCN initiallyRecordedbyPersonField;
        
        private DTM modifiedDateTimeField;
        
        private XON modifiedbyOrganizationField;
        
        private XCN modifiedbyPersonField;
        
        private DT onsetDateField;
        
        private string onsetDateTextField;
        
        private CWE relationshiptoPatientCodeField;
        
        private XPN reportedByField;
        
        private DTM reportedDateTimeField;
        
        private CWE sensitivitytoCausativeAgentCodeField;
        
        private string setIDIAMField;
        
        private DTM statusedatDateTimeField;
        
        private XON statusedbyOrganizationField;
        
        private XCN statusedbyPersonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionReason {
            get {
                return this.actionReasonField;
            }
            set {
                this.actionReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.additionalValue1Field;
            }
            set {
                this.additionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.additionalValue10Field;
            }
            set {
                this.additionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.additionalValue11Field;
            }
            set {
                this.additionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.additionalValue12Field;
            }
            set {
                this.additionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.additionalValue13Field;
            }
            set {
                this.additionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.additionalValue14Field;
            }
            set {
                this.additionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.additionalValue15Field;
            }
            set {
                this.additionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.additionalValue16Field;
            }
            set {
                this.additionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.additionalValue17Field;
            }
            set {
                this.additionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.additionalValue18Field;
            }
            set {
                this.additionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.additionalValue19Field;
            }
            set {
                this.additionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.additionalValue2Field;
            }
            set {
                this.additionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.additionalValue20Field;
            }
            set {
                this.additionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.additionalValue3Field;
            }
            set {
                this.additionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.additionalValue4Field;
            }
            set {
                this.additionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.additionalValue5Field;
            }
            set {
                this.additionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.additionalValue6Field;
            }
            set {
                this.additionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.additionalValue7Field;
            }
            set {
                this.additionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.additionalValue8Field;
            }
            set {
                this.additionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.additionalValue9Field;
            }
            set {
                this.additionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AlertDeviceCode {
            get {
                return this.alertDeviceCodeField;
            }
            set {
                this.alertDeviceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergenCodeMnemonicDescription {
            get {
                return this.allergenCodeMnemonicDescriptionField;
            }
            set {
                this.allergenCodeMnemonicDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergenGroupCodeMnemonicDescription {
            get {
                return this.allergenGroupCodeMnemonicDescriptionField;
            }
            set {
                this.allergenGroupCodeMnemonicDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergenTypeCode {
            get {
                return this.allergenTypeCodeField;
            }
            set {
                this.allergenTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE AllergyActionCode {
            get {
                return this.allergyActionCodeField;
            }
            set {
                this.allergyActionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergyClinicalStatusCode {
            get {
                return this.allergyClinicalStatusCodeField;
            }
            set {
                this.allergyClinicalStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AllergyReactionCode {
            get {
                return this.allergyReactionCodeField;
            }
            set {
                this.allergyReactionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AllergySeverityCode {
            get {
                return this.allergySeverityCodeField;
            }
            set {
                this.allergySeverityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI AllergyUniqueIdentifier {
            get {
                return this.allergyUniqueIdentifierField;
            }
            set {
                this.allergyUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ClinicianIdentifiedCode {
            get {
                return this.clinicianIdentifiedCodeField;
            }
            set {
                this.clinicianIdentifiedCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTM InactivatedDateTime {
            get {
                return this.inactivatedDateTimeField;
            }
            set {
                this.inactivatedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON InactivatedbyOrganization {
            get {
                return this.inactivatedbyOrganizationField;
            }
            set {
                this.inactivatedbyOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN InactivatedbyPerson {
            get {
                return this.inactivatedbyPersonField;
            }
            set {
                this.inactivatedbyPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTM InitiallyRecordedDateTime {
            get {
                return this.initiallyRecordedDateTimeField;
            }
            set {
                this.initiallyRecordedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON InitiallyRecordedbyOrganization {
            get {
                return this.initiallyRecordedbyOrganizationField;
            }
            set {
                this.initiallyRecordedbyOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN InitiallyRecordedbyPerson {
            get {
                return this.initiallyRecordedbyPersonField;
            }
            set {
                this.initiallyRecordedbyPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTM ModifiedDateTime {
            get {
                return this.modifiedDateTimeField;
            }
            set {
                this.modifiedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON ModifiedbyOrganization {
            get {
                return this.modifiedbyOrganizationField;
            }
            set {
                this.modifiedbyOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN ModifiedbyPerson {
            get {
                return this.modifiedbyPersonField;
            }
            set {
                this.modifiedbyPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DT OnsetDate {
            get {
                return this.onsetDateField;
            }
            set {
                this.onsetDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnsetDateText {
            get {
                return this.onsetDateTextField;
            }
            set {
                this.onsetDateTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RelationshiptoPatientCode {
            get {
                return this.relationshiptoPatientCodeField;
            }
            set {
                this.relationshiptoPatientCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN ReportedBy {
            get {
                return this.reportedByField;
            }
            set {
                this.reportedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTM ReportedDateTime {
            get {
                return this.reportedDateTimeField;
            }
            set {
                this.reportedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SensitivitytoCausativeAgentCode {
            get {
                return this.sensitivitytoCausativeAgentCodeField;
            }
            set {
                this.sensitivitytoCausativeAgentCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDIAM {
            get {
                return this.setIDIAMField;
            }
            set {
                this.setIDIAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTM StatusedatDateTime {
            get {
                return this.statusedatDateTimeField;
            }
            set {
                this.statusedatDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON StatusedbyOrganization {
            get {
                return this.statusedbyOrganizationField;
            }
            set {
                this.statusedbyOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN StatusedbyPerson {
            get {
                return this.statusedbyPersonField;
            }
            set {
                this.statusedbyPersonField = value;
            }
        }
    }
}
