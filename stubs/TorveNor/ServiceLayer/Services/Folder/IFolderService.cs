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

        /// <summary>The folders directly under a folder, as a folder tree shows them (added by issue 16).</summary>
        [OperationContract]
        FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id);
    }
}
