/*
 * Controls how a fixture asset folder is shown and acted on. GetFolderActions offers edit and
 * delete based on the current account's module rights. The edit action carries the folder's
 * Fixture extension data and hands the edited copy to EditFixture. EditFixture saves the folder
 * name and description, then the data through FixtureService. The description adds no fixture
 * fields of its own.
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
    public class FixtureBehavior : AbstractFurnitureAndFixturesItemBehavior
    {

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));

            var account = UserContextHolder.GetCurrent().GetAccount();
                // Rights come from a lookup under a SystemUserContext for the current account.
                var rights = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(),
                    folder.FolderID, account.AccountID);

            // True only when the Write bit is set in the effective rights.
            bool canUpdateConfiguration = (FolderPermission.Write == (FolderPermission.Write & rights));
            bool canEditCMDBAssets = CMDBModuleRight.VerifyCanEdit(account);
            bool canDeleteCMDBAssets = CMDBModuleRight.VerifyCanDelete(account);

            // Write permission on the folder opens this block but adds nothing by itself; edit and
            // delete each need their module right.
            if (canUpdateConfiguration || canEditCMDBAssets || canDeleteCMDBAssets)
            {
                var obj = folder.GetExtensionData<Fixture>();
                if (canEditCMDBAssets)
                    actions.Add(new EditObjectAction(typeof(Fixture), "Edit Fixture",
                                                     "Edits a fixture data",
                                                     null, "Edit Fixture", obj, EditFixture));

                // Deletion goes through a confirmation before the inherited DeleteAsset runs.
                if (canDeleteCMDBAssets)
                    actions.Add(new ConfirmAction("Delete Fixture",
                                                  "Delete Fixture",
                                                  DeleteAsset,
                                                  "Delete Fixture",
                                                  "Are you sure?", "Delete", "Cancel"));
            }
            return actions.ToArray();
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Fixture";
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof (Fixture);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            StringBuilder ret = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

            Fixture obj = f.GetExtensionData<Fixture>();
        

            // Closes the page begun by the base description with body and html end tags.
            ret.Append("</body></html>");

            return ret.ToString();
        }

        /// <summary>
        /// The folder name and description are updated and saved before the extension data, and
        /// both are keyed by the fixture's entity id.
        /// </summary>
        private void EditFixture(AbstractUserContext usercontext, Object obj)
        {
            var fixtureObj = (Fixture) obj;
            var folder = FolderService.Instance.GetByID(usercontext, fixtureObj.EntityId);
            folder.EntityName = fixtureObj.Name;
            folder.EntityDescription = fixtureObj.Description;
            FolderService.Instance.Save(usercontext, folder);
            FixtureService.Instance.SaveFolderWithData(usercontext, fixtureObj.EntityId, fixtureObj);
        }
    }

}
