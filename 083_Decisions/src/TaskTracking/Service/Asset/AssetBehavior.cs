/*
 * Gives asset folders their behavior: which view pages and actions they offer, what data their
 * views receive, how their HTML description is built, and how edits, deletes and posted data are
 * saved. Asset fields live in AssetData, which is attached to the folder as extension data and
 * read with GetExtensionData, so every method reads and writes through that object. Editing
 * updates both the folder's name and description and the AssetData record, which keeps the two in
 * step. The actions offered depend on the current account's folder permission and CMDB module
 * rights, checked each time GetFolderActions runs.
 */
using Decisions.Tasks.Service.CMDB;
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Linq;

namespace Decisions.TaskTracking.Service.Asset
{
    public class AssetBehavior : DefaultFolderBehavior
    {
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            // The base pages are kept. A null result from the base counts as an empty list, so the
            // extra page can still be appended.
            List<ViewPageData> vpds = new List<ViewPageData>(base.GetViewPages(folder) ?? new ViewPageData[0]);

            // The page registration is looked up by a fixed ID under the system context. When no
            // registration is found, no Asset View page is added and only the base pages are
            // returned.
            ElementRegistration webPage = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(),
                "bf5cbffb-2026-4b62-9cab-96fd48ed2ee8");
            if (webPage != null)
                vpds.Add(
                    new SilverlightPortalPage { ConfigurationStorageID = webPage.ComponentRegistrationId, ViewPageName = "Asset View" });

