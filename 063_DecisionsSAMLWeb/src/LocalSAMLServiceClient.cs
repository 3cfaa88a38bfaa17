/*
 * Asks a service on the same machine, reached over a named pipe whose address embeds an instance
 * name, to create a session for an account, and returns the string it replies with. One channel
 * factory is built on first use, kept in a static field and reused. Each call opens a new channel
 * from it and then closes or aborts that channel whatever the outcome.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using Decisions.SAML;



namespace Decisions.SAML.Web
{
    public class LocalSAMLServiceClient
    {
        private static IChannelFactory<ILocalSAMLService> factory;
        private static readonly Log log = new Log(typeof(LocalSAMLServiceClient));

        private static IChannelFactory<ILocalSAMLService> GetFactory()
        {
            // The factory is created once and reused by later calls, with transport security on
            // the pipe binding.
            return factory ?? (factory = new ChannelFactory<ILocalSAMLService>(
                new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport)));
        }

        private static string GetLocalServiceHostUrl(string instanceName)
        {
            return String.Format("net.pipe://localhost/decisions/{0}/LocalSAMLService", instanceName);
        }

        private static void HandleProxyState(ILocalSAMLService proxy)
        {
            // A faulted channel is aborted because it cannot be closed normally, while any other
            // channel gets up to five seconds to close. Errors from either step are only logged,
            // so they never replace the call's own result or exception.
            if(((ICommunicationObject)proxy).State
                == CommunicationState.Faulted)
                try
                {
                    ((ICommunicationObject)proxy).Abort();
                }
                catch (Exception ex)
                {
                    log.LogError(typeof(LocalSAMLServiceClient), ex, "Error aborting LocalSAMLService proxy");
                }
            else
                try
                {
                    ((ICommunicationObject)proxy).Close(TimeSpan.FromSeconds(5));
                }
                catch(Exception ex)
                {
                    log.LogError(typeof(LocalSAMLServiceClient), ex, "Error closing LocalSAMLService proxy");
                }
        }

        public static string CreateDecisionsSession(string instanceName, string accountId)
        {
            var url = GetLocalServiceHostUrl(instanceName);
            var proxy = GetFactory().CreateChannel(new EndpointAddress(url));
            try
            {
                return proxy.CreateDecisionsSession(accountId);
            }
            catch (EndpointNotFoundException)
            {
                // The message carries the URL, but the original exception is not attached.
                throw new Exception("Unable to connect to Local SAML service by URL: " + url);
            }
            catch(Exception ex)
            {
                throw new Exception("Error creating Decisions session", ex);
            }
            finally
            {
                // This runs after success or failure, so every channel is released.
                HandleProxyState(proxy);
            }
        }
    }

    [ServiceContract]
    interface ILocalSAMLService
    {
        [OperationContract]
        string CreateDecisionsSession(string accountId);
    }

}
