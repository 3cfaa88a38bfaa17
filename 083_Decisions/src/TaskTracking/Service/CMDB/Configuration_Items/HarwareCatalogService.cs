/*
 * Catalog items are stored and queried through the ORM, and concrete asset records are created
 * from them. To create an asset, an instance of the AssetData subclass named by the item's
 * FullTypeName is built by reflection, the item's values are copied onto it, and it is routed to
 * the service that matches its runtime type. The service is reached through a lazily registered
 * singleton in ServicesHolder. It also reads and saves the hardware request settings.
 */
using System.Linq;
using System.Web;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using Decisions.TaskTracking.Service.CMDB.Configuration_Items;
using System;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using System.ComponentModel.Design;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using Decisions.TaskTracking.Service.Asset;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    [RegisterUser]
    [AutoRegisterService("HardwareCatalogService", typeof(IHardwareCatalogService))]
    public class HarwareCatalogService : BaseEntityService<HardwareCatalogItem>, IHardwareCatalogService
    {       
        static Log log = new Log("Asset Services");

        /// <summary>
        /// On first access this registers a new instance under IHardwareCatalogService; every
        /// access then returns whatever ServicesHolder holds for that interface.
        /// </summary>
        public static IHardwareCatalogService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IHardwareCatalogService)))
                {
                    ServicesHolder.RegisterService(typeof(IHardwareCatalogService), new HarwareCatalogService());                   
                }

                return ServicesHolder.GetService<IHardwareCatalogService>();
            }
        }

        public void AddHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem)
        {
            log.LogDebug(this, "Adding a new HardwareCatalogItem");

            var orm = new ORM<HardwareCatalogItem>();

            // When a manufacturer name is set, the item's Manufacturer is replaced with the result
            // of a lookup by that name before the item is stored.
            if(!string.IsNullOrEmpty(hardwareCatalogItem.ManufacturerName))
            {
                Manufacturer manufacturer = AssetService.Instance.GetManufacturerByName(userContext, hardwareCatalogItem.ManufacturerName);
                if (manufacturer == null)
                {
                    manufacturer = AssetService.Instance.GetManufacturerByName(userContext, hardwareCatalogItem.ManufacturerName);
                }

                hardwareCatalogItem.Manufacturer = manufacturer;
            }

            orm.Store(hardwareCatalogItem);
        }

        public HardwareCatalogItem[] GetAllHardwareCatalogItem(AbstractUserContext userContext)
        {
            log.LogDebug(this, "Getting all HardwareCatalogItems");

            var orm = new ORM<HardwareCatalogItem>();

            return orm.Fetch();
        }

        /// <summary>
        /// The ComputerType value is compared for equality against the asset_type column.
        /// </summary>
        public HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(AbstractUserContext userContext, ComputerType assetType)
        {
            log.LogDebug(this, "Getting all HardwareCatalogItems");

            var orm = new ORM<HardwareCatalogItem>();

            return orm.Fetch(new WhereCondition[] { new FieldWhereCondition("asset_type", QueryMatchType.Equals, assetType) });
        }

        /// <summary>
        /// FullTypeName must already name an AssetData subclass, which happens when AssetType is
        /// set on the item. Reading Lease and Manufacturer here triggers their lazy fetch.
        /// </summary>
        public void CreateAssetFromHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem)
        {
            log.LogDebug(this, "Craeting asset from HardwareCatalogItem");
            AssetData asset = CreateAssetOfType(hardwareCatalogItem.FullTypeName);
            asset.Name = hardwareCatalogItem.EntityName;            
            asset.SerialNumber = hardwareCatalogItem.SerialNumber;
            asset.Cost = hardwareCatalogItem.Cost;
            asset.Description = hardwareCatalogItem.EntityDescription;
            asset.IsPurchased = hardwareCatalogItem.IsPurchased;
            asset.PurchasedDate = hardwareCatalogItem.PurchasedDate;
            asset.Lease = hardwareCatalogItem.Lease;
            asset.Manufacturer = hardwareCatalogItem.Manufacturer;

            SaveNewAsset(asset);
        }

        /// <summary>
        /// The type checks run in order, and a null asset is ignored. Each known subclass goes to
        /// its own service, and any other AssetData falls through to AssetService. Every create
        /// call runs under a system context and passes "Asset_BASE_FOLDER_ID" as the folder
        /// argument.
        /// </summary>
        void SaveNewAsset(AssetData newAsset)
        {
            if (newAsset == null) return;

            if (newAsset is Computer)
            {
                ComputerService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Computer)newAsset);
            }
            else if (newAsset is Furniture)
            {
                FurnitureService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Furniture)newAsset);
            }
            else if (newAsset is Fixture)
            {
                FixtureService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Fixture)newAsset);
            }
            else if (newAsset is Monitor)
            {
                MonitorService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Monitor)newAsset);
            }
            else if (newAsset is IPPhone)
            {
                IPPhoneService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (IPPhone)newAsset);
            }
            else if (newAsset is CellPhone)
            {
                CellPhoneService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (CellPhone)newAsset);
            }
            else if (newAsset is Printer)
            {
                PrinterService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Printer)newAsset);
            }
            else if (newAsset is Rack)
            {
                RackService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Rack)newAsset);
            }
            else if (newAsset is Scanner)
            {
                ScannerService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Scanner)newAsset);
            }
            else if (newAsset is Software)
            {
                SoftwareService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (Software)newAsset);
            }
            else if (newAsset is UPS)
            {
                UPSService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", (UPS)newAsset);
            }
            else if (newAsset is AssetData)
            {
                AssetService.Instance.Create(new SystemUserContext(), newAsset.Name, newAsset.Description, "Asset_BASE_FOLDER_ID", newAsset);
            }
        }

        /// <summary>
        /// Resolves the type by name and creates it through its parameterless constructor. A
        /// resolved type that does not derive from AssetData raises InvalidCastException before any
        /// instance is made.
        /// </summary>
        AssetData CreateAssetOfType(string fullTypeName)
        {
            Type type = Type.GetType(fullTypeName);
            if (type != null && !typeof(AssetData).IsAssignableFrom(type))
                throw new InvalidCastException(string.Format("Type '{0}' is not an asset type.", fullTypeName));
            return (AssetData)Activator.CreateInstance(type);
        }

        #region Settings
        public HardwareRequestSettings GetSettings(AbstractUserContext user)
        {

            return HardwareRequestSettings.GetSettings();
        }

        /// <summary>
        /// Only ApprovalChain and Title are copied onto the stored settings before saving; any
        /// other values in newSettings are ignored.
        /// </summary>
        public void SetSettings(AbstractUserContext user, HardwareRequestSettings newSettings)
        {
            ModuleSettingsAccessor<HardwareRequestSettings>.GetSettings().ApprovalChain = newSettings.ApprovalChain;
            ModuleSettingsAccessor<HardwareRequestSettings>.GetSettings().Title = newSettings.Title;

            ModuleSettingsAccessor<HardwareRequestSettings>.SaveSettings();
        }
        #endregion

    }
}
