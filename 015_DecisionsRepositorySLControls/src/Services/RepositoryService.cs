using System;
using System.ServiceModel;
using Decisions.Repository.Data;
using Decisions.RepositoryClient.Service;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.SL.Services
{
    /// <summary>
    /// The repository as the portal's screens reach it: the client module's service
    /// "RepositoryClientService" (022) at ServiceClientFactory.BaseUrl, which forwards to the remote
    /// repository server with the user's repository credentials.
    /// </summary>
    public static class RepositoryService
    {
        private static T Call<T>(Func<IRepositoryClientService, T> call)
        {
            ChannelFactory<IRepositoryClientService> factory = new ChannelFactory<IRepositoryClientService>(TorveNor.SL.ServiceClientFactory.Binding, new EndpointAddress(TorveNor.SL.ServiceClientFactory.BaseUrl + "RepositoryClientService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public static FolderData[] GetModules(AbstractUserContext userContext, string repositoryId)
        {
            return Call(s => s.GetModules(userContext, repositoryId));
        }

        public static FolderData[] GetSubModules(AbstractUserContext userContext, string parentId)
        {
            return Call(s => s.GetSubModules(userContext, parentId));
        }

        public static FolderData GetMyRepository(AbstractUserContext userContext)
        {
            return Call(s => s.GetMyRepository(userContext));
        }

        public static bool UserHasValidCredentialsForRepository(AbstractUserContext userContext)
        {
            return Call(s => s.UserHasValidCredentialsForRepository(userContext));
        }

        public static void UpdateUserCredentials(AbstractUserContext userContext, string email, string password, bool updateAccount)
        {
            Call(s => { s.UpdateUserCredentials(userContext, email, password, updateAccount); return 0; });
        }

        public static CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules)
        {
            return Call(s => s.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules));
        }

        public static ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId)
        {
            return Call(s => s.CheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId));
        }
    }
}
