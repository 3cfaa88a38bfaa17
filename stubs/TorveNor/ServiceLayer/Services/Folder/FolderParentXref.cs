// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderParentXref.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>Which folders are above a folder (or above the folder an entity is in).</summary>
    public static class FolderParentXref
    {
        /// <summary>
        /// True when <paramref name="parentFolderId"/> is a folder above <paramref name="id"/>: above the
        /// folder with that id, or, for an entity, its folder or a folder above that. A folder is not its own parent.
        /// </summary>
        public static bool IsParent(string parentFolderId, string id)
        {
            if (string.IsNullOrEmpty(parentFolderId) || string.IsNullOrEmpty(id))
                return false;
            SystemUserContext context = new SystemUserContext();
            if (!FolderService.Instance.Exists(context, id))
            {
                EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(id);
                if (header == null || string.IsNullOrEmpty(header.FolderID))
                    return false;
                if (string.Equals(header.FolderID, parentFolderId, StringComparison.OrdinalIgnoreCase))
                    return true;
                id = header.FolderID;
            }
            return FolderService.Instance.GetParentFolders(context, id)
                .Any(p => string.Equals(p.FolderID, parentFolderId, StringComparison.OrdinalIgnoreCase));
        }
    }
}
