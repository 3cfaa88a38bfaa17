namespace Decisions.Docusign.DSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcknowledgeAuthoritativeCopyExport", WrapperNamespace="http://www.docusign.net/API/3.0", IsWrapped=true)]
    public partial class AcknowledgeAuthoritativeCopyExportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=0)]
        public string EnvelopeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=1)]
        public string TransactionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] checkSumHash;
        
        public AcknowledgeAuthoritativeCopyExportRequest() {
        }
        
        public AcknowledgeAuthoritativeCopyExportRequest(string EnvelopeId, string TransactionId, byte[] checkSumHash) {
            this.EnvelopeId = EnvelopeId;
            this.TransactionId = TransactionId;
            this.checkSumHash = checkSumHash;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcknowledgeAuthoritativeCopyExportResponse", WrapperNamespace="http://www.docusign.net/API/3.0", IsWrapped=true)]
    public partial class AcknowledgeAuthoritativeCopyExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=0)]
        public AuthoritativeCopyExportStatus AcknowledgeAuthoritativeCopyExportResult;
        
        public AcknowledgeAuthoritativeCopyExportResponse() {
        }
        
        public AcknowledgeAuthoritativeCopyExportResponse(AuthoritativeCopyExportStatus AcknowledgeAuthoritativeCopyExportResult) {
            this.AcknowledgeAuthoritativeCopyExportResult = AcknowledgeAuthoritativeCopyExportResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestTemplates", WrapperNamespace="http://www.docusign.net/API/3.0", IsWrapped=true)]
    public partial class RequestTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=0)]
        public string AccountID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=1)]
        public bool IncludeAdvancedTemplates;
        
        public RequestTemplatesRequest() {
        }
        
        public RequestTemplatesRequest(string AccountID, bool IncludeAdvancedTemplates) {
            this.AccountID = AccountID;
            this.IncludeAdvancedTemplates = IncludeAdvancedTemplates;
        }
    }
}
