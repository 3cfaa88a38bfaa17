// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.WindowsLoginUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A caller signed in through Windows.</summary>
    [DataContract]
    public class WindowsLoginUserContext : AbstractUserContext
    {
    }
}
