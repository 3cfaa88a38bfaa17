/*
 * Behavior of the folder that holds computer types. On top of the system folder's actions, it
 * offers Add Computer Type to accounts whose effective permission on that folder includes Write.
 */
using System.Collections.Generic;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    public class ComputerTypeFolderBehavior : SystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // A null base result is treated as an empty list.
            var actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);

            Account acc = UserContextHolder.GetCurrent().GetAccount();
            FolderPermission rights = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, acc.AccountID);

            // Only the Write bit counts here; rights without it give false.
            var canWrite = (FolderPermission.Write == (FolderPermission.Write & rights));


            if (canWrite)
            {
                actions.Add(new AddEntityAction(typeof(ComputerType), "Add Computer Type", "Add new computer type", "Add Computer Type"));
            }

            return actions.ToArray();
        }
    }
}
