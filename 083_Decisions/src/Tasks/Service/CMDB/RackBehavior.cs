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
    /// This behavior handles and informs the system how Rack objects
    /// should behave.
    /// </summary>
    public class RackBehavior : AbstractPeripheralItemBehavior
    {
        
        /// <summary>
        /// Builds the rack actions: the base actions first, then Edit and Delete, each gated by
        /// CMDB module rights.
        /// </summary>
        public override BaseActionType[] GetFolderActions(TorveNor.ServiceLayer.Services.Folder.Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> toReturn = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

            Account acc = UserContextHolder.GetCurrent().GetAccount();
            SystemUserContext adminUser = new SystemUserContext();
            // Reads the effective folder permission under a system context, so the current user's
            // own rights do not limit the lookup.
            FolderPermission userPermissions = FolderService.Instance.GetAccountEffectivePermission(adminUser, folder.FolderID, acc.AccountID);
            bool canRead = (userPermissions & FolderPermission.Read) == FolderPermission.Read;


            Rack data = folder.GetExtensionData<Rack>();


            // Edit and delete rights do not depend on folder Read, so either right alone is enough
            // to show its action.
            bool canEdit = CMDBModuleRight.VerifyCanEdit(acc);
            bool canDelete = CMDBModuleRight.VerifyCanDelete(acc);

            // calculate the permissions for the current user and send back the right edit control
            if (canRead || canEdit || canDelete)
            {
                if (canEdit)
                    toReturn.Add(new EditObjectAction(typeof (Rack)
                        , "Edit Rack" //the name of the action shown/ referencable in server
                        , "Edits a rack data" //Description
                        , null //title
                        , "Edit Rack" //text
                        , data //Current Object passed in
                        , EditRack)); //The method to call once data comes back from the client
                if (canDelete)
                    toReturn.Add(new ConfirmAction("Delete Rack", "Delete Rack", DeleteAsset
                        , "Delete Rack", "Are you sure?", "Delete", "Cancel"));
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
            return "Rack";
        }


        /// <summary>
        /// What class will the Asset be?
        /// </summary>
        /// <returns></returns>
        public override Type GetFolderExtensionDataType()
        {
            return typeof(Rack);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            StringBuilder description = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

            // No rack fields are added; the base text is only closed with the body and html tags.
            Rack loaded = f.GetExtensionData<Rack>();
            description.Append("</body></html>");
            return description.ToString();
        }

        /// <summary>
        /// Saves the folder's name and description, then the rack data through RackService.
        /// </summary>
        private void EditRack(AbstractUserContext usercontext, Object obj)
        {
            Rack saved = (Rack)obj;
            Folder f = FolderService.Instance.GetByID(usercontext, saved.EntityId);
            f.EntityName = saved.Name;
            f.EntityDescription = saved.Description;
            FolderService.Instance.Save(usercontext, f);

            RackService.Instance.SaveFolderWithData(usercontext, saved.EntityId, saved);
        }
    }
}
