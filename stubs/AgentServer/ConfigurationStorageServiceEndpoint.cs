// Stand-in for the hosting of the platform's configuration storage service as
// "ConfigurationStorageService" (the stored flows and rules that agents load to run).
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    [AutoRegisterService("ConfigurationStorageService", typeof(IConfigurationStorageService))]
    public class ConfigurationStorageServiceEndpoint : IConfigurationStorageService
    {
        public byte[] GetConfigurationData(AbstractUserContext userContext, string id)
        {
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(userContext, id);
            return registration == null ? null : registration.GetData();
        }

        public ElementRegistration[] FindConfigurationsInFolder(AbstractUserContext userContext, string folderId, ElementType[] elementTypes)
        {
            return ConfigurationStorageService.Instance.FindConfigurationsInFolder(userContext, folderId, elementTypes);
        }
    }
}
