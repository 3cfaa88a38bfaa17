/*
 * Keeps the definition of each task type, which is a folder holding task states, the transitions
 * between them, and "Priorities" and "SLA Definitions" subfolders, and offers lookup, bulk save,
 * delete and UI editing calls over that data. States are queried by their entity_folder_id and
 * transitions by their folder_id, both equal to the task type ID, so every write here keeps those
 * keys set to that ID. Adding a state through the UI is split in two steps: GetTaskStateAddContext
 * builds an unsaved state (and maybe a transition), parks it in the static newStateContexts cache
 * and registers an editing context; OnAfterTaskStateContextAddComplete later stores it or drops
 * it. The internal static hooks push client events whenever states or transitions change, and the
 * update hook also moves the IsFinalState flag along new transitions. Initialization runs the base
 * folder-service setup and then makes sure the task definition system folder exists under the
 * applications folder.
 */
using System;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ClientEvents;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition 
{
    /// <summary>
    /// The service is registered under ITaskTypeService, which is the same key the Instance
    /// property checks in ServicesHolder.
    /// </summary>
    [TorveNor.ServiceLayer.Utilities.AutoRegisterService("TaskTypeService", typeof(ITaskTypeService))]
    [RegisterUser]
    public class TaskTypeService : BaseExtensibleFolderService<TaskTypeData, TaskTypeFolderBehavior>, ITaskTypeService, IInitializable
    {
        /// <summary>
        /// Logger for the "Tasks" category; in this class it only writes debug lines during
        /// CreateSystemFolders, and each call is guarded by IsDebugEnabled.
        /// </summary>
        private static Log log = new Log("Tasks");

        /// <summary>
        /// Holds any context for transitions that are being created still that haven't been saved to the database yet.
        /// Keys are the context IDs for the context registration system. 
        /// </summary>
        private static UpdatableCache<Tuple<TaskState, TaskStateTransition>> newStateContexts = new UpdatableCache<Tuple<TaskState, TaskStateTransition>>("TaskTypeServiceCache");

        /// <summary>
        /// Hides the base Instance and creates a TaskTypeService only when nothing is registered
        /// for ITaskTypeService yet; it always returns what ServicesHolder holds, so an
        /// implementation registered earlier wins over a new one.
        /// </summary>
        public static new ITaskTypeService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ITaskTypeService)))
                {
                    ServicesHolder.RegisterService(typeof(ITaskTypeService), new TaskTypeService());                    
                }

                return ServicesHolder.GetService<ITaskTypeService>();
            }
        }

        public TaskTypeService() : base()
        {            
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through IInitializable; base setup runs
        /// first, then the system folder is created or re-parented.
        /// </summary>
        void IInitializable.Initialize()
        {
            // call base.Initialize on BaseExtensibleFolderService
            base.Initialize();
            CreateSystemFolders();
        }
        
        /// <summary>
        /// Matches states whose folder key equals the task type and whose is_default_state is true;
        /// a null fetch becomes an empty array, so the result is null when no default exists, and
        /// only the first row comes back if several are flagged.
        /// </summary>
        public TaskState GetDefaultTaskState(AbstractUserContext userContext, string taskTypeId)
        {
            if (string.IsNullOrEmpty(taskTypeId)) throw new ArgumentNullException("taskTypeId");
            ORM<TaskState> orm = new ORM<TaskState>();
            return (orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeId) { FieldConverter = new KeyFieldConverter() },
                                                new FieldWhereCondition("is_default_state", QueryMatchType.Equals, true)) })
                        ?? new TaskState[0])
                        .FirstOrDefault();
        }

        /// <summary>
        /// Looks a state up by its entity_name inside the task type folder and returns the first
        /// match, or null when the name is not found.
        /// </summary>
        public TaskState GetTaskStateByName(AbstractUserContext userContext, string taskTypeId, string stateName)
        {
            if (string.IsNullOrEmpty(taskTypeId)) throw new ArgumentNullException("taskTypeId");
            if (string.IsNullOrEmpty(stateName)) throw new ArgumentNullException("stateName");
            ORM<TaskState> orm = new ORM<TaskState>();

            TaskState[] taskStates =
                orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeId) { FieldConverter = new KeyFieldConverter() },
                    new FieldWhereCondition("entity_name", QueryMatchType.Equals, stateName)) });

            if (taskStates.Length > 0) return taskStates[0];
            else return null;
        }

        /// <summary>
        /// Reads the states through the folder's own entity list instead of a query; returns null
        /// when the folder ID is unknown and an empty array when the folder has no states.
        /// </summary>
        public TaskStateDisplayData[] GetTaskStates(AbstractUserContext userContext, string taskTypeId)
        {
            // select display data so the task triggers are not sent back to UI
            ORM<TaskState> orm = new ORM<TaskState>();
            Folder folder = FolderService.Instance.GetByID(userContext, taskTypeId);
            if (folder != null)
            {
                var taskStates = folder.GetEntitiesOfType<TaskState>();
                return
                    (taskStates ?? new TaskState[] {}).Select(t => new TaskStateDisplayData(t)).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Transitions are matched on folder_id as given, without the KeyFieldConverter that the
        /// state queries apply to entity_folder_id.
        /// </summary>
        public TaskStateTransitionDisplayData[] GetTaskStateTransitions(AbstractUserContext userContext, string taskTypeId)
        {
            ORM<TaskStateTransition> orm = new ORM<TaskStateTransition>();
            return
                (orm.Fetch(new WhereCondition[] { new FieldWhereCondition("folder_id", QueryMatchType.Equals, taskTypeId) })
                        ?? new TaskStateTransition[0])
                    .Select(t => new TaskStateTransitionDisplayData(t)).ToArray();
        }

        /// <summary>
        /// This is a new convenience method meant to make saving much easier. It will create or update all task states and
        /// transitions from the server side. This is sent to the server or client from the server side task type editing 
        /// JavaScript instance once they're all previously loaded in. All states or transitions not found in the data will
        /// be created and all that are found will be updated.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <param name="taskTypeId">The ID of the task type these states and transitions are for.</param>
        /// <param name="states">A complete list of all states to create or update for this task type.</param>
        /// <param name="transitions">A complete list of all transitions to create or update for this task type.</param>
        public void AddOrUpdateTaskDefinition(AbstractUserContext userContext, string taskTypeId,
            TaskStateDisplayData[] states, TaskStateTransitionDisplayData[] transitions)
        {
            // ensure we're not dumb and passing null
            states = states ?? new TaskStateDisplayData[0];
            // From here every entry of both arrays is treated as either an update of a stored row
            // or a new row; nothing missing from the arrays is deleted.
            transitions = transitions ?? new TaskStateTransitionDisplayData[0];

            // fetch existing states and transitions
            ORM<TaskState> taskStateOrm = new ORM<TaskState>();
            // Both lists are fetched once and then used as in-memory lookups for the rest of the
            // call, so new states are appended to taskStates and the transition loop below can
            // link to states created in this same call.
            List<TaskState> taskStates =
                new List<TaskState>(
                    taskStateOrm.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeId) { FieldConverter = new KeyFieldConverter() } }) ??
                    new TaskState[0]);

            ORM<TaskStateTransition> taskTransitionOrm = new ORM<TaskStateTransition>();
            List<TaskStateTransition> taskTransitions =
                new List<TaskStateTransition>(
                    taskTransitionOrm.Fetch(new WhereCondition[] { new FieldWhereCondition("folder_id", QueryMatchType.Equals, taskTypeId) }) ??
                    new TaskStateTransition[0]);
            
            // iterate through states first
            foreach (TaskStateDisplayData stateData in states)
            {
                // ignore potentially bad data
                if (stateData == null) continue;

                // try to find the state in our freshly-fetched data
                TaskState taskState = taskStates.FirstOrDefault(s => stateData.Id == s.TaskStateId);

                // Matching is by the client-supplied Id against TaskStateId. If the input holds
                // the same new Id twice, the first entry creates and appends the state, the second
                // finds that object and updates it, and it is stored twice.
                if (taskState != null)
                {
                    // hey, look, we actually found it, so we only need to update it
                    stateData.UpdateTaskState(taskState);
                    taskStateOrm.Store(taskState);
                }
                else
                {
                    // this task doesn't exist yet, so we'll just create it
                    taskState = new TaskState(taskTypeId);
                    // The client's Id becomes the stored key, so a later save with the same data
                    // matches this row instead of creating another one.
                    taskState.TaskStateId = stateData.Id;
                    stateData.UpdateTaskState(taskState);
                    taskStates.Add(taskState);
                    taskStateOrm.Store(taskState);
                }
            }

            // now we can move on to transitions
            foreach (TaskStateTransitionDisplayData transitionData in transitions)
            {
                // ignore bad data
                if (transitionData == null) continue;

                // try to find the current state for this transition
                TaskState currentState =
                    taskStates.FirstOrDefault(s => transitionData.FromStateId == s.TaskStateId);

                // try to find the next state for this transition
                TaskState nextState =
                    taskStates.FirstOrDefault(s => transitionData.ToStateId == s.TaskStateId);

                // try to find the transition in our freshly-fetched data
                TaskStateTransition transition =
                    taskTransitions.FirstOrDefault(t => transitionData.TransitionId == t.TaskStateTransitionId);

                // currentState and nextState are null when their IDs match no state of this task
                // type, and they are passed on unchanged; states are handled before transitions so
                // that states created above are found here.
                if (transition != null)
                {
                    // found it, so just update
                    transitionData.UpdateTaskStateTransiton(currentState, transition, nextState);
                    taskStateOrm.Store(transition);
                }
                else
                {
                    // didn't find it, so create it
                    transition = new TaskStateTransition();
                    // Setting FolderId to the task type is what makes the new transition show up
                    // in the folder_id queries used by GetTaskStateTransitions and the delete
                    // methods.
                    transition.FolderId = taskTypeId;
                    transition.TaskStateTransitionId = transitionData.TransitionId;
                    transitionData.UpdateTaskStateTransiton(currentState, transition, nextState);
                    taskTransitions.Add(transition);
                    taskTransitionOrm.Store(transition);
                }
            }
        }

        /// <summary>
        /// Deletes states only; their dependent transitions still go, through the shared helper.
        /// </summary>
        public void DeleteTaskStates(AbstractUserContext userContext, string taskTypeId, string[] stateIds)
        {
            DeleteTaskStatesAndTransitions(taskTypeId, stateIds, new string[0]);
        }

        /// <summary>
        /// Deletes transitions only, leaving all states in place.
        /// </summary>
        public void DeleteTaskStateTransitions(AbstractUserContext userContext, string taskTypeId, string[] transitionIds)
        {
            DeleteTaskStatesAndTransitions(taskTypeId, new string[0], transitionIds);
        }

        /// <summary>
        /// Works on one snapshot of the task type's states and transitions. For each state ID it
        /// first deletes every transition that starts or ends at that state, then the state itself;
        /// afterwards it deletes the listed transitions. Example: deleting state S while
        /// transitionIds also names transition T from S to X removes T in the first loop, and the
        /// second loop no longer finds T in the list and skips it, so T is deleted once.
        /// </summary>
        private void DeleteTaskStatesAndTransitions(string taskTypeId, string[] stateIds, string[] transitionIds)
        {
            // fetch existing states and transitions
            ORM<TaskState> taskStateOrm = new ORM<TaskState>();
            List<TaskState> taskStates =
                new List<TaskState>(
                    taskStateOrm.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeId) { FieldConverter = new KeyFieldConverter() } }) ??
                    new TaskState[0]);

            ORM<TaskStateTransition> taskTransitionOrm = new ORM<TaskStateTransition>();
            List<TaskStateTransition> taskTransitions =
                new List<TaskStateTransition>(
                    taskTransitionOrm.Fetch(new WhereCondition[] { new FieldWhereCondition("folder_id", QueryMatchType.Equals, taskTypeId) }) ??
                    new TaskStateTransition[0]);

            // iterate through our incoming states to delete
            foreach(string stateId in stateIds ?? new string[0])
            {
                //  find any transitions that have any reference to this state
                foreach (TaskStateTransition transition in taskTransitions.Where(t =>
                    (t.CurrentState != null && t.CurrentState.TaskStateId == stateId) ||
                    (t.NextState != null && t.NextState.TaskStateId == stateId))
                    .ToArray())
                {
                    // and delete 'em
                    if (transition == null) continue;
                    // Transitions are removed from the list while it is being walked, which is why
                    // the matching query was copied with ToArray before the loop.
                    taskTransitionOrm.Delete(transition);
                    taskTransitions.Remove(transition);
                }

                // find the state and delete it
                TaskState state = taskStates.FirstOrDefault(s => s.TaskStateId == stateId);
                // A state ID that matches nothing in this task type is ignored.
                if (state != null)
                {
                    taskStateOrm.Delete(state);
                    taskStates.Remove(state);
                }
            }

            // iterate through incoming transitions and delete those
            foreach (string transitionId in transitionIds ?? new string[0])
            {
                // fetch it
                TaskStateTransition transition = taskTransitions.FirstOrDefault(t => t.TaskStateTransitionId == transitionId);
                // Unknown IDs, and transitions already removed together with a deleted state, are
                // skipped.
                if (transition == null) continue;

                // delete it
                taskTransitionOrm.Delete(transition);
                taskTransitions.Remove(transition);
            }
        }

        /// <summary>
        /// Builds a new state in memory only, placed at the given display box, and gives the caller
        /// a registered context ID to edit it; the state is written to the database only when that
        /// editing session completes without being aborted.
        /// </summary>
        public string GetTaskStateAddContext(AbstractUserContext userContext, string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort)
        {
            // Copy all the state names                        
            ORM<TaskState> orm = new ORM<TaskState>();            
            // State names are loaded only to pick a name that is not taken yet.
            List<TaskState> allStates = new List<TaskState>(orm.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeId) { FieldConverter = new KeyFieldConverter() } }) ?? new TaskState[0]);
            // Tries "New State" first, then counts up from 00 with two-digit padding. Example:
            // with "New State" and "New State 00" taken, the loop tries 00 (taken) and then
            // returns "New State 01". The comparison is exact and case-sensitive.
            string newStateName = "New State";
            if (allStates.FirstOrDefault(s => s.EntityName == newStateName) != null )
            {                
                int count = 0;
                do
                {
                    newStateName = string.Format("New State {0:00}", count++);
                }
                while (allStates.FirstOrDefault(s => s.EntityName == newStateName) != null);
            }
            // The ID is a fresh GUID, so the context ID built from it below is unique for each
            // call.
            TaskState newTaskState = new TaskState(taskTypeId);            
            newTaskState.TaskStateId = Guid.NewGuid().ToString();            
            newTaskState.DisplayX = displayX;
            newTaskState.DisplayY = displayY;
            newTaskState.DisplayWidth = displayWidth;
            newTaskState.DisplayHeight = displayHeight;
            newTaskState.EntityName = newStateName;

            // This unregistered contextId is the key of the newStateContexts entry, while the
            // caller receives the value returned by RegisterContext.
            string contextId = string.Format("TaskState.{0}.add", newTaskState.TaskStateId);
            ReflectionContextProvider contextProvider = new ReflectionContextProvider(newTaskState);
            // The completion handler is what stores the state; it detaches itself when it runs.
            contextProvider.AfterEditComplete += OnAfterTaskStateContextAddComplete;
            string registeredContextId = ContextProviderRegistration.RegisterContext(contextId, contextProvider);

            TaskStateTransition newTransition = null;
            // if we have a valid current state, setup a default transition
            if (!string.IsNullOrWhiteSpace(currentStateId))
            {
                ORM<TaskState> taskStateCrud = new ORM<TaskState>();
                TaskState currentState = taskStateCrud.Fetch(currentStateId);
                if (currentState != null)
                {
                    // The transition's folder comes from the current state's EntityFolderID, not
                    // from the taskTypeId argument, and it points from the given port on the
                    // current state to the given port on the new state.
                    newTransition = new TaskStateTransition()
                    {
                        TaskStateTransitionId = Guid.NewGuid().ToString(),
                        FolderId = currentState.EntityFolderID,
                        CurrentState = currentState,
                        CurrentStatePort = currentStatePort,
                        NextState = newTaskState,
                        NextStatePort = nextStatePort
                    };
                }
            }

            // The pending state and optional transition stay in the cache until the completion
            // handler removes them.
            newStateContexts.Add(contextId, new Tuple<TaskState, TaskStateTransition>(newTaskState, newTransition));

            return registeredContextId;
        }

        /// <summary>
        /// Finishes an add session: detaches itself, takes the pending entry out of the cache, and
        /// returns without saving when the result is Abort. Any other result stores the state and
        /// then the transition, so the transition's NextState is saved before the transition that
        /// refers to it.
        /// </summary>
        private void OnAfterTaskStateContextAddComplete(IContextProvider sender, ContextProviderEditCompleteEventArgs args)
        {
            // unregister the event handler
            if (sender != null) sender.AfterEditComplete -= OnAfterTaskStateContextAddComplete;

            // get the state instance we created
            Tuple<TaskState, TaskStateTransition> stateData;
            if (!newStateContexts.TryGetValue(sender.ContextID, out stateData)) return;
            // The entry is removed before the abort check, so aborted adds do not stay in the
            // cache.
            newStateContexts.Remove(sender.ContextID);
            if (args.Result == EditCompleteType.Abort) return; // don't save it if it's been canceled on the UI

            // because this is the add one, we can't just get the task state off the sender's context like we can with other types
            ReflectionContextProvider rProv = sender as ReflectionContextProvider;
            // A reference check makes sure the provider still edits the same TaskState object that
            // was cached for this context.
            if (rProv == null || !(rProv.Target is TaskState) || rProv.Target != stateData.Item1) return;

            // save it
            new ORM<TaskState>().Store(stateData.Item1);

            if (stateData.Item2 != null) new ORM<TaskStateTransition>().Store(stateData.Item2);
        }

        /// <summary>
        /// Opens an edit session for one transition after checking that it exists and belongs to
        /// the given task type. The context ID is fixed for each transition, so a second request
        /// aborts and unregisters the earlier provider first, and only one editor per transition
        /// stays registered.
        /// </summary>
        public string GetTaskStateTransitionEditContext(AbstractUserContext userContext, string taskTypeId, string transitionId)
        {
            ORM<TaskStateTransition> crud = new ORM<TaskStateTransition>();
            TaskStateTransition transitionInstance = crud.Fetch(transitionId);
            if (transitionInstance == null || transitionInstance.FolderId != taskTypeId)
                throw new InvalidOperationException("Task state transition not found.");

            string contextId = string.Format("TaskStateTransiton.{0}.edit", transitionId);
            if (ContextProviderRegistration.IsRegistered(contextId))
            {
                IContextProvider existingInstance = ContextProviderRegistration.Get(contextId);
                // The old session is ended as Abort, so its handler returns without saving
                // whatever it held.
                if (existingInstance != null) existingInstance.EditComplete(EditCompleteType.Abort);
                ContextProviderRegistration.UnregisterProvider(contextId, true);
            }

            ReflectionContextProvider contextProvider = new ReflectionContextProvider(transitionInstance);
            contextProvider.AfterEditComplete += OnAfterTransitionContextEditComplete;

            return ContextProviderRegistration.RegisterContext(contextId, contextProvider);
        }

        /// <summary>
        /// Unlike the add handler, which saves on any result except Abort, this one stores the
        /// edited transition only when the result is Save.
        /// </summary>
        private void OnAfterTransitionContextEditComplete(IContextProvider sender, ContextProviderEditCompleteEventArgs args)
        {
            // unregister the event handler
            if (sender != null) sender.AfterEditComplete -= OnAfterTransitionContextEditComplete;

            // get the state instance
            if (args.Result != EditCompleteType.Save) return; // don't save it if it's been canceled on the UI
            ReflectionContextProvider rProv = sender as ReflectionContextProvider;
            if (rProv == null || !(rProv.Target is TaskStateTransition)) return;
            TaskStateTransition transitionInstance = (TaskStateTransition)rProv.Target;

            // save it
            new ORM<TaskStateTransition>().Store(transitionInstance);
        }

        /// <summary>
        /// Sends an Update event on the channel named by the task type folder ID, carrying fresh
        /// display data for the state.
        /// </summary>
        internal static void TaskStateUpdated(TaskState taskState)
        {
            // let anyone that cares know that this task state has been updated
            ClientEventsService.SendEvent(taskState.EntityFolderID, new TaskTypeServiceTaskStateNotification()
            {
                TaskTypeId = taskState.EntityFolderID,
                TaskStateId = taskState.TaskStateId,
                NotificationType = TaskTypeServiceNotificationType.Update,
                DisplayData = new TaskStateDisplayData(taskState)
            });
        }

        /// <summary>
        /// Cleans up after a state is deleted: removes every transition in the same folder whose
        /// current or next state is this one, then the state's trigger links, and finally sends a
        /// Delete event with no display data.
        /// </summary>
        internal static void TaskStateDeleted(TaskState taskState)
        {
            // we need to get rid of any references to these states in existing transitions
            ORM<TaskStateTransition> transitionOrm = new ORM<TaskStateTransition>();
            ORM<TaskStateTrigger> triggerOrm = new ORM<TaskStateTrigger>();
            TaskStateTransition[] transitionsToDelete = transitionOrm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("folder_id", QueryMatchType.Equals, taskState.EntityFolderID), 
                new OrWhereSet(new FieldWhereCondition("current_state_id", QueryMatchType.Equals, taskState.TaskStateId), new FieldWhereCondition("next_state_id", QueryMatchType.Equals, taskState.TaskStateId))) }) ?? new TaskStateTransition[0];

            foreach (var transition in transitionsToDelete)
                transitionOrm.Delete(transition);
            //Delete a taskstate will delete the state triggers links 
            TaskStateTrigger[] triggers = taskState.GetTaskStateTrigger();
            foreach (var triggerToDelete in triggers)
                triggerOrm.Delete(triggerToDelete);
            // let anyone that cares know that this task state has been deleted
            ClientEventsService.SendEvent(taskState.EntityFolderID, new TaskTypeServiceTaskStateNotification()
            {
                TaskTypeId = taskState.EntityFolderID,
                TaskStateId = taskState.TaskStateId,
                NotificationType = TaskTypeServiceNotificationType.Delete,
                DisplayData = null
            });
        }

        /// <summary>
        /// Sends an Update event for the transition, then keeps the final-state flag at the end of
        /// a chain. Example: A is final and a transition from A to B is saved, so A is cleared, B
        /// is set final, and both are stored. If A is not final, or either end is null, nothing
        /// changes.
        /// </summary>
        internal static void TaskStateTransitionUpdated(TaskStateTransition taskStateTransition)
        {
            // let anyone that cares know that this task state has been updated
            ClientEventsService.SendEvent(taskStateTransition.FolderId, new TaskTypeServiceTaskStateTransitionNotification()
            {
                TaskTypeId = taskStateTransition.FolderId,
                TaskStateTransitionId = taskStateTransition.TaskStateTransitionId,
                NotificationType = TaskTypeServiceNotificationType.Update,
                DisplayData = new TaskStateTransitionDisplayData(taskStateTransition)
            });

            // here we're also going to make sure that the states have their is_final_state maintained properly
            // using the next and current state, we need to verify if they're set properly, and update if not
            TaskState currentState = taskStateTransition.CurrentState;
            TaskState nextState = taskStateTransition.NextState;
            ORM<TaskState> taskStateOrm = new ORM<TaskState>();
            if (currentState != null && nextState != null)
            {
                if (currentState.IsFinalState)
                {
                    currentState.IsFinalState = false;
                    taskStateOrm.Store(currentState);

                    nextState.IsFinalState = true;
                    taskStateOrm.Store(nextState);
                }
            }
        }

        /// <summary>
        /// Only sends the Delete event; the states' IsFinalState flags are not changed when a
        /// transition goes away.
        /// </summary>
        internal static void TaskStateTransitionDeleted(TaskStateTransition taskStateTransition)
        {
            // let anyone that cares know that this task state has been updated
            ClientEventsService.SendEvent(taskStateTransition.FolderId, new TaskTypeServiceTaskStateTransitionNotification()
            {
                TaskTypeId = taskStateTransition.FolderId,
                TaskStateTransitionId = taskStateTransition.TaskStateTransitionId,
                NotificationType = TaskTypeServiceNotificationType.Delete,
                DisplayData = null
            });
        }

        /// <summary>
        /// Priorities live in the "Priorities" subfolder of the task type, found with a
        /// SystemUserContext whatever the caller's context; the default is the first row with
        /// is_default set, or null when none is.
        /// </summary>
        public TaskPriority GetDefaultTaskPriority(AbstractUserContext userContext, string taskTypeID)
        {
            if (string.IsNullOrEmpty(taskTypeID)) throw new ArgumentNullException("taskTypeID");
            Folder priorityFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), taskTypeID, "Priorities");
            ORM<TaskPriority> orm = new ORM<TaskPriority>();
        
            TaskPriority[] taskPriorities;
            taskPriorities = orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, priorityFolder.FolderID) { FieldConverter = new KeyFieldConverter() },
                                                           new FieldWhereCondition("is_default", QueryMatchType.Equals,true)) })
                             ?? new TaskPriority[0];
               
            return taskPriorities.FirstOrDefault();
        }

        /// <summary>
        /// Returns every priority in the task type's "Priorities" subfolder, exactly as the fetch
        /// returns it.
        /// </summary>
        public TaskPriority[] GetAllTaskPriorities(AbstractUserContext userContext, string taskTypeID)
        {
            if (string.IsNullOrEmpty(taskTypeID)) throw new ArgumentNullException("taskTypeId");
            Folder priorityFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), taskTypeID, "Priorities");
            ORM<TaskPriority> orm = new ORM<TaskPriority>();
            
            TaskPriority[] taskPriorities;
            taskPriorities = orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, priorityFolder.FolderID) { FieldConverter = new KeyFieldConverter() }) });
            
            return taskPriorities;
        }

        /// <summary>
        /// Looks a priority up by entity_name inside the "Priorities" subfolder and returns the
        /// first match, or null.
        /// </summary>
        public TaskPriority GetTaskPriorityByName(AbstractUserContext userContext, string taskTypeID, string priorityName)
        {
            if (string.IsNullOrEmpty(taskTypeID)) throw new ArgumentNullException("taskTypeId");
            if (string.IsNullOrEmpty(priorityName)) throw new ArgumentNullException("priorityName");
            Folder priorityFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), taskTypeID, "Priorities");
            ORM<TaskPriority> orm = new ORM<TaskPriority>();

            TaskPriority[] taskPriorities;
            taskPriorities =
                orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, priorityFolder.FolderID) { FieldConverter = new KeyFieldConverter() },
                    new FieldWhereCondition("entity_name", QueryMatchType.Equals, priorityName)) });

            if(taskPriorities.Length > 0) return taskPriorities[0];
            else return null;
        }

        /// <summary>
        /// SLA definitions are looked up by entity_name in the "SLA Definitions" subfolder, found
        /// with a system context; the first match or null is returned.
        /// </summary>
        public SLADefinition.SLADefinition GetSLADefinitionByName(AbstractUserContext userContext, string taskTypeID, string slaDefinitionName)
        {
            Folder slaDefinitionFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), taskTypeID, "SLA Definitions");
            ORM<SLADefinition.SLADefinition> orm = new ORM<SLADefinition.SLADefinition>();

            SLADefinition.SLADefinition[] slaDefinitions;
            slaDefinitions =
                orm.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, slaDefinitionFolder.FolderID) { FieldConverter = new KeyFieldConverter() },
                    new FieldWhereCondition("entity_name", QueryMatchType.Equals, slaDefinitionName)) });

            if (slaDefinitions.Length > 0) return slaDefinitions[0];
            else return null;
        }
        
        /// <summary>
        /// Can be run many times: it creates the "TASK DEFINITION FOLDER" system folder under
        /// "APPLICATIONS FOLDER" with the task types folder behavior when it is missing, and when
        /// it exists under another parent it moves it back by rewriting EntityFolderID.
        /// </summary>
        public void CreateSystemFolders()
        {
            if(log.IsDebugEnabled) log.LogDebug(null, "Initializing Task Type Service");           
            ORM<Folder> folderOrm = new ORM<Folder>();

            // Create or update the task definition folder
            Folder appFolder = folderOrm.Fetch("TASK DEFINITION FOLDER");
            // A folder that already sits under the right parent is left as it is; its name and
            // behavior are not checked again.
            if (appFolder == null)
            {                
                if (log.IsDebugEnabled) log.LogDebug(null, string.Format("Creating System Folder '{0}'", "TASK DEFINITION FOLDER"));
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), "TASK DEFINITION FOLDER",
                        "Task Definitions", typeof(TaskTypesFolderBehavior).FullName, "APPLICATIONS FOLDER");
            }
            else if(appFolder.EntityFolderID != "APPLICATIONS FOLDER")
            {
                appFolder.EntityFolderID = "APPLICATIONS FOLDER";
                folderOrm.Store(appFolder);
            }
        }
    }
}
