/*
 * Creates and maintains task records stored as folders whose extension data is an FD and whose
 * folder behavior type is FB. It also reads and changes a task's state, priority, classification
 * and test execution id, and manages the task's contacts, documents, comments and asset links.
 * Full creation runs from CreateFullTask through CreateFullTaskWithCreatorForTask, which has the
 * supplied workflow task service make the folder, into CreateTask, which attaches everything else
 * and then writes the task data back with SaveFolderWithData. The simpler creation paths go
 * through Create, which stores a new folder via CreateData and then queues a "Task Created"
 * notification. Folder saves in this class go through Save and a shared static folder ORM, and
 * contact rows go through a shared static TaskContact ORM keyed on the task folder id.
 */
#pragma warning disable 1591
#pragma warning disable 0162
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Services.Association;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Utilities;
using Decisions.TaskTracking.Service.Asset;
using Decisions.TaskTracking.Service.Task;
using Decisions.ServiceManagement.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.Data.DataTypes;
namespace Decisions.TaskTracking.Service.Task
{
/// <summary>
/// FD needs a parameterless constructor so the helper can build empty task data when none is given.
/// The full type name of FB is written onto every folder created by CreateData as its behavior
/// type. Static fields are per closed generic type, so each FD/FB pair gets its own ORM and log
/// instances.
/// </summary>
public static class TaskHelper<FD, FB>
    where FD:TaskData, new()
    where FB:DefaultTaskFolderBehavior, new()
{
    #region Routines
    
    /// <summary>
    /// Log category for task operations; most debug calls are guarded by IsDebugEnabled, so they
    /// are skipped when debug output is off.
    /// </summary>
    static TorveNor.Log log = new TorveNor.Log("Tasks");

    /// <summary>
    /// Folder ORM shared by Save, GetByID and the existence and count queries in
    /// ExistsFolderByParentIDAndName.
    /// </summary>
    static ORM<Folder> orm = new ORM<Folder>();
    /// <summary>
    /// Contact ORM shared by the contact lookups, inserts, updates and deletes below; each of its
    /// queries filters on the task folder id through entity_folder_id.
    /// </summary>
    static ORM<TaskContact> contactORM = new ORM<TaskContact>();

    /// <summary>
    /// Stores the folder directly through the ORM; the user context is accepted but not used.
    /// </summary>
    public static void Save(
            AbstractUserContext userContext,  Folder entity)
    {
        orm.Store(entity);
    }

	/// <summary>
	/// Fetches straight from the folder ORM rather than through FolderService, and ignores the
	/// context; FetchData is the variant that handles a missing folder.
	/// </summary>
	public static Folder GetByID(AbstractUserContext userContext, string id)
    {
        return orm.Fetch(id);
    }
    
    /// <summary>
    /// taskFolderID is passed on as the parent folder id, so the new task is created beneath it
    /// with fresh, empty FD data. Going through Create means the creation notification is queued,
    /// and the new folder's id is returned.
    /// </summary>
    public static string CreateTask(AbstractUserContext context, string taskFolderID, string name, string description)
    {
        return Create(context, name, description, taskFolderID, new FD());
    }
	
    
    /// <summary>
    /// Loads the folder through FolderService and returns its extension data typed as FD; a missing
    /// folder is not checked here.
    /// </summary>
    public static FD GetTaskData(AbstractUserContext context, string taskFolderID)
    {
        if (context ==  null) throw new ArgumentNullException("Context");
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");

        Folder f = FolderService.Instance.GetByID(context, taskFolderID);
        return f.GetExtensionData<FD>();
    }

    /// <summary>
    /// Sets and saves the folder state without recording a comment, unlike ChangeTaskState; a null
    /// state is rejected.
    /// </summary>
    public static void SetTaskState(AbstractUserContext context, string taskFolderID, string state)
    {
        if (context ==  null) throw new ArgumentNullException("Context");
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (state ==  null) throw new ArgumentNullException("state");

        Folder f = FolderService.Instance.GetByID(context, taskFolderID);

        f.State = state;

        Save(context, f);
    }

    /// <summary>
    /// The four optional dates are copied onto new FD data before Create stores it. The dueDate
    /// argument lands in WarnDate, since no other date field is set from it.
    /// </summary>
    public static string CreateTaskWithDates(AbstractUserContext context, string taskFolderID , string name, string description, DateTime? targetDate, DateTime? lateDate, DateTime? dueDate, DateTime? escalateDate)
    {
        FD data = new FD();

        data.TargetDate = targetDate;
        data.LateDate = lateDate;
        data.WarnDate = dueDate;
        data.EscalateDate = escalateDate;

        return Create(context, name, description, taskFolderID, data);
    }

    /// <summary>
    /// The folder is saved even when the state is unchanged. The comment is added only when the old
    /// and new strings differ: changing "Open" to "Closed" adds one, while setting "Open" again
    /// adds nothing. The context is needed for the account name in that comment.
    /// </summary>
    public static void ChangeTaskState(AbstractUserContext context, string taskFolderID, string newState)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (log.IsDebugEnabled) log.LogDebug("Change task state for the taskfolderID {0}", taskFolderID);

        Folder f = GetByID(context, taskFolderID);

        string oldState = f.State;
        f.State = newState;
        
        Save(context, f);
        if (oldState != f.State)
        {
            // The states and the account name are HTML-encoded, so values containing characters
            // such as < or & cannot break the comment markup.
            string name = "<html>\r\n  <body>\r\n    <p>\r\n      <span style=\"font-size:11;font-weight:normal;font-style:normal;color:Black\">Task State changed from " + 
                            System.Net.WebUtility.HtmlEncode(oldState) + " to " + System.Net.WebUtility.HtmlEncode(f.State) + " by " + System.Net.WebUtility.HtmlEncode(context.GetAccount().EntityName) + "</span>\r\n    </p>\r\n  </body>\r\n</html>";
            CommentService.Instance.AddQuickComment(context, taskFolderID, name);
        }
    }

