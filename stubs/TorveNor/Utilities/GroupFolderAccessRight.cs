// Stand-in for the platform's type TorveNor.Utilities.GroupFolderAccessRight.
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.Utilities
{
    /// <summary>A group's permission on a folder.</summary>
    public class GroupFolderAccessRight
    {
        public Group GroupValue { get; set; }

        public FolderPermission Permission { get; set; }
    }
}
