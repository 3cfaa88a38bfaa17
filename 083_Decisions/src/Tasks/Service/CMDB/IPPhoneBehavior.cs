/*
 * Folder behavior for IP phone entities. It adds edit and delete actions according to the current
 * user's CMDB rights, names the type, and builds an HTML description holding the phone number.
 * Editing writes the folder's name and description first and then saves the IPPhone extension data
 * through IPPhoneService.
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
	public class IPPhoneBehavior : AbstractOfficeEquipmentBehavior
	{
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
			Account user = UserContextHolder.GetCurrent().GetAccount();
			// The effective permission for the current user's account is looked up under a system
			// context.
			FolderPermission folderPermissions = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, user.AccountID);
			// Bit test: true only when the PresentInMenu flag is set in the effective permission,
			// whatever other flags are also set.
			bool canModifyAccessRights = (((int)FolderPermission.PresentInMenu) == (((int)FolderPermission.PresentInMenu) & (int)folderPermissions));
			bool canUserEdit = CMDBModuleRight.VerifyCanEdit(user);
			bool canUserDelete = CMDBModuleRight.VerifyCanDelete(user);
			// The extension data is read when any of the three checks passes. Each action is then
			// added only by its own right, so the menu flag alone adds no action.
			if (canModifyAccessRights || canUserEdit || canUserDelete)
			{
				IPPhone data = ((AbstractEntity)folder).GetExtensionData<IPPhone>();
				if (canUserEdit)
					actions.Add(new EditObjectAction(typeof(IPPhone), "Edit IP Phone", "Edits a IP phone data", null, "Edit IP Phone", data, this.EditIPPhone));
				if (canUserDelete)
					actions.Add(new ConfirmAction("Delete IP Phone", "Delete IP Phone", new InvokeServiceMethod(DeleteAsset), "Delete IP Phone", "Are you sure?", UIButton.Delete, UIButton.Cancel));
			}
			return actions.ToArray();
		}

		public override string GetFolderShortTypeName(Folder f)
		{
			return "IP Phone";
		}

		public override Type GetFolderExtensionDataType()
		{
			return typeof(IPPhone);
		}

		public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
		{
			StringBuilder builder = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));
			IPPhone data = ((AbstractEntity)f).GetExtensionData<IPPhone>();
			// The number paragraph is skipped for a null or empty number. HTML-encoding stops
			// characters such as < in the number from becoming markup.
			if (!string.IsNullOrEmpty(data.Number))
			{
				builder.Append("<p><span style=\"font-weight:bold\">Number: </span>");
				builder.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.Number));
				builder.Append("</p>");
			}
			// The closing tags are appended even when no number paragraph was added.
			builder.Append("</body></html>");
			return builder.ToString();
		}

		/// <summary>
		/// Callback for the edit action: obj is the edited IPPhone, and its EntityId picks the
		/// folder to update.
		/// </summary>
		private void EditIPPhone(AbstractUserContext usercontext, object obj)
		{
			IPPhone account = (IPPhone)obj;
			Folder sharedAccount = FolderService.Instance.GetByID(usercontext, account.EntityId);
			sharedAccount.EntityName = account.Name;
			sharedAccount.EntityDescription = account.Description;
			// The folder's name and description are saved before the phone data is saved through
			// the service.
			FolderService.Instance.Save(usercontext, sharedAccount);
			IPPhoneService.Instance.SaveFolderWithData(usercontext, account.EntityId, account);
		}
    }
}
