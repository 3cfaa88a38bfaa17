/*
 * Builds the action list offered on a task folder, starting from the base class's actions and
 * adding more according to the caller's rights. Full control on the folder adds a priority
 * drop-down, a classification folder picker and a related-ticket picker, and renames the
 * configured add actions found among the proposed actions. Being assigned to the folder's current
 * state adds that state's default transition actions, and each dynamic action on the state
 * contributes its own actions. The chosen priority goes to TaskService.SetTaskPriority; a chosen
 * classification goes through SetTaskClassification, which turns the folder into a name path
 * before passing it to TaskService.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Entities;
using System.Linq;
using System;
using System.Collections.Generic;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.Utilities;
using TorveNor.Data;

namespace Decisions.TaskTracking.Service.Task
{
	/// <summary>
	/// Subclasses supply TaskService, which receives the priority and classification choices made
	/// through the actions built here.
	/// </summary>
	public abstract class DynamicTasksFolderBehavior<TD> : AbstractDynamicTasksFolderBehavior<TD> where TD : TaskData, new()
	{
		public abstract ITaskService<TD> TaskService { get; }

		/// <summary>
		/// Actions are appended in a fixed order: base actions, then priority, classification,
		/// state transitions, dynamic actions and finally the related-ticket picker.
		/// </summary>
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

			AbstractUserContext userContext = UserContextHolder.GetCurrent();
			Account account = userContext.GetAccount();
			// The lookup runs under a system context, but the permission it returns is the
			// effective one for the calling user's account.
			FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);
			// The mask test passes only when every FullControl bit is set, so a partial set of
			// rights does not count.
			bool hasFullControl = (permission & FolderPermission.FullControl) == FolderPermission.FullControl;

			// The priority action needs both task data of type TD on the folder and full control.
			TD extension = folder.GetExtensionData<TD>();
			if (extension != null && hasFullControl)
			{
				TaskPriority[] priorities = GetAllPrioritiesForTaskType();
				if (priorities != null && priorities.Length > 0)
				{
					// The current priority becomes the preselected answer; an unset priority
					// leaves the selection empty.
					string answer = "";
					if (!string.IsNullOrEmpty(extension.Priority))
						answer = extension.Priority;

					string[] choices = priorities.Select(o => o.EntityName).ToArray();

					if (choices.Length > 0)
					{
						MakeStringSelectionAction setPriority = new MakeStringSelectionAction("Set Task Priority", "Sets task priority", TaskService.SetTaskPriority, MakeSelectionType.DropDownList, "Set Task Priority", "Choose task priority", "Ok", answer, choices);
						actions.Add(setPriority);
					}
				}
			}

			if (hasFullControl)
			{
				// The classification root is a child folder named "Classifications" whose parent
				// ID is TaskTypeID; if there is no such folder, no classification action is
				// offered.
				Folder classificationFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), TaskTypeID, "Classifications");
				if (classificationFolder != null)
				{
					SelectFolderAction setClassification = new SelectFolderAction("Set Task Classification", "Sets task classification", SetTaskClassification, classificationFolder.FolderID);
					actions.Add(setClassification);
				}
			}

			TaskState state = StatesHelper.GetState(folder.State, TaskTypeID);
			// Only the first assignment for the folder's current state is checked against the
			// caller below.
			Assignment[] assignments = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(), folder.FolderID, state.EntityName);
			string currentAssignment = string.Empty;
			if (assignments != null && assignments.Length > 0)
				currentAssignment = assignments.FirstOrDefault().AssignmentId;

			bool isAssignedAccount = false;
			if (!string.IsNullOrEmpty(currentAssignment))
				isAssignedAccount = AssignmentService.Instance.AccountRightForAssignment(UserContextHolder.GetCurrent(), UserContextHolder.GetCurrent().GetAccount().AccountID, currentAssignment);
			if (isAssignedAccount)
			{
				// Transitions are offered only when the caller has rights on that assignment, and
				// only those flagged AddDefaultForStateTransition produce an action.
				TaskStateTransition[] actionsAllowed = state.GetTransitionsFromState().ToArray();
				if (actionsAllowed.Length > 0)
				{
					foreach (TaskStateTransition transition in actionsAllowed)
					{
						if (transition.AddDefaultForStateTransition)
						{
							TransitionStateObject transitionStateObject = new TransitionStateObject(transition.NextState.EntityName, folder.FolderID);
							// A transition that requires a comment gets a multi-line text prompt
							// wired to ChangeStateWithComment; any other transition gets a plain
							// confirmation wired to ChangeState.
							if (transition.DefaultActionRequiresComment)
							{
								GetStringAction stateChangeComments = new GetStringAction(transition.DefaultActionName, "Changes the task state", transition.DefaultActionName,
							  transitionStateObject.ChangeStateWithComment, "Change State to " + transition.NextState.EntityName, "State Change Comment", "State changed to " + transition.NextState.EntityName, GetTextType.MultiLine);
								stateChangeComments.DisplayType = transition.DisplayType;
								stateChangeComments.Order = transition.DisplayOrder;
								actions.Add(stateChangeComments);
							}
							else
							{
								OkCancelAction stateChange = new OkCancelAction(transition.DefaultActionName, "Changes the task state", transition.DefaultActionName, transitionStateObject.ChangeState,
									"Change State", "Change State to " + transition.NextState.EntityName);
								stateChange.DisplayType = transition.DisplayType;
								stateChange.Order = transition.DisplayOrder;
								actions.Add(stateChange);
							}
						}
					}
				}
			}

			// Dynamic actions are added whatever the caller's permission or assignment is.
			AbstractTaskStateDynamicAction[] dynamicActions = state.DynamicActions;
			if (dynamicActions.Length > 0)
			{
				foreach (AbstractTaskStateDynamicAction dynamicAction in dynamicActions)
				{
					actions.AddRange(dynamicAction.GetDynamicActions(UserContextHolder.GetCurrent(), folder.FolderID));
				}
			}

			Type[] allsubtypes = TypeUtilities.FindAllPublicTypes(typeof(TaskData), true);
			List<EntityTypeInfo> validSubTypes = new List<EntityTypeInfo>();
			foreach (Type t in allsubtypes)
			{
				// Each type is paired with Folder as the entity type, so the related-ticket picker
				// offers folders carrying any of these extension types.
				EntityTypeInfo add = new EntityTypeInfo()
				{
					EntityTypeName = typeof(Folder).FullName,
					ExtensionTypeName = t.FullName
				};
				validSubTypes.Add(add);
			}

			if (hasFullControl)
			{
				actions.Add(new SelectEntityAction("Related Ticket", "Add Related Ticket", "Add", validSubTypes.ToArray(), null, null, AddRelatedTicket));

				if (GetTaskTypeData().IncludeFullAddAction)
				{
					// The first proposed action whose name matches the configured name is renamed
					// and moved to the "Add" category in place; nothing is added to the list here.
					IEnumerable<BaseActionType> specialActions = proposedActions.Where(pa => pa.Name == GetTaskTypeData().PropertyGridAddActionName);
					if (specialActions.Any())
					{
						BaseActionType specialAction = specialActions.First();
						specialAction.Name = ACTION_SUB_TICKET_FULL;
						specialAction.Category = "Add";
					}
				}
				if (GetTaskTypeData().IncludeMultipleAddAction)
				{
					IEnumerable<BaseActionType> specialActions = proposedActions.Where(pa => pa.Name == GetTaskTypeData().MultipleAddActionName);
					if (specialActions.Any())
					{
						BaseActionType specialAction = specialActions.First();
						specialAction.Name = ACTION_SUB_TICKET_MULTIPLE;
						specialAction.Category = "Add";
					}
				}
				if (GetTaskTypeData().IncludeQuickAddAction)
				{
					IEnumerable<BaseActionType> specialActions = proposedActions.Where(pa => pa.Name == GetTaskTypeData().QuickAddActionName);
					if (specialActions.Any())
					{
						BaseActionType specialAction = specialActions.First();
						specialAction.Name = ACTION_SUB_TICKET_QUICK;
						specialAction.Category = "Add";
					}
				}
			}

			return actions.ToArray();
		}

		/// <summary>
		/// answer is the ID of the picked folder. The path starts with that folder's name, collects
		/// parent names up to the Classifications folder, then is reversed. For example, if the
		/// parents of "Printers" come back as "Hardware" and then "Classifications", the path is
		/// [Printers, Hardware], which the reversal turns into [Hardware, Printers].
		/// </summary>
		private void SetTaskClassification(AbstractUserContext usercontext, string entityid, string answer)
		{
			List<string> newPath = new List<string>();
			newPath.Add(FolderService.Instance.GetByID(new SystemUserContext(), answer).EntityName);

			ParentFolderData[] parentFolders = FolderService.Instance.GetParentFolders(new SystemUserContext(), answer);
			foreach (ParentFolderData f in parentFolders)
			{
				// The loop stops at the first parent named "Classifications", so that folder and
				// everything above it are left out; if no parent has that name, every parent is
				// included.
				if (f.FolderDisplayName != "Classifications")
					newPath.Add(f.FolderDisplayName);
				else
					break;
			}
			newPath.Reverse();

			TaskService.SetTaskClassification(usercontext, entityid, newPath.ToArray());
		}
	}
}
