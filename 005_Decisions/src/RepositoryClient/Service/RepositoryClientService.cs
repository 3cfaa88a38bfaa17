#pragma warning disable 1591

namespace Decisions.RepositoryClient.Service {
    
    
    /// <summary>
    /// Auto class to encapsulate Remote Procedure Calls to RepositoryClientService
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RepositoryClientServiceWCFClient : System.ServiceModel.ClientBase<IRepositoryClientService>, IRepositoryClientService {
        /// <summary>
        /// Initializes a new instance of the RepositoryClientServiceWCFClient class.
        /// </summary>
        public RepositoryClientServiceWCFClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the RepositoryClientServiceWCFClient class.
        /// </summary>
        public RepositoryClientServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the RepositoryClientServiceWCFClient class.
        /// </summary>
        public RepositoryClientServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the RepositoryClientServiceWCFClient class.
        /// </summary>
        public RepositoryClientServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the RepositoryClientServiceWCFClient class.
        /// </summary>
        public RepositoryClientServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Decisions.Repository.Data.FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name) {
            return base.Channel.CreateBaseModule(context, name);
        }
        
        public Decisions.Repository.Data.FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name) {
            return base.Channel.CreateSubModule(context, parentId, name);
        }
        
        public Decisions.Repository.Data.FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId) {
            return base.Channel.GetModules(context, repositoryId);
        }
        
        public Decisions.Repository.Data.FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission) {
            return base.Channel.GetMyRootModules(userContext, permission);
        }
        
        public Decisions.Repository.Data.FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID) {
            return base.Channel.GetSubModules(context, parentID);
        }
        
        public Decisions.Repository.Data.FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            return base.Channel.GetModuleByStoredEntityId(userContext, entityId);
        }
        
        public Decisions.Repository.Data.FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId) {
            return base.Channel.GetModuleById(userContext, moduleId);
        }
        
        public Decisions.Repository.Data.FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetModuleByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public Decisions.Repository.Data.RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules) {
            return base.Channel.ListItemsInModule(context, id, includeSubModules);
        }
        
        public Decisions.Repository.Data.RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId) {
            return base.Channel.GetRepositoryItemInfoById(userContext, itemId);
        }
        
        public Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId) {
            return base.Channel.GetRepositoryItemInfoByStoredEntityId(context, entityId);
        }
        
        public Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId) {
            return base.Channel.GetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId);
        }
        
        public string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId) {
            return base.Channel.ListDependentItems(context, fromItemId);
        }
        
        public byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetItemData(userContext, repositoryItemId);
        }
        
        public string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            return base.Channel.StartCheckinSession(context);
        }
        
        public string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision) {
            return base.Channel.CreateSession(context, platformVersion, host, buildDate, platformSvnRevision);
        }
        
        public Decisions.Repository.Data.RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            return base.Channel.CompleteCheckinSession(context, session);
        }
        
        public void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            base.Channel.CancelCheckinSession(context, session);
        }
        
        public string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version) {
            return base.Channel.UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        
        public string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version) {
            return base.Channel.AddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        
        public void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            base.Channel.DeleteRepositoryItemById(userContext, repositoryItemId);
        }
        
        public void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version) {
            base.Channel.DeleteStoredEntity(userContext, storedEntityId, version);
        }
        
        public void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version) {
            base.Channel.DeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version);
        }
        
        public Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules) {
            return base.Channel.GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules);
        }
        
        public Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules) {
            return base.Channel.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules);
        }
        
        public Decisions.Repository.Data.RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            return base.Channel.GetRevisionListForRepositoryPath(userContext, repositoryPath);
        }
        
        public Decisions.Repository.Data.RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetRevisions(userContext);
        }
        
        public void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state) {
            base.Channel.SetItemState(userContext, repositoryItemId, state);
        }
        
        public string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            return base.Channel.IsEntityStoredInRepository(userContext, entityId);
        }
        
        public string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllVersions(userContext);
        }
        
        public string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            return base.Channel.GetVersionsForPath(userContext, repositoryPath);
        }
        
        public string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetAreaIdByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public Decisions.Repository.Data.FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetAreaByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public Decisions.Repository.Data.FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel) {
            return base.Channel.ListRepositoriesWithAccess(userContext, accessLevel);
        }
        
        public Decisions.Repository.Data.RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId) {
            return base.Channel.GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
        }
        
        public Decisions.Repository.Data.FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyRepository(userContext);
        }
        
        public void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion) {
            base.Channel.TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion);
        }
        
        public TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids) {
            return base.Channel.ExportItems(userContext, ids);
        }
        
        public Decisions.Repository.Data.VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetLatestVersion(userContext);
        }
        
        public void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            base.Channel.Ping(userContext);
        }
        
        public void PingWithoutUserContext() {
            base.Channel.PingWithoutUserContext();
        }
        
        public void SetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, Decisions.Repository.Data.RepositoryPermission perm) {
            base.Channel.SetUserAccessForModule(userContext, moduleId, accountId, perm);
        }
        
        public void RevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            base.Channel.RevokeUserAccessToRepository(userContext, accountId);
        }
        
        public void SetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, Decisions.Repository.Data.ItemState[] states) {
            base.Channel.SetUserAccessToRepository(userContext, accountId, canAddNewModule, states);
        }
        
        public Decisions.Repository.Data.RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            return base.Channel.GetUserAccessToRepository(userContext, accountId);
        }
        
        public Decisions.Repository.Data.RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyAccessToRepository(userContext);
        }
        
        public void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime) {
            base.Channel.SendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime);
        }
        
        public bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.UserHasValidCredentialsForRepository(userContext);
        }
        
        public bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.IsRepositoryServerAccessible(userContext);
        }
        
        public Decisions.Repository.Data.CheckinObjectInfo[] GetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged) {
            return base.Channel.GetCheckinItemObjectInfo(userContext, itemId, onlyChanged);
        }
        
        public void CheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, Decisions.Repository.Data.ItemState state, string version, string notes) {
            base.Channel.CheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes);
        }
        
        public TorveNor.ServiceLayer.Services.ImportExport.ImportResult CheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId) {
            return base.Channel.CheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId);
        }
        
        public Decisions.RepositoryClient.Data.EntityRepositoryData GetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId) {
            return base.Channel.GetLocalEntityData(userContext, storedEntityId);
        }
        
        public bool IsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            return base.Channel.IsLocalEntityFromRepository(userContext, entityId);
        }
        
        public void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount) {
            base.Channel.UpdateUserCredentials(userContext, email, password, updateAccount);
        }
        
        public void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            base.Channel.ResetCachedCredentials(userContext);
        }
    }
}

#pragma warning restore 1591
