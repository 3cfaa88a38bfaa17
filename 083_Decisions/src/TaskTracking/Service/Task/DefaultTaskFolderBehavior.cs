/*
 * Supplies the shared folder behaviour for task folders. Concrete subclasses give the number
 * prefix, number length, padding character and display name. This base class handles numbering,
 * naming, the HTML header, the action menu, view pages and state transitions. When the behaviour
 * is assigned, a task number is drawn from EntityIDService, and GetFolderEntityName then puts that
 * number in front of the folder name. Edits arrive through CommitAdditionalFolderData or through
 * action callbacks such as ChangeNameAndDesc and the Set*Date methods, which save through
 * FolderService or ORM and record changes as HTML comments via CommentService. Two static nullable
 * flags, shared by every subclass in the process, cache whether the comment and edit pages exist
 * in configuration storage.
 */
using TorveNor.ServiceLayer.Services.Association;
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.EntityID;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

namespace Decisions.TaskTracking.Service.Task
{
	/// <summary>
	/// Abstract base: each concrete task type supplies the four abstract members below, and they
	/// feed task numbering and the labels of the generated actions.
	/// </summary>
	public abstract class DefaultTaskFolderBehavior : DefaultFolderBehavior
	{


        /// <summary>
        /// Configuration storage ID of the task edit page. GetViewPages looks it up here and pairs
        /// it with DEFAULT_TASK_EDIT_PAGE_NAME, and GetDefaultPageName returns that name, so the ID
        /// and the name must stay matched.
        /// </summary>
        private const string DEFAULT_TASK_EDIT_PAGE_ID = "5e52cf99-e60d-4064-a6c8-543cbe16f31a";
        private const string DEFAULT_TASK_EDIT_PAGE_NAME = "Task View";

        /// <summary>
        /// Configuration storage ID of the comment page. GetViewPages registers it under
        /// DEFAULT_VIEW_COMMENT_PAGE_NAME, and the "View Comment" action opens it by that name.
        /// </summary>
        private const string DEFAULT_VIEW_COMMENT_PAGE_ID = "9ddb4e28-807c-43d6-b913-ab07a03f5deb";
        private const string DEFAULT_VIEW_COMMENT_PAGE_NAME = "Comment View";

        /// <summary>
        /// Association role used when AddTaskContact links asset folders to the task. It is public
        /// so other code can query links under the same role.
        /// </summary>
        public const string TASK_ASSET_ROLE_NAME = "Asset Reference";

        /// <summary>
        /// Static cache that stays null until GetViewPages first queries configuration storage,
        /// then holds true or false. Because it is static, it is shared by all subclasses, and
        /// nothing in this class resets it afterwards.
        /// </summary>
        private static bool? CommentPageExists;

        /// <summary>
        /// Same caching pattern for the task edit page. GetViewPages reads .Value on it, so it has
        /// to be assigned before that read.
        /// </summary>
        private static bool? TaskEditPageExists;


        public override FolderPermissionBehavior PermissionBehavior
        {
            // Folder permissions combine manually set entries with those inherited from the parent
            // folder.
            get { return FolderPermissionBehavior.ManualAndParent; }
        }

	    /// <summary>
	    /// Prefix handed to EntityIDService in AfterBehaviorAssigned when a new task is numbered.
	    /// </summary>
	    public abstract string TaskTypePrefix { get; }

	    /// <summary>
	    /// Length the ID service fills the number out to, using TaskPaddingCharacter.
	    /// </summary>
	    public abstract int TaskNumberLength { get; }

		/// <summary>
		/// Inserted into action names and descriptions. For example, a value of "Incident" yields
		/// "Change Incident Name and Description".
		/// </summary>
		public abstract string FolderDisplayName { get; }

        /// <summary>
        /// Fill character for task numbers. A null value falls back to "0" in
        /// AfterBehaviorAssigned.
        /// </summary>
        public abstract string TaskPaddingCharacter { get; }


        /// <summary>
        /// The generic rename is switched off. Name and description changes go through the "Change
        /// ... Name and Description" action or CommitAdditionalFolderData instead, and both of
        /// those also write history comments and rename assignments.
        /// </summary>
        public override bool CanChangeNameAndDescription()
        {
            return false;
        }

        protected override string GetDefaultCacheConfigurationName()
        {
            // Name of the cache configuration used for this behaviour.
            return "TaskBehaviourCache";
        }


