/*
 * Provides a generic base for task services in which each task is a folder that carries task data
 * of type FD and names FB as its folder behavior. Most public members pass their arguments
 * straight to the static TaskHelper<FD, FB>, so this class holds little task logic itself. The
 * folder work it does itself runs Create into Save, then into SetupRootFolder or SetupSubFolder,
 * then into SetDefaultPermissions, all sharing the one orm field. A new folder is stored once to
 * get its FolderID, given permissions, then stored again. A folder-change client event follows
 * when the folder's behavior asks for it. Subclasses supply the classification lookups,
 * simple-task creation and create actions.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Accounts;
using Decisions.ServiceManagement.Task;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// FD needs a parameterless constructor because CreateTask builds an empty FD with new FD(). In
    /// this class FB only supplies its full type name to Create.
    /// </summary>
    public abstract class BaseWorkflowTaskService<FD, FB> : IBaseEntityActivationService, IInitializableService, IInitializable, IWorkflowTaskService<FD>
          where FD : TaskData, new()
          where FB : DefaultTaskFolderBehavior, new()
    {
        /// <summary>
        /// Static fields in a generic class exist once per closed type, so each FD/FB pairing gets
        /// its own Log instance, each named "Tasks".
        /// </summary>
        private static Log log = new Log("Tasks");
        /// <summary>
        /// Used by GetByID, Save, the two setup methods and SetDefaultPermissions, so all of them
        /// read and write folders through the same mapper.
        /// </summary>
        protected ORM<Folder> orm = new ORM<Folder>();

        /// <summary>
        /// These abstract members are the only parts a subclass must write. CreateSimpleTask is
        /// separate from the virtual Create below, and nothing in this class calls it.
        /// </summary>
        public abstract string CreateSimpleTask(AbstractUserContext context, string name, string description, string parentFolderID, FD data);
        public abstract string[] GetRootTaskClassifications(AbstractUserContext context);
        public abstract string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath);
        public abstract bool HasSubClassifications(AbstractUserContext context, string classificationPath);
        public abstract BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext);

        /// <summary>
        /// CreateTask and the members that follow it, up to ExistsFolderByParentIDAndName, only
        /// forward to TaskHelper&lt;FD, FB&gt;. CreateTask always hands the helper a fresh FD, and
        /// it reorders the arguments to name, description, folder ID.
        /// </summary>
        public string CreateTask(AbstractUserContext context, string taskFolderID, string name, string description)
        {
            return TaskHelper<FD, FB>.Create(context, name, description, taskFolderID, new FD());
        }

        public FD GetTaskData(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskData(context, taskFolderID);
        }

        public void SetTaskState(AbstractUserContext context, string taskFolderID, string state)
        {
            TaskHelper<FD, FB>.SetTaskState(context, taskFolderID, state);
        }

        public string CreateTaskWithDates(AbstractUserContext context, string taskFolderID, string name, string description, DateTime? targetDate, DateTime? lateDate, DateTime? dueDate, DateTime? escalateDate)
        {
            return TaskHelper<FD, FB>.CreateTaskWithDates(context, taskFolderID, name, description, targetDate, lateDate, dueDate, escalateDate);
        }

        public void ChangeTaskState(AbstractUserContext context, string taskFolderID, string newState)
        {
            TaskHelper<FD, FB>.ChangeTaskState(context, taskFolderID, newState);
        }

        public string GetTaskState(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskState(context, taskFolderID);
        }

        public TaskContact[] GetTaskContacts(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskContacts(context, taskFolderID);
        }

        public TaskContact[] GetPrimaryTaskContacts(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetPrimaryTaskContacts(context, taskFolderID);
        }

        public TaskIdentifer CreateFullTaskWithCreatorForTask(AbstractUserContext context, TaskCreatorWrapper taskCreatorWrapper)
        {
            // Passes this service to the helper along with the wrapper, so the helper works
            // against this instance rather than a separate one.
            return TaskHelper<FD, FB>.CreateFullTaskWithCreatorForTask(context, taskCreatorWrapper, this);
        }

        public void SaveFolderWithData(AbstractUserContext context, string folderEntityID, FD data)
        {
            TaskHelper<FD, FB>.SaveFolderWithData(context, folderEntityID, data);
        }

        /// <summary>
        /// Virtual, so a subclass can replace how a full task is built. The base version forwards
        /// every argument and this instance to the helper.
        /// </summary>
        public virtual TaskIdentifer CreateFullTask(AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, TaskContact[] otherContacts, string[] assetIDs, FileData[] documents, TitleAndDescription initialComment, FD taskData)
        {
            return TaskHelper<FD, FB>.CreateFullTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs, contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, this);
        }

        public void AddTaskContact(AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary)
        {
            TaskHelper<FD, FB>.AddTaskContact(context, taskFolderID, firstName, lastName, emailAddress, accountID, phone, secondphone, isPrimary);
        }

        public void RemoveTaskContact(AbstractUserContext context, string taskFolderID, string accountID)
        {
            TaskHelper<FD, FB>.RemoveTaskContact(context, taskFolderID, accountID);
        }

        public void SetTaskContactAsPrimary(AbstractUserContext context, string taskFolderID, string accountID)
        {
            TaskHelper<FD, FB>.SetTaskContactAsPrimary(context, taskFolderID, accountID);
        }

        public void SetTaskContactAsNotPrimary(AbstractUserContext context, string taskFolderID, string accountID)
        {
            TaskHelper<FD, FB>.SetTaskContactAsNotPrimary(context, taskFolderID, accountID);
        }

        public void AssociateAssetToTask(AbstractUserContext userContext, string taskId, string assetId)
        {
            TaskHelper<FD, FB>.AssociateAssetToTask(userContext, taskId, assetId);
        }

        public string[] GetTaskClassification(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskClassification(context, taskFolderID);
        }

        public FD FetchData(AbstractUserContext context, string folderEntityID)
        {
            return TaskHelper<FD, FB>.FetchData(context, folderEntityID);
        }

        public void SetTaskClassification(AbstractUserContext context, string taskFolderID, string[] classification)
        {
            TaskHelper<FD, FB>.SetTaskClassification(context, taskFolderID, classification);
        }

        public void SetTaskPriority(AbstractUserContext context, string taskFolderID, string priority)
        {
            TaskHelper<FD, FB>.SetTaskPriority(context, taskFolderID, priority);
        }

        public string GetTaskPriority(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskPriority(context, taskFolderID);
        }

        /// <summary>
        /// Forwards the execution ID unchanged; this class does not check it.
        /// </summary>
        public void SetTestExecutionIdForTask(AbstractUserContext context, string taskFolderId, string testExecutionId)
        {
            TaskHelper<FD, FB>.SetTestExecutionIdForTask(context, taskFolderId, testExecutionId);
        }

        public bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            return TaskHelper<FD, FB>.ExistsFolderByParentIDAndName(userContext, parentFolderId, folderName);
        }
        /// <summary>
        /// Builds a Folder, saves it through Save, and returns the ID the folder has after saving.
        /// A null or empty description and a null data object are skipped, so the Folder keeps
        /// whatever its constructor set for those fields.
        /// </summary>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, FD data)
        {
            var folder = new Folder(name, parentFolderID);
            if (!String.IsNullOrEmpty(description))
            {
                folder.EntityDescription = description;
            }
            if (data != null)
            {
                folder.ExtensionData = data;
            }
            // The full type name of FB is stored on the folder as its behavior type.
            folder.FolderBehaviorType = typeof(FB).FullName;
            Save(context, folder);
            // Read after Save because the setup steps fail unless storing gave the folder an ID.
            return folder.FolderID;
        }

        /// <summary>
        /// Returns null for a null id before the context is checked, so a null id with a null
        /// context does not throw. An id missing from the store also returns null, and no
        /// permission check runs for it.
        /// </summary>
        public Folder GetByID(AbstractUserContext userContext, string id)
        {
            if (id == null)
                return null;
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (!orm.Exists(id))
                return null;

            log.LogDebug(null, String.Format("ensuring that user 'CanView' permission to folder '{0}'", id));
            // Runs before the fetch, so a folder is only read after the CanView check has been
            // made for this context.
            FolderService.EnsureUserContextPermissions(userContext, id, FolderPermission.CanView);

            return orm.Fetch(id);
        }

        /// <summary>
        /// Persists a folder, creating it first when needed. A folder counts as new when it has no
        /// FolderID or its ID is not in the store. A new folder with no parent is set up as a root
        /// folder, and any other new folder is set up as a subfolder.
        /// </summary>
        public void Save(AbstractUserContext userContext, Folder entity)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (entity == null)
                throw new ArgumentNullException("entity");

            // For example, a Folder with FolderID "abc" that the store does not know is still
            // treated as new and goes through setup.
            bool creatingNewFolder = entity.FolderID == null || !orm.Exists(entity.FolderID);
            if (creatingNewFolder)
            {
                if (entity.EntityFolderID == null)
                {
                    log.LogDebug(null, "Creating new root folder");
                    try
                    {
                        SetupRootFolder(userContext, entity);
                    }
                    catch (Exception e)
                    {
                        log.LogError(null, e, "error creating new root folder");
                        // Every failure from setup is wrapped in a plain Exception, including a
                        // FrameworkException that the setup method rethrew unchanged.
                        throw new System.Exception("error creating new root folder", e);
                    }
                }
                else
                {
                    log.LogDebug(null, "Creating new subfolder");
                    try
                    {
                        SetupSubFolder(userContext, entity);
                    }
                    catch (Exception e)
                    {
                        log.LogError(null, e, "error creating new subfolder");
                        throw new System.Exception("error creating new subfolder", e);
                    }
                }
            }
            log.LogDebug(null, "updating folder '{0}'...", entity.FolderID);
            // Runs for both new and existing folders, so a new folder is stored twice: first
            // inside setup to get its ID, then here after its permissions are set.
            orm.Store(entity);

            var iFolderBehavior = entity.GetFolderBehavior();
            // A null behavior, or one that does not return true, means no event is sent.
            bool sendfolderEvent = iFolderBehavior != null && iFolderBehavior.GetSendEventsOnFolderOwnedDataSave() == true;
            if (sendfolderEvent)
            {
                // The event goes to the account of the calling context and carries only the folder
                // ID.
                ClientEventsService.SendEvent(userContext.GetAccount().AccountID, FolderMessage.FolderChangeEventId, new FolderChangedMessage
                {
                    FolderId = entity.FolderID,
                });
            }            
        }

        /// <summary>
        /// Stores the new subfolder, checks that the store gave it an ID, and resolves the caller's
        /// account. It sets default permissions only when the folder does not inherit them.
        /// </summary>
        private void SetupSubFolder(AbstractUserContext userContext, Folder folder)
        {
            log.LogDebug(null, "storing new subfolder '{0}'", folder.EntityName);
            try
            {
                // A FrameworkException passes up unchanged, while any other exception is wrapped
                // with the folder name.
                orm.Store(folder);
            }
            catch (FrameworkException e)
            {
                log.LogError(null, e, string.Format("error storing new subfolder '{0}'", folder.EntityName));
                throw;
            }
            catch (Exception e)
            {
                log.LogError(null, e, string.Format("error storing new subfolder '{0}'", folder.EntityName));
                throw new System.Exception(string.Format("error storing new subfolder '{0}'", folder.EntityName), e);
            }

            // Permissions are keyed by FolderID, so the method stops here when storing did not set
            // one.
            if (folder.FolderID == null)
            {
                log.LogError(null, string.Format("FolderID not set after saving folder '{0}'", folder.EntityName));
                throw new Exception(string.Format("FolderID not set after saving folder '{0}'", folder.EntityName));
            }

            Account account;
            try
            {
                account = userContext.GetAccount();
                // The exception thrown for a null account is caught by the catch below and wrapped
                // again, so it reaches the caller as the inner exception.
                if (account == null)
                    throw new Exception("null account gotten from usercontext");
            }
            catch (Exception e)
            {
                log.LogError(e, "error fetching account from usercontext");
                throw new Exception("error fetching account from usercontext", e);
            }

            // When InheritPermissions is true, no permissions are set here.
            if (folder.InheritPermissions == false)
            {
                log.LogDebug(null, "setting Default Permissions to folder '{0}'", folder.EntityName);
                try
                {
                    SetDefaultPermissions(folder.FolderID, account.AccountID);
                }
                catch (Exception e)
                {
                    log.LogError(null, e, string.Format("error setting Default Permissions to folder '{0}", folder.EntityName));
                    throw new Exception(string.Format("error setting Default Permissions to folder '{0}", folder.EntityName), e);
                }
            }
        }

        /// <summary>
        /// Same steps as SetupSubFolder, except a root folder always gets default permissions,
        /// whatever its InheritPermissions value.
        /// </summary>
        private void SetupRootFolder(AbstractUserContext userContext, Folder folder)
        {
            log.LogDebug(null, "storing new root folder '{0}'", folder.EntityName);
            try
            {
                orm.Store(folder);
            }
            catch (FrameworkException e)
            {
                log.LogError(null, e, string.Format("error storing new root folder '{0}'", folder.EntityName));
                throw;
            }
            catch (Exception e)
            {
                log.LogError(null, e, string.Format("error storing new root folder '{0}'", folder.EntityName));
                throw new System.Exception(string.Format("error storing new root folder '{0}'", folder.EntityName), e);
            }

            if (folder.FolderID == null)
            {
                log.LogError(null, string.Format("FolderID not set after saving folder '{0}'", folder.EntityName));
                throw new Exception(string.Format("FolderID not set after saving folder '{0}'", folder.EntityName));
            }

            Account account;
            try
            {
                account = userContext.GetAccount();
                if (account == null)
                    throw new Exception("null account gotten from usercontext");
            }
            catch (Exception e)
            {
                log.LogError(e, "error fetching account from usercontext");
                throw new Exception("error fetching account from usercontext", e);
            }

            log.LogDebug(null, "setting Default Permissions to folder '{0}'", folder.EntityName);
            try
            {
                SetDefaultPermissions(folder.FolderID, account.AccountID);
            }
            catch (Exception e)
            {
                log.LogError(null, e, string.Format("error setting Default Permissions to folder '{0}", folder.EntityName));
                throw new Exception(string.Format("error setting Default Permissions to folder '{0}", folder.EntityName), e);
            }

        }

        /// <summary>
        /// Reloads the folder from the store by ID rather than using the caller's object, and
        /// throws FolderNotFoundException when it is absent. Every grant below is made with a new
        /// SystemUserContext, not the caller's context.
        /// </summary>
        private void SetDefaultPermissions(string folderId, string creatorId)

        {
            if (folderId == null)
                throw new ArgumentNullException("folderId");

            var folder = orm.Fetch(folderId);
            if (folder == null)
                throw new FolderNotFoundException(String.Format("folder '{0}' was not found", folderId)) { FolderID = folderId };

            // if we just created the root folder then set the creator as the folder owner...with full permissions.
            if (folder.EntityFolderID == null)
            {
                // The creator ID is compared to this exact string. A root folder made by that
                // account gets no explicit grant.
                if (creatorId != "SYSTEM ACCOUNT")
                {
                    FolderService.Instance.SetAccountPermission(new SystemUserContext(), folderId, creatorId, FolderPermission.FullControl);
                }
            }
            else
            {
                // For a subfolder, the folder's behavior decides what is granted. Any behavior
                // value other than the two handled cases leaves the new folder with no permissions
                // set here.
                switch (folder.GetFolderBehavior().PermissionBehavior)
                {
                    case FolderPermissionBehavior.InheritPermissionFromParent:
                        {
                            // The parent must exist in the store. Its access rights are the source
                            // of the copy.
                            if (!orm.Exists(folder.EntityFolderID))
                                throw new FolderNotFoundException(String.Format("parent folder '{0}' was not found", folder.EntityFolderID)) { FolderID = folder.EntityFolderID } ;
                            // copy the permissions of the users and groups in the parent folder
                            foreach (var accountPermission in TorveNor.Utilities.FolderPermissionHelper.FetchAccountFolderAccessRights(folder.EntityFolderID))
                            {
                                // Each account right on the parent is copied to the new folder
                                // with the permission level the helper derives for it. For
                                // example, an account with rights on the parent gets the same
                                // level on the child.
                                FolderService.Instance.SetAccountPermission(new SystemUserContext(), folderId, accountPermission.Account.AccountID, TorveNor.Utilities.FolderPermissionHelper.GetPermission(accountPermission));
                            }
                            foreach (var groupPermission in TorveNor.Utilities.FolderPermissionHelper.FetchGroupFolderAccessRights(folder.EntityFolderID))
                            {
                                // Group rights are copied after account rights, keyed by each
                                // group's ID.
                                FolderService.Instance.SetGroupPermission(new SystemUserContext(), folderId, groupPermission.GroupValue.GroupId, TorveNor.Utilities.FolderPermissionHelper.GetPermission(groupPermission));
                            }
                            break;
                        }
                    // Here only the creator is granted FullControl on the new subfolder. Unlike
                    // the root case, the system account string is not excluded.
                    case FolderPermissionBehavior.OwnerHasFullPermissionsOnFolderCreation:
                        {
                            // set the creator full permissions to this folder
                            FolderService.Instance.SetAccountPermission(new SystemUserContext(), folderId, creatorId, FolderPermission.FullControl);

                        }
                        break;

                    default:
                        break;
                }
            }
        }

        public EntityHeaderData[] GetTasksInFolder(AbstractUserContext userContext, string folderId)
        {
            // A null state is passed on to the helper, which is how all tasks in the folder are
            // requested.
            return GetTasksInFolderWithState(userContext, folderId, null);
        }

        public EntityHeaderData[] GetTasksInFolderWithState(AbstractUserContext userContext, string folderId, string state)
        {
            // The state filter is passed to the helper unchanged.
            return TaskHelper<FD, FB>.GetTasksInFolderWithState(userContext, folderId, state);
        }

        /// <summary>
        /// Does nothing in the base class. A subclass may override it to do setup when the service
        /// is initialized.
        /// </summary>
        public virtual void Initialize()
        {
        }
    }
}
