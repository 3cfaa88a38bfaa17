using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// This behavior handles and informs the system how CellPhone objects
    /// should behave.
    /// </summary>
    public class CellPhoneBehavior : AbstractOfficeEquipmentBehavior
    {
        
        /// <summary>
        /// Builds the action list for a cell phone folder: the base actions always come first, then
        /// Edit and Delete only when the current account holds the matching CMDB module right.
        /// </summary>
        public override BaseActionType[] GetFolderActions(TorveNor.ServiceLayer.Services.Folder.Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> toReturn = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

            Account acc = UserContextHolder.GetCurrent().GetAccount();
            SystemUserContext adminUser = new SystemUserContext();
            // The folder permission lookup runs under a system context, so the current user does
            // not need rights to read permissions in order to learn their own.
            FolderPermission userPermissions = FolderService.Instance.GetAccountEffectivePermission(adminUser, folder.FolderID, acc.AccountID);
            bool canRead = (userPermissions & FolderPermission.Read) == FolderPermission.Read;
            // Edit and delete come from module rights, not folder permissions, so a user with CMDB
            // rights gets these actions even without Read on this folder.
            bool canEdit = CMDBModuleRight.VerifyCanEdit(acc);
            bool canDelete = CMDBModuleRight.VerifyCanDelete(acc);

            // calculate the permissions for the current user and send back the right edit control
            if (canRead || canEdit || canDelete)
            {
                // get the data
                CellPhone data = folder.GetExtensionData<CellPhone>();
                // The edit form opens with the cell phone data loaded from this folder, and
                // EditCellPhone receives the object the client sends back.
                if (canEdit)
                    toReturn.Add(new EditObjectAction(typeof (CellPhone)
                        , "Edit Cell Phone" //the name of the action shown/ referencable in server
                        , "Edits a cell phone data" //Description
                        , null //title
                        , "Edit Cell Phone" //text
                        , data //Current Object passed in
                        , EditCellPhone)); //The method to call once data comes back from the client
                if (canDelete)
                    toReturn.Add(new ConfirmAction("Delete Cell Phone", "Delete Cell Phone", DeleteAsset
                        , "Delete Cell Phone", "Are you sure?", "Delete", "Cancel"));
            }
            return toReturn.ToArray();
        }
        /// <summary>
        /// Get a friendly name to show users.  
        /// </summary>
        /// <param name="f">the folder containing this item</param>
        /// <returns></returns>
        public override string GetFolderShortTypeName(Folder f)
        {
            return "Cell Phone";
        }

        /// <summary>
        /// What class will the Asset be?
        /// </summary>
        /// <returns></returns>
        public override Type GetFolderExtensionDataType()
        {
            return typeof(CellPhone);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            StringBuilder description = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

            // find numbers
            CellPhone loaded = f.GetExtensionData<CellPhone>();
            // The Number paragraph is added only when a number is set; an empty or null number
            // leaves the description as the base text.
            if (!string.IsNullOrEmpty(loaded.Number))
            {
                description.Append("<p><span style=\"font-weight:bold\">Number: </span>");
                // The number is HTML-encoded because it is placed inside markup shown to users.
                description.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(loaded.Number));
                description.Append("</p>");
            }

            // The closing body and html tags are appended here, so anything added to the
            // description must come before this line.
            description.Append("</body></html>");
            return description.ToString();
        }

        private void EditCellPhone(AbstractUserContext usercontext, Object obj)
        {
            // Saves the folder's name and description first, then the cell phone data through
            // CellPhoneService for the same EntityId.
            CellPhone saved = (CellPhone)obj;
            Folder f = FolderService.Instance.GetByID(usercontext, saved.EntityId);
            f.EntityName = saved.Name;
            f.EntityDescription = saved.Description;
            FolderService.Instance.Save(usercontext, f);

            CellPhoneService.Instance.SaveFolderWithData(usercontext, saved.EntityId, saved);
        }
    }
}
