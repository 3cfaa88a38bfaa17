// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.IImportExportService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>Imports an export file (EntitySerializer) into a folder, as the server's service.</summary>
    [ServiceContract]
    public interface IImportExportService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        ImportResult ImportEntityInFolder(AbstractUserContext userContext, byte[] data, string folderId);
    }
}
