/*
 * Governs a folder of SLA definitions and access rights that cannot be unset or be a root, and
 * that shows a browse view; its actions come from the current account's effective permission bits
 * on the folder.
 */
using System.Collections.Generic;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition
{
	public class SLADefinitionsFolderBehavior : DefaultFolderBehavior
	{
		public override FolderPermissionBehavior PermissionBehavior
		{
			get { return FolderPermissionBehavior.CanGrantPermissionsToAccess; }
		}
		public override bool CanBeUnset()
		{
			return false;
		}
		public override bool? CanBeRootFolder()
		{
			return false;
		}
		public override bool? ShowBrowseView()
		{
			return true;
		}
		public override bool CanAddEntity(AbstractFolderEntity folderEntity)
		{
			// Subclasses also match; null or any other type is rejected.
			if (folderEntity is SLADefinition || folderEntity is AbstractFolderAccessRight)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// proposedActions and types are ignored, so the result may be empty.
		/// </summary>
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			List<BaseActionType> actions = new List<BaseActionType>();
			Account account = UserContextHolder.GetCurrent().GetAccount();
			// Looked up under a SystemUserContext, not the caller's context.
			FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(
				new SystemUserContext(), folder.FolderID, account.AccountID);

			// Each flag needs its bit set: a permission of 66 sets both, while 64 alone sets only
			// addFactAllowed.
			bool addFactAllowed = 64 == (64 & (int)permission);
			bool viewAllowed = 2 == (2 & (int)permission);

			if (addFactAllowed)
				actions.Add(
					new AddEntityAction(
						typeof (SLADefinition),
						"Add SLA Definition",
						"Adds a SLA Definition",
						"Add SLA Definition"
						));

			// This is the default grid action; it refreshes only itself and is unavailable for
			// group selections.
			if (viewAllowed)
				actions.Add(new NavigateToFolderAction(
					"Go To " + folder.EntityName,
					"Goes to selected folder",
					null,
					folder.FolderID
					) { RefreshScope = ActionRefreshScope.Self, IsDefaultGridAction = true, AllowGroupActions = false});

			return actions.ToArray();
		}
	}
}
