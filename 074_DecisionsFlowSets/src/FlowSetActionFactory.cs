/*
 * Adds a "New Rule/Flow Set" create action to designer project folders and carries it out.
 * GetActions offers an inline prompt for a name. CreateFlowSet then makes a subfolder with the
 * template folder behavior under the target folder, sends a folder-added event so clients refresh
 * the tree, and navigates the current session to the new folder. Initialize registers the factory
 * for Folder entities.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace Decisions.FlowSets
{
    class FlowSetActionFactory : IEntityActionFactory, TorveNor.ServiceLayer.IInitializable {
        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, TorveNor.ServiceLayer.IPlatformEntity target, string entityId) {
            // Targets that are not folders, and folders with any other behavior, get an empty
            // action list.
            if(target is Folder f && f.GetFolderBehavior() is TorveNor.Design.DesignerProjectFolder) {
                return [
                    new GetStringAction("New Rule/Flow Set", "", TorveNor.ServiceLayer.Constants.ACTION_CATEGORY_CREATE_RULE, CreateFlowSet, "Create Rule/Flow Set", "Name", "", GetTextType.LargeText) {
                        Order = 4,
                        OkActionName = "CREATE",
                        CancelActionName = null,
                        DisplayType = ActionDisplayType.Inline,
                        Filtered = true
                    }
                ];
            }
            return [];
        }

        internal static void CreateFlowSet(AbstractUserContext usercontext, string entityid, string answer) {
            // Passes a fresh GUID, the entered text, the template folder behavior type and
            // entityid as the target folder. The returned id feeds the event and the navigation.
            string folderId = FolderService.Instance.CreateSubFolder(usercontext, Guid.NewGuid().ToString(), answer, typeof(FlowSetTemplateFolderBehavior).FullName, entityid);
            // The event is sent to the root user context's account, not to the caller's.
            ClientEventsService.SendEvent(
                UserContextHolder.GetRootUserContext().GetAccount().AccountID, 
                FolderMessage.FolderChangeEventId, 
                new FolderAddedMessage() {
                    FolderId = folderId,
                    ParentFolderId = entityid, // parent (the current item we are in) now has a new child
                    TreeStructureImpact = true // we should refresh to see this new folder
                }
            );

            NavigateCurrentSession.NavigateToFolder(folderId, null);
        }

        public void Initialize() {
            TorveNor.ServiceLayer.Actions.EntityActionFactoriesHolder.GetInstance().RegisterObjectForType(typeof(Folder), this);
        }
    }
}
