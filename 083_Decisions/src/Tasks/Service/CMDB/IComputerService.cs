using System.ServiceModel;
using TorveNor.ServiceLayer;
using Decisions.TaskTracking.Service.Asset;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Computer contract built on the folder service for Computer.
    /// </summary>
    [ServiceContract]
    public interface IComputerService : IExtensibleFolderService<Computer>
    {
    }
}