        /// <summary>
        /// Builds the name/value pairs shown in the folder view. Task fields are added only when
        /// the folder carries a TaskData extension; audit fields, contacts and notifications are
        /// added every time; type names and tags are added when the entity header is found.
        /// CommitAdditionalFolderData reads TaskName, TaskDescription and CurrentState back under
        /// the same keys.
        /// </summary>
        public override DataPair[] GetAdditionalFolderViewData(Folder f)
        {
            List<DataPair> dataList = new List<DataPair>();
            var theTask = f.GetExtensionData<TaskData>();
            if (theTask != null)
            {
                dataList.Add(new DataPair("TaskName", f.EntityName));
                dataList.Add(new DataPair("TaskDescription", f.EntityDescription));
                dataList.Add(new DataPair("CurrentState", f.State));

                // ResolutionCode is added only in the "Resolved" state. In any other state the key
                // is absent, not set to an empty value.
                if (f.State == "Resolved") dataList.Add(new DataPair("ResolutionCode", theTask.ResolutionCode));

                dataList.Add(new DataPair("TaskNumber", theTask.TaskNumber));
                dataList.Add(new DataPair("Priority", theTask.Priority));
                dataList.Add(new DataPair("LateDate", theTask.LateDate));
                dataList.Add(new DataPair("TargetDate", theTask.TargetDate));
                dataList.Add(new DataPair("WarnDate", theTask.WarnDate));
                dataList.Add(new DataPair("EscalateDate", theTask.EscalateDate));
                dataList.Add(new DataPair("CurrentSLADefination", theTask.SLADefination));
                dataList.Add(new DataPair("Classification", theTask.Classification));
                dataList.Add(new DataPair("ClassificationLevel1", theTask.ClassificationLevel1));
                dataList.Add(new DataPair("ClassificationLevel2", theTask.ClassificationLevel2));
                dataList.Add(new DataPair("ClassificationLevel3", theTask.ClassificationLevel3));
                dataList.Add(new DataPair("ClassificationLevel4", theTask.ClassificationLevel4));
                dataList.Add(new DataPair("ClassificationLevel5", theTask.ClassificationLevel5));
                dataList.Add(new DataPair("ClassificationLevel6", theTask.ClassificationLevel6));
                dataList.Add(new DataPair("ClassificationLevel7", theTask.ClassificationLevel7));
                dataList.Add(new DataPair("ClassificationLevel8", theTask.ClassificationLevel8));
                dataList.Add(new DataPair("ClassificationLevel9", theTask.ClassificationLevel9));
                dataList.Add(new DataPair("DateNeededBy", theTask.DateNeededBy));

            }
            dataList.Add(new DataPair("CreatedDate", f.CreatedOnDate));
            dataList.Add(new DataPair("CreatedBy", f.CreatedBy));
            dataList.Add(new DataPair("ModifiedBy", f.ModifiedBy));
            dataList.Add(new DataPair("ModifiedDate", f.ModifiedDate));
            // Fixed literal, the same for every task subclass.
            dataList.Add(new DataPair("TaskType", "Task:"));
            // Contacts are fetched under the current user's context, so they reflect what that
            // user may read.
            dataList.Add(new DataPair("TaskContacts", TaskCommonActionService.Instance.GetTaskContactsforTask(UserContextHolder.GetCurrent(), f.FolderID)));
            dataList.Add(new DataPair("Notify", this.GetNotify(f.FolderID)));

            // Header lookup for the type names. When it returns null, the TypeName, ShortTypeName
            // and Tags keys are all skipped, which also keeps GetTags from receiving a null header
            // and throwing.
            var taskType = FolderService.Instance.GetEntityByID(UserContextHolder.GetCurrent(), f.FolderID);
            if (taskType != null)
            {
                dataList.Add(new DataPair("TypeName", taskType.TypeName));
                dataList.Add(new DataPair("ShortTypeName", taskType.ShortTypeName));
                // GetTags returns null rather than an empty array when the folder has no tags, so
                // the Tags value can be null.
                dataList.Add(new DataPair("Tags", this.GetTags(f.FolderID, taskType)));
            }

            return dataList.ToArray();

        }


        /// <summary>
        /// Applies edits posted from the folder view. Only the TaskName, TaskDescription and
        /// CurrentState keys are acted on, and any other pair is ignored. If any of them matched,
        /// the folder is saved, then a description-change comment and name-related updates follow.
        /// </summary>
        public override void CommitAdditionalFolderData(Folder folder, DataPair[] data)
		{
            bool shouldSave = false;
		    bool nameChanged = false;
			// Captured before the loop so the values stay the originals when no matching pair
			// arrives. If a key appears twice, the case below re-reads the value written by the
			// earlier pair, so the comment compares against that value.
			string oldName = folder.EntityName;
			string oldDesc = folder.EntityDescription;
			foreach (DataPair pair in data)
			{
                switch (pair.Name)
                {
                    case "TaskName":
						oldName = folder.EntityName;
                        // The `as string` cast turns a non-string value into null, and that null
                        // is written to the folder as-is.
                        folder.EntityName = pair.OutputValue as string;
                        shouldSave = true;
                        nameChanged = true;
                        break;
                    case "TaskDescription":
						oldDesc = folder.EntityDescription;
                        folder.EntityDescription = pair.OutputValue as string;
                        shouldSave = true;
                        break;
                    case "CurrentState":

                        folder.State = pair.OutputValue as string;
                        shouldSave = true;

                        break;
                }
            }
			// Nothing is saved and no comment is written when none of the three keys was present.
			if(shouldSave)
			{
				FolderService.Instance.Save(UserContextHolder.GetCurrent(), folder);
				var newHtmlDesc = StringUtils.HtmlToAscii(oldDesc);
				// Both sides pass through HtmlToAscii first, so changes that affect only the
				// markup produce no comment.
				if(!string.Equals(newHtmlDesc, StringUtils.HtmlToAscii(folder.EntityDescription)))
				{
					// The lazy pattern removes each tag separately, so "<p><b>Fix</b> now</p>"
					// becomes "Fix now". Line breaks are then dropped and the result is trimmed
					// before it is encoded into the comment.
					var regexObj = new Regex("<.*?>", RegexOptions.Compiled);
					var descOld = !String.IsNullOrEmpty(oldDesc) ? regexObj.Replace(oldDesc, String.Empty).Replace("\r", "").Replace("\n", "").Trim() : String.Empty;
					var descNew = !String.IsNullOrEmpty(folder.EntityDescription) ? regexObj.Replace(folder.EntityDescription, String.Empty).Replace("\r", "").Replace("\n", "").Trim() : String.Empty;
					// Every inserted value goes through HtmlText. {2} is the current account's
					// name and {3} is folder.CreatedBy.
					var html = string.Format(@"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task Created By: {3}'s Description changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", HtmlText(descOld), HtmlText(descNew), HtmlText(UserContextHolder.GetCurrent().GetAccount().EntityName), HtmlText(folder.CreatedBy));
					CommentService.Instance.AddQuickComment(UserContextHolder.GetCurrent(), folder.FolderID, html);
				}
				// nameChanged is true whenever a TaskName pair arrived, even if its value equals
				// the old name. In that case the folder is saved a second time here.
				if (nameChanged)
				{
					FolderService.Instance.Save(UserContextHolder.GetCurrent(), folder);
					// The name comment is written only when the text actually differs.
					if (oldName != folder.EntityName)
					{
						var html = string.Format(@"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task Created By: {3}'s Name changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", HtmlText(oldName), HtmlText(folder.EntityName), HtmlText(UserContextHolder.GetCurrent().GetAccount().EntityName), HtmlText(folder.CreatedBy));
						CommentService.Instance.AddQuickComment(UserContextHolder.GetCurrent(), folder.FolderID, html);
					}

					// Every assignment in the folder is renamed to "name [state]", so "Printer
					// down" with state "Open" gives "Printer down [Open]". This runs whenever a
					// TaskName pair was present.
					ORM<Assignment> assignmentORM = new ORM<Assignment>();
					Assignment[] current = (folder.GetFolderEntities(typeof(Assignment)) as Assignment[]);
					foreach (var assgn in current)
					{
						assgn.EntityName = string.Format("{0} [{1}]", folder.EntityName, assgn.ValidOnlyInFolderState);
						assignmentORM.Store(assgn);
					}
				}
			}
		}