    /// <summary>
    /// Reads the state from the folder record itself, fetched through the folder ORM.
    /// </summary>
    public static string GetTaskState(AbstractUserContext context, string taskFolderID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (log.IsDebugEnabled) log.LogDebug("Get task state for the taskfolderID {0}", taskFolderID);
        
        Folder f = GetByID(context, taskFolderID);

        return f.State;
    }

    /// <summary>
    /// Delegates the lookup to TaskCommonActionService after the null check.
    /// </summary>
    public static TaskContact[] GetTaskContacts(AbstractUserContext context, string taskFolderID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (log.IsDebugEnabled) log.LogDebug("Get task contacts for the taskfolderID {0}", taskFolderID);

        return TaskCommonActionService.Instance.GetTaskContacts(context, taskFolderID);
    }

    /// <summary>
    /// Returns only contacts of this task folder whose is_primary flag is true; the folder id goes
    /// through KeyFieldConverter before matching.
    /// </summary>
    public static TaskContact[] GetPrimaryTaskContacts(AbstractUserContext context, string taskFolderID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (log.IsDebugEnabled) log.LogDebug("Get primary task contacts for the taskfolderID {0}", taskFolderID);

        return contactORM.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID) { FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("is_primary", QueryMatchType.Equals, true)) });
    }
    
    /// <summary>
    /// Validates the wrapper, supplies empty FD data when none is given, and lets a non-empty
    /// InitialPriority override the data's Priority. The workflow service creates the task folder
    /// and returns its id, and CreateTask then fills in the rest. The as FD cast passes null to the
    /// service when TaskData is some other TaskData type.
    /// </summary>
    public static TaskIdentifer CreateFullTaskWithCreatorForTask(AbstractUserContext context, TaskCreatorWrapper taskCreatorWrapper, IWorkflowTaskService<FD> taskService)
    {
        if (taskCreatorWrapper == null) throw new ArgumentNullException("taskCreatorWrapper", "taskCreatorWrapper object cannnot be null");
        if (string.IsNullOrWhiteSpace(taskCreatorWrapper.FolderId)) throw new ArgumentNullException("folderID", "taskCreatorWrapper.FolderId cannnot be null");
        if (taskCreatorWrapper.TaskData == null) taskCreatorWrapper.TaskData = new FD();
        if (!string.IsNullOrEmpty(taskCreatorWrapper.InitialPriority)) taskCreatorWrapper.TaskData.Priority = taskCreatorWrapper.InitialPriority;

        string taskID = taskService.CreateSimpleTask(context, taskCreatorWrapper.Title, taskCreatorWrapper.Description, taskCreatorWrapper.FolderId, taskCreatorWrapper.TaskData as FD);

        return CreateTask(context, taskCreatorWrapper, taskID);
    }

    /// <summary>
    /// Works on a task folder that already exists. The wrapper's TaskData is replaced with the
    /// extension data as stored, so the TaskNumber returned at the end reflects the saved record.
    /// Steps run in order: contacts, documents, comments, asset links, then the task data is
    /// written back and the id and number are returned.
    /// </summary>
    public static TaskIdentifer CreateTask(AbstractUserContext context, TaskCreatorWrapper taskCreatorWrapper, string taskId)
    {
        Folder entityFolderToAssociateContacts = FolderService.Instance.GetByID(context, taskId);
        entityFolderToAssociateContacts.CreatedBy = taskCreatorWrapper.CreatedByForTask;

        taskCreatorWrapper.TaskData = entityFolderToAssociateContacts.GetExtensionData<FD>();
        #region Contacts
        List<Account> contactAccounts = new List<Account>();

        // The contact added for the "current user" is the account of the root user context, not of
        // the context passed in.
        if (taskCreatorWrapper.CurrentUserIsContact)
        {
            contactAccounts.Add((Account)UserContextHolder.GetRootUserContext().GetAccount());
        }
        if (taskCreatorWrapper.ContactAccountIDs != null && taskCreatorWrapper.ContactAccountIDs.Length > 0)
        {
            // Each account id is resolved through AccountService and cast to Account.
            contactAccounts.AddRange(taskCreatorWrapper.ContactAccountIDs.Select((id) => (Account)AccountService.Instance.GetByID(context, id)));
        }
        if (taskCreatorWrapper.ContactEmailAddresses != null && taskCreatorWrapper.ContactEmailAddresses.Length > 0)
        {
            foreach (string emailAddress in taskCreatorWrapper.ContactEmailAddresses)
            {
                // Email addresses that match no account are skipped without error.
                Account account = AccountService.Instance.GetByEmail(context, emailAddress);
                if (account != null)
                {
                    contactAccounts.Add(account);
                }
            }
        }

        // Each resolved account becomes a new contact with a new sequential GUID id, the account's
        // entity name as FirstName, an empty LastName and the phone found by GetPhoneNumber.
        // Accounts are not de-duplicated, so one given both by id and by email yields two
        // contacts.
        var allContacts = new List<TaskContact>(contactAccounts.Select((account) => new TaskContact()
        {
            TaskContactId = SequentialGuid.NewGuid().ToString(),
            AccountId = account.AccountID,
            FirstName = account.EntityName,
            LastName = string.Empty,
            EmailAddress = account.EmailAddress,
            Phone = GetPhoneNumber(account)
        }));

        if (taskCreatorWrapper.OtherContacts != null && taskCreatorWrapper.OtherContacts.Length > 0)
        {
            // Caller-supplied contacts are taken as they are, minus null entries.
            allContacts.AddRange(taskCreatorWrapper.OtherContacts.Where((oc) => oc != null));
        }

        if (allContacts.Count > 0)
        {
            // Every contact gets the new task's folder id before it is stored, replacing any
            // folder id the caller set on OtherContacts.
            ORM<TaskContact> contactORM = new ORM<TaskContact>();

            foreach (TaskContact contact in allContacts)
            {
                if (contact == null) continue;
                contact.EntityFolderID = taskId;
                contactORM.Store(contact);
            }
        }
        #endregion
        #region Documents
        // Each non-null file is attached as a document titled with its file name and an empty
        // description.
        if (taskCreatorWrapper.Documents != null && taskCreatorWrapper.Documents.Length > 0)
        {
            foreach (FileData docData in taskCreatorWrapper.Documents)
            {
                if (docData == null) continue;
                DocumentService.Instance.AddDocument(context, taskId,  new TitleDescriptionAndFile {
                    File = docData,
                    Title = docData.FileName,
                    Description = string.Empty
                });
            }
        }

        #endregion
        #region Comments
        // For the title "Fix pump" this gives "Task 'Fix pump' created". It serves as the comment
        // name and, when the description is empty, as the comment text. Otherwise the description
        // is converted from HTML to plain text and trimmed.
        string defaultComment = string.Format("Task '{0}' created", taskCreatorWrapper.Title);
        CommentService.Instance.AddComment(context, taskId, new Comment {
            EntityFolderID = taskId,
            CommentDescription = string.IsNullOrEmpty(taskCreatorWrapper.Description) ? defaultComment : StringUtils.HtmlToAscii(taskCreatorWrapper.Description).Trim(),
            CommentName = defaultComment
        });
        // An optional second comment carries the caller's initial comment title and description
        // unchanged.
        if (taskCreatorWrapper.InitialComment != null)
        {
            CommentService.Instance.AddComment(context, taskId, new Comment {
                EntityFolderID = taskId,
                CommentName = taskCreatorWrapper.InitialComment.Title,
                CommentDescription = taskCreatorWrapper.InitialComment.Description
            });
        }
        #endregion
        #region Asset Association
        // Each asset id is linked to the task in turn through AssociateAssetToTask.
        if (taskCreatorWrapper.AssetIDs != null && taskCreatorWrapper.AssetIDs.Length > 0)
        {
            foreach (string asset in taskCreatorWrapper.AssetIDs)
            {
                AssociateAssetToTask(context, taskId, asset);
            }
        }
        #endregion
        #region save task
        // Writes the task data back onto the folder; if TaskData is null or not an FD, the folder
        // is saved without replacing its extension data.
        SaveFolderWithData(context, taskId, taskCreatorWrapper.TaskData as FD);
        #endregion
        // TaskNumber stays null when there is no task data.
        string taskNumber = null;
        if (taskCreatorWrapper.TaskData != null)
            taskNumber= taskCreatorWrapper.TaskData.TaskNumber;

        return new TaskIdentifer() { TaskID = taskId, TaskNumber = taskNumber };
    }

    /// <summary>
    /// Re-reads the folder through FolderService, so changes made to other folder instances before
    /// this point are not carried over. The extension data is replaced only when data is non-null.
    /// </summary>
    public static void SaveFolderWithData(AbstractUserContext context, string folderEntityID, FD data)
    {
        var folder = FolderService.Instance.GetByID(context, folderEntityID);
        if (data != null)
        {
            folder.ExtensionData = data;
        }
        TaskHelper<FD, FB>.Save(context, folder);
    }

    /// <summary>
    /// Packs the arguments into a TaskCreatorWrapper and runs the same path as
    /// CreateFullTaskWithCreatorForTask; a null taskData becomes empty FD data there.
    /// </summary>
    public static TaskIdentifer CreateFullTask(AbstractUserContext context, string folderId, string title, string description,  bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, TaskContact[] otherContacts, string[] assetIDs, FileData[] documents, TitleAndDescription initialComment, FD taskData, IWorkflowTaskService<FD> taskService)
    {
        var taskCreatorWrapper = new TaskCreatorWrapper();
        taskCreatorWrapper.FolderId = folderId;
        taskCreatorWrapper.Title = title;
        taskCreatorWrapper.Description = description;
        taskCreatorWrapper.CurrentUserIsContact = currentUserIsContact;
        taskCreatorWrapper.ContactAccountIDs = contactAccountIDs;
        taskCreatorWrapper.ContactEmailAddresses = contactEmailAddresses;
        taskCreatorWrapper.InitialPriority = initialPriority;
        taskCreatorWrapper.OtherContacts = otherContacts;
        taskCreatorWrapper.AssetIDs = assetIDs;
        taskCreatorWrapper.Documents = documents;
        taskCreatorWrapper.InitialComment = initialComment;
        taskCreatorWrapper.TaskData = taskData;
        return CreateFullTaskWithCreatorForTask(context, taskCreatorWrapper , taskService);
    }

    /// <summary>
    /// Looks up the phone with the current context from UserContextHolder, not a caller's context.
    /// Returns the primary phone, or otherwise the first one PhoneService finds, and null when the
    /// account has none.
    /// </summary>
    private static string GetPhoneNumber(Account account)
    {
        Phone primaryPhone = PhoneService.Instance.GetPrimaryOrFirstPhoneForOwner(UserContextHolder.GetCurrent(), account.AccountID);
        if (primaryPhone != null)
            return primaryPhone.PhoneNumber;
        return null;
    }

    /// <summary>
    /// Inserts a contact only if the task has no contact for this account yet; an existing one
    /// makes it throw a plain Exception. Setting isPrimary does not clear the flag on the task's
    /// other contacts.
    /// </summary>
    public static void AddTaskContact(AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (accountID ==  null) throw new ArgumentNullException("accountID");
        if (log.IsDebugEnabled) log.LogDebug("Add task contact for the taskfolderID {0}", taskFolderID);

        TaskContact[] contacts = contactORM.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID) { FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("account_id", QueryMatchType.Equals, accountID)) });
        if (contacts == null || contacts.Length == 0)
        {
            TaskContact contact = new TaskContact(accountID);
            contact.EntityFolderID = taskFolderID;
            contact.EmailAddress = emailAddress;
            contact.FirstName = firstName;
            contact.LastName = lastName;
            contact.Phone = phone;
            contact.SecondPhone = secondphone;
            contact.IsPrimary = isPrimary;
            contactORM.Store(contact);
        }
        else
            throw new Exception(string.Format("Task Contact for account with email address {0} already exist", accountID));
    }

    /// <summary>
    /// Deletes every contact row matching both the task folder and the account; nothing happens if
    /// none match.
    /// </summary>
    public static void RemoveTaskContact(AbstractUserContext context, string taskFolderID , string accountID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (accountID ==  null) throw new ArgumentNullException("accountID");
        if (log.IsDebugEnabled) log.LogDebug("Remove task contact from the taskfolderID {0} for account having emailAddress {1}", taskFolderID, accountID);

        contactORM.Delete(new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID) { FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("account_id", QueryMatchType.Equals, accountID) { FieldConverter = new KeyFieldConverter() }));
    }

    /// <summary>
    /// Sets the flag only on the first matching contact and does nothing when none match; other
    /// contacts keep their primary flag.
    /// </summary>
    public static void SetTaskContactAsPrimary(AbstractUserContext context, string taskFolderID, string accountID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (accountID ==  null) throw new ArgumentNullException("accountID");
        if (log.IsDebugEnabled) log.LogDebug("Set task contact from the taskfolderID {0} for account having emailAddress {1} as primary", taskFolderID, accountID);

        TaskContact[] contacts = contactORM.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID) { FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("account_id", QueryMatchType.Equals, accountID)) });
        if (contacts != null && contacts.Length > 0)
        {
            contacts[0].IsPrimary = true;
            contactORM.Store(contacts[0]);
        }
    }

    /// <summary>
    /// Mirror of SetTaskContactAsPrimary: clears the flag on the first matching contact, if any.
    /// </summary>
    public static void SetTaskContactAsNotPrimary(AbstractUserContext context, string taskFolderID, string accountID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (accountID ==  null) throw new ArgumentNullException("accountID");
        if (log.IsDebugEnabled) log.LogDebug("Set task contact from the taskfolderID {0} for account having emailAddress {1} as not primary", taskFolderID, accountID);

        TaskContact[] contacts = contactORM.Fetch(new WhereCondition[] { new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskFolderID) { FieldConverter = new KeyFieldConverter() }, new FieldWhereCondition("account_id", QueryMatchType.Equals, accountID)) });
        if (contacts != null && contacts.Length > 0)
        {
            contacts[0].IsPrimary = false;
            contactORM.Store(contacts[0]);
        }
    }

    /// <summary>
    /// Builds an association from the asset to the task, stored under the task's folder id. The
    /// association type is resolved for Folder with AssetData to Folder with
    /// BasicTaskService.BasicTaskData, whatever FD is.
    /// </summary>
    public static void AssociateAssetToTask(AbstractUserContext user, string taskId, string assetId)
    {
        Association ass = new Association();

        ass.TypeofAssociation = AssociationService.Instance.GetAssociationType(user, typeof(Folder).FullName, typeof(AssetData).FullName, typeof(Folder).FullName, typeof(BasicTaskService.BasicTaskData).FullName);
        ass.AssociationToID = taskId;
        ass.AssociationFromID = assetId;
        ass.EntityFolderID = taskId;

        AssociationService.Instance.AddAssociation(user, ass);
    }


    /// <summary>
    /// Returns exactly nine entries, levels 1 to 9 in order, with unset levels left as null. The
    /// combined Classification string is not used here.
    /// </summary>
    public static string[] GetTaskClassification(AbstractUserContext context, string taskFolderID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (log.IsDebugEnabled) log.LogDebug("Get task classification for the taskfolderID {0}", taskFolderID);

        List<string> result = new List<string>();
        TaskData d = (TaskData)FetchData(context, taskFolderID);
        result.AddRange(new string[] {
                d.ClassificationLevel1, 
                d.ClassificationLevel2,
        		d.ClassificationLevel3,
        		d.ClassificationLevel4,
        		d.ClassificationLevel5,
        		d.ClassificationLevel6,
        		d.ClassificationLevel7,
        		d.ClassificationLevel8,
        		d.ClassificationLevel9 });

        return result.ToArray();
    }
    
    /// <summary>
    /// Returns null when the folder ORM finds no folder, and the folder's extension data as FD
    /// otherwise.
    /// </summary>
    public static FD FetchData(AbstractUserContext context, string folderEntityID)
    {
        Folder folder = GetByID(context, folderEntityID);
        if (folder != null)
            return folder.GetExtensionData<FD>();
        return null;
    }

    /// <summary>
    /// All nine levels are cleared first so that a shorter path removes stale deeper levels. For
    /// {"Hardware","Pump"}, Classification becomes "Hardware&gt;Pump", levels 1 and 2 are set and
    /// levels 3 to 9 stay null. Null elements are joined as empty text ({"A",null,"C"} gives
    /// "A&gt;&gt;C") and leave their level null. Elements past the ninth appear only in the joined
    /// string, and an empty array gives "".
    /// </summary>
    public static void SetTaskClassification(AbstractUserContext context, string taskFolderID, string[] classification)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (classification ==  null) throw new ArgumentNullException("classification");
        if (log.IsDebugEnabled) log.LogDebug("Set task classification for the taskfolderID {0}", taskFolderID);

        TaskData d = (TaskData)FetchData(context, taskFolderID);
        d.ClassificationLevel1 = null;
		d.ClassificationLevel2 = null;
		d.ClassificationLevel3 = null;
		d.ClassificationLevel4 = null;
		d.ClassificationLevel5 = null;
		d.ClassificationLevel6 = null;
		d.ClassificationLevel7 = null;
		d.ClassificationLevel8 = null;
		d.ClassificationLevel9 = null;
        if (classification != null && classification.Length > 0)
        {
            d.Classification = String.Join(">", classification);
            if (classification[0] != null) d.ClassificationLevel1 = classification[0];
            if ((classification.Length > 1) && (classification[1] != null)) d.ClassificationLevel2 = classification[1];
            if ((classification.Length > 2) && (classification[2] != null)) d.ClassificationLevel3 = classification[2];
            if ((classification.Length > 3) && (classification[3] != null)) d.ClassificationLevel4 = classification[3];
            if ((classification.Length > 4) && (classification[4] != null)) d.ClassificationLevel5 = classification[4];
            if ((classification.Length > 5) && (classification[5] != null)) d.ClassificationLevel6 = classification[5];
            if ((classification.Length > 6) && (classification[6] != null)) d.ClassificationLevel7 = classification[6];
            if ((classification.Length > 7) && (classification[7] != null)) d.ClassificationLevel8 = classification[7];
            if ((classification.Length > 8) && (classification[8] != null)) d.ClassificationLevel9 = classification[8];
        }
        else
            d.Classification = "";

        SaveFolderWithData(context, taskFolderID, d as FD);
    }

    /// <summary>
    /// Stores the new task folder first and then queues the creation notification; returns the new
    /// folder id.
    /// </summary>
    public static string Create(AbstractUserContext context,string name, string description,
        string parentFolderID, FD data)
    {
        string result = CreateData(context, name, description, parentFolderID, data);
        NotificationTaskCreated(context, parentFolderID, result);
        return result;
    }

    /// <summary>
    /// Creates the folder under parentFolderID, setting the description only when it is non-empty
    /// and the extension data only when non-null. The folder is tagged with FB's full type name,
    /// and FolderID is read after Save.
    /// </summary>
    public static string CreateData(AbstractUserContext context, string name, string description,
                    string parentFolderID, FD data)
    {
        Folder f = new Folder(name, parentFolderID);

        if (!String.IsNullOrEmpty(description))
        {
            f.EntityDescription = description;
        }

        if (data != null)
        {
            f.ExtensionData = data;
        }

        f.FolderBehaviorType = typeof(FB).FullName;

        Save(context, f);
        return f.FolderID;
    }

    /// <summary>
    /// Reloads the new folder and asks its FD data for the created-message title and description. A
    /// notification is queued only when a notification type named "Task Created" exists. The body
    /// lists the creator's email, the description's inner body HTML when it has any, and the
    /// priority. The email and priority are HTML-encoded, while the description is inserted as
    /// HTML.
    /// </summary>
    private static void NotificationTaskCreated(AbstractUserContext context, string parentFolderID, string taskID)
    {
        Folder f = FolderService.Instance.GetByID(context, taskID);
        FD s = f.GetExtensionData<FD>();
        TitleAndDescription msg = s.GetTaskCreatedNotificationMessage(context);

        NotificationType nt = NotificationService.Instance.GetNotificationTypeByName(context, "Task Created");
        if (nt != null)
        {

            NotificationMessage notification = new NotificationMessage();

            notification.Subject = msg.Title;

            StringBuilder builder = new StringBuilder();
            builder.AppendLine("<html><body>");
            builder.Append("<p><span style=\"font-weight:bold\">Created by: </span><span>");
            builder.Append(System.Net.WebUtility.HtmlEncode(context.GetAccount().EmailAddress));
            builder.Append("</span></p>");

            if (! String.IsNullOrEmpty(StringUtils.GetBodyInnerHtml(msg.Description)))
            {
                builder.Append("<p><span style=\"font-weight:bold\">Description: </span></p>");
                builder.Append(StringUtils.GetBodyInnerHtml(msg.Description));
            }

            builder.Append("<p><span style=\"font-weight:bold\">Priority: </span><span>");
            builder.Append(System.Net.WebUtility.HtmlEncode(s.Priority));
            builder.Append("</span></p>");

            builder.Append("</body></html>");
            notification.Text = builder.ToString();
            notification.FolderPath = FolderService.Instance.GetByID(context, taskID).FullPath;
            notification.ResponseUrl = FolderService.Instance.GetFolderUrl(context, taskID);

            // The notification is queued against the new task id with its parent folder id.
            NotificationService.Instance.QueueNotification(context, nt.NotificationTypeID, taskID, parentFolderID, notification, null);
        }
    }
    /// <summary>
    /// Always saves the new priority but records a quick comment only when it differs from the old
    /// one. If the old priority was null, the comment reads "changed from  to High", because the
    /// encoded null adds no text.
    /// </summary>
    public static void SetTaskPriority(AbstractUserContext context, string taskFolderID, string priority)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (priority ==  null) throw new ArgumentNullException("priority");
        if (log.IsDebugEnabled) log.LogDebug("Set task priority for the taskfolderID {0}", taskFolderID);

        TaskData d = (TaskData)FetchData(context, taskFolderID);

        String OldPriority = d.Priority;
        d.Priority = priority;
        SaveFolderWithData(context, taskFolderID, d as FD);

        if (OldPriority != d.Priority)
        {
            string quickComment = "<html>\r\n  <body>\r\n    <p>\r\n      <span style=\"font-size:11;font-weight:normal;font-style:normal;color:Black\">Task Priority changed from " +
                            System.Net.WebUtility.HtmlEncode(OldPriority) + " to " + System.Net.WebUtility.HtmlEncode(d.Priority) + " by " + System.Net.WebUtility.HtmlEncode(context.GetAccount().EntityName) + "</span>\r\n    </p>\r\n  </body>\r\n</html>";
            CommentService.Instance.AddQuickComment(context, taskFolderID, quickComment);
        }
    }

    /// <summary>
    /// Normalizes an empty priority to null, so callers only see null or a non-empty value.
    /// </summary>
    public static string GetTaskPriority(AbstractUserContext context, string taskFolderID)
    {
        if (taskFolderID ==  null) throw new ArgumentNullException("taskFolderID");
        if (log.IsDebugEnabled) log.LogDebug("Get task priority for the taskfolderID {0}", taskFolderID);

        TaskData d = (TaskData)FetchData(context, taskFolderID);

        if(! String.IsNullOrEmpty(d.Priority))
            return d.Priority;

        return null;
    }
    
    /// <summary>
    /// Tasks whose data State is exactly "Closed" keep their current test execution id. The
    /// comparison is case-sensitive, and a no-op call is not saved.
    /// </summary>
    public static void SetTestExecutionIdForTask(AbstractUserContext context, string taskFolderId, string testExecutionId)
    {
        TaskData d = (TaskData)FetchData(context, taskFolderId);

        if(d.State != "Closed")
        {
            d.TestExecutionId = testExecutionId;
            SaveFolderWithData(context, taskFolderId, d as FD);
        }
        
    }

    /// <summary>
    /// Same query as GetTasksInFolderWithState with no state filter.
    /// </summary>
    public static EntityHeaderData[] GetTasksInFolder(AbstractUserContext userContext, string folderId)
    {
        return GetTasksInFolderWithState(userContext, folderId, null);
    }

    /// <summary>
    /// Builds field conditions on the extension type name (FD's full name) and the parent folder
    /// id, passed to Fetch as one array. A state condition is added only when state is non-empty,
    /// so null or "" means any state.
    /// </summary>
    public static EntityHeaderData[] GetTasksInFolderWithState(AbstractUserContext userContext, string folderId, string state)
    {
        ORM<EntityHeaderData> orm = new ORM<EntityHeaderData>();

        List<WhereCondition> ors =
            new List<WhereCondition>();

        ors.Add(new FieldWhereCondition("extension_type_name", QueryMatchType.Equals, typeof(FD).FullName));
        ors.Add(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId) { FieldConverter = new KeyFieldConverter() });
        if (!string.IsNullOrEmpty(state)) {
            ors.Add(new FieldWhereCondition("state", QueryMatchType.Equals, state));
        }
        return orm.Fetch(ors.ToArray());

    }

    /// <summary>
    /// Checks arguments, then requires the parent folder to exist, throwing FolderNotFoundException
    /// with its FolderID set otherwise. It then counts rows in entity_folder under that parent with
    /// exactly that name, using the condition from LogicalDeleteHelper, and returns true for a
    /// count above zero. The not-found exception is thrown before the try block, so it is not
    /// wrapped. A failure in the count query is logged and rethrown as a plain Exception carrying
    /// the original as inner exception.
    /// </summary>
    public static bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
    {
        if (userContext == null)
            throw new ArgumentNullException("userContext");
        if (folderName == null)
            throw new ArgumentNullException("folderName");
        if (parentFolderId == null)
            throw new ArgumentNullException("parentFolderId");

        if(!orm.Exists(parentFolderId))
		{
			log.LogError(string.Format("parent Folder with id '{0}' doesn't exist", parentFolderId));
            throw new FolderNotFoundException(string.Format("parent Folder with id '{0}' doesn't exist", parentFolderId)) { FolderID = parentFolderId };
		}
		
        log.LogDebug("fetching folder by query");
        try
        {
            return orm.RunQueryForCount(
                    new SimpleSelectStatement("entity_folder", 
                        new AndWhereSet[] {
                            new AndWhereSet( 
                                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, parentFolderId) { FieldConverter = new KeyFieldConverter() },
                                new FieldWhereCondition("entity_name", QueryMatchType.Equals, folderName),
                                LogicalDeleteHelper.GetDeletedWhere()) },
                        new List<string>())) > 0;
        }
		catch(Exception e)
        {
            log.LogError(e, "error runnign query to see if folder exists by parent id and name");
            throw new Exception("error runnign query to see if folder exists by parent id and name", e);
        }
    }
    #endregion
}
}
