/*
 * Declares the WCF contract for a hardware catalog of HardwareCatalogItem entities, built on the
 * base entity service. It covers adding and listing items, listing items by ComputerType, creating
 * an asset from an item, and reading or replacing hardware request settings.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    [ServiceContract]
    public interface IHardwareCatalogService : IBaseEntityService<HardwareCatalogItem>
    {
        [OperationContract]
        void AddHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem);
        [OperationContract]
        HardwareCatalogItem[] GetAllHardwareCatalogItem(AbstractUserContext userContext);
        [OperationContract]
        HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(AbstractUserContext userContext, ComputerType assetType);
        [OperationContract]
        void CreateAssetFromHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem);
        /// <summary>
        /// Settings are read and written as one whole HardwareRequestSettings object through this
        /// get/set pair.
        /// </summary>
        [OperationContract]
        HardwareRequestSettings GetSettings(AbstractUserContext user);
        [OperationContract]
        void SetSettings(AbstractUserContext user, HardwareRequestSettings newSettings);
    }
}
