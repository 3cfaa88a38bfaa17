// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.LocalMachineUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A program on the server machine itself.</summary>
    [DataContract]
    public class LocalMachineUserContext : AbstractUserContext
    {
    }
}
