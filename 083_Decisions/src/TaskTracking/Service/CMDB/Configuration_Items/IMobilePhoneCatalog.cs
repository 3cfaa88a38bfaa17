/*
 * Declares the WCF contract for a mobile phone catalog with three kinds of records: device catalog
 * items, carriers and carrier plans. Each kind has add, delete and edit operations that take the
 * whole record. The contract also lists each kind, creates a phone asset from a catalog item and a
 * carrier, and reads and saves mobile request settings. Unlike the hardware catalog, it extends
 * IAuthenticatedService rather than a base entity service.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    [ServiceContract]
    public interface IMobilePhoneCatalog : IAuthenticatedService
    {
        [OperationContract]
        void AddMobilePhoneDevice(AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem);
        [OperationContract]
        void DeleteMobilePhoneDevice(AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem);
        [OperationContract]
        void EditMobilePhoneDevice(AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem);

        // Carrier
        [OperationContract]
        void AddMobilePhoneCarrier(AbstractUserContext userContext, MobilePhoneCarrier carrier);
        [OperationContract]
        void DeleteMobilePhoneCarrier(AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier);
        [OperationContract]
        void EditMobilePhoneCarrier(AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier);
       
        // Plan
        [OperationContract]
        void AddMobilePhoneCarrierPlan(AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan);

        [OperationContract]
        void DeleteMobilePhoneCarrierPlan(AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan);

        [OperationContract]
        void EditMobilePhoneCarrierPlan(AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan);

        /// <summary>
        /// Five of the seven values after the context are plain strings in a fixed order: name,
        /// then phone number, asset tag, serial number and owner. Arguments swapped among them
        /// still compile. No carrier plan is passed here.
        /// </summary>
        [OperationContract]
        void CreateMobilePhoneAsset(AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber,
            string assetTag, string serialNumber, string owner);

        [OperationContract]
        MobilePhoneCarrier[] GetAllMobilePhoneCarriers(AbstractUserContext userContext);

        [OperationContract]
        MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(AbstractUserContext userContext);

        [OperationContract]
        MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(AbstractUserContext userContext);
        
        [OperationContract]
        MobileRequestSettings GetMobileSettings(AbstractUserContext user);
        [OperationContract]
        void SaveMobileSettings(AbstractUserContext user, MobileRequestSettings newSettings);
    }
}
