// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.IFolderService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The base contract of a service whose entities are folders.</summary>
    [ServiceContract]
    public interface IFolderService : IBaseEntityService<Folder>
    {
        /// <summary>The folders directly under a folder.</summary>
        [OperationContract]
        Folder[] GetSubFolders(AbstractUserContext userContext, string id);

        /// <summary>The folder of that name directly under a folder, or null.</summary>
        [OperationContract]
        Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName);

        /// <summary>The folders directly under a folder, as a folder tree shows them.</summary>
        [OperationContract]
        FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id);

        /// <summary>The header of a stored entity (for the portal's screens).</summary>
        [OperationContract]
        TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityId);

        /// <summary>The entities of those types in the folder, at most desiredCount.</summary>
        [OperationContract]
        EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount);

        /// <summary>The data the folder's view shows (its behaviour's additional view data).</summary>
        [OperationContract]
        FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes);

        /// <summary>Data a client sends with the folder's view, for the folder's behaviour to store.</summary>
        [OperationContract]
        void CommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data);
    }
}
