/*
 * Defines how a basic task folder behaves: it supplies display data to the folder view, builds an
 * admin-only action list from the folder's current state, and handles those actions. The four
 * state names form a small workflow: Unassigned or Open tasks can be resolved with one of four
 * codes, Resolved tasks can be reopened or closed, and Closed tasks can be reopened. Each action
 * handler loads the folder, remembers its old state, saves the new state and writes a
 * change-history comment with the acting account's name. OnStateChange reacts to transitions by
 * hiding or showing the folder and sending notifications. CommitAdditionalFolderData writes edited
 * view fields back into the BasicTaskData extension and adds a comment when the priority really
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using Decisions.ServiceManagement;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task.BasicTaskService
{
    /// <summary>
    /// Folder behavior for basic tasks, layered on DefaultTaskFolderBehavior. Every override here
    /// either adds to the base result or replaces a fixed value.
    /// </summary>
    public class BasicTaskFolderBehavior : DefaultTaskFolderBehavior
    {

        #region Class Implementation

        /// <summary>
        /// Shared by the action list, ResolveWithCode and OnStateChange, so every check for the
        /// resolved state compares against this one string.
        /// </summary>
        public static string RESOLVED_STATE_NAME = "Resolved";

        public override String TaskTypePrefix
        {
            get
            {
                // The prefix is read from TaskManagerSettings on every access rather than cached,
                // so the current setting is always used.
                TaskManagerSettings settings = ModuleSettingsAccessor<TaskManagerSettings>.GetSettings();
                return settings.PrefixForTaskCreation;
            }
        }

        /// <summary>
        /// Fixed task number length for basic tasks, paired with TaskPaddingCharacter below.
        /// </summary>
        public override int TaskNumberLength
        {
            get { return 6; }
        }

        public override String FolderDisplayName
        {
            get { return  "Basic Task"; }
        }

        public override string TaskPaddingCharacter
        {
            get { return "0"; }
        }

        /// <summary>
        /// State names are matched against folder.State by exact, case-sensitive string equality
        /// throughout this class. Renaming one changes which branch existing folders fall into.
        /// </summary>
        public String NotAssignedStateName
        {
            get { return "Unassigned"; }
        }

        public String OpenStateName
        {
            get { return "Open"; }
        }

        public String ClosedStateName
        {
            get { return "Closed"; }
        }

        /// <summary>
        /// Starts from the base view data and appends named pairs that the view looks up by key:
        /// priority and state palettes, state assignments and, for a sub-task, details of the
        /// containing task.
        /// </summary>
        public override DataPair[] GetAdditionalFolderViewData(Folder folder)
        {
            List<DataPair> list = new List<DataPair>(base.GetAdditionalFolderViewData(folder));
            BasicTaskData basicTaskData = folder.GetExtensionData<BasicTaskData>();

            // One entry per BasicPriority value, from Low to Urgent, each with a background and
            // foreground color. ColorTranslator.ToHtml turns a named color such as Color.Red into
            // the HTML color string "Red".
            TaskPriority[] priorities = new TaskPriority[]
                                            {
                                                new TaskPriority(
                                                    Enum.GetName(typeof (BasicPriority), BasicPriority.Low),
                                                    ColorTranslator.ToHtml(Color.Yellow),
                                                    ColorTranslator.ToHtml(Color.Black)),
                                                new TaskPriority(
                                                    Enum.GetName(typeof (BasicPriority), BasicPriority.Medium),
                                                    ColorTranslator.ToHtml(Color.Green),
                                                    ColorTranslator.ToHtml(Color.Black)),
                                                new TaskPriority(
                                                    Enum.GetName(typeof (BasicPriority), BasicPriority.High),
                                                    ColorTranslator.ToHtml(Color.Blue),
                                                    ColorTranslator.ToHtml(Color.Black)),
                                                new TaskPriority(
                                                    Enum.GetName(typeof (BasicPriority), BasicPriority.Urgent),
                                                    ColorTranslator.ToHtml(Color.Red),
                                                    ColorTranslator.ToHtml(Color.Black))
                                            };
            list.Add(new DataPair("AllPriorities", priorities));

            SLADefinition[] slaDefinitions = null; // SLA Removed
            if (slaDefinitions != null)
            {
                list.Add(new DataPair("SLA", "SLA:"));
                list.Add(new DataPair("AllSLADefinition", slaDefinitions));
            }

            // The same four names the action handlers assign. Resolved is the only state shown
            // with white text on a dark background.
            TaskState[] states = new TaskState[]
                                     {
                                         new TaskState(
                                             NotAssignedStateName, ColorTranslator.ToHtml(Color.LightBlue),
                                             ColorTranslator.ToHtml(Color.Black)),
                                         new TaskState(OpenStateName, ColorTranslator.ToHtml(Color.LightGray),
                                                       ColorTranslator.ToHtml(Color.Black)),
                                         new TaskState(ClosedStateName, ColorTranslator.ToHtml(Color.LightSteelBlue),
                                                       ColorTranslator.ToHtml(Color.Black)),
                                         new TaskState(RESOLVED_STATE_NAME, ColorTranslator.ToHtml(Color.DarkSlateGray),
                                                       ColorTranslator.ToHtml(Color.White))
                                     };
            list.Add(new DataPair("AllStates", states));

            // Passes this same states array, so the assignment items are built from exactly the
            // states the view was given.
            list.Add(new DataPair("TaskAssignments", GetStateAssignmentItem(folder, states)));

            // Parent details are added only when the folder has an EntityFolderID.
            if (folder.EntityFolderID != null)
            {
                Folder parentfolder = folder.GetFolder();
                // They are also added only when the folder returned by GetFolder has the same
                // folder type, so a task inside a folder of another type gets no parent fields.
                if (folder.FolderTypeName == parentfolder.FolderTypeName)
                {
                    list.Add(new DataPair("ParentFolderID", parentfolder.FolderID));
                    list.Add(new DataPair("ParentEntityName", parentfolder.EntityName));
                    list.Add(new DataPair("ParentCreatedBy", parentfolder.CreatedBy));
                    list.Add(new DataPair("ParentCreatedOnDate", parentfolder.CreatedOnDate));

                    BasicTaskData modelBaseData = parentfolder.GetExtensionData<BasicTaskData>();
                    // ParentTaskNumber is omitted when the parent carries no BasicTaskData
                    // extension.
                    if (modelBaseData != null)
                    {
                        list.Add(new DataPair("ParentTaskNumber", modelBaseData.TaskNumber));
                    }
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Adds task-specific actions to the base list, but only for accounts with Admin permission
        /// on the folder. Other users get the base actions unchanged.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var actionList = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            // Add a custom action
            var actionData = folder.GetExtensionData<BasicTaskData>();
            // The effective permission of the current account is looked up through a
            // SystemUserContext, not the caller's own context.
            var account = UserContextHolder.GetCurrent().GetAccount();
            var userPermissions = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);

            // Bitwise flag test. Admin must be present in the combined permission value, whatever
            // other flags are set.
            bool hasAdmin = (userPermissions & FolderPermission.Admin) == FolderPermission.Admin;

            if (hasAdmin)
            {
                // The dropdown is preselected with the task's current Classification, and its
                // options are the BasicClassification enum names.
                actionList.Add(
                    new MakeStringSelectionAction(
                        "Set Classification", "Sets the task type [classification]", SetClassification,
                        MakeSelectionType.DropdownWithValueDisplay, "Pick Task Classification",
                        "Select Classification", "Pick", actionData.Classification,
                        Enum.GetNames(typeof(BasicClassification)), false)
                    );

                actionList.Add(
                    new MakeStringSelectionAction(
                        "Set Priority", "Sets the task type [priority]", SetPriority,
                        MakeSelectionType.DropdownWithValueDisplay, "Pick Task Priority", "Select Priority", "Pick",
                        actionData.Priority, Enum.GetNames(typeof(BasicPriority)), false)
                    );

                // The state decides which workflow buttons appear. A state matching none of the
                // branches below gets no workflow buttons.
                string state = folder.State;

                // A null or empty state is treated like Unassigned, so a task that has never had a
                // state can still be resolved.
                if (string.IsNullOrEmpty(state) || state == this.NotAssignedStateName ||
                    state == this.OpenStateName)
                {
                    // Each resolve button asks for a comment string, which is passed as the answer
                    // to its handler and then into ResolveWithCode.
                    actionList.Add(
                        new GetStringAction(
                            "as [Fixed]", "Resolves task", "Resolve Task", ResolveTaskAsFixed,
                            "Resolve Task [Fixed]", "Resolve Comment")
                        { DisplayType = ActionDisplayType.Button}
                    );
                    actionList.Add(
                        new GetStringAction(
                            "as [Can't Repoduce]", "Resolves task", "Resolve Task", ResolveTaskAsCantReproduce,
                            "Resolve Task [Can't Reproduce]", "Resolve Comment")
                        { DisplayType = ActionDisplayType.Button }
                    );
                    actionList.Add(
                        new GetStringAction(
                            "as [As Designed]", "Resolves task", "Resolve Task", ResolveTaskAsDesigned, 
                            "Resolve Task [As Designed]", "Resolve Comment")
                        { DisplayType = ActionDisplayType.Button }
                    );
                    actionList.Add(
                        new GetStringAction(
                            "as [Other]", "Resolves task", "Resolve Task", ResolveTaskAsOther,
                            "Resolve Task [Other]", "Resolve Comment")
                        { DisplayType = ActionDisplayType.Button }
                    );
                }
                else if (state == BasicTaskFolderBehavior.RESOLVED_STATE_NAME)
                {
                    // From Resolved a task can go back to work or be closed. Reopening asks for a
                    // comment.
                    actionList.Add(
                        new GetStringAction(
                            "Reopen Task", "Reopens task", ReopenTask, "Reopen Task", "Reopen Comment")
                        { DisplayType = ActionDisplayType.Button }
                    );
                    // Closing asks only a yes/no confirmation, carries folder.EntityFolderID, and
                    // refreshes with scope All rather than the default.
                    actionList.Add(
                        new ConfirmGoToFolderAction(
                            "Close Task", "Closes task", folder.EntityFolderID, CloseTask, 
                            "Close Task", "Do you want to close task?", "Yes", "No")
                        { RefreshScope = ActionRefreshScope.All, DisplayType = ActionDisplayType.Button }
                    );
                }
                else if (state == this.ClosedStateName)
                {
                    // A closed task offers only reopening.
                    actionList.Add(
                        new GetStringAction(
                            "Reopen Task", "Reopens task", ReopenTask, "Reopen Task", "Reopen Comment")
                        { DisplayType = ActionDisplayType.Button }
                    );
                }
            }

            return actionList.ToArray();
        }

        /// <summary>
        /// Delegates to a new BasicTaskService with the user context and entity id received from
        /// the action.
        /// </summary>
        private void SetPriority(AbstractUserContext usercontext, string entityid, string answer)
        {
            var service = new BasicTaskService();
            service.SetTaskPriority(usercontext, entityid, answer);
        }

        /// <summary>
        /// The service takes an array of classifications, so the single picked value is wrapped in
        /// a one-element array.
        /// </summary>
        private void SetClassification(AbstractUserContext usercontext, string entityid, string answer)
        {
            var service = new BasicTaskService();
            service.SetTaskClassification(usercontext, entityid, new string[] { answer });
        }

        /// <summary>
        /// Builds a comment titled with the acting account's name, uses the answer as its text, and
        /// adds it to the entity.
        /// </summary>
        private void AddComment(AbstractUserContext usercontext, string entityid, string answer)
        {
            var comment = new TorveNor.ServiceLayer.Services.Comment.Comment();
            comment.CommentName = "Comment by " + usercontext.GetAccount().EntityName;
            comment.CommentDescription = answer;
            CommentService.Instance.AddComment(usercontext, entityid, comment);
        }

        /// <summary>
        /// The old state is captured before it is overwritten, so the history comment can record
        /// the transition. Closing takes no answer, so null is passed as the comment text.
        /// </summary>
        private void CloseTask(AbstractUserContext usercontext, string entityid)
        {
            var folder = FolderService.Instance.GetByID(usercontext, entityid);
            // The cast throws InvalidCastException if the folder's behavior is not a
            // BasicTaskFolderBehavior.
            var behavior = (BasicTaskFolderBehavior)folder.GetFolderBehavior();
            var state = folder.State;
            folder.State = behavior.ClosedStateName;
            FolderService.Instance.Save(usercontext, folder);
            DefaultTaskFolderBehavior.AddCommentWithChangeHistory(usercontext, folder, state, "Task closed by " + usercontext.GetAccount().EntityName, null);
        }

        private void ReopenTask(AbstractUserContext usercontext, string entityid, string answer)
        {
            // Reopening chooses the target state from the folder's assignment.
            var folder = FolderService.Instance.GetByID(usercontext, entityid);
            var behavior = (BasicTaskFolderBehavior)folder.GetFolderBehavior();
            var state = folder.State;
            // The assignment check uses the ambient current context, not the usercontext
            // parameter. An assigned folder becomes Open, an unassigned one Unassigned.
            if (AssignmentService.Instance.IsFolderAssigned(UserContextHolder.GetCurrent(), folder.FolderID))
            {
                folder.State = behavior.OpenStateName;
            }
            else
            {
                folder.State = behavior.NotAssignedStateName;
            }
            FolderService.Instance.Save(usercontext, folder);
            // The reopen comment text from the action becomes part of the change-history entry.
            DefaultTaskFolderBehavior.AddCommentWithChangeHistory(usercontext, folder, state, "Task reopened by " + usercontext.GetAccount().EntityName, answer);
            // The assignment role is set to "Basic Task Open" in both branches, even when the
            // folder went back to Unassigned.
            AssignmentService.Instance.SetAssignmentRoleForAssignment(usercontext, entityid, "Basic Task Open");
        }

        /// <summary>
        /// The four resolve handlers differ only in the resolution code they pass to
        /// ResolveWithCode.
        /// </summary>
        private void ResolveTaskAsFixed(AbstractUserContext usercontext, string entityid, string answer)
        {
            ResolveWithCode(usercontext, entityid, answer, "Fixed");
        }

        private void ResolveTaskAsCantReproduce(AbstractUserContext usercontext, string entityid, string answer)
        {
            ResolveWithCode(usercontext, entityid, answer, "Can't Reproduce");
        }

        private void ResolveTaskAsDesigned(AbstractUserContext usercontext, string entityid, string answer)
        {
            ResolveWithCode(usercontext, entityid, answer, "As Designed");
        }

        private void ResolveTaskAsOther(AbstractUserContext usercontext, string entityid, string answer)
        {
            ResolveWithCode(usercontext, entityid, answer, "Other");
        }

        /// <summary>
        /// Order matters here. It loads the folder, captures the old state, sets the code on the
        /// extension data and the state on the folder, then saves the folder, stores the extension
        /// data, and finally writes history and the assignment role.
        /// </summary>
        private void ResolveWithCode(AbstractUserContext usercontext, string entityid, string answer, string resolutionCode)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            var state = folder.State;
            // The extension object is changed in memory here and is persisted only by the ORM
            // Store call below.
            BasicTaskData modelBaseData = folder.GetExtensionData<BasicTaskData>();
            modelBaseData.ResolutionCode = resolutionCode;
            folder.State = BasicTaskFolderBehavior.RESOLVED_STATE_NAME;

            // The folder save persists the Resolved state. The resolution code is written by the
            // separate ORM call that follows.
            FolderService.Instance.Save(usercontext, folder);

            ORM<BasicTaskData> orm = new ORM<BasicTaskData>();
            orm.Store(modelBaseData);

            // The answer typed into the resolve dialog becomes the comment body, with the old
            // state supplied for the change history.
            DefaultTaskFolderBehavior.AddCommentWithChangeHistory(usercontext, folder, state, "Task resolved by " + usercontext.GetAccount().EntityName, answer);
            // Moves the assignment to the "Basic Task Resolved" role, which mirrors the "Basic
            // Task Open" role set in ReopenTask.
            AssignmentService.Instance.SetAssignmentRoleForAssignment(usercontext, entityid, "Basic Task Resolved");
        }

        public override bool RecordStateChange
        {
            get { return false; }
        }

        /// <summary>
        /// Any entity may be added to a basic task folder. No type or state check is made.
        /// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        /// <summary>
        /// Every basic task folder reports the same short type name, regardless of the folder
        /// passed in.
        /// </summary>
        public override String GetFolderShortTypeName(Folder f)
        {
            return FolderDisplayName;
        }

        /// <summary>
        /// Runs the base handling first, then adjusts visibility and sends notifications for
        /// certain transitions.
        /// </summary>
        public override void OnStateChange(Folder f, string oldState, string newState)
        {
            base.OnStateChange(f, oldState, newState);
            if (newState != null && newState == this.ClosedStateName)
            {
                // Closed folders are hidden, and the closed message is built from the task data
                // for the current user.
                f.Hidden = true;
                BasicTaskData taskData = f.GetExtensionData<BasicTaskData>();
                var taskClosedMessage = taskData.GetTaskClosedMessage(UserContextHolder.GetCurrent());
                SendStatusChangeNotification(f, taskClosedMessage);
            }
            else
            {
                // Any other new state unhides the folder, so reopening a closed task makes it
                // visible again.
                f.Hidden = false;
                // Notifications fire only for Resolved to Open and Open to Resolved. For example,
                // Resolved to Unassigned (ReopenTask on an unassigned folder) or Unassigned to
                // Resolved sends nothing.
                if (oldState != null && newState != null &&
                    oldState == BasicTaskFolderBehavior.RESOLVED_STATE_NAME &&
                    newState == this.OpenStateName)
                {
                    BasicTaskData taskData = f.GetExtensionData<BasicTaskData>();
                    var taskReopenedMessage = taskData.GetTaskReopenedMessage(UserContextHolder.GetCurrent());
                    SendStatusChangeNotification(f, taskReopenedMessage);
                }
                if (oldState != null && newState != null &&
                    oldState == this.OpenStateName &&
                    newState == BasicTaskFolderBehavior.RESOLVED_STATE_NAME)
                {
                    BasicTaskData taskData = f.GetExtensionData<BasicTaskData>();
                    var taskResolvedMessage = taskData.GetTaskResolvedMessage(UserContextHolder.GetCurrent());
                    SendStatusChangeNotification(f, taskResolvedMessage);
                }
            }
        }

        /// <summary>
        /// Sets the initial state when the behavior is attached, then runs the base handling with
        /// that state already in place.
        /// </summary>
        public override void AfterBehaviorAssigned(Folder f)
        {
            // Unassigned is chosen only when the folder has no state and no assignment.
            if (string.IsNullOrEmpty(f.State) &&
                !AssignmentService.Instance.IsFolderAssigned(UserContextHolder.GetCurrent(), f.FolderID))
            {
                // Every other case becomes Open, including a folder whose state is already
                // Resolved or Closed.
                f.State = this.NotAssignedStateName;
            }
            else
            {
                f.State = this.OpenStateName;
            }
            base.AfterBehaviorAssigned(f);
        }

        /// <summary>
        /// Applies the base commit, then copies recognized pairs from the view into the
        /// BasicTaskData extension. Pair names not listed in the switch are ignored.
        /// </summary>
        public override void CommitAdditionalFolderData(Folder folder, DataPair[] data)
        {
            base.CommitAdditionalFolderData(folder, data);

            // Only a Priority pair sets this flag. The other fields are stored without a comment.
            bool modified = false;
            string oldPriority = string.Empty;
            // With null or empty data nothing is stored and no comment is written.
            if (data != null && data.Length > 0)
            {
                // The extension object is fetched once, changed by every pair in turn, and stored
                // once after the loop.
                BasicTaskData basicTaskData = folder.GetExtensionData<BasicTaskData>();
                foreach (DataPair pair in data)
                {
                    switch (pair.Name)
                    {
                        case "Priority":
                            oldPriority = basicTaskData.Priority;
                            // The `as string` conversion turns a non-string value into null rather
                            // than throwing.
                            basicTaskData.Priority = pair.OutputValue as string;
                            modified = true;
                            break;

                        case "LateDate":
                            // A non-null value is unboxed to DateTime?, which throws
                            // InvalidCastException if the value is not a DateTime. A null value
                            // clears the date.
                            basicTaskData.LateDate = pair.OutputValue != null ? (DateTime?)pair.OutputValue : null;
                            break;
                        case "TargetDate":
                            basicTaskData.TargetDate = pair.OutputValue != null ? (DateTime?)pair.OutputValue : null;
                            break;
                        case "WarnDate":
                            basicTaskData.WarnDate = pair.OutputValue != null ? (DateTime?)pair.OutputValue : null;
                            break;
                        case "EscalateDate":
                            basicTaskData.EscalateDate = pair.OutputValue != null ? (DateTime?)pair.OutputValue : null;
                            break;

                        case "Classification":
                            basicTaskData.Classification = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel1":
                            basicTaskData.ClassificationLevel1 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel2":
                            basicTaskData.ClassificationLevel2 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel3":
                            basicTaskData.ClassificationLevel3 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel4":
                            basicTaskData.ClassificationLevel4 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel5":
                            basicTaskData.ClassificationLevel5 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel6":
                            basicTaskData.ClassificationLevel6 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel7":
                            basicTaskData.ClassificationLevel7 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel8":
                            basicTaskData.ClassificationLevel8 = pair.OutputValue as string;
                            break;
                        case "ClassificationLevel9":
                            basicTaskData.ClassificationLevel9 = pair.OutputValue as string;
                            break;

                        case "CurrentSLADefination":
                            // An empty or null SLA value is stored as given and leaves the
                            // computed dates untouched.
                            basicTaskData.SLADefination = pair.OutputValue as string;
                            if (!string.IsNullOrEmpty(basicTaskData.SLADefination))
                            {
                                var selectedSLADefinition = new SLADefinition();
                                switch (selectedSLADefinition.SlaType)
                                {
                                    case Task.DynamicTaskTypeDefinition.SLADefinition.SLAType.StraightTime:

                                        //  Straight time things just bitwise into a timespan
                                        basicTaskData.LateDate = basicTaskData.CreatedOnDate.Add(selectedSLADefinition.LateDateSpan);
                                        // Straight time adds each span directly to the creation
                                        // time. For example, created at 09:00 with an 8-hour late
                                        // span gives a late date of 17:00 the same day.
                                        // EscalateDate is never derived from the SLA.
                                        basicTaskData.TargetDate = basicTaskData.CreatedOnDate.Add(selectedSLADefinition.TargetDateSpan);
                                        basicTaskData.WarnDate = basicTaskData.CreatedOnDate.Add(selectedSLADefinition.WarnDateSpan);
                                        break;
                                    case Task.DynamicTaskTypeDefinition.SLADefinition.SLAType.BusinessTime:
                                        // The default-location calendar is used only when the type
                                        // is DefaultLocation and no LocationId is set. Any other
                                        // combination uses the definition's LocationId.
                                        if (selectedSLADefinition.SlaLocationType == SLALocationType.DefaultLocation
                                            && string.IsNullOrEmpty(selectedSLADefinition.LocationId))
                                        {
                                            //  default location time
                                            basicTaskData.LateDate = ComputeBusinessTime.AddBusinessTimespanForDefaultLocation(basicTaskData.CreatedOnDate, selectedSLADefinition.LateDateSpan);
                                            basicTaskData.TargetDate = ComputeBusinessTime.AddBusinessTimespanForDefaultLocation(basicTaskData.CreatedOnDate, selectedSLADefinition.TargetDateSpan);
                                            basicTaskData.WarnDate = ComputeBusinessTime.AddBusinessTimespanForDefaultLocation(basicTaskData.CreatedOnDate, selectedSLADefinition.WarnDateSpan);
                                        }
                                        else
                                        {
                                            // Place specific SLA
                                            basicTaskData.LateDate = ComputeBusinessTime.AddBusinessTimespanForLocation(selectedSLADefinition.LocationId, basicTaskData.CreatedOnDate, selectedSLADefinition.LateDateSpan);
                                            basicTaskData.TargetDate = ComputeBusinessTime.AddBusinessTimespanForLocation(selectedSLADefinition.LocationId, basicTaskData.CreatedOnDate, selectedSLADefinition.TargetDateSpan);
                                            basicTaskData.WarnDate = ComputeBusinessTime.AddBusinessTimespanForLocation(selectedSLADefinition.LocationId, basicTaskData.CreatedOnDate, selectedSLADefinition.WarnDateSpan);
                                        }
                                        break;
                                }

                            }
                            break;
                    }
                }

                // A single store after the loop persists every field changed above, even when no
                // priority changed.
                ORM<BasicTaskData> orm = new ORM<BasicTaskData>();
                orm.Store(basicTaskData);

                // Add a priority change to the comment, only of it was changed
                if (modified && oldPriority != basicTaskData.Priority)
                {
                    // The old priority, the new priority and the account name are HTML-encoded
                    // before going into the markup. For example, Low to High gives "Task Priority
                    // changed from Low to High by" followed by the account name. Setting the same
                    // priority again writes no comment.
                    string priorityComment = string.Format(
                        @"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task Priority changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", WebUtility.HtmlEncode(oldPriority), WebUtility.HtmlEncode(basicTaskData.Priority), WebUtility.HtmlEncode(UserContextHolder.GetCurrent().GetAccount().EntityName));
                    // The quick comment is added to this folder under the ambient current user
                    // context.
                    CommentService.Instance.AddQuickComment(UserContextHolder.GetCurrent(), folder.FolderID, priorityComment);
                }
            }
        }

        #endregion
    }
}
