/*
 * Supplies the folder behavior shared by dynamically defined task types. A subclass names a task
 * type id, and the behavior loads that type's definition once per instance to drive display name,
 * numbering, view pages, states, priorities and SLA definitions. Committed form values are copied
 * onto the task's TD extension data. A named SLA is turned into target, warn and late dates, and a
 * priority change is logged as a comment. A state change checks the parent/child rule and the
 * allowed transitions, runs leave triggers, base handling, notification and assignment setup, then
 * enter triggers; once complete, parent and child states are brought into step by the type's
 * relationship setting.
 */
using TorveNor.ServiceLayer.Services.Association;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Location;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using System.ComponentModel;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Service.Execution;
using System.Threading.Tasks;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// TD is the extension data type stored on each task folder; parent/child and sibling checks
    /// compare a folder's extension data type exactly against TD, so folders carrying other data
    /// types are ignored by them.
    /// </summary>
    public abstract class AbstractDynamicTasksFolderBehavior<TD> : DefaultTaskFolderBehavior where TD : TaskData, new()
    {
        protected const string ACTION_SUB_TICKET_FULL = "Sub Ticket";
        protected const string ACTION_SUB_TICKET_QUICK = "Sub Ticket (Quick)";
        protected const string ACTION_SUB_TICKET_MULTIPLE = "Sub Tickets";
        /// <summary>
        /// Role name under which AddRelatedTicket links two task folders through the association
        /// service.
        /// </summary>
        public const string RELATED_TICKET_ROLE_NAME = "Ticket Reference";

        private static Log log = new Log("Tasks");

        /// <summary>
        /// Lazily filled by GetTaskTypeData on first use and kept for the life of this behavior
        /// instance; nothing here refreshes it, so later edits to the task type definition are not
        /// seen by an existing instance.
        /// </summary>
        TaskTypeData taskTypeData = null;
        /// <summary>
        /// Entity id of the task type definition; it is the key for the definition fetch, the state
        /// and default-state queries and every static cache entry below.
        /// </summary>
        public abstract string TaskTypeID { get; }

        /// <summary>
        /// Built from the task type name, so a type named "Incident" displays as "Incident Task";
        /// reading it triggers the one-time definition fetch.
        /// </summary>
        public override string FolderDisplayName
        {
            get
            {
                return string.Format("{0} Task", GetTaskTypeData().Name);
            }
        }

        public override string TaskPaddingCharacter
        {
            get
            {
                return GetTaskTypeData().TaskPaddingCharacter;
            }
        }

        public override string TaskTypePrefix
        {
            get
            {
                return GetTaskTypeData().TaskPrefix;
            }
        }

        public override int TaskNumberLength
        {
            get
            {
                return GetTaskTypeData().TaskIDLength;
            }
        }

        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        /// <summary>
        /// Ignores the folder argument and returns the same type-wide display name for every task
        /// folder.
        /// </summary>
        public override string GetFolderShortTypeName(Folder folder)
        {
            return FolderDisplayName;
        }

        /// <summary>
        /// Loads the definition with a system user context, so the fetch does not depend on the
        /// current user's rights; if the fetch returns null it is retried on the next call.
        /// </summary>
        public TaskTypeData GetTaskTypeData()
        {
            if(taskTypeData == null)
                taskTypeData = TaskTypeService.Instance.FetchData(new SystemUserContext(), TaskTypeID);
            return taskTypeData;
        }

        protected override string GetDefaultCacheConfigurationName()
        {
            return "TaskBehaviourCache";
        }

        /// <summary>
        /// Resolves the folder only to derive its short type name, then links entityid to ticketID
        /// under the related-ticket role in the current user's context.
        /// </summary>
        protected void AddRelatedTicket(AbstractUserContext userContext, String entityid, String ticketID)
        {
            Folder folder = FolderService.Instance.GetByID(userContext,entityid);
            AssociationService.Instance.AddFolderLinkAssociation(userContext, RELATED_TICKET_ROLE_NAME, GetFolderShortTypeName(folder),entityid,ticketID);
        }

        /// <summary>
        /// A folder that already has a state keeps it; otherwise it takes the type's default state,
        /// which may be null when no state is flagged as default, before the base behavior runs.
        /// </summary>
        public override void AfterBehaviorAssigned(Folder folder)
        {
            if (string.IsNullOrEmpty(folder.State))
            {
                folder.State = GetDefaultTaskState();
            }
            base.AfterBehaviorAssigned(folder);
        }

        /// <summary>
        /// Applies named form values to the task's TD data and stores it. Values are handled in
        /// array order, so a date pair that comes after "CurrentSLADefination" overwrites the date
        /// the SLA computed, and an SLA after a date pair overwrites that date.
        /// </summary>
        public override void CommitAdditionalFolderData(Folder folder, DataPair[] data)
        {
            bool hasPriority = false;
            string oldPriority = String.Empty;
            // The base commit runs first, so base folder data is saved even when data is null or
            // empty and nothing further is stored.
            base.CommitAdditionalFolderData(folder, data);
            if (data != null && data.Length > 0)
            {
                var folderData = folder.GetExtensionData<TD>();
                foreach (var dp in data)
                {
                    switch (dp.Name)
                    {
                        // Example: stored priority "Low" and a pair "Priority"="High" leave
                        // oldPriority "Low" and the new value "High", which later produces the
                        // change comment.
                        case "Priority":
                            oldPriority = folderData.Priority;
                            folderData.Priority = dp.OutputValue as String;
                            hasPriority = true;
                            break;
                        case "LateDate":
                            // Null date values leave the stored date unchanged; a non-null value
                            // that is not a boxed DateTime makes the cast throw and stops the
                            // commit before the store.
                            if(dp.OutputValue != null)
                                folderData.LateDate = (DateTime) dp.OutputValue;
                            break;
                        case "TargetDate":
                            if (dp.OutputValue != null)
                                folderData.TargetDate = (DateTime)dp.OutputValue;
                            break;
                        case "WarnDate":
                            if (dp.OutputValue != null)
                                folderData.WarnDate = (DateTime)dp.OutputValue;
                            break;
                            case "EscalateDate":
                            if (dp.OutputValue != null)
                                folderData.EscalateDate = (DateTime)dp.OutputValue;
                            break;
                        case "Classification":
                        folderData.Classification = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel1":
                        folderData.ClassificationLevel1 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel2":
                        folderData.ClassificationLevel2 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel3":
                        folderData.ClassificationLevel3 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel4":
                        folderData.ClassificationLevel4 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel5":
                        folderData.ClassificationLevel5 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel6":
                        folderData.ClassificationLevel6 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel7":
                        folderData.ClassificationLevel7 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel8":
                        folderData.ClassificationLevel8 = dp.OutputValue as String;
                        break;

                        case "ClassificationLevel9":
                        folderData.ClassificationLevel9 = dp.OutputValue as String;
                        break;

                        // An empty or null SLA name is stored as is and leaves all dates
                        // untouched; a name with no matching definition also leaves them
                        // untouched.
                        case "CurrentSLADefination":
                        folderData.SLADefination = dp.OutputValue as String;
                        if (!String.IsNullOrEmpty(folderData.SLADefination))
                            folderData = SetTaskDataTimeFromSLADefination(folderData);
                        break;
                    }
                }
                // A single store after the loop persists every change made by the pairs.
                ORM<TD> orm = new ORM<TD>();
                orm.Store(folderData);

                // The comment is added only when a Priority pair was present and its value differs
                // from the stored one, so resubmitting the same priority adds nothing.
                if (hasPriority && oldPriority != folderData.Priority)
                {
                    // All three inserted values are HTML-encoded; the author name comes from the
                    // current user context's account, which is cast to User.
                    var comment = String.Format(@"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task Priority changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", WebUtility.HtmlEncode(oldPriority), WebUtility.HtmlEncode(folderData.Priority), WebUtility.HtmlEncode(((User)UserContextHolder.GetCurrent().GetAccount()).EntityName));
                    CommentService.Instance.AddQuickComment(UserContextHolder.GetCurrent(), folder.FolderID, comment);
                }
            }
        }

        /// <summary>
        /// Pages are returned in a fixed order: the current state's page, then the base pages, then
        /// the task type page shown in My, view page and embedded displays.
        /// </summary>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            var lvRetVal = new List<ViewPageData>();

            // The state is looked up by the folder's current state name within the task type's
            // entity id.
            TaskState state = TaskTypeService.Instance.GetTaskStateByName(UserContextHolder.GetCurrent(), GetTaskTypeData().EntityId, folder.State);

            if (state != null && state.PageId != null)
            {
                var ele = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), (String)state.PageId);
                if (ele != null)
                {
                    lvRetVal.Add(new SilverlightPortalPage()
                    {
                        ConfigurationStorageID = ele.ComponentRegistrationId,
                        ViewPageName = ele.Name
                    });
                }
                // An exclusive state page hides every other page; if its configuration element did
                // not resolve, the result is an empty array.
                if (state.PageExclusive)
                    return lvRetVal.ToArray();
            }

            var otherPages = base.GetViewPages(folder);
            if (otherPages != null)
            {
                lvRetVal.AddRange(otherPages);
            }

            // Added even if it is the same element as the state page, since no duplicate check is
            // made.
            if (!String.IsNullOrEmpty(GetTaskTypeData().PageID))
            {
                var ele = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), GetTaskTypeData().PageID);
                if (ele != null)
                {
                    lvRetVal.Add(new SilverlightPortalPage()
                    {
                        ConfigurationStorageID = ele.ComponentRegistrationId,
                        ViewPageName = ele.Name,
                        DisplayType = new[]{DisplayType.My, DisplayType.ViewPage, DisplayType.Embedded  }
                    });
                }
            }

            return lvRetVal.ToArray();
        }

        /// <summary>
        /// The state page wins over the task type page. A stored page id that does not resolve
        /// falls back to the base default page name.
        /// </summary>
        public override string GetDefaultPageName(Folder folder)
        {
            var state = TaskTypeService.Instance.GetTaskStateByName(UserContextHolder.GetCurrent(), GetTaskTypeData().EntityId, folder.State);
            if (state != null && state.PageId != null)
            {
                var ele = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), (String)state.PageId);
                if (ele != null)
                    return ele.Name;
            }
            else if (!String.IsNullOrEmpty(GetTaskTypeData().PageID))
            {
                var ele = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), GetTaskTypeData().PageID);
                if (ele != null)
                    return ele.Name;
            }
            return base.GetDefaultPageName(folder);
        }

        /// <summary>
        /// Each date is CreatedOnDate plus the span counted in business time for the given
        /// location, so a span can cross non-working hours and land later than straight clock
        /// addition would.
        /// </summary>
        private static void SetTaskDatesForLocation(ref TD taskData, string locationId, TimeSpan TargetDateSpan, TimeSpan WarnDateSpan, TimeSpan LateDateSpan)
        {
            var created = taskData.CreatedOnDate;

            taskData.LateDate = ComputeBusinessTime.AddBusinessTimespanForLocation(locationId, created, LateDateSpan);
            taskData.TargetDate = ComputeBusinessTime.AddBusinessTimespanForLocation(locationId, created, TargetDateSpan);
            taskData.WarnDate = ComputeBusinessTime.AddBusinessTimespanForLocation(locationId, created, WarnDateSpan);
        }

        /// <summary>
        /// Fills LateDate, TargetDate and WarnDate from the SLA definition found by the task's SLA
        /// name; EscalateDate is never set here, and SLA types other than the two handled leave the
        /// dates as they were.
        /// </summary>
        public static TD SetTaskDataTimeFromSLADefination(TD taskData)
        {
            SLADefinition slaDefinition = GetSLADefinationbyName(taskData.SLADefination);
            // An unknown SLA name returns the data unchanged rather than failing.
            if (slaDefinition == null)
                return taskData;

            switch (slaDefinition.SlaType)
            {

                // Clock time only: a task created at 09:00 with an 8 hour late span gets LateDate
                // 17:00 whatever the working hours.
                case SLAType.StraightTime:
                    taskData.LateDate = taskData.CreatedOnDate.Add(slaDefinition.LateDateSpan);
                    taskData.TargetDate = taskData.CreatedOnDate.Add(slaDefinition.TargetDateSpan);
                    taskData.WarnDate = taskData.CreatedOnDate.Add(slaDefinition.WarnDateSpan);
                    break;

                case SLAType.BusinessTime:

                    // Location is chosen in order: the definition's own location when one is
                    // specified, then the submitting user's location, then the system default
                    // location.
                    if (slaDefinition.SlaLocationType == SLALocationType.SpecifyLocation  
                        && !String.IsNullOrEmpty(slaDefinition.LocationId)) 
                    {
                        SetTaskDatesForLocation(ref taskData, slaDefinition.LocationId, slaDefinition.TargetDateSpan,
                            slaDefinition.WarnDateSpan, slaDefinition.LateDateSpan);
                    }
                    //UseCurrentUsersLocation -> might not be set for non user context flows
                    else if (slaDefinition.SlaLocationType == SLALocationType.SubmittingUsersLocation && !String.IsNullOrEmpty(UserContextHolder.GetCurrent().GetAccount().LocationId))
                    {
                        // The account is read from the current user context, so the current
                        // context must have an account for this branch to be reached.
                        SetTaskDatesForLocation(ref taskData, UserContextHolder.GetCurrent().GetAccount().LocationId,
                            slaDefinition.TargetDateSpan, slaDefinition.WarnDateSpan, slaDefinition.LateDateSpan);
                    }
                    else
                    {
                        // Used when the definition asks for a specific location without giving
                        // one, or when the current user has no location.
                        SetTaskDatesForLocation(ref taskData, LocationService.Instance.GetDefaultLocation(UserContextHolder.GetCurrent()).EntityId, slaDefinition.TargetDateSpan,
                            slaDefinition.WarnDateSpan, slaDefinition.LateDateSpan);
                    }

                    break;
            }
            return taskData;
        }

        /// <summary>
        /// Runs after a state change is done and propagates it by the type's relationship setting:
        /// children to parent, parent to children, or both with the parent check first.
        /// </summary>
        public override void OnStateChangeCompleted(Folder f, String newState)
        {
            // Called for its side effect of filling the cached taskTypeData field that the checks
            // below read directly.
            if (taskTypeData == null)
                GetTaskTypeData();

            //If current task has parent then and ParentChildRelationship is “ChangingAllChildrenUpdatesParent” param then check if all child state is same as new state. 
            //If they are same then update parent state with new state
            if (taskTypeData.ParentChildRelationshipType == ParentChildRelationship.ChangingAllChildrenUpdatesParent)
            {
                UpdateParentIfAllChildrenAreMatching(f, newState);
            }

            //Update child state if the parent state is changed
            if (taskTypeData.ParentChildRelationshipType == ParentChildRelationship.ChangingParentUpdatesAllChildren)
            {
                UpdateChildrenWhenParentStateChanges(f, newState);
            }

            if (taskTypeData.ParentChildRelationshipType == ParentChildRelationship.ChangeBothWays)
            {
                UpdateParentIfAllChildrenAreMatching(f, newState);
                UpdateChildrenWhenParentStateChanges(f, newState);
            }

            base.OnStateChangeCompleted(f, newState);
        }

        /// <summary>
        /// Moves every direct subfolder of f not already in newState to that state, saving each
        /// with a system user context.
        /// </summary>
        private void UpdateChildrenWhenParentStateChanges(Folder f, string newState)
        {
            var allChildTasks = f.GetSubFolder();
            foreach (var childTask in allChildTasks)
            {
                // Skipping children already in the target state avoids a save and a transition
                // check for them.
                if (childTask.State == newState)
                    continue;
                try
                {
                    // Setting State can throw; when the message starts with the text OnStateChange
                    // uses for a disallowed transition, the failure is recorded as a comment on
                    // the child.
                    childTask.State = newState;
                }
                catch (Exception ex)
                {
                    // Exceptions with any other message are dropped without a comment.
                    if (ex.Message.Contains("You cannot move from"))
                    {
                        Comment c = new Comment();
                        c.CommentName = "State Move Failed";
                        c.CommentDescription = string.Format("<html><body><p>{0}</p></body></html>", WebUtility.HtmlEncode(ex.Message));
                        CommentService.Instance.AddComment(new SystemUserContext(), (childTask).FolderID, c);
                    }
                }
                // The save runs whether or not the state assignment threw.
                FolderService.Instance.Save(new SystemUserContext(), childTask);
            }
        }

        /// <summary>
        /// Looks at f's siblings, the subfolders of f's parent, and moves the parent to newState
        /// once every TD sibling has reached it.
        /// </summary>
        private void UpdateParentIfAllChildrenAreMatching(Folder f, string newState)
        {
            // The list includes f itself, so a task with no TD siblings still counts as all
            // matching when its own data is TD.
            var allChildTasks = FolderService.Instance.GetSubFolders(new SystemUserContext(), (f).EntityFolderID);

            // Example: a parent with three TD children and one folder of another data type gives a
            // count of 3; if all three are in newState the match count is also 3 and the parent
            // moves.
            var allTaskDataChildCount = allChildTasks.Where(td => td.ExtensionData != null && td.ExtensionData.GetType() == typeof(TD)).Count();
            var allMatchingState = allChildTasks.Where(childTask => childTask.State == newState && childTask.ExtensionData != null && childTask.ExtensionData.GetType() == typeof(TD)).Count();

            if (allMatchingState == allTaskDataChildCount)
            {
                var parentFolder = FolderService.Instance.GetByID(new SystemUserContext(), (f).EntityFolderID);
                // The parent is changed only when it is not already in newState and its own
                // extension data is exactly TD.
                if (parentFolder.State != newState && parentFolder.ExtensionData != null && parentFolder.ExtensionData.GetType() == typeof(TD))
                {
                    try
                    {
                        (parentFolder).State = newState;
                    }
                    catch (Exception ex)
                    {
                        // Same handling as for children: only the disallowed-transition message
                        // becomes a comment, and the parent is saved either way.
                        if (ex.Message.Contains("You cannot move from"))
                        {
                            Comment c = new Comment();
                            c.CommentName = "State Move Failed";
                            c.CommentDescription = string.Format("<html><body><p>{0}</p></body></html>", WebUtility.HtmlEncode(ex.Message));
                            CommentService.Instance.AddComment(new SystemUserContext(), parentFolder.FolderID, c);
                        }
                    }
                    FolderService.Instance.Save(new SystemUserContext(), parentFolder);
                }
            }
        }

        /// <summary>
        /// Runs the numbered steps below when a task changes from oldState to newState; an
        /// exception thrown before base.OnStateChange stops the change.
        /// </summary>
        public override void OnStateChange(Folder f, string oldState, string newState)
        {
            if (taskTypeData == null)
                GetTaskTypeData();

            // Throws when the type requires all children to already be in the target state and
            // they are not, before any transition check or trigger.
            SetupParentChildRelationshipForState(taskTypeData, f, newState);

            // The same TD object and argument array are handed to every leave and enter trigger
            // flow.
            var taskDataInput = f.GetExtensionData<TD>();

            var taskDataInputs = new DataPair[]
            {
                new DataPair("taskDataInput", taskDataInput),
                new DataPair("TaskID", f.FolderID),
                new DataPair("previousState", oldState),
                new DataPair("nextState", newState) 
            };
            //Steps for Executing State changes
            // 1. Check if state transition is valid
            // 2. Execute the trigger on leaving the old state
            // 3. Update State
            // 4. Update Actions on New State
            // 5. Execute Trigger on enter new state
            TaskState oldTaskState = null;
            IEnumerable<TaskStateTransition> oldTransitions = null;
            //Step 1:

            if (!String.IsNullOrEmpty(oldState))
            {
                // An empty old state, such as a newly created task, skips the transition check and
                // the leave triggers.
                oldTaskState = TaskTypeService.Instance.GetTaskStateByName(UserContextHolder.GetCurrent(), TaskTypeID, oldState);
                oldTransitions = oldTaskState.GetTransitionsFromState();

                // Example: if Open allows only In Progress and Closed, a move from Open to
                // Resolved finds no transition and throws with both state names and the task name.
                if (oldTransitions == null ||
                    oldTransitions.Count(nst => nst.NextState.EntityName == newState) == 0)
                {
                    throw new Exception(string.Format("You cannot move from {0} state to {1} state for Task - {2}", oldState, newState, f.EntityName));
                }    
            }

            // The new state must exist in the task type, or the change is refused.
            var newTaskState = TaskTypeService.Instance.GetTaskStateByName(UserContextHolder.GetCurrent(), TaskTypeID, newState);
            if (newTaskState == null)
                throw new Exception("State with name " + newState + " does not exist");

            //Leave old state
            if (oldTaskState != null)
            {
                // Leave triggers run before base.OnStateChange, so they see the task before the
                // base state handling has run.
                var triggers = oldTaskState.GetTaskStateTrigger(TriggerType.OnLeaveState);
                foreach (var trigger in triggers)
                {
                    try
                    {
                        // Async triggers are started and not awaited; sync ones run in the current
                        // user's context. A failure in either kind is caught and ignored, so it
                        // never blocks the state change.
                        if (trigger.IsAsync)
                        {
                            log.LogDebug(null, "Trigger  {0} for State {1} running Async", trigger.Name, oldTaskState.EntityName);
                            ExecuteFlowAsync.RunFlow(trigger.FlowID, taskDataInputs);
						}
                        else
                        {
                            FlowExecutionService.Instance.RunSyncFlowWithData(UserContextHolder.GetCurrent(),
                                trigger.FlowID, taskDataInputs);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Base handling sits between leave and enter triggers, matching step 3 of the list
            // above.
            base.OnStateChange(f, oldState, newState);


            // Reaching here with non-null oldTransitions means step 1 found at least one, so
            // FirstOrDefault returns a value; the flag is read from the first transition out of
            // the old state, not necessarily the one to newState.
            if(oldTransitions != null && oldTransitions.FirstOrDefault().SendDefaultNotification)
                SendStatusChangeNotification(f, newState, oldState);

            // Assignments are set up before enter triggers, so those flows run after the new
            // state's assignees have been added.
            if (newTaskState.RunFlowRuleOnTaskStateChange)
            {
                SetupTaskAssignmentsForState(f.FolderID,taskDataInput,newTaskState);
            }

            //Enter new state
            
            var newTriggers = newTaskState.GetTaskStateTrigger(TriggerType.OnEnterState);
            // Same rules as the leave triggers: async ones are not awaited and every failure is
            // ignored.
            foreach (var trigger in newTriggers)
            {
                try
                {
                    if (trigger.IsAsync)
                    {
                        log.LogDebug(null, "Trigger  {0} for State {1} running Async", trigger.Name, newTaskState.EntityName);
                        ExecuteFlowAsync.RunFlow(trigger.FlowID, taskDataInputs);
                    }
                    else
                    {
                        FlowExecutionService.Instance.RunSyncFlowWithData(UserContextHolder.GetCurrent(),
                            trigger.FlowID, taskDataInputs);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the default HTML notification text for a state change and hands it to the
        /// title-and-description overload to send.
        /// </summary>
        private void SendStatusChangeNotification(Folder f, String newState, String oldState)
        {
            var emailTitleDescription = new TitleAndDescription();
            emailTitleDescription.Title = string.Format("Task: {0} states has been changed", f.EntityName);

            //Generates the default email text

            var taskDescription = new StringBuilder();
                taskDescription.AppendLine("<html><body>");

                taskDescription.Append("<p>");
                // The user shown is taken from the root user context's account, and every inserted
                // value is HTML-encoded.
                taskDescription.AppendFormat("<span style=\"font-weight:bold\">Task: </span><span>{0} states has been changed by <b>{1}</b> from <b>{2}</b> to <b>{3}</b>",
                    WebUtility.HtmlEncode(f.EntityName), WebUtility.HtmlEncode(UserContextHolder.GetRootUserContext().GetAccount().EntityName), WebUtility.HtmlEncode(oldState), WebUtility.HtmlEncode(newState));
                taskDescription.Append("</span></p>");
                taskDescription.Append(Environment.NewLine);
                taskDescription.Append(Environment.NewLine);
                
                // The task description section is added only when the description has non-empty
                // body content.
                if (!String.IsNullOrEmpty(StringUtils.GetBodyInnerHtml(f.EntityDescription)))
                {
                    taskDescription.Append("<p><span style=\"font-weight:bold\">Task Description: </span></p>");
                    taskDescription.Append(StringUtils.GetBodyInnerHtml(f.EntityDescription));
                 }

                taskDescription.Append("</body></html>");

            emailTitleDescription.Description = taskDescription.ToString();

          
            

            SendStatusChangeNotification(f, emailTitleDescription);
        }

        /// <summary>
        /// Enforces the parent/child rule before a state change of f; only
        /// ParentMustMatchAllChilden can refuse the change, every other relationship type passes.
        /// </summary>
        internal static void SetupParentChildRelationshipForState(TaskTypeData thisTaskTypeData, Folder f,string state)
        {
            // A null task type is refused outright.
            if (thisTaskTypeData == null) throw new ArgumentException("TaskTypeData is null");

			// Direct children are read from storage by entity_folder_id equal to f's folder id;
			// they are fetched before the relationship type is checked.
			ORM<Folder> orm = new ORM<Folder>();
			var allChildTask = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, f.FolderID)
					{ FieldConverter = new KeyFieldConverter() });

            if (thisTaskTypeData.ParentChildRelationshipType == ParentChildRelationship.Independent)
                return;

            if (thisTaskTypeData.ParentChildRelationshipType == ParentChildRelationship.ParentMustMatchAllChilden)
            {
                // With no children both counts are zero, so a childless task may always change
                // state.
                var allChildsInSameState = allChildTask.Where(childTask => childTask.State == state).Count();
                if (allChildsInSameState != allChildTask.Length)
                    throw new Exception("Cannot Change State since all the children Are not in same state");
            }
        }

        /// <summary>
        /// Works out who should be assigned for the new state and applies it; final states get no
        /// assignments.
        /// </summary>
        internal static void SetupTaskAssignmentsForState(String taskID, TD taskData, TaskState newTaskState)
        {
            if(newTaskState.IsFinalState)
                return;

            var assignments = new List<String>();

            switch (newTaskState.AssignmentType)
            {
                // A Flow assignment type runs the configured flow with the task data and takes the
                // output named "Result" as an array of account or group ids.
                case TaskDefinitionDynamicType.Flow:
                    try
                    {
                        FlowCompletedInstruction results = FlowExecutionService.Instance.RunSyncFlowWithData(
                            UserContextHolder.GetCurrent(), newTaskState.AssignmentRuleOrFlowId,
                            new DataPair[] { new DataPair("taskDataInput", taskData) });

                        // With no "Result" output, no ids are collected and nothing is assigned.
                        if (results.ResultData != null &&
                            results.ResultData.Count(
                                dp => dp.Name == "Result") > 0)
                        {
                            // A Result that is not a string array becomes null and AddRange
                            // throws; that lands in the catch and is only logged as a warning.
                            assignments.AddRange(
                                results.ResultData.First(dp => dp.Name == "Result")
                                        .OutputValue as String[]);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogWarn(null, "Error execution assignment flow for state {0} - {1}",
                            newTaskState.EntityName, ex);
                    }
                    break;
                // A Rule assignment type takes the rule's single output value as the id array;
                // errors, including a non-array output, are logged as warnings.
                case TaskDefinitionDynamicType.Rule:

                    try
                    {
                        RuleExecutionService execService = new RuleExecutionService();

                        DataPair results = execService.RunRuleWithData(UserContextHolder.GetCurrent(),
                            newTaskState.AssignmentRuleOrFlowId,
                            new DataPair[] { new DataPair("taskDataInput", taskData) });

                        if (results != null)
                        {
                            assignments.AddRange(results.OutputValue as String[]);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogWarn(null, "Error execution assignment rule for state {0} - {1}",
                            newTaskState.EntityName, ex);
                    }

                    break;
                // A Specify assignment type uses the ids listed on the state definition, if any.
                case TaskDefinitionDynamicType.Specify:
                    if (newTaskState.DefaultActionForAssignment != null)
                    {
                        assignments.AddRange(newTaskState.DefaultActionForAssignment);
                    }
                    break;
            }
            // An empty id list skips resolution, bad-id handling and all assignment work.
            if (assignments.Count > 0)
            {
                // Resolves the ids into accounts and groups with a system user context; ids that
                // do not resolve come back in BadIds.
                var results = AccountService.Instance.GetAccountAndGroupInfo(new SystemUserContext(), assignments.ToArray());
                //Error / Warning handling
                if (newTaskState.BadAssignment == BadAssignment.Error && results.BadIds != null && results.BadIds.Length > 0)
                    throw new Exception(string.Format("Invalid Assignments for Task State {0} - {1}", newTaskState.EntityName, String.Join(",", results.BadIds)));
                // With BadAssignment Error any bad id aborts via the exception above; with Warn it
                // is logged and the good ids are still assigned; any other setting ignores bad
                // ids.
                if (newTaskState.BadAssignment == BadAssignment.Warn && results.BadIds != null && results.BadIds.Length > 0)
                {
                    log.LogWarn(null, String.Format("Invalid Assignments for Task State {0} - {1}", newTaskState.EntityName, String.Join(",", results.BadIds)));
                }
                SetAssignmentforState(results, taskID, newTaskState.EntityName);
            }
        }

        /// <summary>
        /// Adds the resolved accounts and groups to the assignment already open for this task in
        /// the named state.
        /// </summary>
        internal static void SetAssignmentforState(AccountAndGroupsReturn accountAndGroupsReturn, String taskID,
            String stateName)
        {
            
            var assignments = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(),
                taskID, stateName);
            // If the task has no assignment for that state, nothing is assigned and no permissions
            // are granted.
            if (assignments == null || assignments.Length <= 0)
                return;
            // Only the first assignment found for the state is used.
            var assignment = assignments.FirstOrDefault();

            // Accounts in this list are skipped so they are not added to the assignment again.
            var existingInvalidAccount = AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(new SystemUserContext(),
                assignment.AssignmentId);
            

            //Assign Accounts
            if (accountAndGroupsReturn.AccountsInfo != null && accountAndGroupsReturn.AccountsInfo.Length>0)
            {
                foreach (var account in accountAndGroupsReturn.AccountsInfo)
                {
                    if (existingInvalidAccount != null && existingInvalidAccount.Count(ac => ac.AccountID == account.AccountID) > 0)
                        continue;

                    // Read is granted only when missing: effective Read|Write masked with Read
                    // equals Read, so no permission is added, while Write alone masks to zero and
                    // Read is added.
                    if ((FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(),
                            assignment.EntityFolderID, account.AccountID) & FolderPermission.Read) !=
                        FolderPermission.Read)
                    {
                        //Add View Permission
                        FolderService.Instance.AddAccountPermission(new SystemUserContext(), assignment.EntityFolderID,
                            account.AccountID, FolderPermission.Read);
                    }
                    // Permission changes use a system user context, but the assignment itself is
                    // added in the current user's context.
                    AssignmentService.Instance.AddAssignmentForUser(UserContextHolder.GetCurrent(),
                        assignment.AssignmentId, account.AccountID, UserIdentifierType.AccountID); 
                }
            }


            // Groups already holding the assignment are skipped below, so repeating the call does
            // not add them twice.
            var existingInvalidGroup = AssignmentService.Instance.GetGroupsWithAssignment(new SystemUserContext(),
                assignment.AssignmentId);

            //Assign Groups
            if (accountAndGroupsReturn.GroupInfo != null && accountAndGroupsReturn.GroupInfo.Length>0)
            {
                foreach (var group in accountAndGroupsReturn.GroupInfo)
                {
                    if (existingInvalidGroup != null && existingInvalidGroup.Count(gp => gp.GroupId == group.GroupId) > 0) 
                        continue;

                    // Same Read check and grant as for accounts, applied to the group.
                    if ((FolderService.Instance.GetGroupEffectivePermission(new SystemUserContext(),
                            assignment.EntityFolderID, group.GroupId) & FolderPermission.Read) !=
                        FolderPermission.Read)
                    {
                        //Add View Permission
                        FolderService.Instance.AddGroupPermission(new SystemUserContext(), assignment.EntityFolderID,
                            group.GroupId, FolderPermission.Read);
                    }
                    AssignmentService.Instance.AddAssignmentForGroup(UserContextHolder.GetCurrent(),
                        assignment.AssignmentId, group.GroupId, GroupIdentifierType.GroupID);
                }
            }
        }


        /// <summary>
        /// Priorities for the type, ordered from highest Order to lowest; the result is cached in a
        /// static dictionary shared by all instances, and nothing here clears it.
        /// </summary>
        protected TaskPriority[] GetAllPrioritiesForTaskType()
        {
            if (DynamicTasksCache.priorityCache.ContainsKey(TaskTypeID))
                return DynamicTasksCache.priorityCache[TaskTypeID];

            var staticPriorityFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(),
                TaskTypeID, "Priorities");
            // Without a "Priorities" folder under the task type, null is returned and not cached,
            // so the lookup repeats next time.
            if (staticPriorityFolder != null)
            {
                var priorityArray = staticPriorityFolder.GetEntitiesOfType<TaskPriority>();
                // The comparer is reversed, so Orders 1, 3, 2 sort as 3, 2, 1.
                Array.Sort(priorityArray, (x, y) => y.Order.CompareTo(x.Order));
                DynamicTasksCache.priorityCache[TaskTypeID] = priorityArray;
                return priorityArray;
            }
            return null;
        }

        /// <summary>
        /// SLA definitions stored in the type's "SLA Definitions" folder, cached per task type id;
        /// null when the folder is missing, which is not cached.
        /// </summary>
        SLADefinition[] GetAllSLADefinitionForTaskType()
        {
            if (DynamicTasksCache.slaCache.ContainsKey(TaskTypeID))
                return DynamicTasksCache.slaCache[TaskTypeID];

            var staticSLAFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(),
                TaskTypeID, "SLA Definitions");
            if (staticSLAFolder != null)
            {
                var slaArray = staticSLAFolder.GetEntitiesOfType<SLADefinition>();
                // A folder with no definitions caches an empty array, so callers can rely on a
                // non-null array once the folder exists.
                if (slaArray == null)
                    slaArray = new SLADefinition[0];
                DynamicTasksCache.slaCache[TaskTypeID] = slaArray;
                return slaArray;
            }
            return null;
        }

        /// <summary>
        /// Finds an SLA definition by exact entity name across all stored definitions; the query
        /// has no task type condition, and when several share a name the first row returned wins.
        /// </summary>
        private static SLADefinition GetSLADefinationbyName(string entityName)
        {
            // An empty name is refused here; SetTaskDataTimeFromSLADefination is only reached from
            // the commit path after an emptiness check.
            if (string.IsNullOrEmpty(entityName)) throw new ArgumentException("EntityName is null", "entityName");
            var orm = new ORM<SLADefinition>();

            var results = orm.Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, entityName));

            if (results != null && results.Length > 0)
                return results[0];

            return null;
        }

        /// <summary>
        /// States of the task type in ascending Order, cached per task type id; a null result from
        /// the folder is cached as well.
        /// </summary>
        private TaskState[] GetTaskStates()
        {
            if (DynamicTasksCache.taskStateCache.ContainsKey(TaskTypeID))
                return DynamicTasksCache.taskStateCache[TaskTypeID];

            var tasksFolder = FolderService.Instance.GetByID(new SystemUserContext(), TaskTypeID);
            TaskState[] stateArray = tasksFolder.GetFolderEntities<TaskState>();
            if (stateArray != null)
                stateArray = stateArray.OrderBy(ts => ts.Order).ToArray();
            DynamicTasksCache.taskStateCache[TaskTypeID] = stateArray;
            return stateArray;
        }

        /// <summary>
        /// Name of the state flagged as default under this task type; when several are flagged the
        /// one with the lowest Order wins, and with none the result is null.
        /// </summary>
        private string GetDefaultTaskState()
        {
            var orm = new ORM<TaskState>();

            // The parent folder id goes through a key field converter so the stored key compares
            // correctly with the TaskTypeID string.
            TaskState[] results = orm.Fetch(new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, TaskTypeID){ FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("is_default_state", QueryMatchType.Equals, true)));

            if (results.Length > 0)
                return results.OrderBy(state => state.Order).First().EntityName;

            return null;
        }
    }
}
