/*
 * Folder behaviour for repository module folders. Such a folder can never be a root, accepts only
 * module folders and item folders as children, and adds two actions to the ones the base behaviour
 * offers. Create Sub Module opens a modal form already holding this folder's id as the parent, and
 * when it is submitted CreateSubModule passes the typed name to the repository service. The export
 * action carries this folder's id and full path.
 */
using System.Collections.Generic;
using Decisions.Repository.Service.Actions;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Data
{
    /// <summary>
    /// Behaviour of a module folder: it holds sub-modules and item folders, and offers creating a
    /// sub-module and exporting the module.
    /// </summary>
    public class RepositoryModuleFolderBehavior : DefaultFolderBehavior
    {
        public override bool? CanBeRootFolder()
        {
            // A definite false rather than null, so a module folder is never allowed at the root.
            return false;
        }

        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            // Anything that is not a folder is refused. Folders are told apart by the full type
            // name of their behaviour, so only module and item folders pass.
            Folder folder = folderEntity as Folder;
            if (folder == null)
                return false;
            return folder.FolderBehaviorType == typeof(RepositoryModuleFolderBehavior).FullName
                || folder.FolderBehaviorType == typeof(RepositoryItemFolderBehavior).FullName;
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actionList = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            actionList.Add(new EditObjectAction(
                    typeof(RepositoryModuleEditData),
                    "Create Sub Module",
                    "Creates new module in this module",
                    null,
                    "New Module",
                    new RepositoryModuleEditData { ParentModuleId = folder.FolderID },
                    CreateSubModule)
                {
                    // Shown as a modal form, and the whole page is refreshed afterwards so the new
                    // sub-module appears.
                    DisplayType = ActionDisplayType.ModalBehavior,
                    RefreshScope = ActionRefreshScope.Page
                });
            actionList.Add(new ExportRepositoryModuleAction("Export Module", "Exports the items of this module", RepositoryConstants.ACTION_CATEGORY_REPOSITORY)
                {
                    ModuleId = folder.FolderID,
                    ModulePath = folder.FullPath
                });
            return actionList.ToArray();
        }

        private void CreateSubModule(AbstractUserContext userContext, object obj)
        {
            // obj is the form's RepositoryModuleEditData. ParentModuleId comes from the prefilled
            // value and Name from what the user typed.
            RepositoryModuleEditData data = (RepositoryModuleEditData)obj;
            RepositoryService.Instance.CreateSubModule(userContext, data.ParentModuleId, data.Name);
        }
    }
}
