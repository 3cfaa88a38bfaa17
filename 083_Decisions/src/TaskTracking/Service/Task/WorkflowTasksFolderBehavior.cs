/*
 * Builds the action list for a workflow task folder on top of the base dynamic task behavior. With
 * the edit permission bit, GetFolderActions adds a priority dropdown and a classification picker.
 * It adds transition actions when the current account has rights on the folder's first assignment
 * for its state, then adds the state's dynamic actions. With edit rights again, it adds a
 * related-ticket action and renames add actions taken from proposedActions. Chosen priorities go
 * to TaskService, classifications pass through SetTaskClassification, and state changes go to
 * TransitionStateObject callbacks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;

namespace Decisions.TaskTracking.Service.Task
{
    public abstract class WorkflowTasksFolderBehavior<TD> : AbstractDynamicTasksFolderBehavior<TD>
        where TD : TaskData, new()
    {
        /// <summary>
        /// Subclasses supply the service that receives priority and classification changes.
        /// </summary>
        public abstract IWorkflowTaskService<TD> TaskService { get; }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

            var currentAccount = UserContextHolder.GetCurrent().GetAccount();
            var accountPerm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, currentAccount.AccountID);
            // Tests bit value 8 of the current account's effective permission, read under a system
            // context: value 12 gives 12 & 8 = 8 and passes, while 7 gives 0 and fails. The result
            // gates the priority, classification, related ticket and add actions.
            var hasEditPermissions = ((int)accountPerm & 8) == 8;
            var ticket = folder.GetExtensionData<TD>();
            if(ticket != null && hasEditPermissions)
            {
                TaskPriority[] allPriorities = GetAllPrioritiesForTaskType();
                if (allPriorities != null && allPriorities.Length > 0)
                {
                    // The dropdown starts blank unless the ticket already has a priority, and it
                    // offers each priority's EntityName as a choice.
                    string initialValue = "";
                    if (!String.IsNullOrEmpty(ticket.Priority))
                        initialValue = ticket.Priority;

                    string[] choices = allPriorities.Select(o => o.EntityName).ToArray();
                    if (choices.Length > 0)
                    {
                        var priorityAction = new MakeStringSelectionAction("Set Task Priority", "Sets task priority", TaskService.SetTaskPriority, MakeSelectionType.Dropdown, "Set Task Priority", "Choose task priority", "Ok", initialValue, choices);
                        actions.Add(priorityAction);
                    }
                }
            }

            if (hasEditPermissions)
            {
                // The classification picker needs a child folder named "Classifications" under the
                // task type folder and is rooted at that folder; without that folder no action is
                // added.
                var folderClassification = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), this.TaskTypeID, "Classifications");

                if (folderClassification != null)
                {
                    var classAction = new SelectFolderAction("Set Task Classification", "Sets task classification", this.SetTaskClassification, folderClassification.FolderID);
                    actions.Add(classAction);
                }
            }

            //Get Transition Actions
            var taskState = StatesHelper.GetState(folder.State, this.TaskTypeID);
            // Transition rights come from the first assignment in the folder for the current
            // state's name; with no such assignment, assignmentId stays empty and no transition
            // actions are added.
            var assignment = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(), folder.FolderID, taskState.EntityName);
            var assignmentId = String.Empty;
            if (assignment != null && assignment.Length > 0)
                assignmentId = assignment.FirstOrDefault().AssignmentId;
            var hasPermToTransitionState = false;
            if (!string.IsNullOrEmpty(assignmentId))
                hasPermToTransitionState = AssignmentService.Instance.AccountRightForAssignment(UserContextHolder.GetCurrent(), UserContextHolder.GetCurrent().GetAccount().AccountID, assignmentId);
            if (hasPermToTransitionState)
            {
                var availableTransitions = taskState.GetTransitionsFromState().ToArray();
                if (availableTransitions.Length > 0)
                {
                    foreach (var transition in availableTransitions)
                    {
                        if (transition.AddDefaultForStateTransition)
                        {
                            var transitionObject = new TransitionStateObject(transition.NextState.EntityName, folder.FolderID);

                            if (transition.DefaultActionRequiresComment)
                            {
                                // Unlike the assignment handler's version, this comment prompt is
                                // prefilled with "State changed to" plus the next state, and both
                                // action kinds take their display type and order from the
                                // transition.
                                var stringAction = new GetStringAction(transition.DefaultActionName, "Changes the task state", transition.DefaultActionName, transitionObject.ChangeStateWithComment, "Change State to " + transition.NextState.EntityName, "State Change Comment", "State changed to " + transition.NextState.EntityName, GetTextType.Text);
                                stringAction.DisplayType = transition.DisplayType;
                                stringAction.Order = transition.DisplayOrder;
                                actions.Add(stringAction);
                            }
                            else
                            {

                                var okCancelAction = new OkCancelAction(transition.DefaultActionName, "Changes the task state", transition.DefaultActionName, transitionObject.ChangeState, "Change State", "Change State to " + transition.NextState.EntityName);
                                okCancelAction.DisplayType = transition.DisplayType;
                                okCancelAction.Order = transition.DisplayOrder;
                                actions.Add(okCancelAction);
                            }
                        }
                    }
                }
            }

            // The state's dynamic actions are added for every caller, with none of the permission
            // checks above.
            var taskActions = taskState.DynamicActions;
            if (taskActions.Length > 0)
            {
                foreach (var ta in taskActions)
                {
                    actions.AddRange(ta.GetDynamicActions(UserContextHolder.GetCurrent(), folder.FolderID));
                }
            }

            // Each public type TypeUtilities returns for TaskData becomes an EntityTypeInfo
            // pairing Folder with that type's full name; these are the choices offered by the
            // Related Ticket action.
            var allTypes = TypeUtilities.FindAllPublicTypes(typeof(TaskData), true);
            var subTicketTypes = new List<EntityTypeInfo>();
            foreach (var type in allTypes)
            {
                var subTicketType = new EntityTypeInfo()
                {
                    EntityTypeName = typeof(Folder).FullName,
                    ExtensionTypeName = type.FullName
                };
                subTicketTypes.Add(subTicketType);
            }

            if (hasEditPermissions)
            {
                actions.Add(new SelectEntityAction("Related Ticket", "Add Related Ticket", "Add", subTicketTypes.ToArray(), null, null, AddRelatedTicket));

                // Each enabled add action is located in proposedActions by its configured name;
                // only the first match is changed, in place, to the fixed sub-ticket name and the
                // "Add" category, and nothing is appended to actions here.
                if (GetTaskTypeData().IncludeFullAddAction)
                {
                    var subTicketFullActions = proposedActions.Where(pa => pa.Name == GetTaskTypeData().PropertyGridAddActionName);
                    if (subTicketFullActions.Any())
                    {
                        var subTicketFullAction = subTicketFullActions.First();
                        subTicketFullAction.Name = ACTION_SUB_TICKET_FULL;
                        subTicketFullAction.Category = "Add";
                    }
                }

                if (GetTaskTypeData().IncludeMultipleAddAction)
                {
                    var subTicketMultipleActions = proposedActions.Where(pa => pa.Name == GetTaskTypeData().MultipleAddActionName);
                    if (subTicketMultipleActions.Any())
                    {
                        var subTicketMultipleAction = subTicketMultipleActions.First();
                        subTicketMultipleAction.Name = ACTION_SUB_TICKET_MULTIPLE;
                        subTicketMultipleAction.Category = "Add";
                    }
                }

                if (GetTaskTypeData().IncludeQuickAddAction)
                {
                    var subTicketQuickActions = proposedActions.Where(pa => pa.Name == GetTaskTypeData().QuickAddActionName);
                    if (subTicketQuickActions.Any())
                    {
                        var subTicketQuickAction = subTicketQuickActions.First();
                        subTicketQuickAction.Name = ACTION_SUB_TICKET_QUICK;
                        subTicketQuickAction.Category = "Add";
                    }
                }
            }

            return actions.ToArray();
        }

        /// <summary>
        /// answer is the ID of the chosen folder. Its name goes first, then parent display names up
        /// to but not including "Classifications", and the list is then reversed. With chosen
        /// folder C and parents listed B, A, Classifications, the list C, B, A becomes A, B, C for
        /// TaskService. If no parent is named Classifications, every parent is added.
        /// </summary>
        private void SetTaskClassification(AbstractUserContext usercontext, string entityid, string answer)
        {
            List<string> classFolderNames = new List<string>();
            classFolderNames.Add(FolderService.Instance.GetByID(new SystemUserContext(), answer).EntityName);
            ParentFolderData[] parentFolders = FolderService.Instance.GetParentFolders(new SystemUserContext(), answer);
            foreach (var parentFolder in parentFolders)
            {
                if (parentFolder.FolderDisplayName != "Classifications")
                    classFolderNames.Add(parentFolder.FolderDisplayName);
                else
                    break;
            }
            classFolderNames.Reverse();
            this.TaskService.SetTaskClassification(usercontext, entityid, classFolderNames.ToArray());
        }
    }
}
