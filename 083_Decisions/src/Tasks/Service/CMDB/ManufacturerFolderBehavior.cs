/*
 * Builds the action list for manufacturer folders. The base behavior's actions are kept, and Add
 * Manufacturer is appended only when the current account's effective permission on the folder
 * includes every Delete bit.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;


namespace Decisions.Tasks.Service.CMDB
{
	public class ManufacturerFolderBehavior : SystemFolderBehavior
	{
		public override BaseActionType[] GetFolderActions(TorveNor.ServiceLayer.Services.Folder.Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			// A null from the base becomes an empty array, so the list constructor never receives
			// null.
			var returnActions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);
			Account account = UserContextHolder.GetCurrent().GetAccount();

			// The current user comes from UserContextHolder rather than a passed context, and the
			// permission lookup itself runs as system.
			FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);
			bool hasDelete = ((int)FolderPermission.Delete & (int)permission) == (int)FolderPermission.Delete;
			if (hasDelete)
			{
				returnActions.Add(new AddEntityAction(typeof(Manufacturer), "Add Manufacturer", "Add new manufacturer", "Add Manufacturer"));
			}

			return returnActions.ToArray();
		}
	}
}
