// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.IFolderService.
using System.ServiceModel;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The base contract of a service whose entities are folders.</summary>
    [ServiceContract]
    public interface IFolderService : IBaseEntityService<Folder>
    {
    }
}
