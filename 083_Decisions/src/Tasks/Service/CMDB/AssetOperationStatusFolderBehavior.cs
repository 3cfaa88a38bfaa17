/*
 * Adds an "Add Asset Operation Status" action to the system folder's action list, but only when
 * the current account's effective permission on that folder includes Write.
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
    public class AssetOperationStatusFolderBehavior : SystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            // If the base list is null it is replaced with an empty array, so the List constructor
            // doesn't throw and the add action can be returned alone.
            List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);

            Account currentuser = UserContextHolder.GetCurrent().GetAccount();
            FolderPermission userPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, currentuser.AccountID);

            // Same bitmask test as the entity: only the Write flag decides whether the add action
            // appears.
            bool writeAccess = (FolderPermission.Write == (FolderPermission.Write & userPermission));
            if (writeAccess)
            {
                actions.Add(new AddEntityAction(typeof(AssetOperationStatus), "Add Asset Operation Status", "Add new Asset Operation Status", "Add Asset Operation Status"));
            }

            return actions.ToArray();
        }
    }
}
