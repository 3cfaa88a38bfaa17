// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.FrameworkFault.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>The fault a service sends back when an operation fails.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    public class FrameworkFault
    {
        public FrameworkFault()
        {
        }

        public FrameworkFault(string message)
        {
            Message = message;
        }

        [DataMember]
        public string Message { get; set; }
    }
}
