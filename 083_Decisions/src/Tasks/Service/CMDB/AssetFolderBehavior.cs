using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// The behaviour of the CMDB folder, which holds the asset folders and the CMDB's lists.
    /// </summary>
    public class AssetFolderBehavior : SystemFolderBehavior
    {
        public override string GetFolderShortTypeName(Folder folder)
        {
            return "CMDB";
        }
    }
}
