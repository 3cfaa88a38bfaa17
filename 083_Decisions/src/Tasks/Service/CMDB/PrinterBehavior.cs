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
    /// This behavior handles and informs the system how Printer objects
    /// should behave.
    /// </summary>
    public class PrinterBehavior : AbstractPeripheralItemBehavior
    {
        
        /// <summary>
        /// Builds the printer actions: the base actions first, then Edit and Delete, each gated by
        /// the account's CMDB module rights.
        /// </summary>
        public override BaseActionType[] GetFolderActions(TorveNor.ServiceLayer.Services.Folder.Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> toReturn = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            Printer data = folder.GetExtensionData<Printer>();
            Account acc = UserContextHolder.GetCurrent().GetAccount();
            SystemUserContext adminUser = new SystemUserContext();
            // The permission lookup runs as the system user, so it does not depend on the caller's
            // own rights.
            FolderPermission userPermissions = FolderService.Instance.GetAccountEffectivePermission(adminUser, folder.FolderID, acc.AccountID);
            bool canRead = (userPermissions & FolderPermission.Read) == FolderPermission.Read;
            bool canEdit = CMDBModuleRight.VerifyCanEdit(acc);
            bool canDelete = CMDBModuleRight.VerifyCanDelete(acc);

            // calculate the permissions for the current user and send back the right edit control
            if (canRead || canEdit || canDelete)
            {
                // The edit form opens with the printer data loaded at the start of this method.
                if (canEdit)
                    toReturn.Add(new EditObjectAction(typeof (Printer)
                        , "Edit Printer" //the name of the action shown/ referencable in server
                        , "Edits a printer data" //Description
                        , null //title
                        , "Edit Printer" //text
                        , data //Current Object passed in
                        , EditPrinter)); //The method to call once data comes back from the client
                if (canDelete)
                    toReturn.Add(new ConfirmAction("Delete Printer", "Delete Printer", DeleteAsset
                        , "Delete Printer", "Are you sure?", "Delete", "Cancel"));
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
            return "Printer";
        }

        /// <summary>
        /// What class will the Asset be?
        /// </summary>
        /// <returns></returns>
        public override Type GetFolderExtensionDataType()
        {
            return typeof(Printer);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            // No printer fields are added; the base description is only closed with the body and
            // html tags.
            StringBuilder description = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

            Printer loaded = f.GetExtensionData<Printer>();
            description.Append("</body></html>");
            return description.ToString();
        }

        /// <summary>
        /// Saves the folder's name and description, then the printer data through PrinterService.
        /// </summary>
        private void EditPrinter(AbstractUserContext usercontext, Object obj)
        {
            Printer saved = (Printer)obj;
            Folder f = FolderService.Instance.GetByID(usercontext, saved.EntityId);
            f.EntityName = saved.Name;
            f.EntityDescription = saved.Description;
            FolderService.Instance.Save(usercontext, f);

            PrinterService.Instance.SaveFolderWithData(usercontext, saved.EntityId, saved);
        }
    }
}
