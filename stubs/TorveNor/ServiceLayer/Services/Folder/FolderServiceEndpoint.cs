// Stand-in for the hosting of the platform's folder service as "FolderService".
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The folder service (FolderService.Instance) over WCF, for the portal's pages.</summary>
    [AutoRegisterService("FolderService", typeof(IFolderService))]
    public class FolderServiceEndpoint : AuthenticatedService, IFolderService
    {
        public bool Exists(AbstractUserContext userContext, string id)
        {
            return FolderService.Instance.Exists(userContext, id);
        }

        public Folder GetByID(AbstractUserContext userContext, string id)
        {
            return FolderService.Instance.GetByID(userContext, id);
        }

        public Folder[] GetAll(AbstractUserContext userContext)
        {
            return new ORM<Folder>().Fetch();
        }

        /// <summary>The folders in the folder.</summary>
        public Folder[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
            return FolderService.Instance.GetSubFolders(userContext, folderID);
        }

        /// <summary>The folders whose name matches.</summary>
        public Folder[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            return new ORM<Folder>().Fetch(new FieldWhereCondition("entity_name", matchType, searchFor));
        }

        public void Save(AbstractUserContext userContext, Folder entity)
        {
            FolderService.Instance.Save(userContext, entity);
        }

        public void Delete(AbstractUserContext userContext, string id)
        {
            FolderService.Instance.Delete(userContext, id);
        }

        public Folder[] GetSubFolders(AbstractUserContext userContext, string id)
        {
            return FolderService.Instance.GetSubFolders(userContext, id);
        }

        public Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            return FolderService.Instance.GetFolderByParentIDAndName(userContext, parentFolderId, folderName);
        }

        public FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id)
        {
            return FolderService.Instance.GetSubFoldersForTree(userContext, id);
        }

        public EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityId)
        {
            return FolderService.Instance.GetEntityByID(userContext, entityId);
        }

        public EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount)
        {
            return FolderService.Instance.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
        }

        public FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            return FolderService.Instance.GetFolderViewData(userContext, folderID, actionTypes);
        }

        public void CommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            FolderService.Instance.CommitAdditionalFolderData(userContext, folderId, data);
        }
    }
}
