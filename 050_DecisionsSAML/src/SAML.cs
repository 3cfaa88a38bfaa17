namespace Decisions.SAML {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a request to an Identity Service Provider.
    /// </summary>
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogoutRequest))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractSAMLRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AbstractSAMLRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IdField;
        
        private string IdProviderIdField;
        
        private string InstanceNameField;
        
        private string IssueInstantField;
        
        /// <summary>
        /// (ExtensionData)
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// (Id)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// (IdProviderId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdProviderId {
            get {
                return this.IdProviderIdField;
            }
            set {
                this.IdProviderIdField = value;
            }
        }
        
        /// <summary>
        /// (InstanceName)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceName {
            get {
                return this.InstanceNameField;
            }
            set {
                this.InstanceNameField = value;
            }
        }
        
        /// <summary>
        /// (IssueInstant)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssueInstant {
            get {
                return this.IssueInstantField;
            }
            set {
                this.IssueInstantField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a response to a SAML Request.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractSAMLResponse", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogoutResponse))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AbstractSAMLResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IdProviderIdField;
        
        private string InResponseToField;
        
        private bool IsValidField;
        
        private SAMLResponseStatus StatusField;
        
        private string XmlField;
        
        /// <summary>
        /// (ExtensionData)
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// (IdProviderId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdProviderId {
            get {
                return this.IdProviderIdField;
            }
            set {
                this.IdProviderIdField = value;
            }
        }
        
        /// <summary>
        /// Gets the identifier of the AuthRequest this is in response to.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InResponseTo {
            get {
                return this.InResponseToField;
            }
            set {
                this.InResponseToField = value;
            }
        }
        
        /// <summary>
        /// Gets a value that indicates if the Response passed validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                this.IsValidField = value;
            }
        }
        
        /// <summary>
        /// Gets the current status of the Response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAMLResponseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        /// <summary>
        /// Gets the raw XML of the Response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Xml {
            get {
                return this.XmlField;
            }
            set {
                this.XmlField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a response to a SAML AR request.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthResponse", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthResponse : Decisions.SAML.AbstractSAMLResponse {
        
        private string LogFolderIdField;
        
        private string NameIdField;
        
        private Decisions.SAML.SAMLNameIDFormat NameIdFormatField;
        
        private string SessionIndexField;
        
        private string UserIdField;
        
        /// <summary>
        /// (LogFolderId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogFolderId {
            get {
                return this.LogFolderIdField;
            }
            set {
                this.LogFolderIdField = value;
            }
        }
        
        /// <summary>
        /// The name identifier that was sent in the response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameId {
            get {
                return this.NameIdField;
            }
            set {
                this.NameIdField = value;
            }
        }
        
        /// <summary>
        /// The format of the NameId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.SAMLNameIDFormat NameIdFormat {
            get {
                return this.NameIdFormatField;
            }
            set {
                this.NameIdFormatField = value;
            }
        }
        
        /// <summary>
        /// Session identifier that can be used in a logout request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionIndex {
            get {
                return this.SessionIndexField;
            }
            set {
                this.SessionIndexField = value;
            }
        }
        
        /// <summary>
        /// (UserId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a response to a SAML LogoutRequest.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="LogoutResponse", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LogoutResponse : Decisions.SAML.AbstractSAMLResponse {
        
        private bool IsIdPRequestField;
        
        /// <summary>
        /// Gets the IsIdPRequest.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIdPRequest {
            get {
                return this.IsIdPRequestField;
            }
            set {
                this.IsIdPRequestField = value;
            }
        }
    }
    
    /// <summary>
    /// The background settings for SAML.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAMLSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private bool EnabledField;
        
        private Decisions.SAML.SAMLIdentityProvider[] IdentityProvidersField;
        
        private bool LogSAMLField;
        
        /// <summary>
        /// Gets or sets the value that says if we're enabled or not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                this.EnabledField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a list of settings for our identity providers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.SAMLIdentityProvider[] IdentityProviders {
            get {
                return this.IdentityProvidersField;
            }
            set {
                this.IdentityProvidersField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indictating if we should log SAML traffic or not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LogSAML {
            get {
                return this.LogSAMLField;
            }
            set {
                this.LogSAMLField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a SAML Identity Provider.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLIdentityProvider", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAMLIdentityProvider : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string CacheDurationField;
        
        private Decisions.SAML.X509Cert[] CertificatesField;
        
        private Decisions.SAML.RequestedAuthnContextComparison ComparisonAttributeField;
        
        private string IdField;
        
        private string IdpIssuerField;
        
        private bool IgnoreDateConditionsField;
        
        private bool IncludeUserIdUrlParameterField;
        
        private bool IsPrimaryField;
        
        private string IssuerField;
        
        private string LoginUrlField;
        
        private string LogoutUrlField;
        
        private global::TorveNor.Data.DataTypes.FileData MetadataFileField;
        
        private Decisions.SAML.SAMLMetadataDocumentPreference MetadataPreferenceField;
        
        private string MetadataStringField;
        
        private string MetadataUrlField;
        
        private string NameField;
        
        private Decisions.SAML.SAMLNameIDFormat NameIdFormatField;
        
        private string NoUserFlowIdField;
        
        private string NoUserUrlField;
        
        private string PfxFilenameField;
        
        private string PfxPasswordField;
        
        private Decisions.SAML.ProcessFlowType ProcessFlowTypeField;
        
        private bool ReTryLoginAfterFlowField;
        
        private bool RefreshMetadataIfCertsFailField;
        
        private bool SignLogoutsField;
        
        private bool SpecifyAuthMethodsField;
        
        private bool UseExpiredField;
        
        private string UserIDAttributeNameField;
        
        private string UserIdUrlParameterField;
        
        private string ValidUntilField;
        
        /// <summary>
        /// Gets the cache length of the Metadata.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CacheDuration {
            get {
                return this.CacheDurationField;
            }
            set {
                this.CacheDurationField = value;
            }
        }
        
        /// <summary>
        /// Gets an array of the certificates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.X509Cert[] Certificates {
            get {
                return this.CertificatesField;
            }
            set {
                this.CertificatesField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value that says what type of comparison to make when requesting
        /// authentication.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.RequestedAuthnContextComparison ComparisonAttribute {
            get {
                return this.ComparisonAttributeField;
            }
            set {
                this.ComparisonAttributeField = value;
            }
        }
        
        /// <summary>
        /// (Id)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the id of the expected Idp Issuer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdpIssuer {
            get {
                return this.IdpIssuerField;
            }
            set {
                this.IdpIssuerField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if we should ignore Date Conditions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IgnoreDateConditions {
            get {
                return this.IgnoreDateConditionsField;
            }
            set {
                this.IgnoreDateConditionsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if we should append the userId as a url parameter
        /// when redirecting to the IdP.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeUserIdUrlParameter {
            get {
                return this.IncludeUserIdUrlParameterField;
            }
            set {
                this.IncludeUserIdUrlParameterField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if this is the Primary IdentityProvider or not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrimary {
            get {
                return this.IsPrimaryField;
            }
            set {
                this.IsPrimaryField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Issuer. This is the IssuerName that we provide to the Idp.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Issuer {
            get {
                return this.IssuerField;
            }
            set {
                this.IssuerField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the login url.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginUrl {
            get {
                return this.LoginUrlField;
            }
            set {
                this.LoginUrlField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the logout url.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogoutUrl {
            get {
                return this.LogoutUrlField;
            }
            set {
                this.LogoutUrlField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Metadata File that was uploaded.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::TorveNor.Data.DataTypes.FileData MetadataFile {
            get {
                return this.MetadataFileField;
            }
            set {
                this.MetadataFileField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value that says what to do when multiple metadata sources exist.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.SAMLMetadataDocumentPreference MetadataPreference {
            get {
                return this.MetadataPreferenceField;
            }
            set {
                this.MetadataPreferenceField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the metadata string to use.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MetadataString {
            get {
                return this.MetadataStringField;
            }
            set {
                this.MetadataStringField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the URL of the metadata.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MetadataUrl {
            get {
                return this.MetadataUrlField;
            }
            set {
                this.MetadataUrlField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Name of this identity provider.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the format of the NameIdentifier to use.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.SAMLNameIDFormat NameIdFormat {
            get {
                return this.NameIdFormatField;
            }
            set {
                this.NameIdFormatField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ID of the Flow that the user uses to gain a user account.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoUserFlowId {
            get {
                return this.NoUserFlowIdField;
            }
            set {
                this.NoUserFlowIdField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the URL we should navigate to if the SAML authentication is successful,
        /// but we cannot find a User.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoUserUrl {
            get {
                return this.NoUserUrlField;
            }
            set {
                this.NoUserUrlField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the PfxFilename of the X509 Certificate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PfxFilename {
            get {
                return this.PfxFilenameField;
            }
            set {
                this.PfxFilenameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the PfxPassword of the X509 Cert.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PfxPassword {
            get {
                return this.PfxPasswordField;
            }
            set {
                this.PfxPasswordField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Process Flow Type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.SAML.ProcessFlowType ProcessFlowType {
            get {
                return this.ProcessFlowTypeField;
            }
            set {
                this.ProcessFlowTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indictating if the call back resource should perform a
        /// LoginSAML (again) after trying to create or get a user.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReTryLoginAfterFlow {
            get {
                return this.ReTryLoginAfterFlowField;
            }
            set {
                this.ReTryLoginAfterFlowField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that says if we should refresh the metadata when the certificates
        /// fail to verify.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RefreshMetadataIfCertsFail {
            get {
                return this.RefreshMetadataIfCertsFailField;
            }
            set {
                this.RefreshMetadataIfCertsFailField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if we digitially sign our logout request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SignLogouts {
            get {
                return this.SignLogoutsField;
            }
            set {
                this.SignLogoutsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if we should specify the authentication methods
        /// when requesting login.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SpecifyAuthMethods {
            get {
                return this.SpecifyAuthMethodsField;
            }
            set {
                this.SpecifyAuthMethodsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that says if we should use the X509Cert when expired.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseExpired {
            get {
                return this.UseExpiredField;
            }
            set {
                this.UseExpiredField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the UserID Attribute in the SignOn Response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserIDAttributeName {
            get {
                return this.UserIDAttributeNameField;
            }
            set {
                this.UserIDAttributeNameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the UserId URL param.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserIdUrlParameter {
            get {
                return this.UserIdUrlParameterField;
            }
            set {
                this.UserIdUrlParameterField = value;
            }
        }
        
        /// <summary>
        /// Gets the ValidUntil date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidUntil {
            get {
                return this.ValidUntilField;
            }
            set {
                this.ValidUntilField = value;
            }
        }
    }
}
