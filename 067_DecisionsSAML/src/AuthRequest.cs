using TorveNor.ServiceLayer.Utilities;


namespace Decisions.SAML
{
#if SILVERLIGHT
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public class AuthRequest : AbstractSAMLRequest
    {
        
        private bool ForceInstanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForceInstance
        {
            get
            {
                return this.ForceInstanceField;
            }
            set
            {
                this.ForceInstanceField = value;
            }
        }
    }
#else
    public partial class AuthRequest : AbstractSAMLRequest
    {
        public bool ForceInstance { get; set; }
    }
#endif
}
