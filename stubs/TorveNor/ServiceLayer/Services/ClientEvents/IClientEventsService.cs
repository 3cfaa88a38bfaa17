// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.IClientEventsService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>Client-event sessions: a client registers a session and the events it listens for.</summary>
    [ServiceContract]
    public interface IClientEventsService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RegisterSession(AbstractUserContext userContext, string sessionId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void UnRegisterSession(AbstractUserContext userContext, string sessionId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RegisterForEvent(AbstractUserContext userContext, string sessionId, string eventId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void UnRegisterForEvent(AbstractUserContext userContext, string sessionId, string eventId);

        /// <summary>The events sent to the session since it last asked, oldest first (the portal's screens poll).</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        ClientEvent[] GetEvents(AbstractUserContext userContext, string sessionId);
    }
}
