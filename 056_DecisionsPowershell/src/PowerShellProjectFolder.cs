/*
 * Folder behavior for one script project. Its action list keeps only the proposed actions whose
 * category is "Manage", in their original order, and appends an action that creates a new
 * PowerShellScript entity in the folder.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Powershell
{
    public class PowerShellProjectFolder : DefaultFolderBehavior, ISystemFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> result = new List<BaseActionType>();
            foreach (BaseActionType action in proposedActions)
            {
                // Proposed actions in any other category are dropped entirely.
                if (action.Category == "Manage")
                {
                    result.Add(action);
                }
            }

            result.Add(new AddEntityAction(typeof(PowerShellScript), "Add Script", "", "Add Powershell Script"));
            return result.ToArray();

        }
    }
}
