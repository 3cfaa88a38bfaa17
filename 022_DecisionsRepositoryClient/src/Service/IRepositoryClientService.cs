/*
 * WCF service contract that adds client-side repository operations to IRepositoryService. These
 * cover credential checks, updates and cache resets, server reachability, check-in of local items,
 * check-out into a local folder, and lookups of whether a local entity came from the repository.
 * Every operation takes an AbstractUserContext as its first parameter.
 */
using System.ServiceModel;
using Decisions.Repository.Data;
using Decisions.RepositoryClient.Data;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.RepositoryClient.Service {
    [ServiceContract]
    public interface IRepositoryClientService : IRepositoryService {
        /// <summary>
        /// Each member marked OperationContract is exposed as a service operation, along with the
        /// operations inherited from IRepositoryService.
        /// </summary>
        [OperationContract]
        bool UserHasValidCredentialsForRepository(AbstractUserContext userContext);

        [OperationContract]
        bool IsRepositoryServerAccessible(AbstractUserContext userContext);

        [OperationContract]
        CheckinObjectInfo[] GetCheckinItemObjectInfo(AbstractUserContext userContext, string itemId, bool onlyChanged);

        [OperationContract]
        void CheckinLocalItemsInSession(AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository,
                                        ItemState state, string version, string notes);

        [OperationContract]
        ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId);

        [OperationContract]
        EntityRepositoryData GetLocalEntityData(AbstractUserContext userContext, string storedEntityId);

        [OperationContract]
        bool IsLocalEntityFromRepository(AbstractUserContext userContext, string entityId);

        [OperationContract]
        void UpdateUserCredentials(AbstractUserContext userContext, string email, string password, bool updateAccount);

        [OperationContract]
        void ResetCachedCredentials(AbstractUserContext userContext);
    }
}
