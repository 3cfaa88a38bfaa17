/*
 * Folder behavior for repository folders: it records state changes, allows root placement and
 * limits which folders may be added beneath it. Besides the inherited actions it offers two more.
 * One opens a modal form and creates a base module through RepositoryService. The other asks for a
 * label and adds it as a new version label, rejecting names that already exist.
 */
using TorveNor.ServiceLayer.Services.Folder;
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor;
using TorveNor.ServiceLayer;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.Repository.Service;
using TorveNor.Utilities;

namespace Decisions.Repository.Service.Data
{
    public class RepositoryFolderBehavior : DefaultFolderBehavior 
    {
        public override bool RecordStateChange
        {
            get
            {
                return true;
            }
        }
        public override bool? CanBeRootFolder()
        {
            return true;
        }
        /// <summary>
        /// Only Folder entities can pass. A folder is accepted if it uses the module folder
        /// behavior, has one fixed folder id, or is named exactly "My Versions" (case-sensitive).
        /// Everything else, including non-folder entities, is refused.
        /// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            Folder folder = folderEntity as Folder;
            if (folder == null)
                return false;
            if (folder.FolderBehaviorType == typeof(RepositoryModuleFolderBehavior).FullName)
                return true;
            bool isVersionFolder = (folder.FolderID == "0471b4dc-6841-4154-89a1-f237bff5f070");
            if (isVersionFolder)
                return true;
            bool isMyVersionsFolder = folder.EntityName == "My Versions";
            if (isMyVersionsFolder)
                return true;
            return false;
        }
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // Starts from the base behavior's actions, so the two additions extend that list
            // rather than replace it.
            List<BaseActionType> actionList = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

            actionList.Add(new EditObjectAction(
                    typeof(RepositoryModuleEditData),
                    "Create Module",
                    "Creates new repository module",
                    null,
                    "New Module",
                    new RepositoryModuleEditData(),
                    CreateNewModule
                )
                {
                    DisplayType = ActionDisplayType.ModalBehavior,
                    RefreshScope = ActionRefreshScope.Page
                }
            );

            actionList.Add(
                new GetStringAction("Tag as Version", "Creates new version", CreateNewVersionLabel, "New Version", "Label")
                {
                    // no matter what name is the version have to have a value
                    EnforceNotEmptyRule = true
                }
            );
            return actionList.ToArray();
        }

        /// <summary>
        /// Existence is checked first; a name already present raises a BusinessRuleException and
        /// nothing is added.
        /// </summary>
        private void CreateNewVersionLabel(AbstractUserContext userContext, string entityID, string answer)
        {
            if (VersionLabel.Exists(answer))
            {
                throw new BusinessRuleException(string.Format("Version '{0}' already exists", answer));
            }
            VersionLabel.Add(answer);
        }

        /// <summary>
        /// The cast expects the action to hand back the RepositoryModuleEditData it was built with,
        /// and only its Name is passed on.
        /// </summary>
        private void CreateNewModule(AbstractUserContext userContext, object obj)
        {
            RepositoryModuleEditData data = (RepositoryModuleEditData)obj;
            RepositoryService.Instance.CreateBaseModule(userContext, data.Name);
        }
    }
}
