/*
 * Folder behavior the initializer assigns to the user-area root. Its action list is the default
 * behavior's result, copied into a new array without changes.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Repository.Service.Data
{
    public class UsersRepositoryFolderBehavior : DefaultFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            return actions.ToArray();
        }
    }
}
