namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    /// <summary>
    /// The Participation information segment is used to convey specific information about one of potentially several participations that occur over a period in time.
    /// </summary>
    [DataContractAttribute(Name="PRT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PRT : WelriFen.DataTypes.AbstractSegment {
        
        private string ActionCodeField;
        
        private CWE ActionReasonField;
        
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
        
        private PL[] ParticipantLocationField;
        
        private CWE ParticipantOrganizationUnitTypeField;
        
        private XTN[] ParticipantTelecommunicationAddressField;
        
        private CWE ParticipationField;
        
        private XAD[] ParticipationAddressField;
        
        private DTM ParticipationBeginDateTimearrivaltimeField;
        
        private EI[] ParticipationDeviceField;
        
        private DTM ParticipationEndDateTimedeparturetimeField;
        
        private EI ParticipationInstanceIDField;
        
        private XON[] ParticipationOrganizationField;
        
        private XCN[] ParticipationPersonField;
        
        private CWE ParticipationPersonProviderTypeField;
        
        private CWE ParticipationQualitativeDurationField;
        
        /// <summary>
        /// Gets or sets the ActionCode Property.
        /// </summary>
        [DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ActionReason Property.
        /// </summary>
        [DataMemberAttribute()]
        public CWE ActionReason {
            get {
                return this.ActionReasonField;
            }
            set {
                this.ActionReasonField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue1 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue10 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue11 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue12 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue13 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue14 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue15 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue16 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue17 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue18 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue19 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue2 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue20 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue3 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue4 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue5 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue6 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue7 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue8 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalValue9 Property.
        /// </summary>
        [DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipantLocation Property.
        /// </summary>
        [DataMemberAttribute()]
        public PL[] ParticipantLocation {
            get {
                return this.ParticipantLocationField;
            }
            set {
                this.ParticipantLocationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipantOrganizationUnitType Property.
        /// </summary>
        [DataMemberAttribute()]
        public CWE ParticipantOrganizationUnitType {
            get {
                return this.ParticipantOrganizationUnitTypeField;
            }
            set {
                this.ParticipantOrganizationUnitTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipantTelecommunicationAddress Property.
        /// </summary>
        [DataMemberAttribute()]
        public XTN[] ParticipantTelecommunicationAddress {
            get {
                return this.ParticipantTelecommunicationAddressField;
            }
            set {
                this.ParticipantTelecommunicationAddressField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Participation Property.
        /// </summary>
        [DataMemberAttribute()]
        public CWE Participation {
            get {
                return this.ParticipationField;
            }
            set {
                this.ParticipationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationAddress Property.
        /// </summary>
        [DataMemberAttribute()]
        public XAD[] ParticipationAddress {
            get {
                return this.ParticipationAddressField;
            }
            set {
                this.ParticipationAddressField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationBeginDateTimearrivaltime Property.
        /// </summary>
        [DataMemberAttribute()]
        public DTM ParticipationBeginDateTimearrivaltime {
            get {
                return this.ParticipationBeginDateTimearrivaltimeField;
            }
            set {
                this.ParticipationBeginDateTimearrivaltimeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationDevice Property.
        /// </summary>
        [DataMemberAttribute()]
        public EI[] ParticipationDevice {
            get {
                return this.ParticipationDeviceField;
            }
            set {
                this.ParticipationDeviceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public DTM ParticipationEndDateTimedeparturetime {
            get {
                return this.ParticipationEndDateTimedeparturetimeField;
            }
            set {
                this.ParticipationEndDateTimedeparturetimeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationInstanceID Property.
        /// </summary>
        [DataMemberAttribute()]
        public EI ParticipationInstanceID {
            get {
                return this.ParticipationInstanceIDField;
            }
            set {
                this.ParticipationInstanceIDField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationOrganization Property.
        /// </summary>
        [DataMemberAttribute()]
        public XON[] ParticipationOrganization {
            get {
                return this.ParticipationOrganizationField;
            }
            set {
                this.ParticipationOrganizationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationPerson Property.
        /// </summary>
        [DataMemberAttribute()]
        public XCN[] ParticipationPerson {
            get {
                return this.ParticipationPersonField;
            }
            set {
                this.ParticipationPersonField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationPersonProviderType Property.
        /// </summary>
        [DataMemberAttribute()]
        public CWE ParticipationPersonProviderType {
            get {
                return this.ParticipationPersonProviderTypeField;
            }
            set {
                this.ParticipationPersonProviderTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ParticipationQualitativeDuration Property.
        /// </summary>
        [DataMemberAttribute()]
        public CWE ParticipationQualitativeDuration {
            get {
                return this.ParticipationQualitativeDurationField;
            }
            set {
                this.ParticipationQualitativeDurationField = value;
            }
        }
    }
}
