/*
 * Adds an "Add Asset Status" action to the system folder's actions when the current account's
 * effective permission on that folder includes Write.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Tasks.Service.CMDB
{
    public class AssetStatusFolderBehavior : SystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            // Coalescing a null base result to an empty array keeps the List constructor from
            // throwing.
            List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);

            Account currentuser = UserContextHolder.GetCurrent().GetAccount();
            // The permission is looked up under a SystemUserContext, using the current account's
            // id from UserContextHolder.
            FolderPermission userPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, currentuser.AccountID);

            bool writeAccess = (FolderPermission.Write == (FolderPermission.Write & userPermission));
            if (writeAccess)
                actions.Add(new AddEntityAction(typeof(AssetStatus), "Add Asset Status", "Add new Asset Status", "Add Asset Status"));

            return actions.ToArray();
        }
    }
}
