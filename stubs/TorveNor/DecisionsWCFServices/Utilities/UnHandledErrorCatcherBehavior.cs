// Stand-in for the platform's type DecisionsWCFServices.Utilities.UnHandledErrorCatcherBehavior.
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using TorveNor;

namespace DecisionsWCFServices.Utilities
{
    /// <summary>A service behaviour that logs every error a call of the service ends in.</summary>
    public class UnHandledErrorCatcherBehavior : IServiceBehavior, IErrorHandler
    {
        private static readonly Log log = new Log(typeof(UnHandledErrorCatcherBehavior));

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase dispatcher in serviceHostBase.ChannelDispatchers)
            {
                ChannelDispatcher channel = dispatcher as ChannelDispatcher;
                if (channel != null)
                {
                    channel.ErrorHandlers.Add(this);
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public bool HandleError(Exception error)
        {
            log.Error(error, "Unhandled error in service call");
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
        }
    }
}
