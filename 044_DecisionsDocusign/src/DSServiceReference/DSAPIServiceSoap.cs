namespace Decisions.Docusign.DSServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.docusign.net/API/3.0", ConfigurationName="DSServiceReference.DSAPIServiceSoap")]
    public interface DSAPIServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus CreateEnvelope(Decisions.Docusign.DSServiceReference.Envelope Envelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> CreateEnvelopeAsync(Decisions.Docusign.DSServiceReference.Envelope Envelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateAndSendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus CreateAndSendEnvelope(Decisions.Docusign.DSServiceReference.Envelope Envelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateAndSendEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> CreateAndSendEnvelopeAsync(Decisions.Docusign.DSServiceReference.Envelope Envelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus SendEnvelope(string EnvelopeId, string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SendEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> SendEnvelopeAsync(string EnvelopeId, string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CorrectAndResendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.CorrectionStatus CorrectAndResendEnvelope(Decisions.Docusign.DSServiceReference.Correction Correction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CorrectAndResendEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.CorrectionStatus> CorrectAndResendEnvelopeAsync(Decisions.Docusign.DSServiceReference.Correction Correction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFNoWaterMark", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopePDF RequestPDFNoWaterMark(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFNoWaterMark", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopePDF> RequestPDFNoWaterMarkAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFWithOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopePDF RequestPDFWithOptions(string EnvelopeID, Decisions.Docusign.DSServiceReference.PDFOptions PDFOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFWithOptions", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopePDF> RequestPDFWithOptionsAsync(string EnvelopeID, Decisions.Docusign.DSServiceReference.PDFOptions PDFOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFRecipientsView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopePDF RequestPDFRecipientsView(string EnvelopeID, string RecipientName, string RecipientEmail, Decisions.Docusign.DSServiceReference.PDFOptions PDFOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFRecipientsView", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopePDF> RequestPDFRecipientsViewAsync(string EnvelopeID, string RecipientName, string RecipientEmail, Decisions.Docusign.DSServiceReference.PDFOptions PDFOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFsWithOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocumentPDFs RequestPDFsWithOptions(string EnvelopeID, Decisions.Docusign.DSServiceReference.PDFsOptions PDFsOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFsWithOptions", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocumentPDFs> RequestPDFsWithOptionsAsync(string EnvelopeID, Decisions.Docusign.DSServiceReference.PDFsOptions PDFsOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopePDF RequestPDF(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDF", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopePDF> RequestPDFAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFWithCert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopePDF RequestPDFWithCert(string EnvelopeID, bool AddWaterMark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestPDFWithCert", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopePDF> RequestPDFWithCertAsync(string EnvelopeID, bool AddWaterMark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestDocumentPDFs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocumentPDFs RequestDocumentPDFs(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestDocumentPDFs", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocumentPDFs> RequestDocumentPDFsAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestDocumentPDFsEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocumentPDFs RequestDocumentPDFsEx(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestDocumentPDFsEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocumentPDFs> RequestDocumentPDFsExAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestDocumentPDFsRecipientsView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocumentPDFs RequestDocumentPDFsRecipientsView(string EnvelopeID, string RecipientName, string RecipientEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestDocumentPDFsRecipientsView", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocumentPDFs> RequestDocumentPDFsRecipientsViewAsync(string EnvelopeID, string RecipientName, string RecipientEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestCertificate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocumentPDFs RequestCertificate(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestCertificate", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocumentPDFs> RequestCertificateAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestCertificateWithCertLanguage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocumentPDFs RequestCertificateWithCertLanguage(string EnvelopeID, string CertLanguage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestCertificateWithCertLanguage", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocumentPDFs> RequestCertificateWithCertLanguageAsync(string EnvelopeID, string CertLanguage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus RequestStatusEx(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> RequestStatusExAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusWithDocumentFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus RequestStatusWithDocumentFields(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusWithDocumentFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> RequestStatusWithDocumentFieldsAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatusChanges RequestStatusCodes(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatusChanges> RequestStatusCodesAsync(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus RequestStatus(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> RequestStatusAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusChanges", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatusChanges RequestStatusChanges(Decisions.Docusign.DSServiceReference.EnvelopeStatusChangeFilter EnvelopeStatusChangeFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusChanges", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatusChanges> RequestStatusChangesAsync(Decisions.Docusign.DSServiceReference.EnvelopeStatusChangeFilter EnvelopeStatusChangeFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusesEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatuses RequestStatusesEx(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusesEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatuses> RequestStatusesExAsync(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatuses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatuses RequestStatuses(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatuses", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatuses> RequestStatusesAsync(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusesWithDocumentFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatuses RequestStatusesWithDocumentFields(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestStatusesWithDocumentFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.FilteredEnvelopeStatuses> RequestStatusesWithDocumentFieldsAsync(Decisions.Docusign.DSServiceReference.EnvelopeStatusFilter EnvelopeStatusFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetRecipientEsignList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.RecipientEsignList GetRecipientEsignList(string UserName, string SenderEmail, string SenderAccountId, string RecipientEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetRecipientEsignList", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.RecipientEsignList> GetRecipientEsignListAsync(string UserName, string SenderEmail, string SenderAccountId, string RecipientEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetRecipientList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.RecipientList GetRecipientList(string SenderAccountId, string RecipientEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetRecipientList", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.RecipientList> GetRecipientListAsync(string SenderAccountId, string RecipientEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateAccountBrands", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.BrandResults CreateAccountBrands(string AccountId, Decisions.Docusign.DSServiceReference.BrandDefinitions BrandDefinitions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateAccountBrands", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.BrandResults> CreateAccountBrandsAsync(string AccountId, Decisions.Docusign.DSServiceReference.BrandDefinitions BrandDefinitions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/DeleteAccountBrands", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.BrandResults DeleteAccountBrands(string AccountId, Decisions.Docusign.DSServiceReference.BrandDeleteRequest BrandDeleteRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/DeleteAccountBrands", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.BrandResults> DeleteAccountBrandsAsync(string AccountId, Decisions.Docusign.DSServiceReference.BrandDeleteRequest BrandDeleteRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAccountBrands", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.BrandResults GetAccountBrands(string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAccountBrands", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.BrandResults> GetAccountBrandsAsync(string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/VoidEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.VoidEnvelopeStatus VoidEnvelope(string EnvelopeID, string Reason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/VoidEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.VoidEnvelopeStatus> VoidEnvelopeAsync(string EnvelopeID, string Reason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestRecipientToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RequestRecipientToken(string EnvelopeID, string ClientUserID, string Username, string Email, Decisions.Docusign.DSServiceReference.RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, Decisions.Docusign.DSServiceReference.RequestRecipientTokenClientURLs ClientURLs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestRecipientToken", ReplyAction="*")]
        System.Threading.Tasks.Task<string> RequestRecipientTokenAsync(string EnvelopeID, string ClientUserID, string Username, string Email, Decisions.Docusign.DSServiceReference.RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, Decisions.Docusign.DSServiceReference.RequestRecipientTokenClientURLs ClientURLs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestRecipientFaxToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RequestRecipientFaxToken(string EnvelopeID, string ClientUserID, string Username, string Email, Decisions.Docusign.DSServiceReference.RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, Decisions.Docusign.DSServiceReference.RequestRecipientTokenClientURLs ClientURLs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestRecipientFaxToken", ReplyAction="*")]
        System.Threading.Tasks.Task<string> RequestRecipientFaxTokenAsync(string EnvelopeID, string ClientUserID, string Username, string Email, Decisions.Docusign.DSServiceReference.RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion, Decisions.Docusign.DSServiceReference.RequestRecipientTokenClientURLs ClientURLs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestRecipientFaxPDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopePDF RequestRecipientFaxPDF(string EnvelopeID, string ClientUserID, string Username, string Email, Decisions.Docusign.DSServiceReference.RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestRecipientFaxPDF", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopePDF> RequestRecipientFaxPDFAsync(string EnvelopeID, string ClientUserID, string Username, string Email, Decisions.Docusign.DSServiceReference.RequestRecipientTokenAuthenticationAssertion AuthenticationAssertion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/TransferEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.TransferEnvelopeStatus TransferEnvelope(string EnvelopeID, string AccountID, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/TransferEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.TransferEnvelopeStatus> TransferEnvelopeAsync(string EnvelopeID, string AccountID, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAccountMembershipFeaturesList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.AccountMembershipFeaturesList GetAccountMembershipFeaturesList(string AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAccountMembershipFeaturesList", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.AccountMembershipFeaturesList> GetAccountMembershipFeaturesListAsync(string AccountId);
        
        // CODEGEN: Generating message contract since message GetAccountSettingsList is not wrapper style.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAccountSettingsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.GetAccountSettingsListResponse GetAccountSettingsList(Decisions.Docusign.DSServiceReference.GetAccountSettingsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAccountSettingsList", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.GetAccountSettingsListResponse> GetAccountSettingsListAsync(Decisions.Docusign.DSServiceReference.GetAccountSettingsListRequest request);
        
        // CODEGEN: Generating message contract since message AcknowledgeAuthoritativeCopyExport is not wrapper style.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/AcknowledgeAuthoritativeCopyExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.AcknowledgeAuthoritativeCopyExportResponse AcknowledgeAuthoritativeCopyExport(Decisions.Docusign.DSServiceReference.AcknowledgeAuthoritativeCopyExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/AcknowledgeAuthoritativeCopyExport", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.AcknowledgeAuthoritativeCopyExportResponse> AcknowledgeAuthoritativeCopyExportAsync(Decisions.Docusign.DSServiceReference.AcknowledgeAuthoritativeCopyExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/ExportAuthoritativeCopy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.AuthoritativeCopyExportDocuments ExportAuthoritativeCopy(string EnvelopeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/ExportAuthoritativeCopy", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.AuthoritativeCopyExportDocuments> ExportAuthoritativeCopyAsync(string EnvelopeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/EnvelopeAuditEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode EnvelopeAuditEvents(string EnvelopeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/EnvelopeAuditEvents", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> EnvelopeAuditEventsAsync(string EnvelopeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/Ping", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateEnvelopeFromTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus CreateEnvelopeFromTemplates(Decisions.Docusign.DSServiceReference.TemplateReference[] TemplateReferences, Decisions.Docusign.DSServiceReference.Recipient[] Recipients, Decisions.Docusign.DSServiceReference.EnvelopeInformation EnvelopeInformation, bool ActivateEnvelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateEnvelopeFromTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> CreateEnvelopeFromTemplatesAsync(Decisions.Docusign.DSServiceReference.TemplateReference[] TemplateReferences, Decisions.Docusign.DSServiceReference.Recipient[] Recipients, Decisions.Docusign.DSServiceReference.EnvelopeInformation EnvelopeInformation, bool ActivateEnvelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateEnvelopeFromTemplatesAndForms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeStatus CreateEnvelopeFromTemplatesAndForms(Decisions.Docusign.DSServiceReference.EnvelopeInformation EnvelopeInformation, Decisions.Docusign.DSServiceReference.CompositeTemplate[] CompositeTemplates, bool ActivateEnvelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/CreateEnvelopeFromTemplatesAndForms", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeStatus> CreateEnvelopeFromTemplatesAndFormsAsync(Decisions.Docusign.DSServiceReference.EnvelopeInformation EnvelopeInformation, Decisions.Docusign.DSServiceReference.CompositeTemplate[] CompositeTemplates, bool ActivateEnvelope);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetStatusInDocuSignConnectFormat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.DocuSignEnvelopeInformation GetStatusInDocuSignConnectFormat(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetStatusInDocuSignConnectFormat", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.DocuSignEnvelopeInformation> GetStatusInDocuSignConnectFormatAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/PurgeDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.PurgeDocumentStatus PurgeDocuments(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/PurgeDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.PurgeDocumentStatus> PurgeDocumentsAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/PurgeDocumentsAndMetaData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.PurgeDocumentStatus PurgeDocumentsAndMetaData(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/PurgeDocumentsAndMetaData", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.PurgeDocumentStatus> PurgeDocumentsAndMetaDataAsync(string EnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SaveTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.SaveTemplateResult SaveTemplate(Decisions.Docusign.DSServiceReference.EnvelopeTemplate EnvelopeTemplate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SaveTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.SaveTemplateResult> SaveTemplateAsync(Decisions.Docusign.DSServiceReference.EnvelopeTemplate EnvelopeTemplate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/UploadTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.SaveTemplateResult UploadTemplate(string TemplateXML, string AccountID, bool Shared);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/UploadTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.SaveTemplateResult> UploadTemplateAsync(string TemplateXML, string AccountID, bool Shared);
        
        // CODEGEN: Generating message contract since message RequestTemplates is not wrapper style.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.RequestTemplatesResponse RequestTemplates(Decisions.Docusign.DSServiceReference.RequestTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.RequestTemplatesResponse> RequestTemplatesAsync(Decisions.Docusign.DSServiceReference.RequestTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeTemplate RequestTemplate(string TemplateID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeTemplate> RequestTemplateAsync(string TemplateID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplateList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeTemplate[] RequestTemplateList(string[] TemplateIDs, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplateList", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeTemplate[]> RequestTemplateListAsync(string[] TemplateIDs, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplateWithDocumentFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeTemplate RequestTemplateWithDocumentFields(string TemplateID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplateWithDocumentFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeTemplate> RequestTemplateWithDocumentFieldsAsync(string TemplateID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplateListWithDocumentFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.EnvelopeTemplate[] RequestTemplateListWithDocumentFields(string[] TemplateIDs, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestTemplateListWithDocumentFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.EnvelopeTemplate[]> RequestTemplateListWithDocumentFieldsAsync(string[] TemplateIDs, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAuthenticationToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAuthenticationToken(string GoToEnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAuthenticationToken", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetAuthenticationTokenAsync(string GoToEnvelopeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAddressBookItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.AddressBookItem[] GetAddressBookItems(string AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetAddressBookItems", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.AddressBookItem[]> GetAddressBookItemsAsync(string AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/UpdateAddressBookItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.UpdateAddressBookResult UpdateAddressBookItems(Decisions.Docusign.DSServiceReference.AddressBookItem[] AddressBookItems, bool ReturnAddressBook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/UpdateAddressBookItems", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.UpdateAddressBookResult> UpdateAddressBookItemsAsync(Decisions.Docusign.DSServiceReference.AddressBookItem[] AddressBookItems, bool ReturnAddressBook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RemoveAddressBookItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.UpdateAddressBookResult RemoveAddressBookItems(Decisions.Docusign.DSServiceReference.AddressBookRemoveItem[] AddressBookRemoveItems, bool ReturnAddressBook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RemoveAddressBookItems", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.UpdateAddressBookResult> RemoveAddressBookItemsAsync(Decisions.Docusign.DSServiceReference.AddressBookRemoveItem[] AddressBookRemoveItems, bool ReturnAddressBook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SynchEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.SynchEnvelopeStatus SynchEnvelope(string TransactionID, string AccountID, bool Block);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SynchEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.SynchEnvelopeStatus> SynchEnvelopeAsync(string TransactionID, string AccountID, bool Block);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestSenderToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RequestSenderToken(string EnvelopeID, string AccountID, string ReturnURL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestSenderToken", ReplyAction="*")]
        System.Threading.Tasks.Task<string> RequestSenderTokenAsync(string EnvelopeID, string AccountID, string ReturnURL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestCorrectToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RequestCorrectToken(string EnvelopeID, bool SuppressNavigation, string ReturnURL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestCorrectToken", ReplyAction="*")]
        System.Threading.Tasks.Task<string> RequestCorrectTokenAsync(string EnvelopeID, bool SuppressNavigation, string ReturnURL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetFolderItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.FolderResults GetFolderItems(Decisions.Docusign.DSServiceReference.FolderFilter FolderFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetFolderItems", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.FolderResults> GetFolderItemsAsync(Decisions.Docusign.DSServiceReference.FolderFilter FolderFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetFolderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.AvailableFolders GetFolderList(Decisions.Docusign.DSServiceReference.FoldersFilter FoldersFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetFolderList", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.AvailableFolders> GetFolderListAsync(Decisions.Docusign.DSServiceReference.FoldersFilter FoldersFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/MoveEnvelopes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool MoveEnvelopes(Decisions.Docusign.DSServiceReference.MoveEnvelopesArg Arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/MoveEnvelopes", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> MoveEnvelopesAsync(Decisions.Docusign.DSServiceReference.MoveEnvelopesArg Arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/DeleteEnvelopes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteEnvelopes(Decisions.Docusign.DSServiceReference.DeleteEnvelopesArg Arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/DeleteEnvelopes", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> DeleteEnvelopesAsync(Decisions.Docusign.DSServiceReference.DeleteEnvelopesArg Arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/DeleteCaptiveRecipientsSignatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.CaptiveRecipientResults DeleteCaptiveRecipientsSignatures(string AccountId, Decisions.Docusign.DSServiceReference.DeleteCaptiveRecipientsSignaturesArg Arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/DeleteCaptiveRecipientsSignatures", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.CaptiveRecipientResults> DeleteCaptiveRecipientsSignaturesAsync(string AccountId, Decisions.Docusign.DSServiceReference.DeleteCaptiveRecipientsSignaturesArg Arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.Envelope RequestEnvelope(string EnvelopeID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.Envelope> RequestEnvelopeAsync(string EnvelopeID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestEnvelopeWithDocumentFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.Envelope RequestEnvelopeWithDocumentFields(string EnvelopeID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/RequestEnvelopeWithDocumentFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.Envelope> RequestEnvelopeWithDocumentFieldsAsync(string EnvelopeID, bool IncludeDocumentBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetConnectFailures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.ConnectFailure[] GetConnectFailures(Decisions.Docusign.DSServiceReference.ConnectFailuresFilter ConnectFailuresFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetConnectFailures", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.ConnectFailure[]> GetConnectFailuresAsync(Decisions.Docusign.DSServiceReference.ConnectFailuresFilter ConnectFailuresFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/PublishConnectFailures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.PublishConnectFailuresResult[] PublishConnectFailures(Decisions.Docusign.DSServiceReference.PublishConnectFailuresFilter PublishConnectFailuresFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/PublishConnectFailures", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.PublishConnectFailuresResult[]> PublishConnectFailuresAsync(Decisions.Docusign.DSServiceReference.PublishConnectFailuresFilter PublishConnectFailuresFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetSharedAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.GetSharedAccessResult GetSharedAccess(string AccountId, Decisions.Docusign.DSServiceReference.SharedAccessFilter SharedAccessFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/GetSharedAccess", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.GetSharedAccessResult> GetSharedAccessAsync(string AccountId, Decisions.Docusign.DSServiceReference.SharedAccessFilter SharedAccessFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SetSharedAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.Docusign.DSServiceReference.SetSharedAccessResult SetSharedAccess(Decisions.Docusign.DSServiceReference.SetSharedAccessRequest SetSharedAccessRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.docusign.net/API/3.0/SetSharedAccess", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.Docusign.DSServiceReference.SetSharedAccessResult> SetSharedAccessAsync(Decisions.Docusign.DSServiceReference.SetSharedAccessRequest SetSharedAccessRequest);
    }
}
