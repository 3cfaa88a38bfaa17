/*
 * Runs module start-up. It creates the repository root folder and the app store settings folder if
 * they are absent, adds the repository contact type if absent, and registers the repository action
 * factory for folder entities and globally. Last, it drops the obsolete repository_settings table
 * once no server row remains. Each step checks before it creates anything, so a repeated
 * Initialize leaves existing data as it is.
 */
using Decisions.DesignerRepository.Client.Actions;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.DesignerRepository.Client
{
    class Initializer : IInitializable
    {
        public void Initialize()
        {
            AddRootFolder();
            AddRepositoryContactType();
            // Two separate factory instances are registered: one as the action source for
            // AbstractFolderEntity objects and one as a global action factory.
            EntityActionFactoriesHolder.GetInstance().RegisterObjectForType(typeof(AbstractFolderEntity), new DesignerRepositoryActionFactory());
            GlobalActions.GetInstance().RegisterActionFactory(new DesignerRepositoryActionFactory());
            DeleteObsoleteSettings();
        }

        /// <summary>
        /// Looks up the contact type by its fixed id and saves a new one, marked as requiring a
        /// password, only when the lookup returns null.
        /// </summary>
        void AddRepositoryContactType()
        {
            SystemUserContext context = new SystemUserContext();
            OtherContactType repositoryType = OtherContactTypeService.Instance.GetByID(new SystemUserContext(), ClientRepositoryConstants.REPOSITORY_CONTACT_TYPE_ID);
            if (repositoryType == null)
            {
                repositoryType = new OtherContactType()
                {
                    OtherContactTypeId = ClientRepositoryConstants.REPOSITORY_CONTACT_TYPE_ID,
                    EntityName = "Decisions Repository",
                    RequiresPassword = true
                };

                OtherContactTypeService.Instance.Save(context, repositoryType);
            }
        }

        /// <summary>
        /// Creates each system folder only when FolderService reports no folder with its fixed id.
        /// The root gets RepositoryFolderBehavior and the settings folder gets
        /// ApplicationStoresFolderBehavior, each named by full type name.
        /// </summary>
        void AddRootFolder()
        {
            SystemUserContext context = new SystemUserContext();
            if (!FolderService.Instance.Exists(context, ClientRepositoryConstants.ROOT_FOLDER_ID))
            {
                FolderService.Instance.CreateSubFolder(context, ClientRepositoryConstants.ROOT_FOLDER_ID, ClientRepositoryConstants.ROOT_FOLDER_NAME, typeof(RepositoryFolderBehavior).FullName, "FLOW MANAGEMENT FOLDER");
            }
            if (!FolderService.Instance.Exists(context, ClientRepositoryConstants.APPLICATION_STORAGE_DATA_FOLDER_ID))
            {
                FolderService.Instance.CreateSubFolder(context, ClientRepositoryConstants.APPLICATION_STORAGE_DATA_FOLDER_ID, "App Store Settings", typeof(TorveNor.ServiceLayer.Services.DesignerRepository.ApplicationStoresFolderBehavior).FullName, "SETTINGS_SYSTEM_FOLDER");
            }
        }

        /// <summary>
        /// Returns true for the root id itself, or for any folder that FolderParentXref reports as
        /// having the root as parent. A null id returns false without a lookup.
        /// </summary>
        internal static bool IsRepositoryFolder(string folderId)
        {
            if(folderId != null)
            {
                if (FolderParentXref.IsParent(ClientRepositoryConstants.ROOT_FOLDER_ID, folderId) || folderId == ClientRepositoryConstants.ROOT_FOLDER_ID)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rows are deleted before the table is dropped; the check keeps this a no-op once the
        /// table is gone. The repository client module and the repository server keep their
        /// RepositorySettings in a table of the same name: while it holds their row, it stays.
        /// </summary>
        private void DeleteObsoleteSettings()
        {
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExistInSchema(DynamicORM.ConnectionString, "repository_settings", "")
                && new DynamicORM().RunQueryForCount(new SimpleSelectStatement("repository_settings", new AndWhereSet(new FieldWhereCondition("module_settings_id", QueryMatchType.Equals, "Decisions.Repository.Service.RepositorySettings")))) == 0)
            {
                // With no where set, this delete targets every row of the table before the table
                // itself is removed.
                DeleteStatement delete = new DeleteStatement()
                {
                    TableName="repository_settings"
                };
                DynamicORM orm = new DynamicORM();
                orm.RunUpdateQuery(delete);
                DynamicORM.DatabaseDriver.DeleteTable(DynamicORM.ConnectionString, "repository_settings");
            }
        }
    }
}
