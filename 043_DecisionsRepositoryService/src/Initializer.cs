/*
 * Sets up the repository at module start and enforces the license check. Initialize creates the
 * shared root, the user-area root and a configuration subfolder under the shared root when they
 * are missing, then brings group permissions up to a minimum. It also registers the repository
 * action factory and seeds the initial version label. Each step checks the current state first, so
 * running it on every start leaves existing folders and labels in place.
 */
using System.Linq;
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Service.Data;

namespace Decisions.Repository.Service
{
    internal class Initializer :
        IInitializable,
        IModuleLicense
    {
        private const string ALL_USERS_GROUP_ID = "ALL USERS GROUP";
        private const string ADMINS_GROUP_ID = "ADMINISTRATORS GROUP";

        /// <summary>
        /// Each module should have this function, even if it does nothing. This settles version upgrade issues in the future.
        /// </summary>
        public void Initialize()
        {
            // Setup runs as the system user, so the folder and permission calls get system rights
            // rather than a signed-in user's.
            AbstractUserContext systemUserContext = new SystemUserContext();
            if (FolderService.Instance.Exists(systemUserContext, RepositoryConstants.ROOT_FOLDER_ID) == false)
                FolderService.Instance.CreateRootFolder(systemUserContext, RepositoryConstants.ROOT_FOLDER_ID, RepositoryConstants.ROOT_FOLDER_NAME, typeof(RepositoryFolderBehavior).FullName);
            if (FolderService.Instance.Exists(systemUserContext, RepositoryConstants.USER_AREA_FOLDER_ID) == false)
                FolderService.Instance.CreateRootFolder(systemUserContext, RepositoryConstants.USER_AREA_FOLDER_ID, RepositoryConstants.USER_AREA_FOLDER_NAME, typeof(UsersRepositoryFolderBehavior).FullName);

            FolderPermission permissions = FolderService.Instance.GetGroupPermission(systemUserContext, RepositoryConstants.USER_AREA_FOLDER_ID, ALL_USERS_GROUP_ID);
            // This is an exact comparison: any value other than List, including one with extra
            // rights, is replaced by List alone.
            if (FolderPermission.List != permissions)
            {
                FolderService.Instance.SetGroupPermission(systemUserContext, RepositoryConstants.USER_AREA_FOLDER_ID, ALL_USERS_GROUP_ID, FolderPermission.List);
            }

            // Created under the shared root, which the earlier step ensures exists.
            if (FolderService.Instance.Exists(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID) == false)
                FolderService.Instance.CreateSubFolder(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID, RepositoryConstants.CONFIGURATION_FOLDER_NAME, typeof(DesignerProjectFolder).FullName, RepositoryConstants.ROOT_FOLDER_ID);
            FolderService.Instance.DisablePermissionInheritance(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID);
            permissions = FolderService.Instance.GetGroupPermission(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID, ADMINS_GROUP_ID);
            // Masks to the required bits. If admins hold only List, the masked value differs from
            // AllPermissions and is reset; bits outside AllPermissions never trigger a reset.
            if (FolderPermission.AllPermissions != (permissions & FolderPermission.AllPermissions))
            {
                FolderService.Instance.SetGroupPermission(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID, ADMINS_GROUP_ID, FolderPermission.AllPermissions);
            }
            permissions = FolderService.Instance.GetGroupPermission(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID, ALL_USERS_GROUP_ID);
            // Only the List bit is required here, so a group holding List plus more keeps its
            // rights, unlike the user-area check.
            if (FolderPermission.List != (FolderPermission.List & permissions))
            {
                FolderService.Instance.SetGroupPermission(systemUserContext, RepositoryConstants.CONFIGURATION_FOLDER_ID, ALL_USERS_GROUP_ID, FolderPermission.List);
            }

            // The repository's check-in and checkout actions are offered on folders and the entities in them.
            EntityActionFactoriesHolder.GetInstance().RegisterObjectForType(typeof(AbstractFolderEntity), new Actions.RepositoryActionFactory());

            // Checked first because VersionLabel.Add throws when the label already exists.
            if (VersionLabel.Exists(RepositoryConstants.INITIAL_VERSION_LABEL) == false)
            {
                VersionLabel.Add(RepositoryConstants.INITIAL_VERSION_LABEL);
            }
        }


        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            // A temporary platform license always passes. Otherwise at least one module license
            // named for the repository or enterprise module is needed, and a null array counts as
            // none.
            if (false == isPlatformOnTempLicense && (moduleLicenses == null || moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("Decisions.Repository") || x.ModuleName.Equals("Decisions.Enterprise")) == null))
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the Decisions Repository Hosting.  Please contact support for a license.");
            }
        }
    }
}
