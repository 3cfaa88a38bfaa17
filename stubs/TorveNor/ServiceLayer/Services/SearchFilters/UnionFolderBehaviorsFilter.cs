// Stand-in for the platform's type TorveNor.ServiceLayer.Services.SearchFilters.UnionFolderBehaviorsFilter.
using System.Linq;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Services.SearchFilters
{
    /// <summary>A search filter that finds the folders of any of several behaviours.</summary>
    public class UnionFolderBehaviorsFilter
    {
        public UnionFolderBehaviorsFilter(string[] folderBehaviorTypeNames)
        {
            FolderBehaviorTypeNames = folderBehaviorTypeNames ?? new string[0];
        }

        public string[] FolderBehaviorTypeNames { get; private set; }
    }
}
