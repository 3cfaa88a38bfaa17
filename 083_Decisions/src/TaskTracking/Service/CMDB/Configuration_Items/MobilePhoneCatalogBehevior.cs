using System.Collections.Generic;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    /// <summary>
    /// The behaviour of the mobile phone catalog folder: a user who may delete there may add a
    /// catalog item, as in the hardware catalog (HardwareCatalogItemBehevior).
    /// </summary>
    public class MobilePhoneCatalogBehevior : SystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var ret = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            Account account = UserContextHolder.GetCurrent().GetAccount();
            FolderPermission perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);
            if ((perm & FolderPermission.Delete) == FolderPermission.Delete)
            {
                ret.Add(new AddEntityAction(typeof(MobileDeviceCatalogItem), "Add Mobile Device Catalog Item", "Adds a mobile device catalog item", "Add Mobile Device Catalog Item"));
            }
            return ret.ToArray();
        }
    }
}
