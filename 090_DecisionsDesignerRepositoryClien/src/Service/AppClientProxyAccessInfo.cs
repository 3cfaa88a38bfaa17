/*
 * Carries a repository URL and a session key, both serialized as data members, and turns them into
 * a service proxy and a session user context on demand.
 */
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client.Service
{
    [DataContract]
    public class AppClientProxyAccessInfo : AbstractRepositoryProxyAccessInfo
    {
        [DataMember]
        private string repositoryURL;
        [DataMember]
        private string sessionKey;

        public AppClientProxyAccessInfo(string repositoryURL, string sessionKey) 
        { 
            this.sessionKey = sessionKey;
            this.repositoryURL = repositoryURL;
        }

        /// <summary>
        /// Each call asks RepositoryProxyHelper for a proxy to the stored URL.
        /// </summary>
        public override IDesignerRepositoryService GetProxy()
        {
            return RepositoryProxyHelper.GetProxy(repositoryURL);
        }

        /// <summary>
        /// Each call builds a new SessionUserContext that holds the stored session key.
        /// </summary>
        public override AbstractUserContext GetUserContext()
        {
            var ctx = new SessionUserContext();
            ctx.SessionValue = sessionKey;
            return ctx;
        }
    }
}