        /// <summary>
        /// Builds the action menu. It filters the proposed actions, re-adds association actions for
        /// users with CMDB view rights, then adds edit, view, date, chat, time and related-ticket
        /// actions according to the user's effective folder permission.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // Drops the "Page: Set Default Page" string selection action and every action in the
            // "Associations" category. Association actions come back below only when the CMDB view
            // check passes.
            Func<BaseActionType, bool> filter = action => 
					{
						if (action is MakeStringSelectionAction &&
						action.Name == "Page: Set Default Page")
						return false;
						return action.Category != "Associations";
					};

            List<BaseActionType> actions = new List<BaseActionType>(proposedActions.Where(filter).ToArray());

            TaskData theTask = folder.GetExtensionData<TaskData>();            
            Account currentUser = UserContextHolder.GetCurrent().GetAccount();

            //if can view task then only user can add links. 

            if(Decisions.Tasks.Service.CMDB.CMDBModuleRight.VerifyCanView(currentUser))
            {             
                // These action objects are taken straight from proposedActions, so the display
                // type and refresh scope are changed on those same instances before they are
                // re-added.
                var actionArray = proposedActions.Where(action => action.Category == "Associations").ToArray();

                Array.ForEach(actionArray, action =>
                {
                    action.DisplayType = ActionDisplayType.NonPublic;
                    action.RefreshScope = ActionRefreshScope.KeepSheet;
                });

                actions.AddRange(actionArray);
            }
            // The effective permission is read under a system context for the current user's
            // account ID, so the lookup itself is not limited by the caller's rights.
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, currentUser.AccountID);

            // Bit tests on the permission value. For example, a value of 10 (8 + 2) sets
            // editPermission and viewPermission and leaves addFolder false.
            bool editPermission = 8 == (8 & (int)permission);
            bool viewPermission = 2 == (2 & (int)permission);
            bool addFolder = (4 & (int)permission) == 4;

            if (editPermission)
            {
                // Prefilled with the current name and description. The answer accepts ASCII or
                // HTML and is handled by ChangeNameAndDesc.
                actions.Add(new GetTitleAndDescriptionAction("Change " + FolderDisplayName + " Name and Description", "Changes " + FolderDisplayName + " name and desription", ChangeNameAndDesc, "Change " + FolderDisplayName + " Name and Description", "Name", new TitleAndDescription(folder.EntityName, folder.EntityDescription), TextType.AsciiOrHtml));

                // Order 100 and NonPublic display apply to this action. Submitting it goes to
                // AddTaskContact with a TaskContactData bound to this folder.
                var addTaskContact = new EditObjectAction(typeof(TaskContactData), "Add Task Contact", "Adds a task contact", "Add TaskContact", new TaskContactData(folder.FolderID), onSubmit: AddTaskContact) { Order = 100, DisplayType = ActionDisplayType.NonPublic, RefreshScope = ActionRefreshScope.KeepSheet };
                actions.Add(addTaskContact);
            }
            if (viewPermission)
            {
                // Opens the comment page by its name. The page is offered only when the user has
                // view permission.
                actions.Add(new GoToFolderPageAction("View Comment", "View Folder Comments", null, folder.FolderID, DEFAULT_VIEW_COMMENT_PAGE_NAME, true));
            }
            // Date actions are offered only on folders with TaskData, because their callbacks
            // write into that extension.
            if (theTask != null)
            {
                if (editPermission)
                {
                    // When a date is unset, the picker defaults to a date counted from
                    // DateUtilities.Now(): late +30 days, warn +15, escalate +60 and target +21. A
                    // date that is already stored is shown as it is.
                    actions.Add(new GetDateTimeAction("Set Late Date", "Changes the late date for " + FolderDisplayName, "Set " + FolderDisplayName + " Dates", SetLateDate, "Set late date", "Late Date", theTask.LateDate.HasValue ? theTask.LateDate.Value : DateUtilities.Now().AddDays(30.0)));
                    actions.Add(new GetDateTimeAction("Set Warn Date", "Changes the warn date for " + FolderDisplayName, "Set " + FolderDisplayName + " Dates", SetWarnDate, "Set warn date", "Warn Date", theTask.WarnDate.HasValue ? theTask.WarnDate.Value : DateUtilities.Now().AddDays(15.0)));
                    actions.Add(new GetDateTimeAction("Set Escalate Date", "Changes the escalate date for " + FolderDisplayName, "Set " + FolderDisplayName + " Dates", SetEscalateDate, "Set escalate date", "Escalate Date", theTask.EscalateDate.HasValue ? theTask.EscalateDate.Value : DateUtilities.Now().AddDays(60.0)));
                    actions.Add(new GetDateTimeAction("Set Target Date", "Changes the target date for " + FolderDisplayName, "Set " + FolderDisplayName + " Dates", SetTargetDate, "Set target date", "Target Date", theTask.TargetDate.HasValue ? theTask.TargetDate.Value : DateUtilities.Now().AddDays(21.0)));
                }
            }

