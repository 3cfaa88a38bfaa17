/*
 * Folder behavior for folders that hold repository item revisions. Only RepositoryItem entities
 * may be added, the folder appears in the tree view, submenus list child folders only, and state
 * changes are recorded. A page registered in configuration storage under DEFAULT_PAGE_ID supplies
 * the default page name and is appended to the view pages when it exists; otherwise the base
 * behavior's values stand.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;

namespace Decisions.Repository.Service.Data
{

    public class RepositoryItemFolderBehaviorData
    {
        private string itemId;
        private int removedAtVersion;
    }

    public class RepositoryItemFolderBehavior : DefaultFolderBehavior
    {
        public override bool RecordStateChange
        {
            get
            {
                return true;
            }
        }
        public const string DEFAULT_PAGE_ID = "9c5528c5-b30d-4d2b-b3c7-ce98782394c8";

        public override string GetDefaultPageName(Folder folder)
        {
            // Looked up with a system user context, so the caller's own rights do not affect
            // whether the page is found; a missing registration falls back to the base name.
            ElementRegistration package = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), DEFAULT_PAGE_ID);

            return package == null ? base.GetDefaultPageName(folder) : package.EntityName;
        }
        
        public override SubMenuBehavior GetSubMenuBehavior()
        {
            return SubMenuBehavior.OnlyChildFolders;
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> views = new List<ViewPageData>();

            // Base pages come first and a null result is tolerated, so a registered page is always
            // appended last.
            ViewPageData[] inherited = base.GetViewPages(folder);
            if (inherited != null)
            {
                views.AddRange(inherited);
            }
            
            ElementRegistration package = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), DEFAULT_PAGE_ID);
            if (package != null)
            {
                views.Add(
                    new SilverlightPortalPage
                    {
                        ConfigurationStorageID = package.ComponentRegistrationId,
                        ViewPageName = package.EntityName
                    }
                );
            }
            return views.ToArray();
        }

        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return folderEntity is RepositoryItem;
        }

        public override bool? ShowInTreeView()
        {
            return true;
        }
    }
}
