namespace Decisions.Docusign.DSServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Recipient : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string userNameField;
        
        private string signerNameField;
        
        private string emailField;
        
        private RecipientTypeCode typeField;
        
        private string accessCodeField;
        
        private bool addAccessCodeToEmailField;
        
        private bool addAccessCodeToEmailFieldSpecified;
        
        private bool requireIDLookupField;
        
        private bool requireIDLookupFieldSpecified;
        
        private string iDCheckConfigurationNameField;
        
        private DeliveryMethod deliveryMethodField;
        
        private bool deliveryMethodFieldSpecified;
        
        private string faxNumberField;
        
        private bool liveIDRecipientAuthenticationField;
        
        private bool liveIDRecipientAuthenticationFieldSpecified;
        
        private bool facebookRecipientAuthenticationField;
        
        private bool facebookRecipientAuthenticationFieldSpecified;
        
        private bool linkedinRecipientAuthenticationField;
        
        private bool linkedinRecipientAuthenticationFieldSpecified;
        
        private bool googleRecipientAuthenticationField;
        
        private bool googleRecipientAuthenticationFieldSpecified;
        
        private bool salesforceRecipientAuthenticationField;
        
        private bool salesforceRecipientAuthenticationFieldSpecified;
        
        private bool twitterRecipientAuthenticationField;
        
        private bool twitterRecipientAuthenticationFieldSpecified;
        
        private bool yahooRecipientAuthenticationField;
        
        private bool yahooRecipientAuthenticationFieldSpecified;
        
        private bool openIDRecipientAuthenticationField;
        
        private bool openIDRecipientAuthenticationFieldSpecified;
        
        private bool anySocialIDRecipientAuthenticationField;
        
        private bool anySocialIDRecipientAuthenticationFieldSpecified;
        
        private RecipientPhoneAuthentication phoneAuthenticationField;
        
        private RecipientSAMLAuthentication sAMLAuthenticationField;
        
        private RecipientSMSAuthentication sMSAuthenticationField;
        
        private RecipientSignatureInfo signatureInfoField;
        
        private RecipientCaptiveInfo captiveInfoField;
        
        private string[] customFieldsField;
        
        private ushort routingOrderField;
        
        private bool routingOrderFieldSpecified;
        
        private IDCheckInformationInput iDCheckInformationInputField;
        
        private bool autoNavigationField;
        
        private bool autoNavigationFieldSpecified;
        
        private Attachment[] recipientAttachmentField;
        
        private string noteField;
        
        private string roleNameField;
        
        private bool templateLockedField;

        private bool templateLockedFieldSpecified;

        private bool templateRequiredField;

        private bool templateRequiredFieldSpecified;

        private bool templateAccessCodeRequiredField;

        private bool templateAccessCodeRequiredFieldSpecified;

        private bool defaultRecipientField;

        private bool defaultRecipientFieldSpecified;

        private RecipientEmailNotification emailNotificationField;

        private bool agentCanEditEmailField;

        private bool agentCanEditEmailFieldSpecified;

        private bool agentCanEditNameField;

        private bool agentCanEditNameFieldSpecified;

        private bool signInEachLocationField;

        private bool signInEachLocationFieldSpecified;

        private string[] excludedDocumentsField;

        private string requireSignerCertificateField;

        private string requireNotaryField;

        private bool inheritEmailNotificationConfigurationField;

        private bool inheritEmailNotificationConfigurationFieldSpecified;

        private string hostedSignerField;

        private bool isNotaryTransactionField;

        private bool isNotaryTransactionFieldSpecified;

        private long signingGroupIdField;

        private bool signingGroupIdFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SignerName {
            get {
                return this.signerNameField;
            }
            set {
                this.signerNameField = value;
                this.RaisePropertyChanged("SignerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RecipientTypeCode Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string AccessCode {
            get {
                return this.accessCodeField;
            }
            set {
                this.accessCodeField = value;
                this.RaisePropertyChanged("AccessCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool AddAccessCodeToEmail {
            get {
                return this.addAccessCodeToEmailField;
            }
            set {
                this.addAccessCodeToEmailField = value;
                this.RaisePropertyChanged("AddAccessCodeToEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddAccessCodeToEmailSpecified {
            get {
                return this.addAccessCodeToEmailFieldSpecified;
            }
            set {
                this.addAccessCodeToEmailFieldSpecified = value;
                this.RaisePropertyChanged("AddAccessCodeToEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool RequireIDLookup {
            get {
                return this.requireIDLookupField;
            }
            set {
                this.requireIDLookupField = value;
                this.RaisePropertyChanged("RequireIDLookup");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequireIDLookupSpecified {
            get {
                return this.requireIDLookupFieldSpecified;
            }
            set {
                this.requireIDLookupFieldSpecified = value;
                this.RaisePropertyChanged("RequireIDLookupSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string IDCheckConfigurationName {
            get {
                return this.iDCheckConfigurationNameField;
            }
            set {
                this.iDCheckConfigurationNameField = value;
                this.RaisePropertyChanged("IDCheckConfigurationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DeliveryMethod DeliveryMethod {
            get {
                return this.deliveryMethodField;
            }
            set {
                this.deliveryMethodField = value;
                this.RaisePropertyChanged("DeliveryMethod");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryMethodSpecified {
            get {
                return this.deliveryMethodFieldSpecified;
            }
            set {
                this.deliveryMethodFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryMethodSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
                this.RaisePropertyChanged("FaxNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool LiveIDRecipientAuthentication {
            get {
                return this.liveIDRecipientAuthenticationField;
            }
            set {
                this.liveIDRecipientAuthenticationField = value;
                this.RaisePropertyChanged("LiveIDRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiveIDRecipientAuthenticationSpecified {
            get {
                return this.liveIDRecipientAuthenticationFieldSpecified;
            }
            set {
                this.liveIDRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("LiveIDRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool FacebookRecipientAuthentication {
            get {
                return this.facebookRecipientAuthenticationField;
            }
            set {
                this.facebookRecipientAuthenticationField = value;
                this.RaisePropertyChanged("FacebookRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FacebookRecipientAuthenticationSpecified {
            get {
                return this.facebookRecipientAuthenticationFieldSpecified;
            }
            set {
                this.facebookRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("FacebookRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool LinkedinRecipientAuthentication {
            get {
                return this.linkedinRecipientAuthenticationField;
            }
            set {
                this.linkedinRecipientAuthenticationField = value;
                this.RaisePropertyChanged("LinkedinRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkedinRecipientAuthenticationSpecified {
            get {
                return this.linkedinRecipientAuthenticationFieldSpecified;
            }
            set {
                this.linkedinRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("LinkedinRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool GoogleRecipientAuthentication {
            get {
                return this.googleRecipientAuthenticationField;
            }
            set {
                this.googleRecipientAuthenticationField = value;
                this.RaisePropertyChanged("GoogleRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GoogleRecipientAuthenticationSpecified {
            get {
                return this.googleRecipientAuthenticationFieldSpecified;
            }
            set {
                this.googleRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("GoogleRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool SalesforceRecipientAuthentication {
            get {
                return this.salesforceRecipientAuthenticationField;
            }
            set {
                this.salesforceRecipientAuthenticationField = value;
                this.RaisePropertyChanged("SalesforceRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesforceRecipientAuthenticationSpecified {
            get {
                return this.salesforceRecipientAuthenticationFieldSpecified;
            }
            set {
                this.salesforceRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("SalesforceRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool TwitterRecipientAuthentication {
            get {
                return this.twitterRecipientAuthenticationField;
            }
            set {
                this.twitterRecipientAuthenticationField = value;
                this.RaisePropertyChanged("TwitterRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TwitterRecipientAuthenticationSpecified {
            get {
                return this.twitterRecipientAuthenticationFieldSpecified;
            }
            set {
                this.twitterRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("TwitterRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool YahooRecipientAuthentication {
            get {
                return this.yahooRecipientAuthenticationField;
            }
            set {
                this.yahooRecipientAuthenticationField = value;
                this.RaisePropertyChanged("YahooRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YahooRecipientAuthenticationSpecified {
            get {
                return this.yahooRecipientAuthenticationFieldSpecified;
            }
            set {
                this.yahooRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("YahooRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool OpenIDRecipientAuthentication {
            get {
                return this.openIDRecipientAuthenticationField;
            }
            set {
                this.openIDRecipientAuthenticationField = value;
                this.RaisePropertyChanged("OpenIDRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenIDRecipientAuthenticationSpecified {
            get {
                return this.openIDRecipientAuthenticationFieldSpecified;
            }
            set {
                this.openIDRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("OpenIDRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool AnySocialIDRecipientAuthentication {
            get {
                return this.anySocialIDRecipientAuthenticationField;
            }
            set {
                this.anySocialIDRecipientAuthenticationField = value;
                this.RaisePropertyChanged("AnySocialIDRecipientAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnySocialIDRecipientAuthenticationSpecified {
            get {
                return this.anySocialIDRecipientAuthenticationFieldSpecified;
            }
            set {
                this.anySocialIDRecipientAuthenticationFieldSpecified = value;
                this.RaisePropertyChanged("AnySocialIDRecipientAuthenticationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public RecipientPhoneAuthentication PhoneAuthentication {
            get {
                return this.phoneAuthenticationField;
            }
            set {
                this.phoneAuthenticationField = value;
                this.RaisePropertyChanged("PhoneAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public RecipientSAMLAuthentication SAMLAuthentication {
            get {
                return this.sAMLAuthenticationField;
            }
            set {
                this.sAMLAuthenticationField = value;
                this.RaisePropertyChanged("SAMLAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public RecipientSMSAuthentication SMSAuthentication {
            get {
                return this.sMSAuthenticationField;
            }
            set {
                this.sMSAuthenticationField = value;
                this.RaisePropertyChanged("SMSAuthentication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public RecipientSignatureInfo SignatureInfo {
            get {
                return this.signatureInfoField;
            }
            set {
                this.signatureInfoField = value;
                this.RaisePropertyChanged("SignatureInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public RecipientCaptiveInfo CaptiveInfo {
            get {
                return this.captiveInfoField;
            }
            set {
                this.captiveInfoField = value;
                this.RaisePropertyChanged("CaptiveInfo");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomField", IsNullable=false)]
        public string[] CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
                this.RaisePropertyChanged("CustomFields");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ushort RoutingOrder {
            get {
                return this.routingOrderField;
            }
            set {
                this.routingOrderField = value;
                this.RaisePropertyChanged("RoutingOrder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoutingOrderSpecified {
            get {
                return this.routingOrderFieldSpecified;
            }
            set {
                this.routingOrderFieldSpecified = value;
                this.RaisePropertyChanged("RoutingOrderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public IDCheckInformationInput IDCheckInformationInput {
            get {
                return this.iDCheckInformationInputField;
            }
            set {
                this.iDCheckInformationInputField = value;
                this.RaisePropertyChanged("IDCheckInformationInput");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool AutoNavigation {
            get {
                return this.autoNavigationField;
            }
            set {
                this.autoNavigationField = value;
                this.RaisePropertyChanged("AutoNavigation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoNavigationSpecified {
            get {
                return this.autoNavigationFieldSpecified;
            }
            set {
                this.autoNavigationFieldSpecified = value;
                this.RaisePropertyChanged("AutoNavigationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Attachment[] RecipientAttachment {
            get {
                return this.recipientAttachmentField;
            }
            set {
                this.recipientAttachmentField = value;
                this.RaisePropertyChanged("RecipientAttachment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
                this.RaisePropertyChanged("RoleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool TemplateLocked {
            get {
                return this.templateLockedField;
            }
            set {
                this.templateLockedField = value;
                this.RaisePropertyChanged("TemplateLocked");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateLockedSpecified {
            get {
                return this.templateLockedFieldSpecified;
            }
            set {
                this.templateLockedFieldSpecified = value;
                this.RaisePropertyChanged("TemplateLockedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool TemplateRequired {
            get {
                return this.templateRequiredField;
            }
            set {
                this.templateRequiredField = value;
                this.RaisePropertyChanged("TemplateRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateRequiredSpecified {
            get {
                return this.templateRequiredFieldSpecified;
            }
            set {
                this.templateRequiredFieldSpecified = value;
                this.RaisePropertyChanged("TemplateRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool TemplateAccessCodeRequired {
            get {
                return this.templateAccessCodeRequiredField;
            }
            set {
                this.templateAccessCodeRequiredField = value;
                this.RaisePropertyChanged("TemplateAccessCodeRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateAccessCodeRequiredSpecified {
            get {
                return this.templateAccessCodeRequiredFieldSpecified;
            }
            set {
                this.templateAccessCodeRequiredFieldSpecified = value;
                this.RaisePropertyChanged("TemplateAccessCodeRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool DefaultRecipient {
            get {
                return this.defaultRecipientField;
            }
            set {
                this.defaultRecipientField = value;
                this.RaisePropertyChanged("DefaultRecipient");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultRecipientSpecified {
            get {
                return this.defaultRecipientFieldSpecified;
            }
            set {
                this.defaultRecipientFieldSpecified = value;
                this.RaisePropertyChanged("DefaultRecipientSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public RecipientEmailNotification EmailNotification {
            get {
                return this.emailNotificationField;
            }
            set {
                this.emailNotificationField = value;
                this.RaisePropertyChanged("EmailNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public bool AgentCanEditEmail {
            get {
                return this.agentCanEditEmailField;
            }
            set {
                this.agentCanEditEmailField = value;
                this.RaisePropertyChanged("AgentCanEditEmail");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgentCanEditEmailSpecified {
            get {
                return this.agentCanEditEmailFieldSpecified;
            }
            set {
                this.agentCanEditEmailFieldSpecified = value;
                this.RaisePropertyChanged("AgentCanEditEmailSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool AgentCanEditName {
            get {
                return this.agentCanEditNameField;
            }
            set {
                this.agentCanEditNameField = value;
                this.RaisePropertyChanged("AgentCanEditName");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgentCanEditNameSpecified {
            get {
                return this.agentCanEditNameFieldSpecified;
            }
            set {
                this.agentCanEditNameFieldSpecified = value;
                this.RaisePropertyChanged("AgentCanEditNameSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool SignInEachLocation {
            get {
                return this.signInEachLocationField;
            }
            set {
                this.signInEachLocationField = value;
                this.RaisePropertyChanged("SignInEachLocation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignInEachLocationSpecified {
            get {
                return this.signInEachLocationFieldSpecified;
            }
            set {
                this.signInEachLocationFieldSpecified = value;
                this.RaisePropertyChanged("SignInEachLocationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=40)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocumentID", DataType="positiveInteger", IsNullable=false)]
        public string[] ExcludedDocuments {
            get {
                return this.excludedDocumentsField;
            }
            set {
                this.excludedDocumentsField = value;
                this.RaisePropertyChanged("ExcludedDocuments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string RequireSignerCertificate {
            get {
                return this.requireSignerCertificateField;
            }
            set {
                this.requireSignerCertificateField = value;
                this.RaisePropertyChanged("RequireSignerCertificate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string RequireNotary {
            get {
                return this.requireNotaryField;
            }
            set {
                this.requireNotaryField = value;
                this.RaisePropertyChanged("RequireNotary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public bool InheritEmailNotificationConfiguration {
            get {
                return this.inheritEmailNotificationConfigurationField;
            }
            set {
                this.inheritEmailNotificationConfigurationField = value;
                this.RaisePropertyChanged("InheritEmailNotificationConfiguration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InheritEmailNotificationConfigurationSpecified {
            get {
                return this.inheritEmailNotificationConfigurationFieldSpecified;
            }
            set {
                this.inheritEmailNotificationConfigurationFieldSpecified = value;
                this.RaisePropertyChanged("InheritEmailNotificationConfigurationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string HostedSigner {
            get {
                return this.hostedSignerField;
            }
            set {
                this.hostedSignerField = value;
                this.RaisePropertyChanged("HostedSigner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public bool IsNotaryTransaction {
            get {
                return this.isNotaryTransactionField;
            }
            set {
                this.isNotaryTransactionField = value;
                this.RaisePropertyChanged("IsNotaryTransaction");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsNotaryTransactionSpecified {
            get {
                return this.isNotaryTransactionFieldSpecified;
            }
            set {
                this.isNotaryTransactionFieldSpecified = value;
                this.RaisePropertyChanged("IsNotaryTransactionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public long SigningGroupId {
            get {
                return this.signingGroupIdField;
            }
            set {
                this.signingGroupIdField = value;
                this.RaisePropertyChanged("SigningGroupId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SigningGroupIdSpecified {
            get {
                return this.signingGroupIdFieldSpecified;
            }
            set {
                this.signingGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("SigningGroupIdSpecified");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountSettingsList", WrapperNamespace="http://www.docusign.net/API/3.0", IsWrapped=true)]
    public class GetAccountSettingsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=0)]
        public string AccountId;
        
        public GetAccountSettingsListRequest() {
        }
        
        public GetAccountSettingsListRequest(string AccountId) {
            this.AccountId = AccountId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountSettingsListResponse", WrapperNamespace="http://www.docusign.net/API/3.0", IsWrapped=true)]
    public class GetAccountSettingsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AccountSetting[] GetAccountSettingsListResult;
        
        public GetAccountSettingsListResponse() {
        }
        
        public GetAccountSettingsListResponse(AccountSetting[] GetAccountSettingsListResult) {
            this.GetAccountSettingsListResult = GetAccountSettingsListResult;
        }
    }
}
