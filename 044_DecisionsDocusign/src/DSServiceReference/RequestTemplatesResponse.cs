namespace Decisions.Docusign.DSServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestTemplatesResponse", WrapperNamespace="http://www.docusign.net/API/3.0", IsWrapped=true)]
    public class RequestTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.docusign.net/API/3.0", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Decisions.Docusign.DSServiceReference.EnvelopeTemplateDefinition[] RequestTemplatesResult;
        
        public RequestTemplatesResponse() {
        }
        
        public RequestTemplatesResponse(Decisions.Docusign.DSServiceReference.EnvelopeTemplateDefinition[] RequestTemplatesResult) {
            this.RequestTemplatesResult = RequestTemplatesResult;
        }
    }
}
