using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Furniture contract built on the folder service for Furniture.
    /// </summary>
    [ServiceContract]
    public interface IFurnitureService : IExtensibleFolderService<Furniture>
    {
    }
}
