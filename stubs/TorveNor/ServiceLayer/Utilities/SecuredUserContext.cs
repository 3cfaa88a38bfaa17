// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.SecuredUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A caller whose context the platform has checked.</summary>
    [DataContract]
    public class SecuredUserContext : AbstractUserContext
    {
    }
}
