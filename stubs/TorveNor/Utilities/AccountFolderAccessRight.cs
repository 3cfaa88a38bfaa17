// Stand-in for the platform's type TorveNor.Utilities.AccountFolderAccessRight.
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.Utilities
{
    /// <summary>An account's permission on a folder.</summary>
    public class AccountFolderAccessRight
    {
        public Account Account { get; set; }

        public FolderPermission Permission { get; set; }
    }
}
