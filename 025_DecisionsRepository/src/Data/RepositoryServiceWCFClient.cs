#pragma warning disable 1591

namespace Decisions.Repository.Data {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
        
        public FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name) {
            return base.Channel.CreateBaseModule(context, name);
        }
        
        public FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name) {
            return base.Channel.CreateSubModule(context, parentId, name);
        }
        
        public FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId) {
            return base.Channel.GetModules(context, repositoryId);
        }
        
        public FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission) {
            return base.Channel.GetMyRootModules(userContext, permission);
        }
        
        public FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID) {
            return base.Channel.GetSubModules(context, parentID);
        }
        
        public FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            return base.Channel.GetModuleByStoredEntityId(userContext, entityId);
        }
        
        public FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId) {
            return base.Channel.GetModuleById(userContext, moduleId);
        }
        
        public FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetModuleByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules) {
            return base.Channel.ListItemsInModule(context, id, includeSubModules);
        }
        
        public RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId) {
            return base.Channel.GetRepositoryItemInfoById(userContext, itemId);
        }
        
        public RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId) {
            return base.Channel.GetRepositoryItemInfoByStoredEntityId(context, entityId);
        }
        
        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId) {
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
        
        public RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            return base.Channel.CompleteCheckinSession(context, session);
        }
        
        public void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            base.Channel.CancelCheckinSession(context, session);
        }
        
        public string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version) {
            return base.Channel.UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        
        public string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version) {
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
        
        public CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules) {
            return base.Channel.GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules);
        }
        
        public CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules) {
            return base.Channel.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules);
        }
        
        public RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            return base.Channel.GetRevisionListForRepositoryPath(userContext, repositoryPath);
        }
        
        public RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetRevisions(userContext);
        }
        
        public void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state) {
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
        
        public FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            return base.Channel.GetAreaByRepositoryItemId(userContext, repositoryItemId);
        }
        
        public FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel) {
            return base.Channel.ListRepositoriesWithAccess(userContext, accessLevel);
        }
        
        public RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId) {
            return base.Channel.GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
        }
        
        public FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyRepository(userContext);
        }
        
        public void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion) {
            base.Channel.TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion);
        }
        
        public TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids) {
            return base.Channel.ExportItems(userContext, ids);
        }
        
        public VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetLatestVersion(userContext);
        }
        
        public void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            base.Channel.Ping(userContext);
        }
        
        public void PingWithoutUserContext() {
            base.Channel.PingWithoutUserContext();
        }
        
        public RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            return base.Channel.GetUserAccessToRepository(userContext, accountId);
        }
        
        public RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetMyAccessToRepository(userContext);
        }
        
        public void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime) {
            base.Channel.SendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime);
        }
    }
}
#pragma warning restore 1591
