namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSH", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MSH : WelriFen.DataTypes.AbstractSegment {
        
        private string AcceptAcknowledgementTypeField;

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

        private string AlternateCharacterSetHandlingSchemeField;

        private string ApplicationAcknowledgementTypeField;

        private string[] CharacterSetField;

        private EI[] ConformanceStatementIDField;

        private string ContinuationPointerField;

        private string CountryCodeField;

        private WelriFen.DataTypes.DTM DateTimeofMessageField;

        private string EncodingCharactersField;

        private string FieldSeparatorField;

        private string MessageControlIDField;

        private MSG MessageTypeField;

        private CWE PrincipalLanguageOfMessageField;

        private PT ProcessingIDField;

        private HD ReceivingApplicationField;

        private HD ReceivingFacilityField;

        private HD ReceivingNetworkAddressField;

        private XON ReceivingResponsibleOrganizationField;

        private string SecurityField;

        private HD SendingApplicationField;

        private HD SendingFacilityField;

        private HD SendingNetworkAddressField;

        private XON SendingResponsibleOrganizationField;

        private WelriFen.DataTypes.NM SequenceNumberField;

        private VID VersionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AcceptAcknowledgementType {
            get {
                return this.AcceptAcknowledgementTypeField;
            }
            set {
                this.AcceptAcknowledgementTypeField = value;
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
        public string AlternateCharacterSetHandlingScheme {
            get {
                return this.AlternateCharacterSetHandlingSchemeField;
            }
            set {
                this.AlternateCharacterSetHandlingSchemeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationAcknowledgementType {
            get {
                return this.ApplicationAcknowledgementTypeField;
            }
            set {
                this.ApplicationAcknowledgementTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CharacterSet {
            get {
                return this.CharacterSetField;
            }
            set {
                this.CharacterSetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] ConformanceStatementID {
            get {
                return this.ConformanceStatementIDField;
            }
            set {
                this.ConformanceStatementIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContinuationPointer {
            get {
                return this.ContinuationPointerField;
            }
            set {
                this.ContinuationPointerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                this.CountryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeofMessage {
            get {
                return this.DateTimeofMessageField;
            }
            set {
                this.DateTimeofMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncodingCharacters {
            get {
                return this.EncodingCharactersField;
            }
            set {
                this.EncodingCharactersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldSeparator {
            get {
                return this.FieldSeparatorField;
            }
            set {
                this.FieldSeparatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageControlID {
            get {
                return this.MessageControlIDField;
            }
            set {
                this.MessageControlIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSG MessageType {
            get {
                return this.MessageTypeField;
            }
            set {
                this.MessageTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrincipalLanguageOfMessage {
            get {
                return this.PrincipalLanguageOfMessageField;
            }
            set {
                this.PrincipalLanguageOfMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PT ProcessingID {
            get {
                return this.ProcessingIDField;
            }
            set {
                this.ProcessingIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD ReceivingApplication {
            get {
                return this.ReceivingApplicationField;
            }
            set {
                this.ReceivingApplicationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD ReceivingFacility {
            get {
                return this.ReceivingFacilityField;
            }
            set {
                this.ReceivingFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD ReceivingNetworkAddress {
            get {
                return this.ReceivingNetworkAddressField;
            }
            set {
                this.ReceivingNetworkAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON ReceivingResponsibleOrganization {
            get {
                return this.ReceivingResponsibleOrganizationField;
            }
            set {
                this.ReceivingResponsibleOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Security {
            get {
                return this.SecurityField;
            }
            set {
                this.SecurityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD SendingApplication {
            get {
                return this.SendingApplicationField;
            }
            set {
                this.SendingApplicationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD SendingFacility {
            get {
                return this.SendingFacilityField;
            }
            set {
                this.SendingFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD SendingNetworkAddress {
            get {
                return this.SendingNetworkAddressField;
            }
            set {
                this.SendingNetworkAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON SendingResponsibleOrganization {
            get {
                return this.SendingResponsibleOrganizationField;
            }
            set {
                this.SendingResponsibleOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                this.SequenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VID VersionID {
            get {
                return this.VersionIDField;
            }
            set {
                this.VersionIDField = value;
            }
        }
    }
}
