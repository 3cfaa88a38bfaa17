/*
 * Declares the WCF service contract for assets. It covers lookups of asset statuses, operation
 * statuses, computer types and reference records by id or by name, and lists of the caller's
 * assets. It also covers associating a task with an asset, network discovery, and creating
 * manufacturers and assets. It extends the generic folder service for AssetData, so implementers
 * must also provide those inherited members. Every operation here takes an AbstractUserContext as
 * its first argument.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.TaskTracking.Service.Asset
{
    /// <summary>
    /// ServiceContract, together with OperationContract on each member, is what exposes these
    /// methods over WCF; a member added without OperationContract would not be part of the service.
    /// </summary>
    [ServiceContract]
    public interface IAssetService : IExtensibleFolderService<AssetData>
    {
        /// <summary>
        /// Each status kind can be fetched by id or by name, and the plural methods take no filter
        /// and return arrays.
        /// </summary>
        [OperationContract]
        Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatus(AbstractUserContext userContext, string assetStatusId);

        [OperationContract]
        Decisions.Tasks.Service.CMDB.AssetStatus[] GetAssetStatuses(AbstractUserContext userContext);

        [OperationContract]
        Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatusByName(AbstractUserContext userContext, string statusName);

        [OperationContract]
        Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatus(AbstractUserContext userContext, string assetStatusId);

        [OperationContract]
        Decisions.Tasks.Service.CMDB.AssetOperationStatus[] GetAssetOperationStatuses(AbstractUserContext userContext);

        [OperationContract]
        Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatusByName(AbstractUserContext userContext, string statusName);

        [OperationContract]
        ComputerType GetComputerType(AbstractUserContext userContext, string computerTypeId);

        [OperationContract]
        Decisions.Tasks.Service.CMDB.ComputerType[] GetComputerTypes(AbstractUserContext userContext);

        [OperationContract]
        ComputerType GetComputerTypeByName(AbstractUserContext userContext, string computerTypeName);

        [OperationContract]
        Manufacturer GetManufacturerByName(AbstractUserContext userContext, string manufacturerName);

        [OperationContract]
        Contract GetContractByName(AbstractUserContext userContext, string contractName);

        [OperationContract]
        Department GetDepartmentByName(AbstractUserContext userContext, string departmentName);

        [OperationContract]
        Lease GetLeaseByName(AbstractUserContext userContext, string leaseName);

        /// <summary>
        /// The "My" methods take no account argument, so whose items they return can come only from
        /// the user context.
        /// </summary>
        [OperationContract]
        AssetData[] GetMyAssets(AbstractUserContext userContext);

        [OperationContract]
        Computer[] GetMyComputers(AbstractUserContext userContext);

        [OperationContract]
        AssetData GetAssetByAgentId(AbstractUserContext userContext, string agentId);

        [OperationContract]
        AbstractPeripheralItem[] GetMyPeripherals(AbstractUserContext userContext);

        [OperationContract]
        AbstractOfficeEquipmentItem[] GetMyOfficeEquipment(AbstractUserContext userContext);

        /// <summary>
        /// Both ids are plain strings, asset first and task second; swapping them still compiles
        /// but passes the wrong ids.
        /// </summary>
        [OperationContract]
        void AssociateTaskToAsset(AbstractUserContext userContext, string assetId, string taskId);

        [OperationContract]
        AssetData[] GetAllAssets(AbstractUserContext userContext);

        [OperationContract]
        void DiscoverAssetsOnNetwork(AbstractUserContext userContext, DiscoverySettings discoverySettings);

        [OperationContract]
        void CreateManufacturer(AbstractUserContext usercontext, Manufacturer newManufacturer);
        /// <summary>
        /// The caller supplies the new asset's id, and the four strings are positional, so id,
        /// name, description and parent folder id must stay in this order.
        /// </summary>
        [OperationContract]
        void CreateAssetWithId(AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, AssetData data);
    }
}
