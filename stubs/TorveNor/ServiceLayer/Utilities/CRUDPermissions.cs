// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.CRUDPermissions.
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>The folder permissions that allow creating, reading, updating and deleting.</summary>
    public static class CRUDPermissions
    {
        public const FolderPermission Create = FolderPermission.Add;
        public const FolderPermission Read = FolderPermission.View;
        public const FolderPermission Update = FolderPermission.Write;
        public const FolderPermission Delete = FolderPermission.Delete;
    }
}
