/*
 * Tells where a folder or path sits in the repository's folder trees, and gives the storage table
 * of an ORM entity type. The path checks first resolve the path with the current user's access, so
 * a missing or unreadable folder throws instead of returning false. The id checks ask the folder
 * parent cross-reference directly against the fixed root ids.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service
{
    internal static class Helper
    {
        public static string GetEntityTable(Type entityType)
        {
            // Reads the ORM entity attribute on the type and asks it for the table name that type
            // maps to.
            return ORMEntityAttribute.Of(entityType).GetTableName(entityType);
        }

        public static bool IsUserPath(string repositoryPath)
        {
            if (repositoryPath == null)
                throw new ArgumentNullException("repositoryPath");

            Folder folder = FolderService.Instance.GetFolderByPathIfHaveAccess(UserContextHolder.GetCurrent(), repositoryPath);
            if (folder == null)
            {
                throw new Exception(String.Format("Folder '{0}' doesn't exist or user doesn't have permission", repositoryPath));
            }

            // True only when the user-area root is an ancestor of the resolved folder.
            if (FolderParentXref.IsParent(RepositoryConstants.USER_AREA_FOLDER_ID, folder.FolderID) == true)
                return true;

            return false;
        }

        public static bool IsRepositoryFolder(string folderId)
        {

            // Unlike the other checks, a null id returns false rather than throwing.
            if (folderId != null)
            {
                // Counts either root itself, as well as anything below the shared root or the
                // user-area root.
                if (FolderParentXref.IsParent(RepositoryConstants.ROOT_FOLDER_ID, folderId) ||
                    FolderParentXref.IsParent(RepositoryConstants.USER_AREA_FOLDER_ID, folderId) ||
                    folderId == RepositoryConstants.ROOT_FOLDER_ID ||
                    folderId == RepositoryConstants.USER_AREA_FOLDER_ID)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsSharedFolderId(string folderId)
        {
            if (folderId == null)
                throw new ArgumentNullException("folderId");

            // Only the shared repository root is checked, so folders under the user area give
            // false.
            if (FolderParentXref.IsParent(RepositoryConstants.ROOT_FOLDER_ID, folderId) == true)
                return true;

            return false;
        }

        public static bool IsSharedPath(string repositoryPath)
        {
            if (repositoryPath == null)
                throw new ArgumentNullException("repositoryPath");

            Folder folder = FolderService.Instance.GetFolderByPathIfHaveAccess(UserContextHolder.GetCurrent(), repositoryPath);
            if (folder == null)
            {
                throw new Exception(String.Format("Folder '{0}' doesn't exist or user doesn't have permission", repositoryPath));
            }

            if (FolderParentXref.IsParent(RepositoryConstants.ROOT_FOLDER_ID, folder.FolderID) == true)
                return true;
            return false;
        }
    }
}
