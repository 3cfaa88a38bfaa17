/*
 * Governs the system Applications folder. The only entities it accepts are folders whose behavior
 * is ApplicationStoreFolderBehavior and access-right entries, and it lets any entity be removed.
 * Its add action opens the editor on a blank ApplicationStoreData tied to the folder and, on save,
 * hands the result to ApplicationStoreService.CreateAppStoreItem. It cannot be a root folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public class ApplicationsFolderBehavior : SystemFolderBehavior
	{
		public const string APPLICATIONS_FOLDER_ID = "SYSTEM/APPLICATIONS";
		public const string APPLICATIONS_FOLDER_NAME = "Applications";
		public override bool CanAddEntity(AbstractFolderEntity folderEntity)
		{
			// A null entity throws instead of being refused.
			if (folderEntity == null)
			{
				throw new ArgumentNullException("folderEntity");
			}
			else if (folderEntity is Folder && (folderEntity as Folder).FolderBehaviorType == typeof(ApplicationStoreFolderBehavior).FullName)
				return true;
			else if (folderEntity is AbstractFolderAccessRight)
				return true;
			else
				return false;
		}
		
		public override bool CanRemoveEntity(AbstractFolderEntity folderEntity)
		{
			return true;
		}

		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			// The base may return null, so an empty array keeps the add action from failing.
			List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);

			// The proposed instance already carries this folder's id, so the saved item records
			// its owning folder.
			actions.Add(new EditObjectAction(typeof(ApplicationStoreData), 
				"Application Store Item", "Creates new ApplicationStoreData", 
				"Add", "Add ApplicationStore", 
				new ApplicationStoreData(folder.FolderID), Create) { ActionAddsType = typeof(ApplicationStoreData) });

			return actions.ToArray();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for anything other than ApplicationStoreData.
		/// </summary>
		public void Create(AbstractUserContext userContext, object newInstance)
		{
			ApplicationStoreData data = (ApplicationStoreData)newInstance;
			ApplicationStoreService.Instance.CreateAppStoreItem(userContext, data);
		}

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override FolderPermissionBehavior PermissionBehavior
        {
            get { return FolderPermissionBehavior.AnyChildren; }
        }
	}
}
