// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.LocalImpersonationContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A program on the server machine acting for a user.</summary>
    [DataContract]
    public class LocalImpersonationContext : AbstractUserContext
    {
    }
}
