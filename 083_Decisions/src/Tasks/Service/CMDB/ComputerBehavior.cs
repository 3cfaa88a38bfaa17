/*
 * Controls how a computer asset folder is shown and acted on. GetFolderActions checks the current
 * account's folder and module rights and offers edit and delete actions. The edit action carries
 * the folder's Computer extension data and passes the edited copy to EditComputer. EditComputer
 * copies the name and description onto the folder and saves it, then saves the Computer data
 * through ComputerService. GetFolderEntityDescription builds HTML from the same extension data.
 */
#region

using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

#endregion

namespace Decisions.Tasks.Service.CMDB
{
    public class ComputerBehavior : AbstractHardwareItemBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions,
                                                          EntityActionType[] types)
        {
            // Starts from the base class's actions, so the computer-specific ones are appended
            // after them.
            var actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types));
            var account = UserContextHolder.GetCurrent().GetAccount();
            // Effective permission is looked up under a SystemUserContext for the current account,
            // not under the context that asked for the actions.
            var rights = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID,
                                                                              account.AccountID);

            // Keeps only the Write bit of the rights. Any rights that include it compare equal and
            // give true; rights without it mask to zero and give false.
            var canUpdateConfiguration = ((FolderPermission.Write == (FolderPermission.Write & rights)));
            var canEditCMDBAssets = CMDBModuleRight.VerifyCanEdit(account);
            var canDeleteCMDBAssets = CMDBModuleRight.VerifyCanDelete(account);

            // Folder write permission alone opens this block but adds no action, since each action
            // below needs its own module right.
            if (canUpdateConfiguration || canEditCMDBAssets || canDeleteCMDBAssets)
            {
                // The extension data becomes the object the edit form starts from and later hands
                // to EditComputer.
                var computerObj = folder.GetExtensionData<Computer>();
                if (canEditCMDBAssets)
                    actions.Add(new EditObjectAction(typeof (Computer), "Edit Computer",
                                                     "Edits a computer data",
                                                     null, "Edit Computer", computerObj, EditComputer));

                // The confirm action asks before the inherited DeleteAsset runs.
                if (canDeleteCMDBAssets)
                    actions.Add(new ConfirmAction("Delete Computer",
                                                  "Delete Computer",
                                                  DeleteAsset,
                                                  "Delete Computer",
                                                  "Are you sure?", "Delete", "Cancel"));
            }
            return actions.ToArray();
        }


        public override string GetFolderShortTypeName(Folder f)
        {
            return "Computer";
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof (Computer);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            // Appends to the base description, then closes the page with the body and html end
            // tags.
            var ret = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

            var obj = f.GetExtensionData<Computer>();
            // Each field adds one bold-labelled paragraph only when present, with its value
            // HTML-encoded. With Domain "corp" and an empty OperatingSystem, only the Domain
            // paragraph appears.
            if (obj.Type != null)
            {
                ret.Append("<p><span style=\"font-weight:bold\">Computer Type: </span>");
                ret.AppendFormat("<span>{0}</span>", WebUtility.HtmlEncode(obj.Type.EntityName));
                ret.AppendLine("</p>");
            }

            // A flag with no value, so only the label is written.
            if (obj.IsVirtualInstance)
                ret.Append("<p><span style=\"font-weight:bold\">Virtual Instance</span></p>");

            if (!String.IsNullOrEmpty(obj.Domain))
            {
                ret.Append("<p><span style=\"font-weight:bold\">Domain: </span>");
                ret.AppendFormat("<span>{0}</span>", WebUtility.HtmlEncode(obj.Domain));
                ret.AppendLine("</p>");
            }

            if (!String.IsNullOrEmpty(obj.OperatingSystem))
            {
                ret.Append("<p><span style=\"font-weight:bold\">Operating System: </span>");
                ret.AppendFormat("<span>{0}</span>", WebUtility.HtmlEncode(obj.OperatingSystem));
                ret.AppendLine("</p>");
            }

            if (!String.IsNullOrEmpty(obj.Version))
            {
                ret.Append("<p><span style=\"font-weight:bold\">Version: </span>");
                ret.AppendFormat("<span>{0}</span>", WebUtility.HtmlEncode(obj.Version));
                ret.AppendLine("</p>");
            }

            ret.Append("</body></html>");

            return ret.ToString();
        }

        /// <summary>
        /// Saves an edited Computer in two steps keyed by its entity id: first the folder name and
        /// description so the folder matches the data, then the extension data.
        /// </summary>
        private void EditComputer(AbstractUserContext usercontext, Object obj)
        {
            var computerObj = (Computer) obj;
            var folder = FolderService.Instance.GetByID(usercontext, computerObj.EntityId);
            // A missing folder stops the edit before anything is saved.
            if (folder == null)
                throw new Exception("could not find folder " + computerObj.EntityId);
            folder.EntityName = computerObj.Name;
            folder.EntityDescription = computerObj.Description;
            FolderService.Instance.Save(usercontext, folder);
            ComputerService.Instance.SaveFolderWithData(usercontext, computerObj.EntityId, computerObj);
        }
    }
}
