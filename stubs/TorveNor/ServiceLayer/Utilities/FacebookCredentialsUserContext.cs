// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.FacebookCredentialsUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A caller signed in through Facebook.</summary>
    [DataContract]
    public class FacebookCredentialsUserContext : AbstractUserContext
    {
    }
}
