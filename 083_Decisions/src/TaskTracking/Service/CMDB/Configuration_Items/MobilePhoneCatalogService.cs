/*
 * Keeps the mobile phone catalog. Device catalog items, carriers and carrier plans are stored,
 * deleted and listed directly through the ORM. A cell phone asset is assembled from a catalog item
 * and a carrier, then filed in the base asset folder by the cell phone service. Instance registers
 * the service with ServicesHolder on first use and afterwards returns whatever is registered. The
 * request settings are read and saved through the module settings accessor.
 */
using Decisions.Tasks.Service.CMDB;
using Decisions.TaskTracking.Service.Asset;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    /// <summary>
    /// The mobile phone catalog (service "MobilePhoneCatalogService", as its clients call it):
    /// device catalog items, carriers and their plans, and cell phone assets made from a catalog
    /// item, as the hardware catalog (HarwareCatalogService) makes assets from its items.
    /// </summary>
    [RegisterUser]
    [AutoRegisterService("MobilePhoneCatalogService", typeof(IMobilePhoneCatalog))]
    public class MobilePhoneCatalogService : AuthenticatedService, IMobilePhoneCatalog
    {
        /// <summary>
        /// Shared by every instance of the service. Entries are tagged "Asset Services".
        /// </summary>
        static Log log = new Log("Asset Services");

        public static IMobilePhoneCatalog Instance
        {
            get
            {
                // Registration happens only when nothing is registered yet, so a service
                // registered elsewhere under IMobilePhoneCatalog is the one returned.
                if (!ServicesHolder.ContainsService(typeof(IMobilePhoneCatalog)))
                {
                    ServicesHolder.RegisterService(typeof(IMobilePhoneCatalog), new MobilePhoneCatalogService());
                }

                return ServicesHolder.GetService<IMobilePhoneCatalog>();
            }
        }

        public void AddMobilePhoneDevice(AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem)
        {
            // Add and Edit both call Store and therefore behave the same way here. Delete calls
            // Delete with the same object.
            new ORM<MobileDeviceCatalogItem>().Store(catalogItem);
        }

        public void DeleteMobilePhoneDevice(AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem)
        {
            new ORM<MobileDeviceCatalogItem>().Delete(catalogItem);
        }

        public void EditMobilePhoneDevice(AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem)
        {
            new ORM<MobileDeviceCatalogItem>().Store(catalogItem);
        }

        public void AddMobilePhoneCarrier(AbstractUserContext userContext, MobilePhoneCarrier carrier)
        {
            new ORM<MobilePhoneCarrier>().Store(carrier);
        }

        public void DeleteMobilePhoneCarrier(AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier)
        {
            new ORM<MobilePhoneCarrier>().Delete(mobilePhoneCarrier);
        }

        public void EditMobilePhoneCarrier(AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier)
        {
            new ORM<MobilePhoneCarrier>().Store(mobilePhoneCarrier);
        }

        public void AddMobilePhoneCarrierPlan(AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan)
        {
            new ORM<MobilePhoneCarrierPlan>().Store(mobileCarrierPlan);
        }

        public void DeleteMobilePhoneCarrierPlan(AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan)
        {
            new ORM<MobilePhoneCarrierPlan>().Delete(mobileCarrierPlan);
        }

        public void EditMobilePhoneCarrierPlan(AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan)
        {
            new ORM<MobilePhoneCarrierPlan>().Store(mobileCarrierPlan);
        }

        /// <summary>
        /// A cell phone asset in the CMDB folder, of the catalog item's model and contract (the
        /// carrier's contract where the item has none), owned by the given account.
        /// </summary>
        public void CreateMobilePhoneAsset(AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber,
            string assetTag, string serialNumber, string owner)
        {
            log.LogDebug(this, "Creating asset from MobileDeviceCatalogItem");
            // The catalog item's contract is copied before the carrier fallback below checks
            // phone.Contract, so the order of these steps decides which contract wins.
            CellPhone phone = new CellPhone();
            phone.Name = name;
            phone.Number = phoneNumber;
            phone.AssetTag = assetTag;
            phone.SerialNumber = serialNumber;
            phone.AssignedToAccount = owner;
            // Without a catalog item, description and model stay unset and only the carrier can
            // supply a contract.
            if (catalogItem != null)
            {
                phone.Description = catalogItem.EntityDescription;
                phone.Model = catalogItem.DeviceModel;
                phone.Contract = catalogItem.Contract;
            }
            // The carrier's contract applies only when the item gave none. Example: an item with
            // contract C1 and a carrier with C2 gives C1; an item without a contract gives C2; no
            // item and no carrier leaves Contract null.
            if (phone.Contract == null && mobilePhoneCarrier != null)
                phone.Contract = mobilePhoneCarrier.Contract;

            // The asset is created as the system user in AssetService.Asset_BASE_FOLDER_ID, not in
            // a folder chosen by the caller. The phone's name and description are passed again as
            // the new entity's own.
            CellPhoneService.Instance.Create(new SystemUserContext(), phone.Name, phone.Description, AssetService.Asset_BASE_FOLDER_ID, phone);
        }

        public MobilePhoneCarrier[] GetAllMobilePhoneCarriers(AbstractUserContext userContext)
        {
            // Fetch with no condition returns every stored row of the type.
            return new ORM<MobilePhoneCarrier>().Fetch();
        }

        public MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(AbstractUserContext userContext)
        {
            return new ORM<MobileDeviceCatalogItem>().Fetch();
        }

        public MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(AbstractUserContext userContext)
        {
            return new ORM<MobilePhoneCarrierPlan>().Fetch();
        }

        #region Settings
        public MobileRequestSettings GetMobileSettings(AbstractUserContext user)
        {
            return ModuleSettingsAccessor<MobileRequestSettings>.GetSettings();
        }

        public void SaveMobileSettings(AbstractUserContext user, MobileRequestSettings newSettings)
        {
            // Only the approval chain, approval threshold and title are taken from newSettings.
            // Any other member of newSettings is ignored, and the stored value stays.
            ModuleSettingsAccessor<MobileRequestSettings>.GetSettings().ApprovalChain = newSettings.ApprovalChain;
            ModuleSettingsAccessor<MobileRequestSettings>.GetSettings().ApprovalThreshold = newSettings.ApprovalThreshold;
            ModuleSettingsAccessor<MobileRequestSettings>.GetSettings().Title = newSettings.Title;

            // Persists the values set above on the object returned by GetSettings.
            ModuleSettingsAccessor<MobileRequestSettings>.SaveSettings();
        }
        #endregion
    }
}
