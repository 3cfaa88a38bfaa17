// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.ConfigurationStorageServiceClient.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>Calls the configuration storage service at ServiceClientFactory.BaseUrl + "ConfigurationStorageService".</summary>
    public class ConfigurationStorageServiceClient
    {
        public string Url { get; set; }

        public ElementRegistration[] FindConfigurationsInFolder(AbstractUserContext userContext, string folderId, ElementType[] elementTypes)
        {
            ChannelFactory<IConfigurationStorageService> factory = new ChannelFactory<IConfigurationStorageService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ConfigurationStorageService"));
            try
            {
                return factory.CreateChannel().FindConfigurationsInFolder(userContext, folderId, elementTypes);
            }
            finally
            {
                factory.Abort();
            }
        }

        public byte[] GetConfigurationData(AbstractUserContext userContext, string id)
        {
            ChannelFactory<IConfigurationStorageService> factory = new ChannelFactory<IConfigurationStorageService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ConfigurationStorageService"));
            try
            {
                return factory.CreateChannel().GetConfigurationData(userContext, id);
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
