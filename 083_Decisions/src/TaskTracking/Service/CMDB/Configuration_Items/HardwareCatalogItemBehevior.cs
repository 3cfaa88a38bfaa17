/*
 * Gives a folder the base system-folder actions plus an "Add Hardware Catalog Item" action. The
 * extra action is offered only to accounts whose effective permission on that folder includes the
 * Delete flag.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Design.Flow;
using Decisions.TaskTracking.Service.CMDB.Configuration_Items;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    public class HardwareCatalogItemBehevior : SystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var ret = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            Account account = UserContextHolder.GetCurrent().GetAccount();
            // The effective permission is read through a system context for the current user's
            // account, so the lookup itself is not limited by the caller's rights.
            FolderPermission perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);
            // This is a bitwise test of a single flag. Any permission value with the Delete bit
            // set passes, whatever other bits it has, and any value without that bit fails.
            bool allowed = CRUDPermissions.Delete == (CRUDPermissions.Delete & perm);
            if (allowed)
            {
                ret.Add(new AddEntityAction(typeof(HardwareCatalogItem), "Add Hardware Catalog Item", "Adds a hardware catalog item", "Add Hardware Catalog Item"));
            }
            return ret.ToArray();
        }
    }
}
