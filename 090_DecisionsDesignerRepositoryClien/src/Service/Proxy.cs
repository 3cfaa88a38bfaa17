/*
 * Supplies WCF channels to the repository service. Subclasses of AbstractRepositoryProxyAccessInfo
 * pair a channel with the user context that calls run under, which is how the checkout job uses
 * them. RepositoryProxyHelper builds channels from one cached factory that is rebuilt when a URL
 * switches between http and https. It also closes or aborts channels afterwards and can ping a
 * server.
 */
using System;
using System.Runtime.Serialization;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using System.ServiceModel.Description;
using TorveNor.ServiceLayer.Utilities;


namespace Decisions.DesignerRepository.Client.Service
{
    /// <summary>
    /// The two concrete subclasses are listed so the data contract serializer can handle them where
    /// the abstract type is declared.
    /// </summary>
    [KnownType(typeof(AppClientProxyAccessInfo))]
    [KnownType(typeof(RepositoryClientProxyAccessInfo))]
    [DataContract()]
    public abstract class AbstractRepositoryProxyAccessInfo
    {
        public abstract IDesignerRepositoryService GetProxy();
        public abstract AbstractUserContext GetUserContext();
    }

    public class RepositoryProxyHelper
    {
        static readonly Log log = new Log("RepositoryProxyHelper");
        /// <summary>
        /// The factory and scheme flag are static and shared by all callers with no locking; the
        /// factory matches the scheme of the most recent GetProxy call.
        /// </summary>
        static IChannelFactory<IDesignerRepositoryService> factory = null;
        static bool isHttps = false;

        public static IDesignerRepositoryService GetProxy(string url)
        {
            if(url.StartsWith("https") )
            {
                if (!isHttps)
                {
                    factory = null;
                    isHttps = true;
                }
            } else
            {
                if(isHttps)
                {
                    isHttps = false;
                    factory = null;
                }
            }
            // Each call creates a new channel; pass it to CloseProxy when done.
            return GetCommunicationFactory().CreateChannel(new EndpointAddress(url));
        }

        public static void CloseProxy(IDesignerRepositoryService proxy)
        {
            if (proxy == null)
                return;

            ICommunicationObject communicationProxy = proxy as ICommunicationObject;
            if (communicationProxy == null)
            {
                log.LogWarn(null, "Repository Service Proxy is not ICommunicationObject, but {0}", proxy.GetType().Name);
                return;
            }

            // A faulted channel cannot be closed gracefully, so it is aborted; any exception from
            // Abort or Close is logged and not rethrown.
            if (communicationProxy.State == CommunicationState.Faulted)
            { //Communication faulted. Aborting
                try
                {
                    communicationProxy.Abort();
                }
                catch (Exception abortException)
                {
                    log.LogError(null,abortException,"Error aborting faulted proxy");
                }
            }
            else
            {
                try
                {
                    communicationProxy.Close();
                }
                catch (Exception e)
                {//Might be hard faulted
                    log.LogError(null,e,"Error closing proxy");
                }
            }
            proxy = null;
        }


        /// <summary>
        /// Gets whether the server is accessible.
        /// </summary>
        /// <param name="url">The URL to test.</param>
        /// <returns>Whether the server is accessible</returns>
        public static bool IsServerAccessible(IDesignerRepositoryService proxy, string url)
        {
            // Any exception from the ping counts as unreachable; url is used only in the log
            // message, and the proxy is not closed here.
            try
            {
                proxy.PingWithoutUserContext();                
                return true;
            }
            catch
            {
                log.LogError(null, string.Format("Attempt to connect to repository failed at {0}.", url));
                return false;
            }
        }

        static IChannelFactory<IDesignerRepositoryService> GetCommunicationFactory()
        {
            if (factory == null)
            {
                if (isHttps)
                {
                    // The message size limit is int.MaxValue bytes and the array length quota is
                    // unlimited, so large resource files fit in one reply; Transport mode makes
                    // the binding require https.
                    BasicHttpBinding httpsBinding = new BasicHttpBinding() { MaxReceivedMessageSize = 2147483647, ReaderQuotas = { MaxArrayLength = int.MaxValue } };
                    httpsBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                    factory = new ChannelFactory<IDesignerRepositoryService>(httpsBinding);
                }
                else
                {
                    // Using BasicHttpBinding as NetTcp binding on Mono wasn't working                                     
                    BasicHttpBinding httpBinding = new BasicHttpBinding() { MaxReceivedMessageSize = 2147483647, ReaderQuotas = { MaxArrayLength = int.MaxValue } };                    
                    factory = new ChannelFactory<IDesignerRepositoryService>(httpBinding);
                }
            }
            return factory;
        }

    }
}
