// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.LocalServices.FolderDataHelper.
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Silverlight.UI.LocalServices
{
    /// <summary>
    /// The named values of a folder's view (its behaviour's view data, through the caching
    /// service), and saving one back (the folder service's CommitAdditionalFolderData, which hands
    /// it to the folder's behaviour).
    /// </summary>
    public static class FolderDataHelper
    {
        public static DataPair GetDataElement(string folderId, string name)
        {
            if (string.IsNullOrEmpty(folderId))
                return null;
            var viewData = LocalServicesHelper.CachingService.GetFolderViewData(folderId);
            return viewData == null || viewData.FolderData == null ? null : viewData.FolderData.FirstOrDefault(d => d != null && d.Name == name);
        }

        public static void SaveDataElement(string folderId, DataPair data)
        {
            SilverServices.FolderService.CommitAdditionalFolderData(SilverServices.Context, folderId, new[] { data });
            LocalServicesHelper.CachingService.RefreshFolderViewData(folderId);
        }
    }
}
