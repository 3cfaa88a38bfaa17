// Stand-in for the platform's type TorveNor.ServiceLayer.Services.SearchFilters.BaseFolderBehaviorFilter.
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Services.SearchFilters
{
    /// <summary>A search filter that finds the folders of one behaviour.</summary>
    public class BaseFolderBehaviorFilter
    {
        public BaseFolderBehaviorFilter(string folderBehaviorTypeName)
        {
            FolderBehaviorTypeName = folderBehaviorTypeName;
        }

        public string FolderBehaviorTypeName { get; private set; }
    }
}
