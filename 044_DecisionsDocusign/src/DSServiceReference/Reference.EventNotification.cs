namespace Decisions.Docusign.DSServiceReference {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public partial class EventNotification : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string uRLField;
        
        private bool loggingEnabledField;
        
        private bool loggingEnabledFieldSpecified;
        
        private bool requireAcknowledgmentField;
        
        private bool requireAcknowledgmentFieldSpecified;
        
        private bool useSoapInterfaceField;
        
        private bool useSoapInterfaceFieldSpecified;
        
        private string soapNameSpaceField;
        
        private bool includeCertificateWithSoapField;
        
        private bool includeCertificateWithSoapFieldSpecified;
        
        private bool signMessageWithX509CertField;
        
        private bool signMessageWithX509CertFieldSpecified;
        
        private bool includeDocumentsField;
        
        private bool includeDocumentsFieldSpecified;
        
        private bool includeTimeZoneField;
        
        private bool includeTimeZoneFieldSpecified;
        
        private bool includeEnvelopeVoidReasonField;
        
        private bool includeEnvelopeVoidReasonFieldSpecified;
        
        private bool includeDocumentFieldsField;
        
        private bool includeDocumentFieldsFieldSpecified;
        
        private bool includeCertificateOfCompletionField;
        
        private bool includeCertificateOfCompletionFieldSpecified;
        
        private bool includeSenderAccountAsCustomFieldField;
        
        private bool includeSenderAccountAsCustomFieldFieldSpecified;
        
        private EnvelopeEvent[] envelopeEventsField;
        
        private RecipientEvent[] recipientEventsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
                this.RaisePropertyChanged("URL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool LoggingEnabled {
            get {
                return this.loggingEnabledField;
            }
            set {
                this.loggingEnabledField = value;
                this.RaisePropertyChanged("LoggingEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoggingEnabledSpecified {
            get {
                return this.loggingEnabledFieldSpecified;
            }
            set {
                this.loggingEnabledFieldSpecified = value;
                this.RaisePropertyChanged("LoggingEnabledSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool RequireAcknowledgment {
            get {
                return this.requireAcknowledgmentField;
            }
            set {
                this.requireAcknowledgmentField = value;
                this.RaisePropertyChanged("RequireAcknowledgment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequireAcknowledgmentSpecified {
            get {
                return this.requireAcknowledgmentFieldSpecified;
            }
            set {
                this.requireAcknowledgmentFieldSpecified = value;
                this.RaisePropertyChanged("RequireAcknowledgmentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool UseSoapInterface {
            get {
                return this.useSoapInterfaceField;
            }
            set {
                this.useSoapInterfaceField = value;
                this.RaisePropertyChanged("UseSoapInterface");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseSoapInterfaceSpecified {
            get {
                return this.useSoapInterfaceFieldSpecified;
            }
            set {
                this.useSoapInterfaceFieldSpecified = value;
                this.RaisePropertyChanged("UseSoapInterfaceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SoapNameSpace {
            get {
                return this.soapNameSpaceField;
            }
            set {
                this.soapNameSpaceField = value;
                this.RaisePropertyChanged("SoapNameSpace");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IncludeCertificateWithSoap {
            get {
                return this.includeCertificateWithSoapField;
            }
            set {
                this.includeCertificateWithSoapField = value;
                this.RaisePropertyChanged("IncludeCertificateWithSoap");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeCertificateWithSoapSpecified {
            get {
                return this.includeCertificateWithSoapFieldSpecified;
            }
            set {
                this.includeCertificateWithSoapFieldSpecified = value;
                this.RaisePropertyChanged("IncludeCertificateWithSoapSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool SignMessageWithX509Cert {
            get {
                return this.signMessageWithX509CertField;
            }
            set {
                this.signMessageWithX509CertField = value;
                this.RaisePropertyChanged("SignMessageWithX509Cert");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignMessageWithX509CertSpecified {
            get {
                return this.signMessageWithX509CertFieldSpecified;
            }
            set {
                this.signMessageWithX509CertFieldSpecified = value;
                this.RaisePropertyChanged("SignMessageWithX509CertSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IncludeDocuments {
            get {
                return this.includeDocumentsField;
            }
            set {
                this.includeDocumentsField = value;
                this.RaisePropertyChanged("IncludeDocuments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeDocumentsSpecified {
            get {
                return this.includeDocumentsFieldSpecified;
            }
            set {
                this.includeDocumentsFieldSpecified = value;
                this.RaisePropertyChanged("IncludeDocumentsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool IncludeTimeZone {
            get {
                return this.includeTimeZoneField;
            }
            set {
                this.includeTimeZoneField = value;
                this.RaisePropertyChanged("IncludeTimeZone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeTimeZoneSpecified {
            get {
                return this.includeTimeZoneFieldSpecified;
            }
            set {
                this.includeTimeZoneFieldSpecified = value;
                this.RaisePropertyChanged("IncludeTimeZoneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IncludeEnvelopeVoidReason {
            get {
                return this.includeEnvelopeVoidReasonField;
            }
            set {
                this.includeEnvelopeVoidReasonField = value;
                this.RaisePropertyChanged("IncludeEnvelopeVoidReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeEnvelopeVoidReasonSpecified {
            get {
                return this.includeEnvelopeVoidReasonFieldSpecified;
            }
            set {
                this.includeEnvelopeVoidReasonFieldSpecified = value;
                this.RaisePropertyChanged("IncludeEnvelopeVoidReasonSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IncludeDocumentFields {
            get {
                return this.includeDocumentFieldsField;
            }
            set {
                this.includeDocumentFieldsField = value;
                this.RaisePropertyChanged("IncludeDocumentFields");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeDocumentFieldsSpecified {
            get {
                return this.includeDocumentFieldsFieldSpecified;
            }
            set {
                this.includeDocumentFieldsFieldSpecified = value;
                this.RaisePropertyChanged("IncludeDocumentFieldsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool IncludeCertificateOfCompletion {
            get {
                return this.includeCertificateOfCompletionField;
            }
            set {
                this.includeCertificateOfCompletionField = value;
                this.RaisePropertyChanged("IncludeCertificateOfCompletion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeCertificateOfCompletionSpecified {
            get {
                return this.includeCertificateOfCompletionFieldSpecified;
            }
            set {
                this.includeCertificateOfCompletionFieldSpecified = value;
                this.RaisePropertyChanged("IncludeCertificateOfCompletionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool IncludeSenderAccountAsCustomField {
            get {
                return this.includeSenderAccountAsCustomFieldField;
            }
            set {
                this.includeSenderAccountAsCustomFieldField = value;
                this.RaisePropertyChanged("IncludeSenderAccountAsCustomField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeSenderAccountAsCustomFieldSpecified {
            get {
                return this.includeSenderAccountAsCustomFieldFieldSpecified;
            }
            set {
                this.includeSenderAccountAsCustomFieldFieldSpecified = value;
                this.RaisePropertyChanged("IncludeSenderAccountAsCustomFieldSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public EnvelopeEvent[] EnvelopeEvents {
            get {
                return this.envelopeEventsField;
            }
            set {
                this.envelopeEventsField = value;
                this.RaisePropertyChanged("EnvelopeEvents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RecipientEvent[] RecipientEvents {
            get {
                return this.recipientEventsField;
            }
            set {
                this.recipientEventsField = value;
                this.RaisePropertyChanged("RecipientEvents");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public partial class EnvelopeEvent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EnvelopeEventStatusCode envelopeEventStatusCodeField;
        
        private bool includeDocumentsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EnvelopeEventStatusCode EnvelopeEventStatusCode {
            get {
                return this.envelopeEventStatusCodeField;
            }
            set {
                this.envelopeEventStatusCodeField = value;
                this.RaisePropertyChanged("EnvelopeEventStatusCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IncludeDocuments {
            get {
                return this.includeDocumentsField;
            }
            set {
                this.includeDocumentsField = value;
                this.RaisePropertyChanged("IncludeDocuments");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public partial class RecipientEvent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RecipientEventStatusCode recipientEventStatusCodeField;
        
        private bool includeDocumentsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RecipientEventStatusCode RecipientEventStatusCode {
            get {
                return this.recipientEventStatusCodeField;
            }
            set {
                this.recipientEventStatusCodeField = value;
                this.RaisePropertyChanged("RecipientEventStatusCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IncludeDocuments {
            get {
                return this.includeDocumentsField;
            }
            set {
                this.includeDocumentsField = value;
                this.RaisePropertyChanged("IncludeDocuments");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public partial class EmailSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string replyEmailAddressOverrideField;
        
        private string replyEmailNameOverrideField;
        
        private BCCEmailAddress[] bCCEmailAddressesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReplyEmailAddressOverride {
            get {
                return this.replyEmailAddressOverrideField;
            }
            set {
                this.replyEmailAddressOverrideField = value;
                this.RaisePropertyChanged("ReplyEmailAddressOverride");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReplyEmailNameOverride {
            get {
                return this.replyEmailNameOverrideField;
            }
            set {
                this.replyEmailNameOverrideField = value;
                this.RaisePropertyChanged("ReplyEmailNameOverride");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BCCEmailAddress[] BCCEmailAddresses {
            get {
                return this.bCCEmailAddressesField;
            }
            set {
                this.bCCEmailAddressesField = value;
                this.RaisePropertyChanged("BCCEmailAddresses");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public partial class BCCEmailAddress : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailField;
        
        private int bCCEmailAddressIdField;
        
        private bool bCCEmailAddressIdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int BCCEmailAddressId {
            get {
                return this.bCCEmailAddressIdField;
            }
            set {
                this.bCCEmailAddressIdField = value;
                this.RaisePropertyChanged("BCCEmailAddressId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BCCEmailAddressIdSpecified {
            get {
                return this.bCCEmailAddressIdFieldSpecified;
            }
            set {
                this.bCCEmailAddressIdFieldSpecified = value;
                this.RaisePropertyChanged("BCCEmailAddressIdSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public partial class TemplateReferenceFieldDataDataValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tabLabelField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TabLabel {
            get {
                return this.tabLabelField;
            }
            set {
                this.tabLabelField = value;
                this.RaisePropertyChanged("TabLabel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
