// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions.Handlers
{
    /// <summary>Where a client runs an action.</summary>
    [DataContract]
    public class SilverLightActionHandler : ActionHandler
    {
        public SilverLightActionHandler()
        {
        }

        /// <summary>The handler class the client loads, by assembly-qualified name.</summary>
        public SilverLightActionHandler(string handlerTypeName)
        {
            HandlerTypeName = handlerTypeName;
        }

        [DataMember]
        public string HandlerTypeName { get; set; }
    }
}
