// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.ISystemFolderBehavior.

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>Marks the behaviour of a folder that the platform or a module makes and users may not remove.</summary>
    public interface ISystemFolderBehavior : IFolderBehavior
    {
    }
}
