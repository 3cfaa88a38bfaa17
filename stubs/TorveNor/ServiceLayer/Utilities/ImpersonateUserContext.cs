// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.ImpersonateUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A caller acting for another user.</summary>
    [DataContract]
    public class ImpersonateUserContext : AbstractUserContext
    {
    }
}
