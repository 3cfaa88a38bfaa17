// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>Calls the folder service at ServiceClientFactory.BaseUrl + "FolderService".</summary>
    public class FolderServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<IFolderService, T> call)
        {
            ChannelFactory<IFolderService> factory = new ChannelFactory<IFolderService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "FolderService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id)
        {
            return Call(service => service.GetSubFoldersForTree(userContext, id));
        }

        public Folder GetByID(AbstractUserContext userContext, string id)
        {
            return Call(service => service.GetByID(userContext, id));
        }

        public TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityId)
        {
            return Call(service => service.GetEntityByID(userContext, entityId));
        }

        public EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount)
        {
            return Call(service => service.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount));
        }

        public FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            return Call(service => service.GetFolderViewData(userContext, folderID, actionTypes));
        }

        public void CommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            Call(service => { service.CommitAdditionalFolderData(userContext, folderId, data); return 0; });
        }
    }
}
