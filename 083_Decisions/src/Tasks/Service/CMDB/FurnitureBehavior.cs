/*
 * Controls how a furniture asset folder is shown and acted on. GetFolderActions reads the folder's
 * Furniture extension data and checks the current account's folder and module rights. It then
 * offers an edit action carrying that data and a delete that asks for confirmation. EditFurniture
 * saves the edited name and description to the folder, then saves the data through
 * FurnitureService. The description adds no furniture fields.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

#endregion
namespace Decisions.Tasks.Service.CMDB
{
    public class FurnitureBehavior : AbstractFurnitureAndFixturesItemBehavior
    {

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

            // Read before any permission check; within this method it is used only as the edit
            // form's starting object.
            Furniture obj = folder.GetExtensionData<Furniture>();
            var account = UserContextHolder.GetCurrent().GetAccount();
                // Effective rights are looked up under a SystemUserContext for the current
                // account.
                var rights = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(),
                    folder.FolderID, account.AccountID);

            // Masks the Write bit, so this is true only when that bit is set.
            bool canUpdateConfiguration = (FolderPermission.Write == (FolderPermission.Write & rights));
            bool canEditCMDBAssets = CMDBModuleRight.VerifyCanEdit(account);
            bool canDeleteCMDBAssets = CMDBModuleRight.VerifyCanDelete(account);
            // Folder write permission alone enters the block without adding an action.
            if (canUpdateConfiguration || canEditCMDBAssets || canDeleteCMDBAssets)
            {
                if (canEditCMDBAssets)
                    actions.Add(new EditObjectAction(typeof(Furniture), "Edit Furniture",
                                                     "Edits a furniture data",
                                                     null, "Edit Furniture", obj, EditFurniture));

                // Confirmation comes before the inherited DeleteAsset runs.
                if (canDeleteCMDBAssets)
                    actions.Add(new ConfirmAction("Delete Furniture",
                                                  "Delete Furniture",
                                                  DeleteAsset,
                                                  "Delete Furniture",
                                                  "Are you sure?", "Delete", "Cancel"));
            }
            return actions.ToArray();
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Furniture";
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof (Furniture);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            StringBuilder ret = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

            Furniture obj = f.GetExtensionData<Furniture>();
  
            // Closes the base page with body and html end tags.
            ret.Append("</body></html>");

            return ret.ToString();
        }

        /// <summary>
        /// Two saves keyed by the same entity id: the folder name and description first, then the
        /// extension data.
        /// </summary>
        private void EditFurniture(AbstractUserContext usercontext, Object obj)
        {
            var furnitureObj = (Furniture) obj;
            var folder = FolderService.Instance.GetByID(usercontext, furnitureObj.EntityId);
            folder.EntityName = furnitureObj.Name;
            folder.EntityDescription = furnitureObj.Description;
            FolderService.Instance.Save(usercontext, folder);
            FurnitureService.Instance.SaveFolderWithData(usercontext, furnitureObj.EntityId, furnitureObj);
        }
    }

}
