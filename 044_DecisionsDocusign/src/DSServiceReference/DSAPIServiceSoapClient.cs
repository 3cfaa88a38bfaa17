namespace Decisions.Docusign.DSServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DSAPIServiceSoapClient : System.ServiceModel.ClientBase<DSAPIServiceSoap>, DSAPIServiceSoap {
        
        public DSAPIServiceSoapClient() {
        }
        
        public DSAPIServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DSAPIServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DSAPIServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DSAPIServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public EnvelopeStatus CreateEnvelope(Envelope Envelope) {
            return base.Channel.CreateEnvelope(Envelope);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> CreateEnvelopeAsync(Envelope Envelope) {
            return base.Channel.CreateEnvelopeAsync(Envelope);
        }
        
        public EnvelopeStatus CreateAndSendEnvelope(Envelope Envelope) {
            return base.Channel.CreateAndSendEnvelope(Envelope);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> CreateAndSendEnvelopeAsync(Envelope Envelope) {
            return base.Channel.CreateAndSendEnvelopeAsync(Envelope);
        }
        
        public EnvelopeStatus SendEnvelope(string EnvelopeId, string AccountId) {
            return base.Channel.SendEnvelope(EnvelopeId, AccountId);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> SendEnvelopeAsync(string EnvelopeId, string AccountId) {
            return base.Channel.SendEnvelopeAsync(EnvelopeId, AccountId);
        }
        
        public CorrectionStatus CorrectAndResendEnvelope(Correction Correction) {
            return base.Channel.CorrectAndResendEnvelope(Correction);
        }
        
        public System.Threading.Tasks.Task<CorrectionStatus> CorrectAndResendEnvelopeAsync(Correction Correction) {
            return base.Channel.CorrectAndResendEnvelopeAsync(Correction);
        }
        
        public EnvelopePDF RequestPDFNoWaterMark(string EnvelopeID) {
            return base.Channel.RequestPDFNoWaterMark(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<EnvelopePDF> RequestPDFNoWaterMarkAsync(string EnvelopeID) {
            return base.Channel.RequestPDFNoWaterMarkAsync(EnvelopeID);
        }
        
        public EnvelopePDF RequestPDFWithOptions(string EnvelopeID, PDFOptions PDFOptions) {
            return base.Channel.RequestPDFWithOptions(EnvelopeID, PDFOptions);
        }
        
        public System.Threading.Tasks.Task<EnvelopePDF> RequestPDFWithOptionsAsync(string EnvelopeID, PDFOptions PDFOptions) {
            return base.Channel.RequestPDFWithOptionsAsync(EnvelopeID, PDFOptions);
        }
        
        public EnvelopePDF RequestPDFRecipientsView(string EnvelopeID, string RecipientName, string RecipientEmail, PDFOptions PDFOptions) {
            return base.Channel.RequestPDFRecipientsView(EnvelopeID, RecipientName, RecipientEmail, PDFOptions);
        }
        
        public System.Threading.Tasks.Task<EnvelopePDF> RequestPDFRecipientsViewAsync(string EnvelopeID, string RecipientName, string RecipientEmail, PDFOptions PDFOptions) {
            return base.Channel.RequestPDFRecipientsViewAsync(EnvelopeID, RecipientName, RecipientEmail, PDFOptions);
        }
        
        public DocumentPDFs RequestPDFsWithOptions(string EnvelopeID, PDFsOptions PDFsOptions) {
            return base.Channel.RequestPDFsWithOptions(EnvelopeID, PDFsOptions);
        }
        
        public System.Threading.Tasks.Task<DocumentPDFs> RequestPDFsWithOptionsAsync(string EnvelopeID, PDFsOptions PDFsOptions) {
            return base.Channel.RequestPDFsWithOptionsAsync(EnvelopeID, PDFsOptions);
        }
        
        public EnvelopePDF RequestPDF(string EnvelopeID) {
            return base.Channel.RequestPDF(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<EnvelopePDF> RequestPDFAsync(string EnvelopeID) {
            return base.Channel.RequestPDFAsync(EnvelopeID);
        }
        
        public EnvelopePDF RequestPDFWithCert(string EnvelopeID, bool AddWaterMark) {
            return base.Channel.RequestPDFWithCert(EnvelopeID, AddWaterMark);
        }
        
        public System.Threading.Tasks.Task<EnvelopePDF> RequestPDFWithCertAsync(string EnvelopeID, bool AddWaterMark) {
            return base.Channel.RequestPDFWithCertAsync(EnvelopeID, AddWaterMark);
        }
        
        public DocumentPDFs RequestDocumentPDFs(string EnvelopeID) {
            return base.Channel.RequestDocumentPDFs(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<DocumentPDFs> RequestDocumentPDFsAsync(string EnvelopeID) {
            return base.Channel.RequestDocumentPDFsAsync(EnvelopeID);
        }
        
        public DocumentPDFs RequestDocumentPDFsEx(string EnvelopeID) {
            return base.Channel.RequestDocumentPDFsEx(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<DocumentPDFs> RequestDocumentPDFsExAsync(string EnvelopeID) {
            return base.Channel.RequestDocumentPDFsExAsync(EnvelopeID);
        }
        
        public DocumentPDFs RequestDocumentPDFsRecipientsView(string EnvelopeID, string RecipientName, string RecipientEmail) {
            return base.Channel.RequestDocumentPDFsRecipientsView(EnvelopeID, RecipientName, RecipientEmail);
        }
        
        public System.Threading.Tasks.Task<DocumentPDFs> RequestDocumentPDFsRecipientsViewAsync(string EnvelopeID, string RecipientName, string RecipientEmail) {
            return base.Channel.RequestDocumentPDFsRecipientsViewAsync(EnvelopeID, RecipientName, RecipientEmail);
        }
        
        public DocumentPDFs RequestCertificate(string EnvelopeID) {
            return base.Channel.RequestCertificate(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<DocumentPDFs> RequestCertificateAsync(string EnvelopeID) {
            return base.Channel.RequestCertificateAsync(EnvelopeID);
        }
        
        public DocumentPDFs RequestCertificateWithCertLanguage(string EnvelopeID, string CertLanguage) {
            return base.Channel.RequestCertificateWithCertLanguage(EnvelopeID, CertLanguage);
        }
        
        public System.Threading.Tasks.Task<DocumentPDFs> RequestCertificateWithCertLanguageAsync(string EnvelopeID, string CertLanguage) {
            return base.Channel.RequestCertificateWithCertLanguageAsync(EnvelopeID, CertLanguage);
        }
        
        public EnvelopeStatus RequestStatusEx(string EnvelopeID) {
            return base.Channel.RequestStatusEx(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> RequestStatusExAsync(string EnvelopeID) {
            return base.Channel.RequestStatusExAsync(EnvelopeID);
        }
        
        public EnvelopeStatus RequestStatusWithDocumentFields(string EnvelopeID) {
            return base.Channel.RequestStatusWithDocumentFields(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> RequestStatusWithDocumentFieldsAsync(string EnvelopeID) {
            return base.Channel.RequestStatusWithDocumentFieldsAsync(EnvelopeID);
        }
        
        public FilteredEnvelopeStatusChanges RequestStatusCodes(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusCodes(EnvelopeStatusFilter);
        }
        
        public System.Threading.Tasks.Task<FilteredEnvelopeStatusChanges> RequestStatusCodesAsync(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusCodesAsync(EnvelopeStatusFilter);
        }
        
        public EnvelopeStatus RequestStatus(string EnvelopeID) {
            return base.Channel.RequestStatus(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> RequestStatusAsync(string EnvelopeID) {
            return base.Channel.RequestStatusAsync(EnvelopeID);
        }
        
        public FilteredEnvelopeStatusChanges RequestStatusChanges(EnvelopeStatusChangeFilter EnvelopeStatusChangeFilter) {
            return base.Channel.RequestStatusChanges(EnvelopeStatusChangeFilter);
        }
        
        public System.Threading.Tasks.Task<FilteredEnvelopeStatusChanges> RequestStatusChangesAsync(EnvelopeStatusChangeFilter EnvelopeStatusChangeFilter) {
            return base.Channel.RequestStatusChangesAsync(EnvelopeStatusChangeFilter);
        }
        
        public FilteredEnvelopeStatuses RequestStatusesEx(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusesEx(EnvelopeStatusFilter);
        }
        
        public System.Threading.Tasks.Task<FilteredEnvelopeStatuses> RequestStatusesExAsync(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusesExAsync(EnvelopeStatusFilter);
        }
        
        public FilteredEnvelopeStatuses RequestStatuses(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatuses(EnvelopeStatusFilter);
        }
        
        public System.Threading.Tasks.Task<FilteredEnvelopeStatuses> RequestStatusesAsync(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusesAsync(EnvelopeStatusFilter);
        }
        
        public FilteredEnvelopeStatuses RequestStatusesWithDocumentFields(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusesWithDocumentFields(EnvelopeStatusFilter);
        }
        
        public System.Threading.Tasks.Task<FilteredEnvelopeStatuses> RequestStatusesWithDocumentFieldsAsync(EnvelopeStatusFilter EnvelopeStatusFilter) {
            return base.Channel.RequestStatusesWithDocumentFieldsAsync(EnvelopeStatusFilter);
        }
        
        public RecipientEsignList GetRecipientEsignList(string UserName, string SenderEmail, string SenderAccountId, string RecipientEmail) {
            return base.Channel.GetRecipientEsignList(UserName, SenderEmail, SenderAccountId, RecipientEmail);
        }
        
        public System.Threading.Tasks.Task<RecipientEsignList> GetRecipientEsignListAsync(string UserName, string SenderEmail, string SenderAccountId, string RecipientEmail) {
            return base.Channel.GetRecipientEsignListAsync(UserName, SenderEmail, SenderAccountId, RecipientEmail);
        }
        
        public RecipientList GetRecipientList(string SenderAccountId, string RecipientEmail) {
            return base.Channel.GetRecipientList(SenderAccountId, RecipientEmail);
        }
        
        public System.Threading.Tasks.Task<RecipientList> GetRecipientListAsync(string SenderAccountId, string RecipientEmail) {
            return base.Channel.GetRecipientListAsync(SenderAccountId, RecipientEmail);
        }
        
        public BrandResults CreateAccountBrands(string AccountId, BrandDefinitions BrandDefinitions) {
            return base.Channel.CreateAccountBrands(AccountId, BrandDefinitions);
        }
        
        public System.Threading.Tasks.Task<BrandResults> CreateAccountBrandsAsync(string AccountId, BrandDefinitions BrandDefinitions) {
            return base.Channel.CreateAccountBrandsAsync(AccountId, BrandDefinitions);
        }
        
        public BrandResults DeleteAccountBrands(string AccountId, BrandDeleteRequest BrandDeleteRequest) {
            return base.Channel.DeleteAccountBrands(AccountId, BrandDeleteRequest);
        }
        
        public System.Threading.Tasks.Task<BrandResults> DeleteAccountBrandsAsync(string AccountId, BrandDeleteRequest BrandDeleteRequest) {
            return base.Channel.DeleteAccountBrandsAsync(AccountId, BrandDeleteRequest);
        }
        
        public BrandResults GetAccountBrands(string AccountId) {
            return base.Channel.GetAccountBrands(AccountId);
        }
        
        public System.Threading.Tasks.Task<BrandResults> GetAccountBrandsAsync(string AccountId) {
            return base.Channel.GetAccountBrandsAsync(AccountId);
        }
        
        public VoidEnvelopeStatus VoidEnvelope(string EnvelopeID, string Reason) {
            return base.Channel.VoidEnvelope(EnvelopeID, Reason);
        }
        
        public System.Threading.Tasks.Task<VoidEnvelopeStatus> VoidEnvelopeAsync(string EnvelopeID, string Reason) {
            return base.Channel.VoidEnvelopeAsync(EnvelopeID, Reason);
        }
        
        public string RequestRecipientToken(string EnvelopeID, string ClientUserID, string Username, string Email, RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, RequestRecipientTokenClientURLs ClientURLs) {
            return base.Channel.RequestRecipientToken(EnvelopeID, ClientUserID, Username, Email, AuthenticationAssertion, ClientURLs);
        }
        
        public System.Threading.Tasks.Task<string> RequestRecipientTokenAsync(string EnvelopeID, string ClientUserID, string Username, string Email, RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, RequestRecipientTokenClientURLs ClientURLs) {
            return base.Channel.RequestRecipientTokenAsync(EnvelopeID, ClientUserID, Username, Email, AuthenticationAssertion, ClientURLs);
        }
        
        public string RequestRecipientFaxToken(string EnvelopeID, string ClientUserID, string Username, string Email, RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, RequestRecipientTokenClientURLs ClientURLs) {
            return base.Channel.RequestRecipientFaxToken(EnvelopeID, ClientUserID, Username, Email, AuthenticationAssertion, ClientURLs);
        }
        
        public System.Threading.Tasks.Task<string> RequestRecipientFaxTokenAsync(string EnvelopeID, string ClientUserID, string Username, string Email, RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, RequestRecipientTokenClientURLs ClientURLs) {
            return base.Channel.RequestRecipientFaxTokenAsync(EnvelopeID, ClientUserID, Username, Email, AuthenticationAssertion, ClientURLs);
        }
        
        public EnvelopePDF RequestRecipientFaxPDF(string EnvelopeID, string ClientUserID, string Username, string Email, RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion) {
            return base.Channel.RequestRecipientFaxPDF(EnvelopeID, ClientUserID, Username, Email, AuthenticationAssertion);
        }
        
        public System.Threading.Tasks.Task<EnvelopePDF> RequestRecipientFaxPDFAsync(string EnvelopeID, string ClientUserID, string Username, string Email, RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion) {
            return base.Channel.RequestRecipientFaxPDFAsync(EnvelopeID, ClientUserID, Username, Email, AuthenticationAssertion);
        }
        
        public TransferEnvelopeStatus TransferEnvelope(string EnvelopeID, string AccountID, string UserID) {
            return base.Channel.TransferEnvelope(EnvelopeID, AccountID, UserID);
        }
        
        public System.Threading.Tasks.Task<TransferEnvelopeStatus> TransferEnvelopeAsync(string EnvelopeID, string AccountID, string UserID) {
            return base.Channel.TransferEnvelopeAsync(EnvelopeID, AccountID, UserID);
        }
        
        public AccountMembershipFeaturesList GetAccountMembershipFeaturesList(string AccountId) {
            return base.Channel.GetAccountMembershipFeaturesList(AccountId);
        }
        
        public System.Threading.Tasks.Task<AccountMembershipFeaturesList> GetAccountMembershipFeaturesListAsync(string AccountId) {
            return base.Channel.GetAccountMembershipFeaturesListAsync(AccountId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountSettingsListResponse DSAPIServiceSoap.GetAccountSettingsList(GetAccountSettingsListRequest request) {
            return base.Channel.GetAccountSettingsList(request);
        }
        
        public AccountSetting[] GetAccountSettingsList(string AccountId) {
            GetAccountSettingsListRequest inValue = new GetAccountSettingsListRequest();
            inValue.AccountId = AccountId;
            GetAccountSettingsListResponse retVal = ((DSAPIServiceSoap)(this)).GetAccountSettingsList(inValue);
            return retVal.GetAccountSettingsListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAccountSettingsListResponse> DSAPIServiceSoap.GetAccountSettingsListAsync(GetAccountSettingsListRequest request) {
            return base.Channel.GetAccountSettingsListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAccountSettingsListResponse> GetAccountSettingsListAsync(string AccountId) {
            GetAccountSettingsListRequest inValue = new GetAccountSettingsListRequest();
            inValue.AccountId = AccountId;
            return ((DSAPIServiceSoap)(this)).GetAccountSettingsListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcknowledgeAuthoritativeCopyExportResponse DSAPIServiceSoap.AcknowledgeAuthoritativeCopyExport(AcknowledgeAuthoritativeCopyExportRequest request) {
            return base.Channel.AcknowledgeAuthoritativeCopyExport(request);
        }
        
        public AuthoritativeCopyExportStatus AcknowledgeAuthoritativeCopyExport(string EnvelopeId, string TransactionId, byte[] checkSumHash) {
            AcknowledgeAuthoritativeCopyExportRequest inValue = new AcknowledgeAuthoritativeCopyExportRequest();
            inValue.EnvelopeId = EnvelopeId;
            inValue.TransactionId = TransactionId;
            inValue.checkSumHash = checkSumHash;
            AcknowledgeAuthoritativeCopyExportResponse retVal = ((DSAPIServiceSoap)(this)).AcknowledgeAuthoritativeCopyExport(inValue);
            return retVal.AcknowledgeAuthoritativeCopyExportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AcknowledgeAuthoritativeCopyExportResponse> DSAPIServiceSoap.AcknowledgeAuthoritativeCopyExportAsync(AcknowledgeAuthoritativeCopyExportRequest request) {
            return base.Channel.AcknowledgeAuthoritativeCopyExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<AcknowledgeAuthoritativeCopyExportResponse> AcknowledgeAuthoritativeCopyExportAsync(string EnvelopeId, string TransactionId, byte[] checkSumHash) {
            AcknowledgeAuthoritativeCopyExportRequest inValue = new AcknowledgeAuthoritativeCopyExportRequest();
            inValue.EnvelopeId = EnvelopeId;
            inValue.TransactionId = TransactionId;
            inValue.checkSumHash = checkSumHash;
            return ((DSAPIServiceSoap)(this)).AcknowledgeAuthoritativeCopyExportAsync(inValue);
        }
        
        public AuthoritativeCopyExportDocuments ExportAuthoritativeCopy(string EnvelopeId) {
            return base.Channel.ExportAuthoritativeCopy(EnvelopeId);
        }
        
        public System.Threading.Tasks.Task<AuthoritativeCopyExportDocuments> ExportAuthoritativeCopyAsync(string EnvelopeId) {
            return base.Channel.ExportAuthoritativeCopyAsync(EnvelopeId);
        }
        
        public System.Xml.XmlNode EnvelopeAuditEvents(string EnvelopeId) {
            return base.Channel.EnvelopeAuditEvents(EnvelopeId);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> EnvelopeAuditEventsAsync(string EnvelopeId) {
            return base.Channel.EnvelopeAuditEventsAsync(EnvelopeId);
        }
        
        public bool Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<bool> PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public EnvelopeStatus CreateEnvelopeFromTemplates(TemplateReference[] TemplateReferences, Recipient[] Recipients, EnvelopeInformation EnvelopeInformation, bool ActivateEnvelope) {
            return base.Channel.CreateEnvelopeFromTemplates(TemplateReferences, Recipients, EnvelopeInformation, ActivateEnvelope);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> CreateEnvelopeFromTemplatesAsync(TemplateReference[] TemplateReferences, Recipient[] Recipients, EnvelopeInformation EnvelopeInformation, bool ActivateEnvelope) {
            return base.Channel.CreateEnvelopeFromTemplatesAsync(TemplateReferences, Recipients, EnvelopeInformation, ActivateEnvelope);
        }
        
        public EnvelopeStatus CreateEnvelopeFromTemplatesAndForms(EnvelopeInformation EnvelopeInformation, CompositeTemplate[] CompositeTemplates, bool ActivateEnvelope) {
            return base.Channel.CreateEnvelopeFromTemplatesAndForms(EnvelopeInformation, CompositeTemplates, ActivateEnvelope);
        }
        
        public System.Threading.Tasks.Task<EnvelopeStatus> CreateEnvelopeFromTemplatesAndFormsAsync(EnvelopeInformation EnvelopeInformation, CompositeTemplate[] CompositeTemplates, bool ActivateEnvelope) {
            return base.Channel.CreateEnvelopeFromTemplatesAndFormsAsync(EnvelopeInformation, CompositeTemplates, ActivateEnvelope);
        }
        
        public DocuSignEnvelopeInformation GetStatusInDocuSignConnectFormat(string EnvelopeID) {
            return base.Channel.GetStatusInDocuSignConnectFormat(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<DocuSignEnvelopeInformation> GetStatusInDocuSignConnectFormatAsync(string EnvelopeID) {
            return base.Channel.GetStatusInDocuSignConnectFormatAsync(EnvelopeID);
        }
        
        public PurgeDocumentStatus PurgeDocuments(string EnvelopeID) {
            return base.Channel.PurgeDocuments(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<PurgeDocumentStatus> PurgeDocumentsAsync(string EnvelopeID) {
            return base.Channel.PurgeDocumentsAsync(EnvelopeID);
        }
        
        public PurgeDocumentStatus PurgeDocumentsAndMetaData(string EnvelopeID) {
            return base.Channel.PurgeDocumentsAndMetaData(EnvelopeID);
        }
        
        public System.Threading.Tasks.Task<PurgeDocumentStatus> PurgeDocumentsAndMetaDataAsync(string EnvelopeID) {
            return base.Channel.PurgeDocumentsAndMetaDataAsync(EnvelopeID);
        }
        
        public SaveTemplateResult SaveTemplate(EnvelopeTemplate EnvelopeTemplate) {
            return base.Channel.SaveTemplate(EnvelopeTemplate);
        }
        
        public System.Threading.Tasks.Task<SaveTemplateResult> SaveTemplateAsync(EnvelopeTemplate EnvelopeTemplate) {
            return base.Channel.SaveTemplateAsync(EnvelopeTemplate);
        }
        
        public SaveTemplateResult UploadTemplate(string TemplateXML, string AccountID, bool Shared) {
            return base.Channel.UploadTemplate(TemplateXML, AccountID, Shared);
        }
        
        public System.Threading.Tasks.Task<SaveTemplateResult> UploadTemplateAsync(string TemplateXML, string AccountID, bool Shared) {
            return base.Channel.UploadTemplateAsync(TemplateXML, AccountID, Shared);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestTemplatesResponse DSAPIServiceSoap.RequestTemplates(RequestTemplatesRequest request) {
            return base.Channel.RequestTemplates(request);
        }
        
        public EnvelopeTemplateDefinition[] RequestTemplates(string AccountID, bool IncludeAdvancedTemplates) {
            RequestTemplatesRequest inValue = new RequestTemplatesRequest();
            inValue.AccountID = AccountID;
            inValue.IncludeAdvancedTemplates = IncludeAdvancedTemplates;
            RequestTemplatesResponse retVal = ((DSAPIServiceSoap)(this)).RequestTemplates(inValue);
            return retVal.RequestTemplatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RequestTemplatesResponse> DSAPIServiceSoap.RequestTemplatesAsync(RequestTemplatesRequest request) {
            return base.Channel.RequestTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RequestTemplatesResponse> RequestTemplatesAsync(string AccountID, bool IncludeAdvancedTemplates) {
            RequestTemplatesRequest inValue = new RequestTemplatesRequest();
            inValue.AccountID = AccountID;
            inValue.IncludeAdvancedTemplates = IncludeAdvancedTemplates;
            return ((DSAPIServiceSoap)(this)).RequestTemplatesAsync(inValue);
        }
        
        public EnvelopeTemplate RequestTemplate(string TemplateID, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplate(TemplateID, IncludeDocumentBytes);
        }
        
        public System.Threading.Tasks.Task<EnvelopeTemplate> RequestTemplateAsync(string TemplateID, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateAsync(TemplateID, IncludeDocumentBytes);
        }
        
        public EnvelopeTemplate[] RequestTemplateList(string[] TemplateIDs, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateList(TemplateIDs, IncludeDocumentBytes);
        }
        
        public System.Threading.Tasks.Task<EnvelopeTemplate[]> RequestTemplateListAsync(string[] TemplateIDs, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateListAsync(TemplateIDs, IncludeDocumentBytes);
        }
        
        public EnvelopeTemplate RequestTemplateWithDocumentFields(string TemplateID, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateWithDocumentFields(TemplateID, IncludeDocumentBytes);
        }
        
        public System.Threading.Tasks.Task<EnvelopeTemplate> RequestTemplateWithDocumentFieldsAsync(string TemplateID, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateWithDocumentFieldsAsync(TemplateID, IncludeDocumentBytes);
        }
        
        public EnvelopeTemplate[] RequestTemplateListWithDocumentFields(string[] TemplateIDs, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateListWithDocumentFields(TemplateIDs, IncludeDocumentBytes);
        }
        
        public System.Threading.Tasks.Task<EnvelopeTemplate[]> RequestTemplateListWithDocumentFieldsAsync(string[] TemplateIDs, bool IncludeDocumentBytes) {
            return base.Channel.RequestTemplateListWithDocumentFieldsAsync(TemplateIDs, IncludeDocumentBytes);
        }
        
        public string GetAuthenticationToken(string GoToEnvelopeID) {
            return base.Channel.GetAuthenticationToken(GoToEnvelopeID);
        }
        
        public System.Threading.Tasks.Task<string> GetAuthenticationTokenAsync(string GoToEnvelopeID) {
            return base.Channel.GetAuthenticationTokenAsync(GoToEnvelopeID);
        }
        
        public AddressBookItem[] GetAddressBookItems(string AccountID) {
            return base.Channel.GetAddressBookItems(AccountID);
        }
        
        public System.Threading.Tasks.Task<AddressBookItem[]> GetAddressBookItemsAsync(string AccountID) {
            return base.Channel.GetAddressBookItemsAsync(AccountID);
        }
        
        public UpdateAddressBookResult UpdateAddressBookItems(AddressBookItem[] AddressBookItems, bool ReturnAddressBook) {
            return base.Channel.UpdateAddressBookItems(AddressBookItems, ReturnAddressBook);
        }
        
        public System.Threading.Tasks.Task<UpdateAddressBookResult> UpdateAddressBookItemsAsync(AddressBookItem[] AddressBookItems, bool ReturnAddressBook) {
            return base.Channel.UpdateAddressBookItemsAsync(AddressBookItems, ReturnAddressBook);
        }
        
        public UpdateAddressBookResult RemoveAddressBookItems(AddressBookRemoveItem[] AddressBookRemoveItems, bool ReturnAddressBook) {
            return base.Channel.RemoveAddressBookItems(AddressBookRemoveItems, ReturnAddressBook);
        }
        
        public System.Threading.Tasks.Task<UpdateAddressBookResult> RemoveAddressBookItemsAsync(AddressBookRemoveItem[] AddressBookRemoveItems, bool ReturnAddressBook) {
            return base.Channel.RemoveAddressBookItemsAsync(AddressBookRemoveItems, ReturnAddressBook);
        }
        
        public SynchEnvelopeStatus SynchEnvelope(string TransactionID, string AccountID, bool Block) {
            return base.Channel.SynchEnvelope(TransactionID, AccountID, Block);
        }
        
        public System.Threading.Tasks.Task<SynchEnvelopeStatus> SynchEnvelopeAsync(string TransactionID, string AccountID, bool Block) {
            return base.Channel.SynchEnvelopeAsync(TransactionID, AccountID, Block);
        }
        
        public string RequestSenderToken(string EnvelopeID, string AccountID, string ReturnURL) {
            return base.Channel.RequestSenderToken(EnvelopeID, AccountID, ReturnURL);
        }
        
        public System.Threading.Tasks.Task<string> RequestSenderTokenAsync(string EnvelopeID, string AccountID, string ReturnURL) {
            return base.Channel.RequestSenderTokenAsync(EnvelopeID, AccountID, ReturnURL);
        }
        
        public string RequestCorrectToken(string EnvelopeID, bool SuppressNavigation, string ReturnURL) {
            return base.Channel.RequestCorrectToken(EnvelopeID, SuppressNavigation, ReturnURL);
        }
        
        public System.Threading.Tasks.Task<string> RequestCorrectTokenAsync(string EnvelopeID, bool SuppressNavigation, string ReturnURL) {
            return base.Channel.RequestCorrectTokenAsync(EnvelopeID, SuppressNavigation, ReturnURL);
        }
        
        public FolderResults GetFolderItems(FolderFilter FolderFilter) {
            return base.Channel.GetFolderItems(FolderFilter);
        }
        
        public System.Threading.Tasks.Task<FolderResults> GetFolderItemsAsync(FolderFilter FolderFilter) {
            return base.Channel.GetFolderItemsAsync(FolderFilter);
        }
        
        public AvailableFolders GetFolderList(FoldersFilter FoldersFilter) {
            return base.Channel.GetFolderList(FoldersFilter);
        }
        
        public System.Threading.Tasks.Task<AvailableFolders> GetFolderListAsync(FoldersFilter FoldersFilter) {
            return base.Channel.GetFolderListAsync(FoldersFilter);
        }
        
        public bool MoveEnvelopes(MoveEnvelopesArg Arg) {
            return base.Channel.MoveEnvelopes(Arg);
        }
        
        public System.Threading.Tasks.Task<bool> MoveEnvelopesAsync(MoveEnvelopesArg Arg) {
            return base.Channel.MoveEnvelopesAsync(Arg);
        }
        
        public bool DeleteEnvelopes(DeleteEnvelopesArg Arg) {
            return base.Channel.DeleteEnvelopes(Arg);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteEnvelopesAsync(DeleteEnvelopesArg Arg) {
            return base.Channel.DeleteEnvelopesAsync(Arg);
        }
        
        public CaptiveRecipientResults DeleteCaptiveRecipientsSignatures(string AccountId, DeleteCaptiveRecipientsSignaturesArg Arg) {
            return base.Channel.DeleteCaptiveRecipientsSignatures(AccountId, Arg);
        }
        
        public System.Threading.Tasks.Task<CaptiveRecipientResults> DeleteCaptiveRecipientsSignaturesAsync(string AccountId, DeleteCaptiveRecipientsSignaturesArg Arg) {
            return base.Channel.DeleteCaptiveRecipientsSignaturesAsync(AccountId, Arg);
        }
        
        public Envelope RequestEnvelope(string EnvelopeID, bool IncludeDocumentBytes) {
            return base.Channel.RequestEnvelope(EnvelopeID, IncludeDocumentBytes);
        }
        
        public System.Threading.Tasks.Task<Envelope> RequestEnvelopeAsync(string EnvelopeID, bool IncludeDocumentBytes) {
            return base.Channel.RequestEnvelopeAsync(EnvelopeID, IncludeDocumentBytes);
        }
        
        public Envelope RequestEnvelopeWithDocumentFields(string EnvelopeID, bool IncludeDocumentBytes) {
            return base.Channel.RequestEnvelopeWithDocumentFields(EnvelopeID, IncludeDocumentBytes);
        }
        
        public System.Threading.Tasks.Task<Envelope> RequestEnvelopeWithDocumentFieldsAsync(string EnvelopeID, bool IncludeDocumentBytes) {
            return base.Channel.RequestEnvelopeWithDocumentFieldsAsync(EnvelopeID, IncludeDocumentBytes);
        }
        
        public ConnectFailure[] GetConnectFailures(ConnectFailuresFilter ConnectFailuresFilter) {
            return base.Channel.GetConnectFailures(ConnectFailuresFilter);
        }
        
        public System.Threading.Tasks.Task<ConnectFailure[]> GetConnectFailuresAsync(ConnectFailuresFilter ConnectFailuresFilter) {
            return base.Channel.GetConnectFailuresAsync(ConnectFailuresFilter);
        }
        
        public PublishConnectFailuresResult[] PublishConnectFailures(PublishConnectFailuresFilter PublishConnectFailuresFilter) {
            return base.Channel.PublishConnectFailures(PublishConnectFailuresFilter);
        }
        
        public System.Threading.Tasks.Task<PublishConnectFailuresResult[]> PublishConnectFailuresAsync(PublishConnectFailuresFilter PublishConnectFailuresFilter) {
            return base.Channel.PublishConnectFailuresAsync(PublishConnectFailuresFilter);
        }
        
        public GetSharedAccessResult GetSharedAccess(string AccountId, SharedAccessFilter SharedAccessFilter) {
            return base.Channel.GetSharedAccess(AccountId, SharedAccessFilter);
        }
        
        public System.Threading.Tasks.Task<GetSharedAccessResult> GetSharedAccessAsync(string AccountId, SharedAccessFilter SharedAccessFilter) {
            return base.Channel.GetSharedAccessAsync(AccountId, SharedAccessFilter);
        }
        
        public SetSharedAccessResult SetSharedAccess(SetSharedAccessRequest SetSharedAccessRequest) {
            return base.Channel.SetSharedAccess(SetSharedAccessRequest);
        }
        
        public System.Threading.Tasks.Task<SetSharedAccessResult> SetSharedAccessAsync(SetSharedAccessRequest SetSharedAccessRequest) {
            return base.Channel.SetSharedAccessAsync(SetSharedAccessRequest);
        }
    }
}
