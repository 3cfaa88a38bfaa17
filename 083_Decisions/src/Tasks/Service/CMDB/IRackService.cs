using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Rack contract built on the folder service for Rack.
    /// </summary>
    [ServiceContract]
    public interface IRackService : IExtensibleFolderService<Rack>
    {
    }
}
