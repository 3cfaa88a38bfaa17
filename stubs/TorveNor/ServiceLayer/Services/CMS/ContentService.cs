// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CMS.ContentService.
using TorveNor.ServiceLayer.Services.CMS.Content;
using TorveNor.ServiceLayer.Services.CMS.Editing;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.CMS
{
    /// <summary>
    /// CMS pages: a page is a folder with content (ContentData keyed by the folder's id); its site
    /// is the topmost folder of the chain of content folders above it (or the page itself).
    /// </summary>
    [AutoRegisterService("ContentService", typeof(IContentService))]
    public class ContentService : IContentService
    {
        public PageEditContext GetEditContext(AbstractUserContext userContext, string pageId)
        {
            Folder.Folder page = FolderService.Instance.GetByID(userContext, pageId);
            if (page == null)
                return null;
            Folder.Folder site = page;
            Folder.Folder parent = string.IsNullOrEmpty(site.EntityFolderID) ? null : FolderService.Instance.GetByID(userContext, site.EntityFolderID);
            while (parent != null && parent.GetExtensionData<ContentData>() != null)
            {
                site = parent;
                parent = string.IsNullOrEmpty(site.EntityFolderID) ? null : FolderService.Instance.GetByID(userContext, site.EntityFolderID);
            }
            return new PageEditContext { PageFolderPath = page.FullPath, SiteFolderID = site.FolderID, SiteRootFolderPath = site.FullPath };
        }
    }
}
