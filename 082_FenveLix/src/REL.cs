namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// This segment is new for V2.5. In applications where clinical information from an unlimited number of sources can be aggregated, an explicit syntax is required to allow the source to communicate relationships between composite results.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="REL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class REL : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private EI AssertingEntityInstanceIDField;
        
        private XON AssertingOrganizationField;
        
        private XCN AssertingPersonField;
        
        private DR AssertionDateRangeField;
        
        private XAD AssertorAddressField;
        
        private XTN AssertorContactField;
        
        private CWE CertaintyofRelationshipField;
        
        private string NegationIndicatorField;
        
        private WelriFen.DataTypes.NM PriorityNoField;
        
        private WelriFen.DataTypes.NM PrioritySequenceNorelpreferenceforconsiderationField;
        
        private CWE RelationshipTypeField;
        
        private string SeparabilityIndicatorField;
        
        private string SetIDRELField;
        
        private EI SourceInformationInstanceIdentifierField;
        
        private EI TargetInformationInstanceIdentifierField;
        
        private EI ThisRelationshipInstanceIdentifierField;
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        /// <summary>
        /// Not defined in HL7 or custom fields
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <summary>
        /// Identifies the entity that asserted the content of the Observation. Note that the asserting person, organization or provenance identifier is tracked at the instance level. It is possible for the asserting  person or organization to be different for the same observation in different instances of the message. This field is required to achieve robust provenance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI AssertingEntityInstanceID {
            get {
                return this.AssertingEntityInstanceIDField;
            }
            set {
                this.AssertingEntityInstanceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON AssertingOrganization {
            get {
                return this.AssertingOrganizationField;
            }
            set {
                this.AssertingOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN AssertingPerson {
            get {
                return this.AssertingPersonField;
            }
            set {
                this.AssertingPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR AssertionDateRange {
            get {
                return this.AssertionDateRangeField;
            }
            set {
                this.AssertionDateRangeField = value;
            }
        }
        
        /// <summary>
        /// Identifies the asserting person with an address. The address of the person or resource that created the unit of information being related. The address at the time the assertion is made and not necessarily the person address on file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD AssertorAddress {
            get {
                return this.AssertorAddressField;
            }
            set {
                this.AssertorAddressField = value;
            }
        }
        
        /// <summary>
        /// Identifies the asserting person with a contact number. The contact information of the person or resource that created the unit of information being related. The contact information at the time the assertion is made and not necessarily the person contact information on file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN AssertorContact {
            get {
                return this.AssertorContactField;
            }
            set {
                this.AssertorContactField = value;
            }
        }
        
        /// <summary>
        /// This is used to indicate the certainty of the linkage between the source and target segments. A health provider may not always know the cause of a condition.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CertaintyofRelationship {
            get {
                return this.CertaintyofRelationshipField;
            }
            set {
                this.CertaintyofRelationshipField = value;
            }
        }
        
        /// <summary>
        /// This field indicates if the relationship is affirmed (‘N’ = negated)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NegationIndicator {
            get {
                return this.NegationIndicatorField;
            }
            set {
                this.NegationIndicatorField = value;
            }
        }
        
        /// <summary>
        /// This field is repeatable so multiple priority numbers can be included. The numbering system used by the source application and the priority number can be recorded in the relationship.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PriorityNo {
            get {
                return this.PriorityNoField;
            }
            set {
                this.PriorityNoField = value;
            }
        }
        
        /// <summary>
        /// This is used to convey the preference when multiple relations exist, for example a relationship that has a higher chance of clinical importance for the source.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PrioritySequenceNorelpreferenceforconsideration {
            get {
                return this.PrioritySequenceNorelpreferenceforconsiderationField;
            }
            set {
                this.PrioritySequenceNorelpreferenceforconsiderationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RelationshipType {
            get {
                return this.RelationshipTypeField;
            }
            set {
                this.RelationshipTypeField = value;
            }
        }
        
        /// <summary>
        /// This field is used by the sending system to indicate a relationship that can be separated to more than one message for delayed processing independent of the rest of the message. The receiver should interpret this field as a request that the information may be separable for processing outside of the normal sequence defined by the message. A Y (Yes) indicates that this relationship is separate and defendable from the rest of the message. An ‘N’ (No) indicates that this relationship is tied to one or more of the other results in the message by logic or data and is not as defendable independently. The semantics of this field could be used to charge for addition evaluations. The receiver can choose to interpret or not interpret the semantics of this field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeparabilityIndicator {
            get {
                return this.SeparabilityIndicatorField;
            }
            set {
                this.SeparabilityIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Note that all fields in this segment have C (optional) ,  X (not applicable) or BLANK (not required) usage for the push model subscription data transfer process. Note this field follows the pattern of Table SEQUENCE (SI) 4 regarding replications. This field contains the entire sequence of Segments sent in this relationship.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDREL {
            get {
                return this.SetIDRELField;
            }
            set {
                this.SetIDRELField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI SourceInformationInstanceIdentifier {
            get {
                return this.SourceInformationInstanceIdentifierField;
            }
            set {
                this.SourceInformationInstanceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI TargetInformationInstanceIdentifier {
            get {
                return this.TargetInformationInstanceIdentifierField;
            }
            set {
                this.TargetInformationInstanceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ThisRelationshipInstanceIdentifier {
            get {
                return this.ThisRelationshipInstanceIdentifierField;
            }
            set {
                this.ThisRelationshipInstanceIdentifierField = value;
            }
        }
    }
}
