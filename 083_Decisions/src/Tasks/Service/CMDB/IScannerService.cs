using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Scanner contract built on the folder service for Scanner.
    /// </summary>
    [ServiceContract]
    public interface IScannerService : IExtensibleFolderService<Scanner>
    {
    }
}
