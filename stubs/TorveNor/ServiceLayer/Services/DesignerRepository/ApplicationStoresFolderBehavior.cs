// Stand-in for the platform's type TorveNor.ServiceLayer.Services.DesignerRepository.ApplicationStoresFolderBehavior.
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Services.DesignerRepository
{
    /// <summary>The folder of the app stores' settings: it holds AppStoreConfiguration entities only.</summary>
    public class ApplicationStoresFolderBehavior : DefaultFolderBehavior
    {
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return folderEntity is AppStoreConfiguration;
        }
    }
}
