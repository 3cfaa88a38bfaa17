using System.Collections.Generic;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// The behaviour of the CMDB's departments folder: a user who may delete there may add a department, as
    /// in the other lists of the CMDB (LeaseFolderBehavior).
    /// </summary>
    public class DepartmentFolderBehavior : SystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var returnActions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);
            Account account = UserContextHolder.GetCurrent().GetAccount();
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);
            if ((permission & FolderPermission.Delete) == FolderPermission.Delete)
            {
                returnActions.Add(new AddEntityAction(typeof(Department), "Add Department", "Add new department", "Add Department"));
            }
            return returnActions.ToArray();
        }
    }
}
