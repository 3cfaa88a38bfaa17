// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.DefaultFolderBehavior.
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The base of the platform's folder behaviours; each member gives the platform's default, which a behaviour overrides.</summary>
    public class DefaultFolderBehavior : IFolderBehavior
    {
        public virtual FolderPermissionBehavior PermissionBehavior
        {
            get { return FolderPermissionBehavior.InheritParent; }
        }

        public virtual string GetFolderShortTypeName(Folder folder)
        {
            return "Folder";
        }

        public virtual string GetFolderEntityName(Folder folder, string currentName)
        {
            return currentName;
        }

        public virtual string GetFolderEntityDescription(Folder folder, string currentDescription, bool forHeader)
        {
            return currentDescription;
        }

        /// <summary>The type of extension data the folders carry, if any.</summary>
        public virtual Type GetFolderExtensionDataType()
        {
            return null;
        }

        public virtual BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            return proposedActions ?? new BaseActionType[0];
        }

        public virtual BaseActionType[] GetEditActions(AbstractUserContext userContext, IORMEntity entity)
        {
            return new BaseActionType[0];
        }

        public virtual ViewPageData[] GetViewPages(Folder folder)
        {
            return new ViewPageData[0];
        }

        /// <summary>The reports the folder lists (none by default).</summary>
        public virtual DefaultFolderReport[] GetFolderReports(Folder folder)
        {
            return new DefaultFolderReport[0];
        }

        public virtual string GetDefaultPageName(Folder folder)
        {
            return null;
        }

        public virtual DataPair[] GetAdditionalFolderViewData(Folder folder)
        {
            return new DataPair[0];
        }

        public virtual bool IsAdditionalFolderViewDataReadOnly(Folder folder, FolderPermission currentUserPermissions)
        {
            return (currentUserPermissions & FolderPermission.Write) != FolderPermission.Write;
        }

        /// <summary>Stores data that a client sends with the folder's view.</summary>
        public virtual void CommitAdditionalFolderData(Folder folder, DataPair[] data)
        {
        }

        public virtual bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        public virtual bool CanRemoveEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        /// <summary>Runs after an entity in a folder of this behaviour is stored.</summary>
        public virtual void AfterSave(AbstractFolderEntity folderEntity)
        {
        }

        /// <summary>Runs after an entity in a folder of this behaviour is deleted.</summary>
        public virtual void AfterDelete(AbstractFolderEntity folderEntity)
        {
        }

        public virtual bool CanBeUnset()
        {
            return true;
        }

        public virtual bool CanBeSetByUser()
        {
            return true;
        }

        public virtual bool CanChangeNameAndDescription()
        {
            return true;
        }

        public virtual bool? CanBeRootFolder()
        {
            return null;
        }

        public virtual bool? ShowBrowseView()
        {
            return null;
        }

        /// <summary>What the folder's menu entry shows under it.</summary>
        public virtual SubMenuBehavior GetSubMenuBehavior()
        {
            return SubMenuBehavior.Default;
        }

        public virtual bool? ShowInTreeView()
        {
            return null;
        }

        public virtual bool? GetSendEventsOnFolderSave()
        {
            return null;
        }

        public virtual bool? GetSendEventsOnFolderOwnedDataSave()
        {
            return null;
        }

        /// <summary>Runs once a folder has been given this behaviour.</summary>
        public virtual void AfterBehaviorAssigned(Folder folder)
        {
        }

        /// <summary>Runs when a folder is given this behaviour (made with it, or set to it).</summary>
        public virtual void OnBehaviorAssigned(Folder folder)
        {
        }

        /// <summary>The image the portal shows for folders of this behaviour; none by default.</summary>
        public virtual TorveNor.ServiceLayer.Services.Image.ImageInfo GetIcon()
        {
            return null;
        }

        /// <summary>Runs while a folder's state changes, before it is stored.</summary>
        public virtual void OnStateChange(Folder folder, string oldState, string newState)
        {
        }

        /// <summary>Runs once a folder's new state is stored.</summary>
        public virtual void OnStateChangeCompleted(Folder folder, string newState)
        {
        }

        /// <summary>Whether the platform records each state change of the folders.</summary>
        public virtual bool RecordStateChange
        {
            get { return false; }
        }

        public virtual bool CanBeRecent
        {
            get { return true; }
        }

        public virtual bool CanBeFavorites
        {
            get { return true; }
        }

        /// <summary>Whether the folders hold data structures (defined types).</summary>
        public virtual bool ContainsStructures()
        {
            return false;
        }

        protected virtual string GetDefaultCacheConfigurationName()
        {
            return null;
        }

        /// <summary>The cache the entities of a type in these folders are kept in (this stand-in keeps none).</summary>
        protected virtual string GetCacheConfigurationNameForType(Type t)
        {
            return GetDefaultCacheConfigurationName();
        }

        /// <summary>Whether the folders are shown to the current user.</summary>
        public virtual bool IsVisible(Folder folder)
        {
            return true;
        }

        /// <summary>The behaviour's display name.</summary>
        public virtual string FolderBehaviorName
        {
            get { return GetType().Name; }
        }

        public virtual IORMEntity[] ProcessExportEntities(string folderId, IORMEntity[] entities)
        {
            return entities;
        }

        /// <summary>Whether a user may make the folder the portal's default folder.</summary>
        public virtual bool CanBeDefaultFolder
        {
            get { return true; }
        }

        /// <summary>Whether a user may choose the page the folder opens on.</summary>
        public virtual bool CanUserChangeDefaultPage()
        {
            return true;
        }

        /// <summary>The name of the folder's create action where it is not "Add".</summary>
        public virtual string OverrideCreateActionName
        {
            get { return null; }
        }

        /// <summary>The group the folder's actions are shown under in its menu.</summary>
        public virtual string SubMenuGroupName
        {
            get { return null; }
        }
    }
}
