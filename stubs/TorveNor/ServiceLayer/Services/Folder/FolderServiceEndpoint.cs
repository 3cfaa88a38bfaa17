// Stand-in for the hosting of the platform's folder service as "FolderService".
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The folder service (FolderService.Instance) over WCF, for the portal's pages.</summary>
    [AutoRegisterService("FolderService", typeof(IFolderService))]
    public class FolderServiceEndpoint : IFolderService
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
    }
}
