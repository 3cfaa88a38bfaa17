namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TXA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TXA : WelriFen.DataTypes.AbstractSegment {
        
        private WelriFen.DataTypes.DTM ActivityDateTimeField;
        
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
        
        private WelriFen.DataTypes.DTM AgreedDueDateTimeField;
        
        private XCN[] AssignedDocumentAuthenticatorField;
        
        private PPN[] AuthenticationPersonTimeStampsetField;
        
        private XCN[] DistributedCopiesCodeandNameofRecipientsField;
        
        private string DocumentAvailabilityStatusField;
        
        private string DocumentChangeReasonField;
        
        private string[] DocumentCompletionStatusField;
        
        private string DocumentConfidentialityStatusField;
        
        private string DocumentContentPresentationField;
        
        private string DocumentStorageStatusField;
        
        private string[] DocumentTitleField;
        
        private CWE DocumentTypeField;
        
        private WelriFen.DataTypes.DTM[] EditDateTimeField;
        
        private EI FillerOrderNumberField;
        
        private CWE[] FolderAssignmentField;
        
        private WelriFen.DataTypes.DTM OriginationDateTimeField;
        
        private XCN[] OriginatorCodeNameField;
        
        private EI ParentDocumentNumberField;
        
        private EI[] PlacerOrderNumberField;
        
        private XCN[] PrimaryActivityProviderCodeNameField;
        
        private string SetIDTXAField;
        
        private WelriFen.DataTypes.DTM TranscriptionDateTimeField;
        
        private XCN[] TranscriptionistCodeNameField;
        
        private string UniqueDocumentFileNameField;
        
        private EI UniqueDocumentNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ActivityDateTime {
            get {
                return this.ActivityDateTimeField;
            }
            set {
                this.ActivityDateTimeField = value;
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
        public WelriFen.DataTypes.DTM AgreedDueDateTime {
            get {
                return this.AgreedDueDateTimeField;
            }
            set {
                this.AgreedDueDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] AssignedDocumentAuthenticator {
            get {
                return this.AssignedDocumentAuthenticatorField;
            }
            set {
                this.AssignedDocumentAuthenticatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PPN[] AuthenticationPersonTimeStampset {
            get {
                return this.AuthenticationPersonTimeStampsetField;
            }
            set {
                this.AuthenticationPersonTimeStampsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] DistributedCopiesCodeandNameofRecipients {
            get {
                return this.DistributedCopiesCodeandNameofRecipientsField;
            }
            set {
                this.DistributedCopiesCodeandNameofRecipientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentAvailabilityStatus {
            get {
                return this.DocumentAvailabilityStatusField;
            }
            set {
                this.DocumentAvailabilityStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentChangeReason {
            get {
                return this.DocumentChangeReasonField;
            }
            set {
                this.DocumentChangeReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DocumentCompletionStatus {
            get {
                return this.DocumentCompletionStatusField;
            }
            set {
                this.DocumentCompletionStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentConfidentialityStatus {
            get {
                return this.DocumentConfidentialityStatusField;
            }
            set {
                this.DocumentConfidentialityStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentContentPresentation {
            get {
                return this.DocumentContentPresentationField;
            }
            set {
                this.DocumentContentPresentationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentStorageStatus {
            get {
                return this.DocumentStorageStatusField;
            }
            set {
                this.DocumentStorageStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DocumentTitle {
            get {
                return this.DocumentTitleField;
            }
            set {
                this.DocumentTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM[] EditDateTime {
            get {
                return this.EditDateTimeField;
            }
            set {
                this.EditDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI FillerOrderNumber {
            get {
                return this.FillerOrderNumberField;
            }
            set {
                this.FillerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] FolderAssignment {
            get {
                return this.FolderAssignmentField;
            }
            set {
                this.FolderAssignmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM OriginationDateTime {
            get {
                return this.OriginationDateTimeField;
            }
            set {
                this.OriginationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] OriginatorCodeName {
            get {
                return this.OriginatorCodeNameField;
            }
            set {
                this.OriginatorCodeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ParentDocumentNumber {
            get {
                return this.ParentDocumentNumberField;
            }
            set {
                this.ParentDocumentNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] PlacerOrderNumber {
            get {
                return this.PlacerOrderNumberField;
            }
            set {
                this.PlacerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] PrimaryActivityProviderCodeName {
            get {
                return this.PrimaryActivityProviderCodeNameField;
            }
            set {
                this.PrimaryActivityProviderCodeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDTXA {
            get {
                return this.SetIDTXAField;
            }
            set {
                this.SetIDTXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM TranscriptionDateTime {
            get {
                return this.TranscriptionDateTimeField;
            }
            set {
                this.TranscriptionDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] TranscriptionistCodeName {
            get {
                return this.TranscriptionistCodeNameField;
            }
            set {
                this.TranscriptionistCodeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueDocumentFileName {
            get {
                return this.UniqueDocumentFileNameField;
            }
            set {
                this.UniqueDocumentFileNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI UniqueDocumentNumber {
            get {
                return this.UniqueDocumentNumberField;
            }
            set {
                this.UniqueDocumentNumberField = value;
            }
        }
    }
}
