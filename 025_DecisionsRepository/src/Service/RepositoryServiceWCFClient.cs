namespace Decisions.Repository.Service {
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.ServiceModel;
    using Decisions.Repository.Service.Data;
    using TorveNor.ServiceLayer.Services.ImportExport;
    using TorveNor.Data.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RepositoryServiceWCFClient : System.ServiceModel.ClientBase<IRepositoryService>, IRepositoryService {
        
        public RepositoryServiceWCFClient() {
        }
        
        public RepositoryServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RepositoryServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositoryServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositoryServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public FolderData CreateBaseModule(AbstractUserContext context, string name) {
            return base.Channel.CreateBaseModule(context, name);
        }
        
        public FolderData CreateSubModule(AbstractUserContext context, string parentId, string name) {
            return base.Channel.CreateSubModule(context, parentId, name);
        }
        
        public FolderData[] GetModules(AbstractUserContext context, string repositoryId) {
            return base.Channel.GetModules(context, repositoryId);
        }
        
        public FolderData[] GetMyRootModules(AbstractUserContext userContext, RepositoryPermission permission) {
            return base.Channel.GetMyRootModules(userContext, permission);
        }
        
        public FolderData[] GetSubModules(AbstractUserContext context, string parentID) {
            return base.Channel.GetSubModules(context, parentID);
        }
        
        public FolderData GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId) {
            return base.Channel.GetModuleByStoredEntityId(userContext, entityId);
        }
        
        public FolderData GetModuleById(AbstractUserContext userContext, string moduleId) {
            return base.Channel.GetModuleById(userContext, moduleId);
        }
        
        public FolderData GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetModuleByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public RepositoryItemReturn[] ListItemsInModule(AbstractUserContext context, string id, bool includeSubModules) {
            return base.Channel.ListItemsInModule(context, id, includeSubModules);
        }
        
        public System.Collections.Generic.KeyValuePair<string, Decisions.Repository.Service.Data.RepositoryItem>[] ListModuleContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules) {
            return base.Channel.ListModuleContent(userContext, repositoryPath, version, states, recurseSubmodules);
        }
        
        public RepositoryItem GetRepositoryItemById(AbstractUserContext userContext, string itemId) {
            return base.Channel.GetRepositoryItemById(userContext, itemId);
        }
        
        public RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(AbstractUserContext context, string entityId) {
            return base.Channel.GetRepositoryItemInfoByStoredEntityId(context, entityId);
        }
        
        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId) {
            return base.Channel.GetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId);
        }
        
        public string[] ListDependentItems(AbstractUserContext context, string fromItemId) {
            return base.Channel.ListDependentItems(context, fromItemId);
        }
        
        public byte[] GetItemData(AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetItemData(userContext, repositoryItemId);
        }
        
        public string StartCheckinSession(AbstractUserContext context) {
            return base.Channel.StartCheckinSession(context);
        }
        
        public string CreateSession(AbstractUserContext context, string platformVersion, string host, Nullable<System.DateTime> buildDate, string platformSvnRevision) {
            return base.Channel.CreateSession(context, platformVersion, host, buildDate, platformSvnRevision);
        }
        
        public RepositorySession CompleteCheckinSession(AbstractUserContext context, string session, bool skipLocalUpdate) {
            return base.Channel.CompleteCheckinSession(context, session, skipLocalUpdate);
        }
        
        public void CancelCheckinSession(AbstractUserContext context, string session) {
            base.Channel.CancelCheckinSession(context, session);
        }
        
        public string UpdateItem(AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version) {
            return base.Channel.UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        
        public string AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version) {
            return base.Channel.AddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        
        public void DeleteRepositoryItemById(AbstractUserContext userContext, string repositoryItemId) {
            base.Channel.DeleteRepositoryItemById(userContext, repositoryItemId);
        }
        
        public void DeleteStoredEntity(AbstractUserContext userContext, string storedEntityId, string version) {
            base.Channel.DeleteStoredEntity(userContext, storedEntityId, version);
        }
        
        public void DeleteStoredEntityByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId, string version) {
            base.Channel.DeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version);
        }
        
        public CheckinObjectInfo[] GetCheckinItemObjectInfo(AbstractUserContext userContext, string itemId, bool onlyChanged) {
            return base.Channel.GetCheckinItemObjectInfo(userContext, itemId, onlyChanged);
        }
        
        public void CheckinLocalItemsInSession(AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes) {
            base.Channel.CheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes);
        }
        
        public ImportResult CheckoutItems(AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified) {
            return base.Channel.CheckoutItems(userContext, destFolderId, repositoryPath, version, states, checkoutSubmodules, overwriteModified);
        }
        
        public ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId) {
            return base.Channel.CheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId);
        }
        
        public CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules) {
            return base.Channel.GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules);
        }
        
        public CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules) {
            return base.Channel.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules);
        }
        
        public RevisionInfo[] GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath) {
            return base.Channel.GetRevisionListForRepositoryPath(userContext, repositoryPath);
        }
        
        public RevisionInfo[] GetRevisions(AbstractUserContext userContext) {
            return base.Channel.GetRevisions(userContext);
        }
        
        public void SetItemState(AbstractUserContext userContext, string repositoryItemId, ItemState state) {
            base.Channel.SetItemState(userContext, repositoryItemId, state);
        }
        
        public string GetStoredEntityIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public EntityRepositoryData GetLocalEntityData(AbstractUserContext userContext, string storedEntityId) {
            return base.Channel.GetLocalEntityData(userContext, storedEntityId);
        }
        
        public bool IsEntityStoredInRepository(AbstractUserContext userContext, string entityId) {
            return base.Channel.IsEntityStoredInRepository(userContext, entityId);
        }
        
        public string[] GetAllVersions(AbstractUserContext userContext) {
            return base.Channel.GetAllVersions(userContext);
        }
        
        public string[] GetVersionsForPath(AbstractUserContext userContext, string repositoryPath) {
            return base.Channel.GetVersionsForPath(userContext, repositoryPath);
        }
        
        public string GetAreaIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetAreaIdByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public FolderData GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetAreaByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public FolderData[] ListRepositoriesWithAccess(AbstractUserContext userContext, RepositoryPermission accessLevel) {
            return base.Channel.ListRepositoriesWithAccess(userContext, accessLevel);
        }
        
        public RepositoryPermission GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId) {
            return base.Channel.GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
        }
        
        public FolderData GetMyRepository(AbstractUserContext userContext) {
            return base.Channel.GetMyRepository(userContext);
        }
        
        public void TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion) {
            base.Channel.TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion);
        }
        
        public FileData ExportItems(AbstractUserContext userContext, string[] ids) {
            return base.Channel.ExportItems(userContext, ids);
        }
        
        public VersionLabel GetLatestVersion(AbstractUserContext userContext) {
            return base.Channel.GetLatestVersion(userContext);
        }
        
        public bool IsUsingRemoteRepository(AbstractUserContext userContext) {
            return base.Channel.IsUsingRemoteRepository(userContext);
        }
        
        public bool UserHasValidCredentialsForRepository(AbstractUserContext userContext) {
            return base.Channel.UserHasValidCredentialsForRepository(userContext);
        }
        
        public void Ping(AbstractUserContext userContext) {
            base.Channel.Ping(userContext);
        }
        
        public void SendRepositoryEntityChangedNotification(AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime modifiedDate) {
            base.Channel.SendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate);
        }
        
        public void SetUserAccessForModule(AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm) {
            base.Channel.SetUserAccessForModule(userContext, moduleId, accountId, perm);
        }
        
        public void RevokeUserAccessToRepository(AbstractUserContext userContext, string accountId) {
            base.Channel.RevokeUserAccessToRepository(userContext, accountId);
        }
        
        public void SetUserAccessToRepository(AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states) {
            base.Channel.SetUserAccessToRepository(userContext, accountId, canAddNewModule, states);
        }
        
        public RepositoryAccess GetUserAccessToRepository(AbstractUserContext userContext, string accountId) {
            return base.Channel.GetUserAccessToRepository(userContext, accountId);
        }
        
        public RepositoryAccess GetMyAccessToRepository(AbstractUserContext userContext) {
            return base.Channel.GetMyAccessToRepository(userContext);
        }
    }
}
