/*
 * Looks up a task type's state records through the ORM and turns a state's outgoing transitions
 * and dynamic actions into actions for an assignment. StatesHelper fetches one TaskState by state
 * name within a task type folder. TransitionStateHandler holds a state name and task type ID and
 * calls StatesHelper each time assignment actions are requested. For each transition flagged for a
 * default action, it builds a TransitionStateObject whose ChangeState or ChangeStateWithComment
 * becomes the callback. It then appends the state's dynamic actions and an Open action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.TaskTracking.Service.Task;

namespace Decisions.TaskTracking.Service.Task
{
    using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
    using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.Data.ORMapper;

    public class StatesHelper
    {
        /// <summary>
        /// Returns the dynamic actions of the state that GetState finds for this state name and
        /// task type.
        /// </summary>
        public static AbstractTaskStateDynamicAction[] GetTaskStateActions(String currentState, string taskTypeID)
        {
            TaskState state = GetState(currentState, taskTypeID);
            return state.DynamicActions;
        }

        /// <summary>
        /// Matches on both the task type folder ID, passed through a key field converter, and the
        /// state's entity name, then takes the first match; First throws when the fetch returns no
        /// rows.
        /// </summary>
        public static TaskState GetState(string currentState, string taskTypeID)
        {
            ORM<TaskState> orm = new ORM<TaskState>();
            var states = orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeID) { FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("entity_name", QueryMatchType.Equals, currentState)) }, false, false);
            return states.First() ?? null;
        }

        public static TaskStateTransition[] GetNextTaskStates(String currentState, string taskTypeID)
        {
            // Only currentState is checked, and an empty string is rejected like null; taskTypeID
            // is passed on unchecked.
            if(string.IsNullOrEmpty(currentState))
                throw new ArgumentNullException("currentState");
            TaskState state = GetState(currentState, taskTypeID);
            return state.GetTransitionsFromState().ToArray();
        }
    }

    [TorveNor.Design.ConfigurationStorage.Attributes.Writable]
    public class TransitionStateHandler : TorveNor.ServiceLayer.Services.Assignments.IAssignmentHandler
    {
        public TransitionStateHandler()
        {
        }

        public TransitionStateHandler(string state, string taskTypeID)
        {
            this.currentState = state;
            this.taskTypeID = taskTypeID;
        }
       
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValue]
        private String currentState;
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValue]
        public string taskTypeID;

        public BaseActionType[] GetAssignmentActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Assignments.Assignment assignment)
        {
            var actions = new List<BaseActionType>();
            TaskState state = StatesHelper.GetState(this.currentState, this.taskTypeID);
            // Checks the rights of the account in the passed userContext on this assignment;
            // without them no transition actions are offered, but the state's dynamic actions and
            // the Open action are still returned.
            bool hasPermToTransitionState = TorveNor.ServiceLayer.Services.Assignments.AssignmentService.Instance.AccountRightForAssignment(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), userContext.GetAccount().AccountID, assignment.AssignmentId);
            if (hasPermToTransitionState)
            {
                var availableTransitions = state.GetTransitionsFromState().ToArray();
                if (availableTransitions.Length > 0)
                {
                    foreach (var transition in availableTransitions)
                    {
                        // Only transitions with AddDefaultForStateTransition get an action, each
                        // with its own TransitionStateObject bound to the next state's name and
                        // the assignment's folder ID.
                        if (transition.AddDefaultForStateTransition)
                        {
                            var transitionObject = new TransitionStateObject(transition.NextState.EntityName, assignment.EntityFolderID);

                            // Transitions that need a comment prompt for text with no default
                            // value; the others only ask for confirmation and call ChangeState,
                            // which stores the generated message as the comment.
                            if (transition.DefaultActionRequiresComment)
                            {
                                actions.Add(new TorveNor.ServiceLayer.Actions.Common.GetStringAction(transition.DefaultActionName, "Changes the task state", "Change State", transitionObject.ChangeStateWithComment, "Change State to " + transition.NextState.EntityName, "State Change comment", null, GetTextType.Both));
                            }
                            else
                            {
                                actions.Add(new TorveNor.ServiceLayer.Actions.Common.OkCancelAction(transition.DefaultActionName, "Changes the task state", "Change State", transitionObject.ChangeState, "Change State", "Change State to " + transition.NextState.EntityName));
                            }
                        }
                    }
                }
            }

            var taskActions = state.DynamicActions;
            if (taskActions.Length > 0)
            {
                foreach (var ta in taskActions)
                {
                    actions.AddRange(ta.GetDynamicActions(userContext, assignment.EntityFolderID));
                }
            }

            // The Open action always comes last, after the transition and dynamic actions.
            actions.Add(new TorveNor.ServiceLayer.Actions.Common.NavigateToFolderAction("Open", "Opens Task", (string)null, assignment.EntityFolderID));
            return actions.ToArray();
        }

        /// <summary>
        /// Builds the name from the stored state, so state "Review" gives "ReviewAssignment".
        /// </summary>
        public string GetEntityShortName(TorveNor.ServiceLayer.Services.Assignments.Assignment assignment)
        {
            return this.currentState + "Assignment";
        }
    }
}
