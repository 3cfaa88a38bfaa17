using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.Runtime.Serialization;
using Decisions.ServiceManagement.Forum;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.ServiceManagement
{
    /// <summary>
    /// This is used to modify task behaviors
    /// </summary>
    [ORMEntity("task_manager_settings")]
    [DataContract]
    public class TaskManagerSettings : AbstractModuleSettings, IInitializable
    {
        /// <summary>
        /// Sets the entity name under which this settings object is shown.
        /// </summary>
        public TaskManagerSettings()
            : base()
        {
            this.EntityName = "Task Settings";
        }

        /// <summary>
        /// Indicates if the "Full" create method should be shown from the context menu.
        /// </summary>
        [PropertyClassification("Basic Task Settings")]
        public bool ShowFullCreateAction
        {
            get { return showFullCreateAction; }
            set { showFullCreateAction = value; }
        }
        /// <summary>
        /// Only the private fields carry ORMField, so these fields are what is saved; the public
        /// properties only wrap them.
        /// </summary>
        [ORMField()]
        private bool showFullCreateAction = false;

        /// <summary>
        /// Indicates if the "Quick" create method should be shown from the context menu.
        /// </summary>
        [PropertyClassification("Basic Task Settings")]
        public bool ShowQuickCreateAction
        {
            get { return showQuickCreateAction; }
            set { showQuickCreateAction = value; }
        }
        [ORMField()]
        private bool showQuickCreateAction = true;


        /// <summary>
        /// Indicates if the "Multiple" create method should be shown from the context menu.
        /// </summary>
        [PropertyClassification("Basic Task Settings")]
        public bool ShowMultipleCreateAction
        {
            get { return showMultipleCreateAction; }
            set { showMultipleCreateAction = value; }
        }
        [ORMField()]
        private bool showMultipleCreateAction = true;

        /// <summary>
        /// The prefix used when creating tasks.
        /// </summary>
        [PropertyClassification("Basic Task Settings")]
        public string PrefixForTaskCreation
        {
            get { return prefixForTaskCreation; }
            set { prefixForTaskCreation = value; }
        }
        [ORMField()]
        private string prefixForTaskCreation = "T";


        /// <summary>
        /// Editing is offered only to accounts that may create an administrator on this folder;
        /// every other account gets an empty action list, not null.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // Anyone who can create an adminstrator can edit
            if(FolderPermissionHelper.VerifyAccountPermission(EntityFolderID, userContext.GetAccount(), FolderPermission.CreateAdministrator))
            {
                return new BaseActionType[]
                {
                    new EditEntityAction(typeof(TaskManagerSettings), "Edit", "Edits the task manager settings object")
                    {
                        IsDefaultGridAction = true
                    }
                }; 
            }
            return new BaseActionType[]{};
       
        }

        /// <summary>
        /// Loading the settings first makes sure a settings record exists; then the forum system
        /// folder is created under the applications folder only when it is missing, so running this
        /// again makes no duplicate.
        /// </summary>
        public void Initialize()
        {

            ModuleSettingsAccessor<TaskManagerSettings>.GetSettings();
            // Folder lookups and creation run as the system user, not as any signed-in account.
            var systemUser = new SystemUserContext();

            var forum = FolderService.Instance.GetByID(systemUser, "FORUM.SYSTEM.FOLDER");
            if (forum == null)
            {
                FolderService.Instance.CreateSubFolder(systemUser, "FORUM.SYSTEM.FOLDER", "Forum", typeof(ForumFolderBehavior).FullName, "APPLICATIONS FOLDER");
            }
        }
    }
}
