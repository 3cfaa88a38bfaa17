using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Monitor contract built on the folder service for Monitor.
    /// </summary>
    [ServiceContract]
    public interface IMonitorService : IExtensibleFolderService<Monitor>
    {
    }
}
