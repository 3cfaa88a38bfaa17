/*
 * Folder behavior for monitor entities. It offers edit and delete actions gated by the user's CMDB
 * rights and reports the "Monitor" type name. It describes the folder in HTML with height, width
 * and refresh rate. Editing updates the folder's name and description and then saves the Monitor
 * data through MonitorService.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
	public class MonitorBehavior : AbstractHardwareItemBehavior
	{
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
			Account user = UserContextHolder.GetCurrent().GetAccount();
			FolderPermission folderPermissions = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, user.AccountID);
			// True only when the PresentInMenu bit is present in the account's effective folder
			// permission.
			bool canModifyAccessRights = (((int)FolderPermission.PresentInMenu) == (((int)FolderPermission.PresentInMenu) & (int)folderPermissions));
			bool canUserEdit = CMDBModuleRight.VerifyCanEdit(user);
			bool canUserDelete = CMDBModuleRight.VerifyCanDelete(user);
			// The monitor data is read when any check passes, but each action still needs its own
			// edit or delete right.
			if (canModifyAccessRights || canUserEdit || canUserDelete)
			{
				Monitor data = ((AbstractEntity)folder).GetExtensionData<Monitor>();
				if (canUserEdit)
					actions.Add(new EditObjectAction(typeof(Monitor), "Edit Monitor", "Edits a monitor data", null, "Edit Monitor", data, this.EditMonitor));
				if (canUserDelete)
					actions.Add(new ConfirmAction("Delete Monitor", "Delete Montior", new InvokeServiceMethod(DeleteAsset), "Delete Monitor", "Are you sure?", UIButton.Delete, UIButton.Cancel));
			}
			return actions.ToArray();
		}

		public override string GetFolderShortTypeName(Folder f)
		{
			return "Monitor";
		}

		public override Type GetFolderExtensionDataType()
		{
			return typeof(Monitor);
		}

		public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
		{
			StringBuilder builder = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));
			Monitor data = ((AbstractEntity)f).GetExtensionData<Monitor>();
			// Each value is shown only when above zero, so unset (0) or negative values are left
			// out. For Height 1080, Width 0 and RefreshRate 60, the output gains Height and
			// Refresh rate paragraphs but no Width.
			if (data.Height > 0)
			{
				builder.Append("<p><span style=\"font-weight:bold\">Height: </span>");
				// Integers are written as they are, so no HTML encoding is needed here.
				builder.AppendFormat("<span>{0}</span>", data.Height);
				builder.Append("</p>");
			}
			if (data.Width > 0)
			{
				builder.Append("<p><span style=\"font-weight:bold\">Width: </span>");
				builder.AppendFormat("<span>{0}</span>", data.Width);
				builder.Append("</p>");
			}
			if (data.RefreshRate > 0)
			{
				builder.Append("<p><span style=\"font-weight:bold\">Refresh rate: </span>");
				builder.AppendFormat("<span>{0}</span>", data.RefreshRate);
				builder.Append("</p>");
			}
			// The document is closed whether or not any monitor paragraph was added.
			builder.Append("</body></html>");
			return builder.ToString();
		}

		/// <summary>
		/// Edit callback: copies name and description from the edited Monitor onto its folder and
		/// saves the folder, then saves the monitor data.
		/// </summary>
		private void EditMonitor(AbstractUserContext usercontext, object obj)
		{
			Monitor account = (Monitor)obj;
			Folder sharedAccount = FolderService.Instance.GetByID(usercontext, account.EntityId);
			sharedAccount.EntityName = account.Name;
			sharedAccount.EntityDescription = account.Description;
			FolderService.Instance.Save(usercontext, sharedAccount);
			MonitorService.Instance.SaveFolderWithData(usercontext, account.EntityId, account);
		}
    }
}
