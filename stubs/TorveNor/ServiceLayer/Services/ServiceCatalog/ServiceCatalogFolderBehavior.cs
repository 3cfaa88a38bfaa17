// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceCatalog.ServiceCatalogFolderBehavior.
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Services.ServiceCatalog
{
    /// <summary>The behaviour of a service catalog category folder.</summary>
    public class ServiceCatalogFolderBehavior : DefaultFolderBehavior
    {
        public override string GetFolderShortTypeName(TorveNor.ServiceLayer.Services.Folder.Folder folder)
        {
            return "Service Catalog Category";
        }
    }
}
