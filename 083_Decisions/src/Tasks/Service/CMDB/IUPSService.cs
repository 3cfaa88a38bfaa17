using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// UPS contract built on the folder service for UPS.
    /// </summary>
    [ServiceContract]
    public interface IUPSService : IExtensibleFolderService<UPS>
    {
    }
}
