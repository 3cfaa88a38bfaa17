/*
 * Defines the contract that HarwareCatalogService registers and that callers fetch from
 * ServicesHolder. It adds catalog storage and queries, asset creation from an item, and access to
 * hardware request settings on top of the base entity service.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Design.Flow;
using Decisions.TaskTracking.Service.CMDB.Configuration_Items;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    public interface IHardwareCatalogService : IBaseEntityService<HardwareCatalogItem>
    {
        void AddHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem HardwareCatalogItem);
        HardwareCatalogItem[] GetAllHardwareCatalogItem(AbstractUserContext userContext);
        /// <summary>
        /// The ComputerType value is matched for equality against the stored asset_type column.
        /// </summary>
        HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(AbstractUserContext userContext, Tasks.Service.CMDB.ComputerType assetType);
        /// <summary>
        /// The item's FullTypeName must name an AssetData subclass for an asset to be created.
        /// </summary>
        void CreateAssetFromHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem);
        HardwareRequestSettings GetSettings(AbstractUserContext user);
        void SetSettings(AbstractUserContext user, HardwareRequestSettings newSettings);

    }
}
