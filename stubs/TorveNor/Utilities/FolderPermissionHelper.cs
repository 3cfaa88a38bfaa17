// Stand-in for the platform's type TorveNor.Utilities.FolderPermissionHelper.
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Utilities
{
    // The platform also has a namespace TorveNor.ServiceLayer.Services.Account; this names the type.
    using Account = TorveNor.ServiceLayer.Services.Accounts.Account;

    public static class FolderPermissionHelper
    {
        /// <summary>Whether the account has the permission on the folder (its own, its groups', or from the folders above).</summary>
        public static bool VerifyAccountPermission(string folderId, Account account, FolderPermission permission)
        {
            if (account == null)
            {
                return false;
            }
            FolderPermission effective = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folderId, account.AccountID);
            return (effective & permission) == permission;
        }

        /// <summary>The accounts given permissions on the folder itself, with them.</summary>
        public static AccountFolderAccessRight[] FetchAccountFolderAccessRights(string folderId)
        {
            return new ORM<FolderPermissionEntry>().Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId))
                .Where(e => !e.IsGroup)
                .Select(e => new AccountFolderAccessRight { Account = TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance.GetByID(new SystemUserContext(), e.HolderId), Permission = e.Permission })
                .Where(r => r.Account != null).ToArray();
        }

        /// <summary>The groups given permissions on the folder itself, with them.</summary>
        public static GroupFolderAccessRight[] FetchGroupFolderAccessRights(string folderId)
        {
            return new ORM<FolderPermissionEntry>().Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId))
                .Where(e => e.IsGroup)
                .Select(e => new GroupFolderAccessRight { GroupValue = GroupService.Instance.GetByID(new SystemUserContext(), e.HolderId), Permission = e.Permission })
                .Where(r => r.GroupValue != null).ToArray();
        }

        public static FolderPermission GetPermission(AccountFolderAccessRight right)
        {
            return right.Permission;
        }

        public static FolderPermission GetPermission(GroupFolderAccessRight right)
        {
            return right.Permission;
        }
    }
}
