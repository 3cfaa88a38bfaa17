using System;
using System.ServiceModel;
using Decisions.DesignerRepository.Shared;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.DesignerRepository.Client.Service
{
    /// <summary>
    /// The designer repository server (at &lt;server&gt;/API/DesignerRepositoryService): projects
    /// (modules) with branches ("Trunk" first), whose resources (exported entities) are checked in
    /// together as revisions "R-1", "R-2", ...; a check-in is started, gets its files, and is
    /// committed (or cancelled). Every call but PingWithoutUserContext runs for a user of the
    /// server: an account's credentials, or a (named) session of it. Errors come back as the
    /// platform's FrameworkFault.
    /// </summary>
    [ServiceContract]
    public interface IDesignerRepositoryService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void PingWithoutUserContext();

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void Ping(AbstractUserContext userContext);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetModules(AbstractUserContext userContext);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetBranches(AbstractUserContext userContext, string moduleName);

        /// <summary>Makes a project with its branch "Trunk".</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CreateModule(AbstractUserContext userContext, SessionClientInfo sessionInfo, string moduleName);

        /// <summary>Makes a branch holding the resources of another branch as they are now.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CreateBranch(AbstractUserContext userContext, SessionClientInfo sessionInfo, string moduleName, string fromBranchName, string newBranchName);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteModule(AbstractUserContext userContext, string moduleName);

        /// <summary>The resources of a branch at its latest revision.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        ModuleInfoFile[] GetModuleResources(AbstractUserContext userContext, string moduleName, string branchName);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        ModuleInfoFile[] GetModuleResourcesAsOfRevision(AbstractUserContext userContext, string moduleName, string branchName, string revisionId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        ModuleInfoFile[] GetModuleResourcesAsOfDate(AbstractUserContext userContext, string moduleName, string branchName, DateTime date);

        /// <summary>The exported entity of a resource as it was at a revision.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        FileData GetModuleFileAsOfRevision(AbstractUserContext userContext, string moduleName, string branchName, string typeName, string resourceId, string revisionId);

        /// <summary>Opens a check-in of a branch; gives its revision id.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string StartCheckin(AbstractUserContext userContext, SessionClientInfo sessionInfo, string moduleName, string branchName, string notes);

        /// <summary>Adds or changes a resource in an open check-in; lastRevisionId is the revision the client's copy came from.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void UpdateModuleFile(AbstractUserContext userContext, string checkinId, string lastRevisionId, string typeName, string resourceId, string name, string path, FileData data, string[] dependencies);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteModuleFile(AbstractUserContext userContext, string checkinId, string typeName, string resourceId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void Commit(AbstractUserContext userContext, string checkinId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void Cancel(AbstractUserContext userContext, string checkinId);

        /// <summary>The latest check-ins of a branch, newest first.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        ModuleCheckinInfo[] GetCheckinLogs(AbstractUserContext userContext, string moduleName, string branchName, int count);

        /// <summary>The projects the server offers as apps (an app store).</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        ModuleDetails[] GetModulesForAppStore(AbstractUserContext userContext);
    }
}
