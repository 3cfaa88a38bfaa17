using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using System.Xml.Serialization;

namespace Decisions.SAML
{
#if SILVERLIGHT
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogoutRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public class LogoutRequest : AbstractSAMLRequest
    {
    }
#else
    public partial class LogoutRequest : AbstractSAMLRequest
    {
    }
#endif
}