            // Open Chat is added for every user, whatever their permission.
            actions.Add(new OpenChat("Open Chat", "Open Chat Window", null) { DisplayType = ActionDisplayType.Primary });

            // The full names of the types found for TaskData become the selection filter for
            // "Related Ticket". When no types are found the filter is null.
            Type[] folderEntityTypes = TypeUtilities.FindAllPublicTypes(typeof(TaskData), true);
            string[] folderShortTypeNames = folderEntityTypes.IsEmpty() ? null : folderEntityTypes.Select(tdt => tdt.FullName).ToArray();
            if (editPermission)
            {
                // Post Time opens an EditTaskEffort form for this folder, and PostTimeEffort
                // stores the result.
                actions.Add(new EditObjectAction(typeof(EditTaskEffort), "Post Time", "Post Time", null, "Post Time", new EditTaskEffort(folder.FolderID), PostTimeEffort) { RefreshScope = ActionRefreshScope.KeepSheet });
                actions.Add(new SelectFolderAction("Related Ticket", "Add Related Ticket", "Add", folderShortTypeNames, null, AddRelatedTicket) { RefreshScope = ActionRefreshScope.KeepSheet });
            }
            return actions.ToArray();
        }


        /// <summary>
        /// Callback for "Related Ticket". entityid is the task and ticketID is the chosen folder,
        /// and the link is stored under the "Ticket Reference" role using the task folder's short
        /// type name.
        /// </summary>
        private void AddRelatedTicket(AbstractUserContext userContext, string entityid, string ticketID)
        {
            var folder = FolderService.Instance.GetByID(userContext, entityid);
            AssociationService.Instance.AddFolderLinkAssociation(userContext, "Ticket Reference", GetFolderShortTypeName(folder), entityid, ticketID);

        }


        /// <summary>
        /// Moves the current assignment on a state change. The base handler runs first. Then the
        /// first assignment of the old state is marked completed and hidden, and the first
        /// assignment of the new state is made current. Any further assignments in either state are
        /// left untouched, and both saves use a system context.
        /// </summary>
        public override void OnStateChange(Folder folder, string oldState, string newState)
        {
            base.OnStateChange(folder, oldState, newState);
            //get current assignment if in old state and unset current flag (Hide as well)
            Assignment[] oldAssignments = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(), folder.FolderID, oldState ?? "");
            // A null state is looked up as an empty string on both sides.
            Assignment[] newAssignments = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(), folder.FolderID, newState ?? "");
            if(oldAssignments != null && oldAssignments.Length > 0)
            {
                Assignment assignment = oldAssignments.FirstOrDefault();
                if (assignment != null)
                {
                    assignment.Completed = true;
                    assignment.Hidden = true;
                    assignment.State = "Completed";
                    AssignmentService.Instance.Save(new SystemUserContext(), assignment);
                }
            }
            if (newAssignments != null && newAssignments.Length > 0)
            {
                Assignment assignment = newAssignments.FirstOrDefault();
                if (assignment != null)
                {
                    assignment.Completed = false;
                    assignment.State = "Current";
                    // Completed, HasStateChanged and Hidden are all reset here, so an assignment
                    // that was completed on an earlier pass becomes current again.
                    assignment.HasStateChanged = false;
                    assignment.Hidden = false;
                    AssignmentService.Instance.Save(new SystemUserContext(), assignment);
                }
            }

        }

        /// <summary>
        /// Adds a comment carrying a TaskStatusChangeHistory. An empty answer produces the
        /// generated "State changed" HTML; otherwise answer is used verbatim without encoding. The
        /// new state is read from folder.State, so the folder must already hold the new state when
        /// this is called.
        /// </summary>
        internal static void AddCommentWithChangeHistory(AbstractUserContext usercontext, Folder folder, string oldState, string title, string answer)
        {

            Comment comment = new Comment();
            comment.CommentName = title;
            comment.CommentDescription = String.IsNullOrEmpty(answer) ? string.Format(@"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task State changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", HtmlText(oldState), HtmlText(folder.State), HtmlText(UserContextHolder.GetCurrent().GetAccount().EntityName)) : answer;

            TaskStatusChangeHistory historyChange = new TaskStatusChangeHistory();
            historyChange.OldState = oldState;
            historyChange.NewState = folder.State;
            // Elapsed time is measured from folder creation, not from the previous state change. A
            // task created 2.5 hours ago records 02:30:00.
            historyChange.TimeElapsed = DateUtilities.Now() - folder.CreatedOnDate;
            comment.ExtensionData = historyChange;
            CommentService.Instance.AddComment(usercontext, folder.FolderID, comment);
        }

        /// <summary>
        /// obj must be an EditTaskEffort, or the cast throws. Start and end times are kept only
        /// when SpecifyStartTimeEndTime is set, while the minutes are always copied. The effort is
        /// stored as the extension data of a comment on effort.InFolderID.
        /// </summary>
        private void PostTimeEffort(AbstractUserContext usercontext, object obj)
        {
            var effort = (EditTaskEffort)obj;
            TaskEffort taskEffort = new TaskEffort();
            taskEffort.StartTime = effort.SpecifyStartTimeEndTime ? effort.StartTime : null;
            taskEffort.EndTime = effort.SpecifyStartTimeEndTime ? effort.EndTime : null;
            taskEffort.TimeTakenInMins = effort.TimeTakenInMin;
            Comment comment = new Comment();
            comment.CommentName = effort.Title;
            comment.CommentDescription = effort.Notes;
            comment.ExtensionData = taskEffort;
            CommentService.Instance.AddComment(usercontext, effort.InFolderID, comment);
        }


		/// <summary>
		/// Callback for the name and description action. It saves both fields, writes one comment
		/// for each field that changed, and then renames every assignment.
		/// </summary>
		private void ChangeNameAndDesc(AbstractUserContext usercontext, string entityid, TitleAndDescription answer)
		{
			var folderObj = FolderService.Instance.GetByID(usercontext, entityid);

			string oldName = folderObj.EntityName;
			// A null old description becomes empty, and the new one is coalesced the same way
			// below, so a change between null and "" is not reported.
			string oldDesc = folderObj.EntityDescription ?? String.Empty;
			

			folderObj.EntityName = answer.Title;
			folderObj.EntityDescription = answer.Description;
			// The save runs under the callback's usercontext. The comments below are posted under
			// UserContextHolder.GetCurrent().
			FolderService.Instance.Save(usercontext, folderObj);
			string html;
			if (oldName != folderObj.EntityName)
			{
				html = string.Format(@"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task Name changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", HtmlText(oldName), HtmlText(folderObj.EntityName), HtmlText(usercontext.GetAccount().EntityName));

				CommentService.Instance.AddQuickComment(UserContextHolder.GetCurrent(), folderObj.FolderID, html);
			}
			if (oldDesc != (folderObj.EntityDescription ?? String.Empty))
			{
				// Unlike CommitAdditionalFolderData, this path also strips spaces after removing
				// tags. For example, "<p>Fix the printer</p>" is shown as "Fixtheprinter".
				Regex regex = new Regex("<.*?>", RegexOptions.Compiled);

				html = string.Format(@"<html>
  <body>
    <p>
      <span style=""font-size:11;font-weight:normal;font-style:normal;color:Black"">Task Description changed from {0} to {1} by {2}</span>
    </p>
  </body>
</html>", HtmlText(regex.Replace(oldDesc, string.Empty).Replace("\r", "").Replace("\n", "").Replace(" ", "")), HtmlText(regex.Replace(folderObj.EntityDescription ?? String.Empty, string.Empty).Replace("\r", "").Replace("\n", "").Replace(" ", "")), HtmlText(usercontext.GetAccount().EntityName));

				CommentService.Instance.AddQuickComment(UserContextHolder.GetCurrent(), folderObj.FolderID, html);
			}

			// Assignments are renamed to "name [state]" even when only the description changed.
			ORM<Assignment> assignmentORM = new ORM<Assignment>();
			Assignment[] current = (folderObj.GetFolderEntities(typeof(Assignment)) as Assignment[]);
			foreach (var assgn in current)
			{
				assgn.EntityName = string.Format("{0} [{1}]", folderObj.EntityName, assgn.ValidOnlyInFolderState);
				assignmentORM.Store(assgn);
			}

		}


        /// <summary>
        /// SetTargetDate, SetEscalateDate, SetWarnDate and SetLateDate each load the folder, write
        /// one TaskData date and store the extension directly through ORM, without a FolderService
        /// save. They assume TaskData exists, which GetFolderActions ensures before offering them.
        /// </summary>
        private void SetTargetDate(AbstractUserContext usercontext, string entityid, DateTime answer)
        {
            var folderObj = FolderService.Instance.GetByID(usercontext, entityid);

            var theData = folderObj.GetExtensionData<TaskData>();

            theData.TargetDate = answer;
            ORM<TaskData> taskDataOrm = new ORM<TaskData>();
            taskDataOrm.Store(theData);
        }



        private void SetEscalateDate(AbstractUserContext usercontext, string entityid, DateTime answer)
        {
            var folderObj = FolderService.Instance.GetByID(usercontext, entityid);

            var theData = folderObj.GetExtensionData<TaskData>();

            theData.EscalateDate = answer;
            ORM<TaskData> taskDataOrm = new ORM<TaskData>();
            taskDataOrm.Store(theData);
        }

        private void SetWarnDate(AbstractUserContext usercontext, string entityid, DateTime answer)
        {
            var folderObj = FolderService.Instance.GetByID(usercontext, entityid);

            var theData = folderObj.GetExtensionData<TaskData>();

            theData.WarnDate = answer;
            ORM<TaskData> taskDataOrm = new ORM<TaskData>();
            taskDataOrm.Store(theData);
        }

        private void SetLateDate(AbstractUserContext usercontext, string entityid, DateTime answer)
        {
            var folderObj = FolderService.Instance.GetByID(usercontext, entityid);

            var theData = folderObj.GetExtensionData<TaskData>();

            theData.LateDate = answer;
            ORM<TaskData> taskDataOrm = new ORM<TaskData>();
            taskDataOrm.Store(theData);
        }


        /// <summary>
        /// currentDescription and forHeader are ignored. The header is always rebuilt from folder
        /// and task data.
        /// </summary>
        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            return BuildTaskDescription(f);
        }

        /// <summary>
        /// Callback for "Add Task Contact". It creates at most one contact per account and folder,
        /// links any named asset folders, and records a comment.
        /// </summary>
        private void AddTaskContact(AbstractUserContext userContext,object taskContactData)
        {
            ORM<TaskContact> taskContactOrm = new ORM<TaskContact>();
            TaskContactData aspect = (TaskContactData)taskContactData;
            // A contact with no account ID is dropped without any effect.
            if(aspect.AccountID != null)
            {
                // Looks for an existing contact with the same folder and account. The folder field
                // uses KeyFieldConverter for the key comparison.
                TaskContact[] users = taskContactOrm.Fetch(new AndWhereSet(
                                                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, aspect.FolderID){FieldConverter = new KeyFieldConverter()},
                                                    new FieldWhereCondition("account_id",QueryMatchType.Equals,aspect.AccountID)));
                // If a contact for that account already exists, nothing is stored, no asset is
                // linked and no comment is added.
                if(users.Length <= 0)
                {
                    var taskContact = new TaskContact(aspect.AccountID);
                    taskContact.EmailAddress = aspect.EmailAddress;
                    taskContact.FirstName = aspect.FirstName;
                    taskContact.LastName = aspect.LastName;
                    taskContact.Phone = aspect.Phone;
                    taskContact.SecondPhone = aspect.SecondPhone;
                    taskContact.IsPrimary = aspect.IsPrimary;
                    taskContact.EntityFolderID = aspect.FolderID;
                    taskContactOrm.Store(taskContact);
                    if(aspect.LinkAsset != null)
                    {
                        // Each asset name is looked up as a child of the "Asset_BASE_FOLDER_ID"
                        // parent under a system context. A name that is not found is skipped
                        // without error.
                        foreach(var linkaset in aspect.LinkAsset)
                        {
                            var systemUserContext = new SystemUserContext();
                            var assetContainer = FolderService.Instance.GetFolderByParentIDAndName(systemUserContext,
                                                                                                   "Asset_BASE_FOLDER_ID",
                                                                                                   linkaset);
                            // The task folder is reloaded on each pass, and its own behaviour
                            // supplies the short type name for the link.
                            Folder taskFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), taskContact.EntityFolderID);
                            if (assetContainer != null)
                                AssociationService.Instance.AddFolderLinkAssociation(UserContextHolder.GetCurrent(),TASK_ASSET_ROLE_NAME, taskFolder.GetFolderBehavior().GetFolderShortTypeName(taskFolder), taskContact.EntityFolderID, assetContainer.FolderID);
                        }
                    }
                    // The comment's EntityFolderID is set to the contact's account ID.
                    CommentService.Instance.AddComment(UserContextHolder.GetCurrent(), aspect.FolderID, new Comment()
                                                                                                            {
                                                                                                                EntityFolderID = aspect.AccountID,
                                                                                                                CommentName = "Task contact",
                                                                                                                CommentDescription = string.Format("Task contact added")
                                                                                                            });         
                }
            }
        }


        /// <summary>
        /// Builds the HTML header. Name is always shown ("n/a" when null), and each other row
        /// appears only when its value is present. Text values are encoded, but the description's
        /// body is inserted through GetBodyInnerHtml without encoding, so its markup renders.
        /// </summary>
        private string BuildTaskDescription(Folder f)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<html><body>");

            sb.Append(@"<p><span style=""font-weight:bold"">Name: </span><span>");
            sb.Append(HtmlText(f.EntityName ?? "n/a"));
            sb.Append("</span></p>");

            if (!string.IsNullOrEmpty(f.State))
            {
                sb.Append(@"<p><span style=""font-weight:bold"">State: </span>");
                sb.AppendFormat("<span>{0}</span>", HtmlText(f.State));
                sb.Append("</p>");
            }
            if (!string.IsNullOrEmpty(f.EntityDescription))
            {
                sb.AppendFormat("<p><span style=\"font-weight:bold\">Description: </span></p>{0}", StringUtils.GetBodyInnerHtml(f.EntityDescription));
            }


			var theData = f.GetExtensionData<TaskData>();
			
			if(theData != null)
			{

				if (!string.IsNullOrEmpty(theData.Classification))
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Classification: </span>");
					sb.AppendFormat("<span>{0}</span>",HtmlText(theData.Classification));
					sb.Append("</p>");
				}

				if (!string.IsNullOrEmpty(theData.Priority))
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Priority: </span>");
					sb.AppendFormat("<span>{0}</span>", HtmlText(theData.Priority));
					sb.Append("</p>");
				}

				if (!string.IsNullOrEmpty(theData.ResolutionCode))
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Resolution Code: </span>");
					sb.AppendFormat("<span>{0}</span>", HtmlText(theData.ResolutionCode));
					sb.Append("</p>");
				}

				// Dates are converted with DateUtilities.ToUserTime before formatting, so they
				// show in the user's time rather than the stored value.
				if (theData.TargetDate.HasValue)
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Target Date: </span>");
					sb.AppendFormat("<span>{0}</span>", DateUtilities.ToUserTime(theData.TargetDate.Value));
					sb.Append("</p>");
				}

				if (theData.WarnDate.HasValue)
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Warn Date: </span>");
					sb.AppendFormat("<span>{0}</span>",DateUtilities.ToUserTime(theData.WarnDate.Value));
					sb.AppendLine("</p>");
				}

				if (theData.LateDate.HasValue)
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Late Date: </span>");
					sb.AppendFormat("<span>{0}</span>", DateUtilities.ToUserTime(theData.LateDate.Value));
					sb.AppendLine("</p>");
				}

				if (theData.EscalateDate.HasValue)
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Escalate Date: </span>");
					sb.AppendFormat("<span>{0}</span>", DateUtilities.ToUserTime(theData.EscalateDate.Value));
					sb.AppendLine("</p>");
				}

			}

			// Only the first assignment whose IsCurrent is true is used. If there is none, both
			// assignee rows are omitted.
			var currentAsgn = f.GetFolderEntities<Assignment>().FirstOrDefault(c => c.IsCurrent);

			if (currentAsgn != null)
			{
				if (currentAsgn.AssignedUsers.Any())
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Assigned To Users: </span>");
					// Names are joined before encoding, so users "amy" and "bo" appear as "[amy] ,
					// [bo]".
					sb.AppendFormat("<span>[{0}]</span>",HtmlText(String.Join("] , [",currentAsgn.AssignedUsers)));
					sb.AppendLine("</p>");
				}

				if (currentAsgn.AssignedGroups.Any())
				{
					sb.Append(@"<p><span style=""font-weight:bold"">Assigned To Groups: </span>");
					sb.AppendFormat("<span>[{0}]</span>", HtmlText(String.Join("] , [", currentAsgn.AssignedGroups)));
					sb.AppendLine("</p>");
				}
			}

			sb.Append("</body></html>");

            return (sb.ToString());
        }

        /// <summary>
        /// All text inserted into the generated comment and header HTML passes through this
        /// WebUtility encoding.
        /// </summary>
        private static string HtmlText(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

		/// <summary>
		/// The behaviour cannot be removed from a folder once set.
		/// </summary>
		public override bool CanBeUnset()
		{
			return false;
		}

		/// <summary>
		/// Task folders are never root folders and are hidden from the tree, but they are listed in
		/// the browse view.
		/// </summary>
		public override bool? CanBeRootFolder()
		{
			return false;
		}

		public override bool? ShowInTreeView()
		{
			return false;
		}

        public override bool? ShowBrowseView()
        {
            return true;
        }


		/// <summary>
		/// Puts the task number in front of the name. If currentName is empty, the number alone is
		/// returned, e.g. "INC0042". "Printer down" becomes "[INC0042] Printer down", and a name
		/// already starting with "[INC0042]" is returned unchanged. Without TaskData the name
		/// passes through as-is.
		/// </summary>
		public override string GetFolderEntityName(Folder f, string currentName)
        {
            TaskData theTask = f.GetExtensionData<TaskData>();
            if (string.IsNullOrEmpty(currentName) && theTask != null)
            {
				return theTask.TaskNumber;
            }
            else if (theTask != null && !currentName.StartsWith("[" + theTask.TaskNumber + "]"))
				return "[" + theTask.TaskNumber + "] " + currentName.Trim();
            return currentName;
        }
        /// <summary>
        /// Returns the base view pages plus the comment page and the edit page when they exist.
        /// Each existence check hits configuration storage only while its static flag is still
        /// null.
        /// </summary>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> viewPages = new List<ViewPageData>();
            ViewPageData[] toReturn = base.GetViewPages(folder);

            if (toReturn != null)
            {
                viewPages.AddRange(toReturn);
            }

            if (!CommentPageExists.HasValue)
            {
                //Check is it created
                ElementRegistration toReturn_eq = (ElementRegistration)ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), DEFAULT_TASK_EDIT_PAGE_ID);
                if (toReturn_eq == null)
                {
                    TaskEditPageExists = false;
                }
                else
                {
                    TaskEditPageExists = true;
                }

            }

            if (!CommentPageExists.HasValue)
            {
                //Check is it created
                ElementRegistration toReturn_eq = (ElementRegistration)ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), DEFAULT_VIEW_COMMENT_PAGE_ID);
                if (toReturn_eq == null)
                {
                    CommentPageExists = false;
                }
                else
                {
                    CommentPageExists = true;
                }

            }

            // Each page is added with Primary, Sidebar and SlideOut display types, with the
            // comment page placed before the edit page.
            if (CommentPageExists.Value)
            {
                viewPages.Add(new SilverlightPortalPage()
                {
                    ConfigurationStorageID = DEFAULT_VIEW_COMMENT_PAGE_ID,
                    ViewPageName = DEFAULT_VIEW_COMMENT_PAGE_NAME,
                    DisplayType = new DisplayType[] { DisplayType.Primary, DisplayType.Sidebar, DisplayType.SlideOut }

                });
            }
            // .Value requires TaskEditPageExists to have been assigned by an earlier pass through
            // the check above.
            if (TaskEditPageExists.Value)
            {
                viewPages.Add(new SilverlightPortalPage()
                {
                    ConfigurationStorageID = DEFAULT_TASK_EDIT_PAGE_ID,
                    ViewPageName = DEFAULT_TASK_EDIT_PAGE_NAME,
                    DisplayType = new DisplayType[] { DisplayType.Primary, DisplayType.Sidebar, DisplayType.SlideOut }

                });
            }

            return viewPages.ToArray();
        }

        /// <summary>
        /// Returns the edit page name for every folder.
        /// </summary>
        public override string GetDefaultPageName(Folder folder)
        {
            return DEFAULT_TASK_EDIT_PAGE_NAME;
        }

        /// <summary>
        /// Numbers the task when the behaviour is attached, using the subclass prefix, length and
        /// padding character ("0" when null). The TaskData extension is dereferenced directly, so
        /// it must already exist at this point.
        /// </summary>
        public override void AfterBehaviorAssigned(Folder f)
		{
			f.GetExtensionData<TaskData>().TaskNumber = EntityIDService.Instance.GetNextIDFillWithPadChar(UserContextHolder.GetCurrent(), TaskTypePrefix, TaskPaddingCharacter ?? "0",TaskNumberLength);
		}

		/// <summary>
		/// Task folders cannot be added to favorites.
		/// </summary>
		public override bool CanBeFavorites
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The folder view data is editable regardless of the user's permissions, so access is
		/// controlled only by which actions GetFolderActions offers.
		/// </summary>
		public override bool IsAdditionalFolderViewDataReadOnly(Folder folder, FolderPermission currentUserPermissions)
		{
			return false;
		}

		/// <summary>
		/// Events are raised both for saves of folder-owned data and for folder saves.
		/// </summary>
		public override bool? GetSendEventsOnFolderOwnedDataSave()
		{
			return true;
		}

		public override bool? GetSendEventsOnFolderSave()
		{
			return true;
		}

        /// <summary>
        /// Builds one item per non-final state that has an assignment, using the first assignment
        /// in that state. Assignees are listed in this order: account email addresses, group names,
        /// "Can &lt;right&gt;" labels and role names. A null folder or null states throws
        /// ArgumentException.
        /// </summary>
        public StateAssignmentItem[] GetStateAssignmentItem(Folder folder, TaskState[] states)
        {
            if (folder == null) throw new ArgumentException("Folder is null");
            if (states == null) throw new ArgumentException("TaskState is null");
            List<StateAssignmentItem> result = new List<StateAssignmentItem>();
            foreach (var state in states)
            {
                StateAssignmentItem item = new StateAssignmentItem() {StateName = state.EntityName, TaskID = folder.FolderID};
                // A null folder.State never matches, so no item is flagged as current in that
                // case.
                if (folder.State != null && folder.State == state.EntityName) item.IsCurrentState = true;
                Assignment[] assignment = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(), folder.FolderID, state.EntityName);
                if (assignment != null && assignment.Length > 0)
                {
                    item.AssignmentID = assignment[0].AssignmentId;
                    var assigneeItems = new List<AssigneeItem>();
                    var accounts = AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(UserContextHolder.GetCurrent(),assignment.FirstOrDefault().AssignmentId);
                    if (accounts != null && accounts.Length > 0)
                    {
                        foreach (var account in accounts)
                        {
                            assigneeItems.Add(new AssigneeItem(account.EmailAddress, assignment[0].AssignmentId, folder.FolderID, AssignmentItemType.Account));
                        }
                    }
                    var groups = AssignmentService.Instance.GetGroupsWithAssignment(UserContextHolder.GetCurrent(), assignment.FirstOrDefault().AssignmentId);
                    if (groups != null && groups.Length > 0)
                    {
                        foreach (var group in groups)
                        {
                            assigneeItems.Add(new AssigneeItem(group.EntityName, assignment[0].AssignmentId, folder.FolderID, AssignmentItemType.Group));
                        }
                    }

                    var rights = AssignmentService.Instance.GetAssignedFolderRightsForAssignment(UserContextHolder.GetCurrent(), assignment.FirstOrDefault().AssignmentId);
                    if (rights != null && rights.Length > 0)
                    {
                        foreach (var right in rights)
                        {
                            // A right whose enum name is X appears as "Can X".
                            assigneeItems.Add(new AssigneeItem(string.Format("Can {0}", Enum.GetName(typeof(AssignmentFolderRights), right)), assignment[0].AssignmentId, folder.FolderID, AssignmentItemType.FolderRight));
                        }
                    }

                    var roles = AssignmentService.Instance.GetAssignmentRolesForAssignment(UserContextHolder.GetCurrent(), assignment.FirstOrDefault().AssignmentId);
                    if (roles != null && roles.Length > 0)
                    {
                        foreach (var role in roles)
                        {
                            assigneeItems.Add(new AssigneeItem(role, assignment[0].AssignmentId, folder.FolderID, AssignmentItemType.Role));
                        }
                    }

                    item.Assignees = assigneeItems.ToArray();
                    // Items for final states are built like the others but left out of the result.
                    if (!state.IsFinalState)
                        result.Add(item);
                }

            }

            return result.ToArray();
        }

		/// <summary>
		/// Combines the default notifications (isnotDefault false) with this folder's own
		/// notifications (isnotDefault true), defaults first. A null or empty folderId throws
		/// ArgumentException.
		/// </summary>
		public Notify[] GetNotify(string folderId)
		{
			if(String.IsNullOrEmpty(folderId)) throw new ArgumentException("folderId is null");
			var notificationses = new List<Notify>();
			Notification[] defaultNotification = NotificationService.Instance.GetDefaultNotification(UserContextHolder.GetCurrent());
			if(defaultNotification != null && defaultNotification.Length > 0 ) Array.ForEach(defaultNotification,notification => notificationses.Add(new Notify() { Notification = notification , isnotDefault = false}));
			Notification[] customNotification = NotificationService.Instance.GetNotificationsInFolder(UserContextHolder.GetCurrent(), folderId);
			if(customNotification != null && customNotification.Length > 0) Array.ForEach(customNotification , notification => notificationses.Add(new Notify() { Notification = notification , isnotDefault = true}));
			return notificationses.ToArray();
		}

		/// <summary>
		/// Fetches tags by folder and type name. It returns null instead of an empty array when
		/// there are none, and throws when the header data is null.
		/// </summary>
		public string[] GetTags(string folderId, EntityHeaderData entityHeaderData)
		{

			if (entityHeaderData == null) throw new InvalidOperationException("FolderEntityHeaderData not found.");
			var entityTagTypes = TaggingService.Instance.GetTags(UserContextHolder.GetCurrent(),folderId,entityHeaderData.TypeName);
			if (entityTagTypes != null && entityTagTypes.Length > 0) return entityTagTypes;
			return null;
		}


        /// <summary>
        /// Queues a "Task Status Changed" notification, taking the subject from Title and the body
        /// from Description. If no notification type with that name exists, nothing is sent. The
        /// folder ID is passed in both ID positions.
        /// </summary>
        internal void SendStatusChangeNotification(Folder f, TitleAndDescription textSubject)
        {
            var notificationType = NotificationService.Instance.GetNotificationTypeByName(UserContextHolder.GetCurrent(), "Task Status Changed");

            if (notificationType != null)
            {
                var msg = new NotificationMessage();
                msg.Subject = textSubject.Title;
                msg.Text = textSubject.Description;
                msg.FolderPath = f.FullPath;
                msg.ResponseUrl = FolderService.Instance.GetFolderUrl(UserContextHolder.GetCurrent(), f.FolderID);

                NotificationService.Instance.QueueNotification(UserContextHolder.GetCurrent(), notificationType.NotificationTypeID, f.FolderID, f.FolderID, msg);
            }
        }

        /// <summary>
        /// State changes are not recorded by this setting. AddCommentWithChangeHistory records
        /// state history as comments instead.
        /// </summary>
        public override bool RecordStateChange
        {
            get
            {
                return false;
            }
        }

    }
}
