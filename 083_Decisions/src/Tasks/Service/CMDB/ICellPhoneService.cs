using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// CellPhone contract built on the folder service for CellPhone.
    /// </summary>
    [ServiceContract]
    public interface ICellPhoneService : IExtensibleFolderService<CellPhone>
    {
    }
}
