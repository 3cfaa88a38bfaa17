/*
 * Holds one SAML identity provider's settings as a stored, exportable entity that is edited
 * through a property designer. It keeps the provider's endpoints, entity ID and signing
 * certificates in step with a metadata document. Setting any metadata source property runs
 * UpdateMetadataSource, which gets XML from a URL, an uploaded file or pasted text. It passes that
 * XML to ProcessMetadata to fill LoginUrl, LogoutUrl, IdpIssuer, Certificates, validUntil and
 * cacheDuration, or calls ResetMetadata when there is nothing to read. EnsureMetadataIsCurrent
 * uses the stored cache duration and expiry to refetch URL metadata and to refuse expired
 * metadata, GetValidationIssues checks how the settings fit together, and BeforeDelete blocks
 * removal while accounts still point at the provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;

namespace Decisions.SAML
{
    /// <summary>
    /// Fields marked ORMField are stored columns and the public properties wrap them, raising
    /// PropertyChanged with the property's name; several setters also reprocess metadata, so
    /// assigning a property can do far more than store a value.
    /// </summary>
    [DataContract]
    [ORMEntity]
    [Exportable]
    [CategoryClassification(1, new[] { IDP_CATEGORY })]
    [CategoryClassification(2, new[] { USER_NOT_FOUND_CATEGORY })]
    [Writable]
    public class SAMLIdentityProvider : BaseORMEntity, INotifyPropertyChanged, IValidationSource
    {
        // Category labels group the designer properties; the Run Flow and Redirect to URL labels
        // are nested under the user-not-found category in the PropertyClassification arrays below.
        private const string IDP_CATEGORY = "Identity Provider Configuration";
        private const string USER_NOT_FOUND_CATEGORY = "Process If User Not Found";
        private const string RUN_FLOW_CATEGORY = "Run Flow";
        private const string REDIRECT_TO_URL_CATEGORY = "Redirect to URL";

        // Primary key, which the constructor sets to a new GUID string so each instance has a
        // distinct Id before it is first stored.
        [ORMPrimaryKeyField, WritableValue]
        string id;

        [ORMField, WritableValue]
        string name;

        [ORMField, WritableValue]
        bool isPrimary;

        #region Metadata

        // Selects which source UpdateMetadataSource reads: metadataUrl, the metadataFileData and
        // metadataFileName pair, or metadataString.
        [ORMField, WritableValue]
        SAMLMetadataDocumentPreference metadataPreference;
        [ORMField, WritableValue]
        string metadataUrl;
        // The uploaded file is kept as raw bytes plus a name rather than as a FileData; the
        // MetadataFile getter rebuilds the object from these two columns.
        [ORMField, WritableValue]
        byte[] metadataFileData;
        [ORMField, WritableValue]
        string metadataFileName;
        [ORMField(typeof(TextFieldConverter)), WritableValue]
        string metadataString;
        [ORMField, WritableValue]
        bool refreshMetadataIfCertsFail;
        // When true, EnsureMetadataIsCurrent goes on using metadata past validUntil instead of
        // throwing, and GetValidationIssues drops its expiry notice.
        [ORMField, WritableValue]
        bool useExpired;

        #endregion


        #region ORM Columns

        [ORMField, WritableValue]
        private string loginUrl;
        [ORMField, WritableValue]
        private string logoutUrl;
        [ORMField, WritableValue]
        bool signLogouts;
        [ORMField, WritableValue]
        string pfxFilename;
        [ORMField, WritableValue]
        string pfxPassword;
        // Single-certificate column; AfterRead moves a non-null value into certificates when that
        // list is empty and then sets this to null.
        [ORMField(typeof(TextFieldConverter)), WritableValue]
        string certificate;
        // Saved as serialized XML; filled from the X509Certificate elements by ProcessMetadata or
        // entered directly in the designer.
        [ORMField(typeof(ORMXmlSerializedFieldConverter)), WritableValue]
        X509Cert[] certificates;
        [ORMField, WritableValue]
        string issuer;
        [ORMField, WritableValue]
        string idpIssuer;
        [ORMField, WritableValue]
        string userIdAttributeName;
        [ORMField, WritableValue]
        bool ignoreDateConditions;
        // When this is Email, GetValidationIssues does not require UserIDAttributeName.
        [ORMField, WritableValue]
        SAMLNameIDFormat nameIdFormat;

        // These defaults give a new provider background flow processing with a login retry, and a
        // redirect that appends the user ID under the parameter name SAMLUserId.
        [ORMField, WritableValue]
        bool processFlowIfNoUser = true;
        [ORMField, WritableValue]
        ProcessFlowType processFlowType = ProcessFlowType.RunInBackground;
        [ORMField, WritableValue]
        string noUserFlowId;
        [ORMField, WritableValue]
        bool retryLoginAfterFlow = true;
        [ORMField, WritableValue]
        string noUserUrl;
        [ORMField, WritableValue]
        bool includeUserIdParam = true;
        [ORMField, WritableValue]
        string userIdParam = "SAMLUserId";

        // Metadata lifetime values taken from the EntityDescriptor attributes by ProcessMetadata
        // and cleared by ResetMetadata; lastMetadataRefresh is recorded in UTC only when parsing
        // succeeds.
        [ORMField, WritableValue]
        DateTime? validUntil;
        [ORMField, WritableValue]
        TimeSpan? cacheDuration;
        [ORMField, WritableValue]
        DateTime? lastMetadataRefresh;

        [ORMField, WritableValue]
        RequestedAuthnContextComparison comparisonAttribute;
        [ORMField, WritableValue]
        bool specifyAuthMethods;
        // Saved through a string array converter; the designer offers AllAuthMethods as the
        // checkbox choices.
        [ORMField(typeof(StringArrayFieldConverter)), WritableValue]
        string[] authMethods;

        #endregion

        // Cache of the uploaded file that is not stored; the MetadataFile setter sets it or its
        // getter rebuilds it, and UpdateMetadataSource reads it directly.
        private FileData metadataFile;


        public SAMLIdentityProvider()
        {
            // A fresh GUID string per instance gives a provider that has not been saved its own
            // Id, which BeforeDelete queries by and log messages show.
            Id = Guid.NewGuid().ToString();
            if (!processFlowIfNoUser)
                ProcessFlowType = ProcessFlowType.None;
        }


        #region Public Properties

        [PropertyHidden, DataMember]
        public string Id
        {
            get => id;
            set => id = value;
        }

        [DataMember]
        [PropertyHidden]
        public bool IsPrimary
        {
            get => isPrimary;
            set => isPrimary = value;
        }

        [DataMember]
        [RequiredProperty("Display Name is required")]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Display Name", 0)]
        public string Name
        {
            // When no display name is set, falls back to the SP Issuer if it has text that is not
            // whitespace, otherwise to LoginUrl; with a blank issuer and LoginUrl filled from
            // metadata, the name shows that URL. Assigning null brings the fallback back.
            get { return name ?? GetDefaultName(); }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        string GetDefaultName()
        {
            return !string.IsNullOrWhiteSpace(Issuer) ? Issuer : LoginUrl;
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Metadata Document Preference", 1)]
        public SAMLMetadataDocumentPreference MetadataPreference
        {
            get => metadataPreference;
            // Changing the preference reprocesses at once from the newly chosen source, and for
            // FromUrl this makes an HTTP request; an empty source clears the derived values, and
            // parse exceptions propagate out of this setter.
            set
            {
                metadataPreference = value;
                UpdateMetadataSource();
                OnPropertyChanged("MetadataPreference");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Metadata URL", 2)]
        [PropertyHiddenByValue("MetadataPreference", SAMLMetadataDocumentPreference.FromUrl, false)]
        public string MetadataUrl
        {
            get => metadataUrl;
            // Each assignment triggers a synchronous fetch while the preference is FromUrl; a
            // failed fetch is logged and treated as empty metadata, which clears the derived
            // values.
            set
            {
                metadataUrl = value;
                UpdateMetadataSource();
                OnPropertyChanged("MetadataUrl");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Metadata File", 2)]
        [PropertyHiddenByValue("MetadataPreference", SAMLMetadataDocumentPreference.FromFile, false)]
        public FileData MetadataFile
        {
            get
            {
                // Rebuilds only when both the bytes and the name are present; data with no file
                // name yields null.
                if (metadataFile == null && metadataFileData != null && metadataFileName != null)
                {
                    metadataFile = new FileData(metadataFileName, metadataFileData);
                }

                return metadataFile;
            }
            set
            {
                // The cache and both stored columns are updated together, so assigning null clears
                // all three before reprocessing.
                metadataFile = value;
                metadataFileData = value?.Contents;
                metadataFileName = value?.FileName;

                UpdateMetadataSource();
                OnPropertyChanged("MetadataFile");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Metadata Text", 2)]
        [LongTextPropertyEditor(200)]
        [PropertyHiddenByValue("MetadataPreference", SAMLMetadataDocumentPreference.FromText, false)]
        public string MetadataString
        {
            get => metadataString;
            set
            {
                // Parsed only while the preference is FromText; malformed XML throws out of
                // ProcessMetadata after the derived values have been reset.
                metadataString = value;
                UpdateMetadataSource();
                OnPropertyChanged("MetadataString");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Refresh Metadata If All Certificates Fail", 3)]
        [PropertyHiddenByValue("MetadataPreference", SAMLMetadataDocumentPreference.FromUrl, false)]
        public bool RefreshMetadataIfCertsFail
        {
            get => refreshMetadataIfCertsFail;
            set
            {
                refreshMetadataIfCertsFail = value;
                OnPropertyChanged("RefreshMetadataIfCertsFail");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Use Expired Metadata If Refresh Fails", 4)]
        public bool UseExpired
        {
            get => useExpired;
            set
            {
                useExpired = value;
                OnPropertyChanged("UseExpired");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Metadata Valid Until", 7)]
        [ReadonlyEditorAttribute]
        [PropertyHiddenByValue("ValidUntil", (object)null, true)]
        public string ValidUntil
        {
            // Display-only view of validUntil; the empty setter discards any value the designer or
            // deserialization writes, so only ProcessMetadata and ResetMetadata change the field
            // behind it.
            get => validUntil?.ToString();
            set { }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Metadata Cache Duration", 8)]
        [ReadonlyEditorAttribute]
        [PropertyHiddenByValue("CacheDuration", (object)null, true)]
        public string CacheDuration
        {
            // Same pattern as ValidUntil, shown in TimeSpan's default string form, such as
            // 01:00:00 for one hour.
            get => cacheDuration?.ToString();
            set { }
        }

        // Required, and overwritten from the HTTP-Redirect SingleSignOnService location whenever
        // metadata is processed, so a manual value lasts only until the next reprocessing.
        [DataMember]
        [RequiredProperty("Login Url is required")]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Login URL", 10)]
        public string LoginUrl
        {
            get => loginUrl;
            set
            {
                loginUrl = value;
                OnPropertyChanged("LoginUrl");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Logout URL", 20)]
        public string LogoutUrl
        {
            get => logoutUrl;
            set
            {
                logoutUrl = value;
                OnPropertyChanged("LogoutUrl");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Sign Logout Requests/Responses", 30)]
        public bool SignLogouts
        {
            get => signLogouts;
            set
            {
                signLogouts = value;
                OnPropertyChanged("SignLogouts");
            }
        }

        // Needed only when SignLogouts is on; validation checks this filename but does not check
        // PfxPassword.
        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Filename of PFX / P12 / PKCS12 File To Sign With", 40)]
        [BooleanPropertyHidden("SignLogouts", false)]
        public string PfxFilename
        {
            get => pfxFilename;
            set
            {
                pfxFilename = value;
                OnPropertyChanged("PfxFilename");
            }
        }

        // Marked as password text and left out of descriptions; kept in the pfxPassword column.
        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Password for PFX / P12 / PKCS12 File", 50)]
        [BooleanPropertyHidden("SignLogouts", false)]
        [PasswordText]
        [ExcludeInDescription]
        public string PfxPassword
        {
            get => pfxPassword;
            set
            {
                pfxPassword = value;
                OnPropertyChanged("PfxPassword");
            }
        }

        // Overwritten from the entityID attribute whenever metadata is processed, and set to null
        // by ResetMetadata.
        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "IdP Issuer/Entity ID", 60)]
        public string IdpIssuer
        {
            get => idpIssuer;
            set
            {
                idpIssuer = value;
                OnPropertyChanged("IdpIssuer");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "SP Issuer/Entity ID", 70)]
        [RequiredProperty("SP Issuer is required")]
        public string Issuer
        {
            get => issuer;
            set
            {
                issuer = value;
                OnPropertyChanged("Issuer");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Name ID Policy", 80)]
        public SAMLNameIDFormat NameIdFormat
        {
            get => nameIdFormat;
            set
            {
                nameIdFormat = value;
                OnPropertyChanged("NameIdFormat");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "User ID Attribute Name", 90)]
        [PropertyHiddenByValue("NameIdFormat", SAMLNameIDFormat.Email, true)]
        public string UserIDAttributeName
        {
            // On first read while the field is null, the getter stores the default user_id into
            // it, so the value reads as empty only after an empty string is assigned explicitly;
            // that is the case GetValidationIssues reports.
            get => userIdAttributeName ?? (userIdAttributeName = "user_id");
            set
            {
                userIdAttributeName = value;
                OnPropertyChanged("UserIDAttributeName");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Ignore Date Conditions", 100)]
        public bool IgnoreDateConditions
        {
            get => ignoreDateConditions;
            set
            {
                ignoreDateConditions = value;
                OnPropertyChanged("IgnoreDateConditions");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Authorization Context Comparison Attribute", 110)]
        public RequestedAuthnContextComparison ComparisonAttribute
        {
            get => comparisonAttribute;
            set
            {
                comparisonAttribute = value;
                OnPropertyChanged("ComparisonAttribute");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "Specify Authentication Methods", 115)]
        public bool SpecifyAuthMethods
        {
            get => specifyAuthMethods;
            set
            {
                specifyAuthMethods = value;
                OnPropertyChanged("SpecifyAuthMethods");
            }
        }

        [PropertyClassification(new[] { IDP_CATEGORY }, "Authentication Methods", 116)]
        [BooleanPropertyHidden("SpecifyAuthMethods", false)]
        [CheckboxListEditor("AllAuthMethods")]
        public string[] AuthMethods
        {
            // Checked values come from AllAuthMethods; SpecifyAuthMethods controls whether the
            // designer shows this list.
            get => authMethods;
            set
            {
                authMethods = value;
                OnPropertyChanged("AuthMethods");
            }
        }

        // Builds a new array on every read, holding the SAML 2.0 authentication context class URIs
        // plus one federation Windows URN; it only supplies the choices for AuthMethods.
        [PropertyHidden]
        public string[] AllAuthMethods => new[]
        {
            "urn:oasis:names:tc:SAML:2.0:ac:classes:unspecified",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:InternetProtocol",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:Telephony",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:MobileOneFactorUnregistered",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:PersonalTelephony",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:PreviousSession",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:MobileOneFactorContract",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:Smartcard",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:Password",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:InternetProtocolPassword",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:X509",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:TLSClient",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:PGP",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:SPKI",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:XMLDSig",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:SoftwarePKI",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:Kerberos",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:PasswordProtectedTransport",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:SecureRemotePassword",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:NomadTelephony",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:AuthenticatedTelephony",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:MobileTwoFactorUnregistered",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:MobileTwoFactorContract",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:SmartcardPKI",
            "urn:oasis:names:tc:SAML:2.0:ac:classes:TimeSyncToken",
            "urn:federation:authentication:windows"
        };

        // ProcessMetadata replaces this whenever it parses metadata, so manual edits last only
        // until the next reprocessing; ResetMetadata sets an empty array rather than null.
        [DataMember]
        [PropertyClassification(new[] { IDP_CATEGORY }, "X.509 Certificates", 120)]
        public X509Cert[] Certificates
        {
            get => certificates;
            set
            {
                certificates = value;
                OnPropertyChanged("Certificates");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { USER_NOT_FOUND_CATEGORY }, "Processing Type", 1)]
        [EnumEditor(SelectStringEditorType.RadioButtonsSideBySide, true)]
        public ProcessFlowType ProcessFlowType
        {
            // Decides which user-not-found settings GetValidationIssues checks: RunInBackground
            // requires NoUserFlowId, and Open requires NoUserUrl plus, when enabled, a parameter
            // name.
            get => processFlowType;
            set
            {
                processFlowType = value;
                OnPropertyChanged("ProcessFlowType");
            }
        }

        [DataMember]
        [ElementRegistrationPickerEditor(new ElementType[] { ElementType.Flow }, typeof(SAMLUserNotFoundFlowBehavior), PickerActions.SimpleFlow | PickerActions.New | PickerActions.Edit | PickerActions.Remove)]
        [PropertyHiddenByValue("ProcessFlowType", ProcessFlowType.RunInBackground, false)]
        [PropertyClassification(new[] { USER_NOT_FOUND_CATEGORY, RUN_FLOW_CATEGORY }, "Pick Flow", 1)]
        public string NoUserFlowId
        {
            get => noUserFlowId;
            set
            {
                noUserFlowId = value;
                OnPropertyChanged("NoUserFlowId");
            }
        }

        [DataMember]
        [PropertyHiddenByValue("ProcessFlowType", ProcessFlowType.RunInBackground, false)]
        [PropertyClassification(new[] { USER_NOT_FOUND_CATEGORY, RUN_FLOW_CATEGORY }, "Retry Login After", 2)]
        public bool ReTryLoginAfterFlow
        {
            get => retryLoginAfterFlow;
            set
            {
                retryLoginAfterFlow = value;
                OnPropertyChanged("SilverHyperLinkButtonOpenURLView");
            }
        }

        [DataMember]
        [PropertyHiddenByValue("ProcessFlowType", ProcessFlowType.Open, false)]
        [PropertyClassification(new[] { USER_NOT_FOUND_CATEGORY, REDIRECT_TO_URL_CATEGORY }, "URL", 1)]
        public string NoUserUrl
        {
            get => noUserUrl;
            set
            {
                noUserUrl = value;
                OnPropertyChanged("NoUserUrl");
            }
        }

        [DataMember]
        [PropertyHiddenByValue("ProcessFlowType", ProcessFlowType.Open, false)]
        [PropertyClassification(new[] { USER_NOT_FOUND_CATEGORY, REDIRECT_TO_URL_CATEGORY }, "Add UserId parameter\n(note, UserId parameter name and value\nwill be automatically added to end of URL) ", 2)]
        public bool IncludeUserIdUrlParameter
        {
            // Defaults to true; while it is on, GetValidationIssues requires UserIdUrlParameter,
            // whose default is SAMLUserId.
            get => includeUserIdParam;
            set
            {
                includeUserIdParam = value;
                OnPropertyChanged("IncludeUserIdUrlParameter");
            }
        }

        [DataMember]
        [PropertyHiddenByValue("ProcessFlowType", ProcessFlowType.Open, false)]
        [PropertyHiddenByValue("IncludeUserIdUrlParameter", true, false)]
        [PropertyClassification(new[] { USER_NOT_FOUND_CATEGORY, REDIRECT_TO_URL_CATEGORY }, "UserId parameter name", 3)]
        public string UserIdUrlParameter
        {
            get => userIdParam;
            set
            {
                userIdParam = value;
                OnPropertyChanged("UserIdUrlParameter");
            }
        }

        #endregion


        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        // CallerMemberName fills propertyName when a caller leaves it out; a null or empty name
        // raises nothing, and explicit names let ProcessMetadata and ResetMetadata announce the
        // computed ValidUntil and CacheDuration displays.
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (string.IsNullOrEmpty(propertyName))
                return;

            // The null-conditional reads the handler once, so a subscriber removed between the
            // check and the call does not cause a null invocation.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        #region Overrides

        public override void BeforeDelete()
        {
            // A null Id skips the check entirely; otherwise every Account whose
            // identity_provider_id column equals this Id is fetched, and any match aborts the
            // delete with a BusinessRuleException before base.BeforeDelete runs.
            if (Id != null)
            {
                var accounts = new ORM<Account>().Fetch(
                    new WhereCondition[] { new FieldWhereCondition("identity_provider_id", QueryMatchType.Equals, Id) }, false, false);

                if (accounts.Length > 0)
                    throw new BusinessRuleException(
                        $"IdP '{Name}' ({Id}) cannot be deleted: One or more accounts is configured to log in using this IdP.");
            }

            base.BeforeDelete();
        }

        public override void AfterRead()
        {
            // Base processing runs first so the fields are populated before the certificate check
            // below.
            base.AfterRead();

            // Upgrade
            if (certificate != null && (certificates == null || certificates.Length == 0))
            {
                log.Debug($"Adding X509 cert to list during upgrade for IdP '{Name}'");
                // The single certificate string becomes a one-element list and the old column is
                // set to null, so the condition is false on later reads; Store saves the change
                // during the read itself.
                certificates = new[] { new X509Cert { Certificate = certificate } };
                certificate = null;
                Store();
            }
        }

        public ValidationIssue[] GetValidationIssues()
        {
            // Gathers every issue that applies instead of stopping at the first; missing values
            // the settings depend on get BreakLevel.High and informational conditions get
            // BreakLevel.None.
            var ret = new List<ValidationIssue>();

            if (NameIdFormat != SAMLNameIDFormat.Email && string.IsNullOrEmpty(UserIDAttributeName))
                ret.Add(new ValidationIssue(this, "UserId attribute name is not defined", "UserId attribute name must be specified", BreakLevel.High, nameof(UserIDAttributeName)));

            if (ProcessFlowType == ProcessFlowType.RunInBackground)
            {
                // Server settings are read on each validation; on a multi-tenant server this adds
                // a notice, and a flow is still required below.
                if (Settings.GetSettings().IsMultiTenantServer)
                    ret.Add(new ValidationIssue(this, "Automatic user creation is not currently supported in SAML with multi tenant servers", "Automatic user creation is not currently supported in SAML with multi tenant servers", BreakLevel.None, nameof(ProcessFlowType)));

                if (string.IsNullOrEmpty(NoUserFlowId))
                    ret.Add(new ValidationIssue(this, "Flow is not picked", "Flow must be picked", BreakLevel.High, nameof(NoUserFlowId)));
            }
            else if (ProcessFlowType == ProcessFlowType.Open)
            {
                if (string.IsNullOrEmpty(NoUserUrl))
                    ret.Add(new ValidationIssue(this, "URL is not specified", "URL must be specified", BreakLevel.High, nameof(NoUserUrl)));

                if (IncludeUserIdUrlParameter && string.IsNullOrEmpty(UserIdUrlParameter))
                    ret.Add(new ValidationIssue(this, "UserId parameter is not specified", "UserId parameter must be specified", BreakLevel.High, nameof(UserIdUrlParameter)));
            }

            // Reads the raw fields; a blank or whitespace filename is reported only while signing
            // is on, and this entry uses the constructor without a break level.
            if (signLogouts && string.IsNullOrWhiteSpace(pfxFilename))
            {
                ret.Add(new ValidationIssue(this, "PFX filename missing", "Filename must be supplied if the Sign Logouts box is checked"));
            }

            // Notice only: an empty IdP issuer is reported with BreakLevel.None and a message
            // tying it to IdP-initiated login.
            if (String.IsNullOrEmpty(idpIssuer))
                ret.Add(new ValidationIssue(this, "IdP-initiated login requires a valid IdP issuer ID", "", BreakLevel.None));

            // Reads the property, so the empty array left by ResetMetadata is reported the same
            // way as null.
            if (Certificates == null || Certificates.Length == 0)
                ret.Add(new ValidationIssue(this, "At least one certificate is required", "", BreakLevel.High));

            if (MetadataPreference == SAMLMetadataDocumentPreference.FromUrl && string.IsNullOrEmpty(MetadataUrl))
                ret.Add(new ValidationIssue(this, "Metadata URL is missing", "Metadata URL must be supplied", BreakLevel.High));

            // Raised when file or text metadata carries validUntil and expired metadata is not
            // allowed, because EnsureMetadataIsCurrent can refetch only URL metadata.
            if (MetadataPreference != SAMLMetadataDocumentPreference.FromUrl && validUntil.HasValue && !UseExpired)
                ret.Add(new ValidationIssue(this, "This metadata will expire, and no metadata URL has been configured", "", BreakLevel.None));

            return ret.ToArray();
        }

        public override string ToString()
        {
            // Returns the display name with its Issuer and LoginUrl fallback, so it is null when
            // none of the three is set.
            return Name;
        }

        #endregion


        #region Internal Methods

        // Dispatches on MetadataPreference; a preference value outside the three cases leaves the
        // current values untouched, while each listed case always calls ProcessMetadata, so an
        // empty source resets the derived settings.
        internal void UpdateMetadataSource()
        {
            string metadata = null;
            switch (MetadataPreference)
            {
                case SAMLMetadataDocumentPreference.FromUrl:
                    // FetchMetadata swallows download errors, so a failed request arrives here as
                    // null and resets the derived values.
                    metadata = FetchMetadata();
                    ProcessMetadata(metadata);
                    break;
                case SAMLMetadataDocumentPreference.FromFile:
                    // Bytes from the cached file are decoded as UTF-8; when the cache holds no
                    // contents, null is passed on and the derived values are reset.
                    if (metadataFile?.Contents != null)
                        metadata = Encoding.UTF8.GetString(metadataFile.Contents);
                    ProcessMetadata(metadata);
                    break;
                case SAMLMetadataDocumentPreference.FromText:
                    ProcessMetadata(metadataString);
                    break;
            }
        }

        internal string FetchMetadata()
        {
            // Returns null for an empty URL or for any failed request; the exception is logged and
            // not rethrown, so callers see only the missing result.
            string ret = null;
            if (!String.IsNullOrEmpty(MetadataUrl))
            {
                try
                {
                    ret = HttpUtilities.GET(MetadataUrl, null, null, false);
                }
                catch (Exception ex)
                {
                    log.Error(ex, "Error while fetching metadata from URL '" + MetadataUrl + "'");
                }
            }

            return ret;
        }

        internal void RefreshMetadata()
        {
            // Unlike UpdateMetadataSource, an empty fetch result keeps the existing values, and
            // Store follows only a successful parse; a parse failure propagates after
            // ResetMetadata has cleared the values in memory without saving them.
            string metadata = FetchMetadata();
            if (!string.IsNullOrEmpty(metadata))
            {
                ProcessMetadata(metadata);
                Store();
            }
        }

        internal void ProcessMetadata(string metadata)
        {
            // Null or empty input is not an error: it clears the derived settings and returns.
            if (string.IsNullOrEmpty(metadata))
            {
                ResetMetadata();
            }
            else
            {
                try
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(metadata);

                    // The XPath is relative to the document node and matches on local name, so
                    // namespace prefixes are ignored, but the root element itself must be
                    // EntityDescriptor.
                    var entityDesc = doc.SelectSingleNode("*[local-name()='EntityDescriptor']") as XmlElement;
                    if (entityDesc == null) throw new Exception("EntityDescriptor node not found in metadata");

                    var idpDesc = entityDesc.SelectSingleNode("*[local-name()='IDPSSODescriptor']") as XmlElement;
                    if (idpDesc == null) throw new Exception("IDPSSODescriptor node not found in metadata");

                    // Accepts only the HTTP-Redirect binding; a descriptor whose
                    // SingleSignOnService entries all use other bindings fails here.
                    var ssoLoc = idpDesc.SelectSingleNode("*[local-name()='SingleSignOnService' and @Binding='urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect']") as XmlElement;
                    var ssoUrl = ssoLoc?.Attributes["Location"]?.Value;
                    if (string.IsNullOrEmpty(ssoUrl)) throw new Exception("SingleSignOnService[HTTP-Redirect] Location attribute not found in metadata");
                    LoginUrl = ssoUrl;

                    // The logout endpoint is optional; when it is absent, LogoutUrl becomes null
                    // without an error.
                    var sloLoc = idpDesc.SelectSingleNode("*[local-name()='SingleLogoutService' and @Binding='urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect']") as XmlElement;
                    string sloUrl = sloLoc?.Attributes["Location"]?.Value;
                    LogoutUrl = sloUrl;

                    // Checked after LoginUrl has been assigned, so a missing entityID leaves
                    // LoginUrl set until the catch block resets it.
                    var idp = entityDesc.Attributes["entityID"]?.Value;
                    if (string.IsNullOrEmpty(idp)) throw new Exception("EntityDescriptor entityID attribute not found in metadata");
                    IdpIssuer = idp;

                    // Collects every X509Certificate under any KeyDescriptor of the IdP
                    // descriptor, whatever key use it declares; this local list shadows the
                    // certificates field, which is set through the Certificates property below.
                    var certificates = idpDesc.SelectNodes("*[local-name()='KeyDescriptor']/*[local-name()='KeyInfo']/*[local-name()='X509Data']/*[local-name()='X509Certificate']");
                    if (certificates.Count == 0) throw new Exception("No X509 certificates found for IDPSSODescriptor");
                    // Takes the base64 text from each element's inner text and drops empty
                    // elements, so three nodes with one blank yield two certificates, and a set of
                    // all-blank nodes fails the next check.
                    Certificates = certificates.Cast<XmlNode>().Select(x => new X509Cert { Certificate = x.InnerText })
                                               .Where(x => !string.IsNullOrEmpty(x.Certificate)).ToArray();
                    if (Certificates.Length == 0) throw new Exception("No valid X509 certificates found in metadata");

                    // Set the fields directly so they don't force another save
                    var validUntilValue = entityDesc.Attributes["validUntil"]?.Value;
                    if (string.IsNullOrEmpty(validUntilValue))
                        validUntil = null;
                    else
                    {
                        // Tries a culture-sensitive parse first; if that fails and the value has
                        // the /Date(ms)/ form, the number between the prefix and the last two
                        // characters is read as milliseconds since the Unix epoch in UTC and
                        // converted to local time.
                        if (DateTime.TryParse(validUntilValue, out DateTime validUntilDate))
                        {
                            validUntil = validUntilDate;
                        }
                        else if (validUntilValue?.StartsWith("/Date(") == true)
                        {
                            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                            // Example: /Date(86400000)/ has length 16, so Substring(6, 8) gives
                            // 86400000, which is one day after the epoch.
                            long milliseconds = long.Parse(validUntilValue.Substring(6, validUntilValue.Length - 8));
                            DateTime dt = start.AddMilliseconds(milliseconds).ToLocalTime();
                            validUntil = dt;
                        }
                    }
                    // ValidUntil is a computed display property, so the change is announced
                    // explicitly after the field is written.
                    OnPropertyChanged(nameof(ValidUntil));

                    var cacheDurationValue = entityDesc.Attributes["cacheDuration"]?.Value;
                    if (string.IsNullOrEmpty(cacheDurationValue))
                        cacheDuration = null;
                    else
                    {
                        // XmlConvert.ToTimeSpan reads the xs:duration form, so PT1H becomes one
                        // hour; an invalid value throws and triggers the reset in the catch block.
                        cacheDuration = System.Xml.XmlConvert.ToTimeSpan(cacheDurationValue);
                    }
                    OnPropertyChanged(nameof(CacheDuration));

                    // Stamped only after every part has parsed; MetadataCacheDurationPassed
                    // measures the cache period from this time.
                    lastMetadataRefresh = DateTime.UtcNow;
                }
                catch
                {
                    //reset fields so metadata file doesn't get stuck in a bad state
                    ResetMetadata();
                    // Rethrows the original exception with its stack trace, so setters and
                    // RefreshMetadata callers see the parse failure.
                    throw;
                }
            }
        }

        private void ResetMetadata()
        {
            // Uses the public setters for the four settings so each raises PropertyChanged; the
            // lifetime fields are written directly and announced by name afterwards.
            LoginUrl = null;
            LogoutUrl = null;
            // An empty array rather than null; GetValidationIssues treats both as missing
            // certificates.
            Certificates = new X509Cert[0];
            IdpIssuer = null;
            validUntil = null;
            cacheDuration = null;
            lastMetadataRefresh = null;
            OnPropertyChanged("ValidUntil");
            OnPropertyChanged("CacheDuration");
        }

        internal void EnsureMetadataIsCurrent()
        {
            // A lapsed cache period or a passed expiry time triggers a refresh for URL sources
            // only, since file and text sources cannot be refreshed here.
            if (MetadataCacheDurationPassed() || MetadataIsExpired())
            {
                if (MetadataPreference == SAMLMetadataDocumentPreference.FromUrl)
                    RefreshMetadata();

                // Expiry is checked again after the refresh, so a fetched document with a later
                // validUntil clears the condition, while a failed fetch keeps the old value and
                // throws unless UseExpired is set.
                if (MetadataIsExpired() && !UseExpired)
                    throw new InvalidOperationException("SAML identity provider metadata has expired");
            }
        }

        private bool MetadataCacheDurationPassed()
        {
            // With no cache duration the cache never lapses; a duration with no recorded refresh
            // counts as lapsed.
            if (!cacheDuration.HasValue)
                return false;

            if (!lastMetadataRefresh.HasValue)
                return true;

            // Example: refreshed at 10:00 UTC with a one-hour duration, this returns true only
            // after 11:00 UTC.
            if (DateTime.UtcNow.Ticks > lastMetadataRefresh.Value.Add(cacheDuration.Value).Ticks)
                return true;

            return false;
        }

        private bool MetadataIsExpired()
        {
            // With no validUntil the metadata never expires; otherwise the current UTC ticks are
            // compared with the ticks of the stored value.
            if (!validUntil.HasValue)
                return false;

            if (DateTime.UtcNow.Ticks > validUntil.Value.Ticks)
                return true;

            return false;
        }

        #endregion


        // Shared logger for the certificate move message and for metadata fetch errors.
        private static Log log = new Log("SAML Identity Provider");
    }
}
