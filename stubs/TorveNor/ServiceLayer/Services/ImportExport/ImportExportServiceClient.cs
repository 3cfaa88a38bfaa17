// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportExportServiceClient.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>Calls the import/export service at ServiceClientFactory.BaseUrl + "ImportExportService".</summary>
    public class ImportExportServiceClient
    {
        public string Url { get; set; }

        public ImportResult ImportEntityInFolder(AbstractUserContext userContext, byte[] data, string folderId)
        {
            ChannelFactory<IImportExportService> factory = new ChannelFactory<IImportExportService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ImportExportService"));
            try
            {
                return factory.CreateChannel().ImportEntityInFolder(userContext, data, folderId);
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
