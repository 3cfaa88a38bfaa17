// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.GuestUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A caller who has not signed in.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    public class GuestUserContext : AbstractUserContext
    {
    }
}
