/*
 * Governs a system folder that holds application store folders: it accepts only child folders
 * using the application store behavior, plus access-right entries, and lets anything be removed.
 * It cannot be a root folder, and only specified groups can access it. Create hands new store data
 * on to the application store service.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public class ApplicationsFolderBehavior : SystemFolderBehavior
    {
        public const string HOSTING_MODULES_FOLDER_ID = "SYSTEM/APPLICATIONS";
        public const string HOSTING_MODULES_FOLDER_NAME="Modules";
        public ApplicationsFolderBehavior()
        {

        }
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            if (folderEntity == null) {
                throw new ArgumentNullException(nameof(folderEntity));
            }
            // The behavior type is matched by exact full type name, so a folder with any other
            // behavior is refused.
            if (folderEntity is Folder && (folderEntity as Folder).FolderBehaviorType == typeof(ApplicationStoreFolderBehavior).FullName)
                return true;
            else if (folderEntity is AbstractFolderAccessRight)
                return true;
            return false;
        }
        public override bool CanRemoveEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }
        public void Create(AbstractUserContext userContext, object newInstance)
        {
            // A non-null instance of another type makes this cast throw InvalidCastException,
            // while null passes through as null.
            ApplicationStoreData newData = (ApplicationStoreData)newInstance;
            ApplicationStoreService.Instance.CreateAppStoreItem(userContext, newData);
        }
        public override bool? CanBeRootFolder()
        {
            // Returning false rather than null explicitly refuses root placement.
            return false;
        }
        public override FolderPermissionBehavior PermissionBehavior
        {
            get
            {
                return FolderPermissionBehavior.SpecifiedGroupsCanAccess;
            }
        }
    }
}
