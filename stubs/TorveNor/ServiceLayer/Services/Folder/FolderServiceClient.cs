// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>Calls the folder service at ServiceClientFactory.BaseUrl + "FolderService".</summary>
    public class FolderServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<IFolderService, T> call)
        {
            ChannelFactory<IFolderService> factory = new ChannelFactory<IFolderService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "FolderService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id)
        {
            return Call(service => service.GetSubFoldersForTree(userContext, id));
        }
    }
}
