// Stand-in for the platform's type DecisionsWCFServices.Utilities.CleanUserContextOnExitBehavior.
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using TorveNor.ServiceLayer.Utilities;

namespace DecisionsWCFServices.Utilities
{
    /// <summary>
    /// A service behaviour that clears the user contexts a call registered on its thread when the
    /// call ends, so that the next call on the thread starts with none.
    /// </summary>
    public class CleanUserContextOnExitBehavior : IServiceBehavior, ICallContextInitializer
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase dispatcher in serviceHostBase.ChannelDispatchers)
            {
                ChannelDispatcher channel = dispatcher as ChannelDispatcher;
                if (channel == null)
                {
                    continue;
                }
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                {
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                    {
                        operation.CallContextInitializers.Add(this);
                    }
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            return null;
        }

        public void AfterInvoke(object correlationState)
        {
            UserContextHolder.Clear();
        }
    }
}
