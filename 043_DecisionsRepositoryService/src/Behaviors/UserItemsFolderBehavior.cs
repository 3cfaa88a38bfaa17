/*
 * Adds a configured default view page to user item folders and restricts what can be created in
 * them. Both page overrides look up the same ID in configuration storage under a system user
 * context. When that lookup yields an ElementRegistration, its name becomes the default page name
 * and it is appended to the base pages. Otherwise the base results are used unchanged. Only
 * folders whose behavior type is RepositoryItemFolderBehavior may be added.
 */
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Repository.Service.Behaviors
{
    using Decisions.Repository.Service.Data;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;

    public class UserItemsFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Configuration-storage ID read by both page overrides.
        /// </summary>
        public const string DEFAULT_PAGE_ID = "8c277811-0b71-4e77-a220-5d4130c733b1";

        public override string GetDefaultPageName(Folder folder)
        {
            ElementRegistration defaultViewPage = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), DEFAULT_PAGE_ID) as ElementRegistration;
            if (defaultViewPage != null)
                return defaultViewPage.EntityName;
            return base.GetDefaultPageName(folder);
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> viewPages = new List<ViewPageData>();
            ViewPageData[] datas = base.GetViewPages(folder);
            // A null base result is treated as empty, so the returned array can hold just the
            // default page.
            if (datas != null)
            {
                viewPages.AddRange(datas);
            }

            ElementRegistration defaultViewPage = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), DEFAULT_PAGE_ID) as ElementRegistration;
            if (defaultViewPage != null)
            {
                viewPages.Add(new SilverlightPortalPage()
                {
                    ConfigurationStorageID = defaultViewPage.ComponentRegistrationId,
                    ViewPageName = defaultViewPage.EntityName
                });
            }

            return viewPages.ToArray();
        }

		/// <summary>
		/// Disable the user to create generic sub folders in user area folder
		/// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
			Folder folder = folderEntity as Folder;
			// Non-folder entities are refused; a folder is accepted only when its behavior type
			// name equals the full name of RepositoryItemFolderBehavior.
			if (folder == null) return false;

			if (folder.FolderBehaviorType == typeof(RepositoryItemFolderBehavior).FullName)
				return true;

			return false;
        }

    }


}
