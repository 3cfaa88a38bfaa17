using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Printer contract built on the folder service for Printer.
    /// </summary>
    [ServiceContract]
    public interface IPrinterService : IExtensibleFolderService<Printer>
    {
    }
}
