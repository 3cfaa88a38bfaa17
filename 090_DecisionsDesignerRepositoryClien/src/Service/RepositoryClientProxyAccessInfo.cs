/*
 * Holds a repository URL and a user context as data-contract members, and uses them to supply a
 * repository proxy and the user context for calls to it.
 */
using Decisions.DesignerRepository.Shared;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;
namespace Decisions.DesignerRepository.Client.Service {
    [DataContractAttribute()]
    public class RepositoryClientProxyAccessInfo : AbstractRepositoryProxyAccessInfo 
    {
        [DataMember]
        private AbstractUserContext currentUser;
        [DataMember]
        string repositoryURL;

        public RepositoryClientProxyAccessInfo(string repositoryURL, AbstractUserContext currentUser) {
            this.currentUser = currentUser;
            this.repositoryURL = repositoryURL;
        }

        public override IDesignerRepositoryService GetProxy() {
            return RepositoryProxyHelper.GetProxy(repositoryURL);
        }

        public override AbstractUserContext GetUserContext() {
            // The stored context is not returned as is; it is converted through
            // DesignerRepositoryClientService first.
            return DesignerRepositoryClientService.GetRepositoryUserContext(this.currentUser);
        }
    }
}
