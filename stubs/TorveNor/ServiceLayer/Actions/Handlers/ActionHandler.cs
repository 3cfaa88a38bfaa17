// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Handlers.ActionHandler.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions.Handlers
{
    /// <summary>Where a client runs an action.</summary>
    [DataContract]
    public class ActionHandler
    {
    }
}
