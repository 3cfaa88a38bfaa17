/*
 * Sets how the repository root folder behaves: it cannot be a root folder, cannot be renamed or
 * redescribed, shows in the tree and opens on the "Projects and Branches" page.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using System.Linq;

namespace Decisions.DesignerRepository.Client
{
    class RepositoryFolderBehavior : DefaultFolderBehavior
    {
        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanChangeNameAndDescription()
        {
            return false;
        }

        public override bool? ShowInTreeView()
        {
            return true;
        }

        public override string GetDefaultPageName(Folder folder)
        {
            return "Projects and Branches";
        }

        /// <summary>
        /// Replaces the proposed action list. The checkout flow action comes first, with this
        /// folder's id as parentFolderId and empty module and branch names. After it come only the
        /// base actions that navigate to a folder or whose name contains "Permissions". For
        /// example, base actions Navigate, Edit Permissions and Delete become Checkout/Update
        /// Project, Navigate, Edit Permissions.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            BaseActionType[] existingActions = base.GetFolderActions(folder, proposedActions, types);
            var result = new System.Collections.Generic.List<BaseActionType>()
            {
                new RunFlowWithDataAction("Checkout/Update Project", "", "", "2fe4baff-522b-11e5-bf23-d850e6bbcdbe", new DataPair[]{ 
                    new DataPair("parentFolderId", folder.FolderID),
                    new DataPair("module_name", ""),
                    new DataPair("branch_name", "")             
                }, false)
            };
            result.AddRange(existingActions.OfType<NavigateToFolderAction>());
            result.AddRange(existingActions.Where(a => a.Name != null && a.Name.Contains("Permissions")));
            return result.ToArray();
        }
    }
}
