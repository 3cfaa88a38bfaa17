// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.IConfigurationStorageService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>The stored configuration (flows, rules) as the server's service hands it out.</summary>
    [ServiceContract]
    public interface IConfigurationStorageService
    {
        /// <summary>The element's stored data, or null when there is no such element.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        byte[] GetConfigurationData(AbstractUserContext userContext, string id);

        /// <summary>The elements of those types stored in the folder (for the portal's screens).</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        ElementRegistration[] FindConfigurationsInFolder(AbstractUserContext userContext, string folderId, ElementType[] elementTypes);
    }
}
