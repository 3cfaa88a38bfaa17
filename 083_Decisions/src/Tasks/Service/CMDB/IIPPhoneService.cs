using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// IPPhone contract built on the folder service for IPPhone.
    /// </summary>
    [ServiceContract]
    public interface IIPPhoneService : IExtensibleFolderService<IPPhone>
    {
    }
}
