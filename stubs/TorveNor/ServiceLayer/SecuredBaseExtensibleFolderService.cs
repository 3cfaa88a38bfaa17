// Stand-in for the platform's type TorveNor.ServiceLayer.SecuredBaseExtensibleFolderService.
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// An extensible folder service meant for the holders of the module right R (the platform's
    /// portal checks the right; this stand-in does not).
    /// </summary>
    public abstract class SecuredBaseExtensibleFolderService<T, B, R> : BaseExtensibleFolderService<T, B>
        where T : AbstractEntityExtensionData
        where B : IFolderBehavior
        where R : AbstractModuleRights
    {
    }
}
