// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.ClientEventsServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>Calls the client-events service at ServiceClientFactory.BaseUrl + "ClientEventsService".</summary>
    public class ClientEventsServiceClient
    {
        public string Url { get; set; }

        public void RegisterSession(AbstractUserContext userContext, string sessionId)
        {
            Call(s => s.RegisterSession(userContext, sessionId));
        }

        public void UnRegisterSession(AbstractUserContext userContext, string sessionId)
        {
            Call(s => s.UnRegisterSession(userContext, sessionId));
        }

        public void RegisterForEvent(AbstractUserContext userContext, string sessionId, string eventId)
        {
            Call(s => s.RegisterForEvent(userContext, sessionId, eventId));
        }

        public void UnRegisterForEvent(AbstractUserContext userContext, string sessionId, string eventId)
        {
            Call(s => s.UnRegisterForEvent(userContext, sessionId, eventId));
        }

        public ClientEvent[] GetEvents(AbstractUserContext userContext, string sessionId)
        {
            ClientEvent[] events = null;
            Call(s => events = s.GetEvents(userContext, sessionId));
            return events ?? new ClientEvent[0];
        }

        private void Call(Action<IClientEventsService> call)
        {
            ChannelFactory<IClientEventsService> factory = new ChannelFactory<IClientEventsService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ClientEventsService"));
            try
            {
                call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
