/*
 * Defines the ORM-mapped folder entity for one stored repository revision, exposing its upload,
 * version, size, checksum and location details through plain properties. Deleting an item also
 * deletes the dependency rows recorded for it. GetActions builds the item's menu from its parsed
 * State and the caller's effective folder permissions. The menu holds a state selector for
 * Development and Hotfix items, delete and remove-from-version actions gated by permission bits,
 * and a navigate-to-folder action for every item. A chosen state is parsed in SetItemState and
 * handed to RepositoryService.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using System.Linq;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Data;

namespace Decisions.Repository.Service.Data
{
    /// <summary>
    /// The primary key is repositoryItemId, exposed as Id; each backing field marked ORMField is
    /// persisted, some under explicit column names.
    /// </summary>
    [ORMEntity()]
    public class RepositoryItem : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        string repositoryItemId;
        [ORMField]
        string uploadedBy;
        [ORMField]
        DateTime uploadedDate;
        [ORMField]
        string modifiedOnHost;
        [ORMField]
        string versionTag;
        [ORMField]
        int revision;
        [ORMField("item_size", OldNameWasDefault = true)]
        int size;
        [ORMField]
        string dataId;
        [ORMField("checksum")]
        string checkSum;
        [ORMField("session_id", typeof(KeyFieldConverter))]
        string sessionId;
        [ORMField]
        string lastModifiedBy;
        [ORMField]
        DateTime lastModifiedDate;
        [ORMField]
        string folderId;
        [ORMField]
        string folderName;
        [ORMField]
        bool was_deleted;
        [ORMField]
        bool customVersion;

        public string Id { get { return repositoryItemId; } set { repositoryItemId = value; } }
        public string UploadedBy { get { return uploadedBy; } set { uploadedBy = value; } }
        public DateTime UploadedDate { get { return uploadedDate; } set { uploadedDate = value; } }
        public string ModifiedOnHost { get { return modifiedOnHost; } set { modifiedOnHost = value; } }
        public string VersionTag { get { return versionTag; } set { versionTag = value; } }
        public int Revision { get { return revision; } set { revision = value; } }
        public string SessionId { get { return sessionId; } set { sessionId = value; } }
        public int Size { get { return size; } set { size = value; } }
        public string DataId { get { return dataId; } set { dataId = value; } }
        public string CheckSum { get { return checkSum; } set { checkSum = value; } }
        public string LastModifiedBy { get { return lastModifiedBy; } set { lastModifiedBy = value; } }
        public DateTime LastModifiedDate { get { return lastModifiedDate; } set { lastModifiedDate = value; } }
        /// <summary>
        /// The persisted field is named was_deleted but is exposed as WasRemoved.
        /// </summary>
        public bool WasRemoved { get { return was_deleted; } set { was_deleted = value; } }
        public string FolderId { get { return folderId; } set { folderId = value; } }
        public string FolderName { get { return folderName; } set { folderName = value; } }
        public bool CustomVersion { get { return customVersion; } set { customVersion = value; } }

        /// <summary>
        /// Base cleanup runs first. Then every RepositoryItemDependency whose repositoryItemId
        /// equals this item's id is deleted one at a time. Rows in which this item appears only as
        /// DependsOnId are left in place.
        /// </summary>
        public override void AfterDelete()
        {
            base.AfterDelete();
            RepositoryItemDependency[] deps = RepositoryItemDependency.GetDependenciesForItemId(repositoryItemId);
            foreach (var d in deps)
            {
                RepositoryItemDependency.Delete(d);
            }
        }

        /// <summary>
        /// Actions are added in a fixed order: the optional state selector, the optional delete,
        /// the optional remove-from-version, then folder navigation, which every item gets whatever
        /// its state or permissions.
        /// </summary>
        public override BaseActionType[] GetActions(
            AbstractUserContext userContext,
            EntityActionType[] types
        )
        {
            List<BaseActionType> actionList = new List<BaseActionType>();

            ItemState state;
            // A missing or unrecognised State is treated as Development, so such items still get the state
            // action.
            if (!Enum.TryParse<ItemState>(this.State, out state))
                state = ItemState.Development;

            // Only Development and Hotfix items may have their state changed; other states get no state
            // selector.
            switch(state)
            {
	            case ItemState.Development:
                case ItemState.Hotfix:
                    {
                        // Every ItemState name, including the current one, becomes a selectable
                        // value; the current state is passed separately as the preselected answer.
                        var allStates = ((ItemState[])Enum.GetValues(typeof(ItemState))).Cast<ItemState>();
                        var stateString = allStates.ToArray();
                        var remainingStates = stateString.ToArray().Select(s => s.ToString()).ToArray();
                        actionList.Add(new MakeStringSelectionAction(
                                "Set item state",
                                "Sets item's state to one of predefined values",
                                SetItemState,
                                MakeSelectionType.EnumerableComboBox,
                                "Set State",
                                "Item State",
                                "Update",
                                state.ToString(),
                                remainingStates
                            ) { Category = "Repository" }
                        );
                    }

                    break;
            }
            // Delete and remove-from-version are offered only for Development, Hotfix or Release items,
            // and only to users holding the matching folder permission bit.
            if (state == ItemState.Development || state == ItemState.Hotfix || state == ItemState.Release)
            {
                // some permission check
                FolderPermission perm = FolderService.Instance.GetAccountEffectivePermission(userContext, EntityFolderID, userContext.GetAccount().AccountID);
                // removing item from repository folder
                if (FolderPermission.RemoveResource == (perm & FolderPermission.RemoveResource))
                {
                    // DeleteRepositoryItemById is passed directly as the callback, so it receives
                    // the user context and entity id supplied when the user confirms.
                    actionList.Add(new YesNoAction("Delete this revision", "Deletes this revision", "Repository", RepositoryService.Instance.DeleteRepositoryItemById,
                        "Delete revision", "Deleting revision cannot be reverted." + Environment.NewLine + "Continue?"));
                }

                // Remove-from-version needs three conditions together: the item sits in a shared
                // folder, it carries a version tag, and the caller holds ManageFolder.
                if (Helper.IsSharedFolderId(this.EntityFolderID))
                {
                    if (this.VersionTag != null)
                    {
                        if (FolderPermission.ManageFolder == (perm & FolderPermission.ManageFolder))
                        {
                            string msg = string.Format("{0}{1}{2}", "Removing entity from version means you cannot checkout this entity", Environment.NewLine, "Continue?");
                            // The lambda ignores its uc and id arguments and instead uses the
                            // userContext, Id and VersionTag captured when this menu was built.
                            actionList.Add(
                                new YesNoAction("Remove entity from version", "Deletes this entity from this version", "Repository",
                                    (uc, id) => RepositoryService.Instance.DeleteStoredEntityByRepositoryItemId(userContext, this.Id, this.VersionTag),
                                    "Remove entity", msg
                                )
                            );
                        }
                    }
                }
            }

            actionList.Add(new NavigateToFolderAction("Open Item's Folder", "Opens parent folder of this item revision", "Repository", this.EntityFolderID, true));

            return actionList.ToArray();
        }
        /// <summary>
        /// Callback for the state selector; answer is one of the enum names offered by GetActions.
        /// </summary>
        private void SetItemState(AbstractUserContext userContext, string entityID, string answer)
        {
            // Enum.Parse with these arguments is case-sensitive and throws ArgumentException for a
            // name that is not an ItemState member, so RepositoryService is not called for such an
            // answer.
            ItemState value = (ItemState)Enum.Parse(typeof(ItemState), answer);
            RepositoryService.Instance.SetItemState(userContext, entityID, value);
        }
    }
}