            return vpds.ToArray();
        }
        
        public override bool RecordStateChange
        {
            get { return true; }
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // Only yes/no, navigate, select and browse actions are kept from the proposed list.
            // Every other proposed action is dropped, and the edit, delete and add actions are
            // built below instead.
            List<BaseActionType> result = new List<BaseActionType>(proposedActions.Where(action => action is YesNoAction || action is NavigateToFolderAction 
                || action is SelectEntityAction || action is EntityBrowseAction));

            AssetData assetData = folder.GetExtensionData<AssetData>();

            Account account = UserContextHolder.GetCurrent().GetAccount();

            // The permission lookup runs under the system context, but for the current account's
            // ID.
            FolderPermission p = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);

            // Tests that every bit of FolderModify is set in p. If p holds FolderModify plus other
            // flags, the AND leaves exactly FolderModify and the test is true; if p lacks it,
            // those bits are cleared and the test is false.
            bool hasModifyPermission = ((int)FolderPermission.FolderModify == (((int)FolderPermission.FolderModify) & ((int)p)));
            bool canEdit = CMDBModuleRight.VerifyCanEdit(account);
            bool canDelete = CMDBModuleRight.VerifyCanDelete(account);

            // Modify permission alone passes this gate but adds nothing, because each action below
            // also needs canEdit or canDelete.
            if (hasModifyPermission || canEdit || canDelete)
            {
                // Always true when this class's own GetFolderShortTypeName is used, since that
                // method returns "Asset". A subclass that overrides it can skip the edit and
                // delete actions.
                if (GetFolderShortTypeName(folder) == "Asset")
                {
                    if (canEdit)
                    {
                        // The edit action opens the folder's current AssetData and passes the
                        // edited object to EditAssetData.
                        result.Add(new EditObjectAction(typeof (AssetData), "Edit Asset",
                            "Edits an asset data", null, "Edit Asset", assetData, EditAssetData));
                    }
                    // DeleteAsset runs only after the user confirms the prompt.
                    if (canDelete) result.Add(new ConfirmAction("Delete Asset", "Delete Asset", DeleteAsset, "Delete Asset", "Are you sure?", "Delete", "Cancel"));
                }

                if (canEdit)
                {
                    // Adding a scheduled service needs only the edit right and does not depend on
                    // the asset type check above.
                    result.Add(new AddEntityAction(typeof(ScheduledService), "Add Scheduled Service", "Allows you to add a schedule for service on this asset.", "Add Scheduled Service"));
                }
            }
            return result.ToArray();
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Asset";
        }

        public override DataPair[] GetAdditionalFolderViewData(Folder f)
        {
            // The base pairs come first, and the asset pairs are appended after them.
            List<DataPair> dataPairs = new List<DataPair>(base.GetAdditionalFolderViewData(f));
            // Any exception while gathering asset pairs is swallowed. The method then returns the
            // base pairs plus whatever asset pairs were added before the failure.
            try
            {
                AssetData ad = f.GetExtensionData<AssetData>();
                // When the folder has no AssetData, only the base pairs are returned.
                if (ad != null)
                {
                    var statuses = AssetService.Instance.GetAssetStatuses(new SystemUserContext());
                    dataPairs.Add(new DataPair("AllAssetStatus", statuses));
                    dataPairs.Add(new DataPair("Name", ad.Name));
                    dataPairs.Add(new DataPair("Description", ad.Description));
                    // The AssignedToAccount pair appears only when an account ID is set. It holds
                    // the account's email, or an empty string when the ID matches no account.
                    if (ad.AssignedToAccount != null)
                    {
                        Account a = AccountService.Instance.GetByID(new SystemUserContext(),ad.AssignedToAccount);
                        dataPairs.Add(new DataPair("AssignedToAccount", a == null? string.Empty: a.EmailAddress));
                    }
                    dataPairs.Add(new DataPair("CreatedOn", f.CreatedOnDate));
                    dataPairs.Add(new DataPair("LastModified", f.ModifiedDate));
                    dataPairs.Add(new DataPair("DepartmentName", ad.DepartmentName));
                    // TypeName and FullTypeName come from the runtime type, so a subclass of
                    // AssetData reports its own names.
                    dataPairs.Add(new DataPair("TypeName", ad.GetType().Name));
                    dataPairs.Add(new DataPair("FullTypeName", ad.GetType().FullName));
                    dataPairs.Add(new DataPair("InstalledDate", ad.InstalledDate));
                    dataPairs.Add(new DataPair("IsPurchased", ad.IsPurchased));
                    dataPairs.Add(new DataPair("LeaseName", ad.LeaseName));
                    dataPairs.Add(new DataPair("ContractName", ad.ContractName));
                    dataPairs.Add(new DataPair("LocationName", ad.LocationName));
                    dataPairs.Add(new DataPair("ManufacturerName", ad.ManufacturerName));
                    dataPairs.Add(new DataPair("PurchasedDate", ad.PurchasedDate));
                    dataPairs.Add(new DataPair("SerialNumber", ad.SerialNumber));
                    dataPairs.Add(new DataPair("StatusName", ad.StatusName));
                    dataPairs.Add(new DataPair("WarrantyExpirationDate", ad.WarrantyExpirationDate));
                    dataPairs.Add(new DataPair("AssetTag", ad.AssetTag));
                }
            }
            catch
            {
                
            }
            return dataPairs.ToArray();
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof (AssetData);
        }

        /// <summary>
        /// Called by the edit action. obj is the edited AssetData, and its EntityId names the
        /// folder it belongs to.
        /// </summary>
        private void EditAssetData(AbstractUserContext usercontext, object obj)
        {
            AssetData assetData = (AssetData) obj;
            Folder folder = FolderService.Instance.GetByID(usercontext, assetData.EntityId);
            // set entity name via folder
            folder.EntityName = assetData.Name;
            folder.EntityDescription = assetData.Description;
            // The folder is saved first so its name and description match the asset's. The
            // AssetData itself is then stored against the same entity ID.
            FolderService.Instance.Save(usercontext, folder);
            AssetService.Instance.SaveFolderWithData(usercontext, assetData.EntityId, assetData);
        }

        /// <summary>
        /// Deletes each folder returned by GetSubFolder before deleting the asset folder, so the
        /// asset's child folders go with it.
        /// </summary>
        protected void DeleteAsset(AbstractUserContext usercontext, string entityid)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            Folder[] subfolders = folder.GetSubFolder();
            foreach (Folder temp in subfolders)
            {
                FolderService.Instance.Delete(usercontext, temp.FolderID);
            }

            FolderService.Instance.Delete(usercontext, entityid);
        }
        /// <summary>
        /// The current description and the header flag are ignored. Every request gets the same
        /// generated HTML.
        /// </summary>
        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            return BuildAssetDescription(f);
        }

        /// <summary>
        /// Builds HTML of bold-label paragraphs. Plain-text values are HTML-encoded, and each
        /// optional section appears only when its value is set.
        /// </summary>
        private string BuildAssetDescription(Folder f)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<html><body>");

            // name
            sb.Append("<p><span style=\"font-weight:bold\">Name: </span><span>");
            // A missing name shows as "n/a".
            sb.Append(System.Net.WebUtility.HtmlEncode(f.EntityName ?? "n/a"));
            sb.Append("</span></p>");

            // description
            if (!String.IsNullOrEmpty(f.EntityDescription))
            {
                // The description is inserted as markup, using the body of the stored HTML rather
                // than encoding it as text.
                sb.AppendFormat("<p><span style=\"font-weight:bold\">Description: </span></p>{0}", StringUtils.GetBodyInnerHtml(f.EntityDescription));
            }

            sb.AppendLine("<p><hr/></p>");

            // Every section below the horizontal rule comes from this AssetData object.
            AssetData data = f.GetExtensionData<AssetData>();
            // serial number
            if (!String.IsNullOrEmpty(data.SerialNumber))
            {
                sb.Append("<p><span style=\"font-weight:bold\">Serial Number: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.SerialNumber));
                sb.Append("</p>");
            }

            // installed date
            if (data.InstalledDate != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Installed Date: </span>");
                // Installed and warranty dates use default DateTime formatting, so they include
                // the time. The purchase date below uses the short date form.
                sb.AppendFormat("<span>{0}</span>", data.InstalledDate.Value);
                sb.Append("</p>");
            }

            // Warranty expiration date
            if (data.WarrantyExpirationDate != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Warranty Expiration Date: </span>");
                sb.AppendFormat("<span>{0}</span>", data.WarrantyExpirationDate);
                sb.AppendLine("</p>");
            }

            //status
            if (data.Status != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Status: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.Status.EntityName));
                sb.Append("</p>");
            }

            // assigned account
            if (data.AssignedToAccount != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Assigned To Account: </span>");
                // Unlike the view data, this lookup runs under the current user's context. An
                // unknown account ID gives an empty span.
                Account assignedAccount = AccountService.Instance.GetByID(UserContextHolder.GetCurrent(), data.AssignedToAccount);
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(assignedAccount == null ? string.Empty : assignedAccount.EmailAddress));
                sb.Append("</p>");
            }

            // purchased date
            if (data.IsPurchased && data.PurchasedDate.HasValue)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Purchased Date: </span>");
                sb.AppendFormat("<span>{0}</span>", data.PurchasedDate.Value.ToShortDateString());
                sb.AppendLine("</p>");
            }

            // Shown only for assets that are not purchased, so an asset shows either a purchased
            // date or a lease, never both.
            if (!data.IsPurchased && data.Lease != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Lease: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.Lease.EntityName));
                sb.AppendLine("</p>");
            }

            // location
            if (data.Location != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Location: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.Location.LocationName));
                sb.AppendLine("</p>");
            }

            // manufacturer
            if (data.Manufacturer != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Manufacturer: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.Manufacturer.EntityName));
                sb.AppendLine("</p>");
            }

            if (data.Department != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Department: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(data.Department.EntityName));
                sb.AppendLine("</p>");
            }
            return sb.ToString();
        }
        /// <summary>
        /// This override and the ones after it return fixed values that are the same for every
        /// asset folder, whatever its data.
        /// </summary>
        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool CanBeSetByUser()
        {
            return false;
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool? ShowInTreeView()
        {
            return false;
        }

        public override bool? ShowBrowseView()
        {
            return true;
        }

        public override FolderPermissionBehavior PermissionBehavior
        {
            get { return FolderPermissionBehavior.Read; }
        }

        public override bool CanBeRecent
        {
            get { return false; }
        }

        public override void CommitAdditionalFolderData(Folder folder, DataPair[] data)
        {
            // Base handling runs first. Asset fields are changed only when at least one pair was
            // posted.
            base.CommitAdditionalFolderData(folder, data);
            if (data != null && data.Length > 0)
            {
                AssetData ad = folder.GetExtensionData<AssetData>();
                foreach (DataPair dp in data)
                {
                    // Only these six names update AssetData, and other pairs are ignored. A value
                    // that is not a string sets the field to null, and when a name repeats, the
                    // last pair wins.
                    switch (dp.Name)
                    {
                        case "ManufacturerName": ad.ManufacturerName = dp.OutputValue as string; break;
                        case "AssignedToAccount": ad.AssignedToAccount = dp.OutputValue as string; break;
                        case "ContractName": ad.ContractName = dp.OutputValue as string; break;
                        case "DepartmentName": ad.DepartmentName = dp.OutputValue as string; break;
                        case "StatusName": ad.StatusName = dp.OutputValue as string; break;
                        case "LeaseName": ad.LeaseName = dp.OutputValue as string; break;
                    }
                }
                // The updated AssetData is stored once, after all pairs have been applied.
                ORM<AssetData> result = new ORM<AssetData>();
                result.Store(ad);
            }
        }
    }
}
