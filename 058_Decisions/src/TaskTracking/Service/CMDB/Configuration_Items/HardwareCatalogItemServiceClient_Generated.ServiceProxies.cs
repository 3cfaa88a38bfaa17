/*
 * Synchronous calls to the hardware catalog service are built on top of the Begin/End pairs of
 * IHardwareCatalogService that this client implements explicitly. Each method starts the call
 * through its Begin method, with no callback and no state, and at once passes the returned
 * IAsyncResult to the matching End method. End blocks until the remote operation completes, then
 * returns its result or rethrows its failure. The cast to IHardwareCatalogService is required
 * because the Begin/End members are only reachable through the interface. The methods share no
 * state of their own beyond the client's channel, so they can be called in any order once the
 * client is constructed.
 */
namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    using System;
    using System.ServiceModel;
    using TorveNor.Utilities.ServiceLocation;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Services.Cache;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Data.ORMapper;
    
    public partial class HardwareCatalogServiceWCFClient {
        
        /// <summary>
        /// The userId and password go to the remote GetSessionUserContext operation unchanged, and
        /// the session context is whatever End returns. The method is virtual, so a derived client
        /// can override this single operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IHardwareCatalogService)(this)).EndGetSessionUserContext(result);
        }
        
        /// <summary>
        /// The same credential pair as GetSessionUserContext is used here, but it is routed to a
        /// different remote operation that returns a PasswordCredentialsUserContext instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IHardwareCatalogService)(this)).EndGetPasswordUserContext(result);
        }
        
        /// <summary>
        /// No credentials are involved, so Begin receives only the null callback and null state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetGuestUserContext(null, null);
            return ((IHardwareCatalogService)(this)).EndGetGuestUserContext(result);
        }
        
        /// <summary>
        /// The bool comes straight from EndExists. An exception from the service reaches the caller
        /// through End instead of becoming false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginExists(userContext, id, null, null);
            return ((IHardwareCatalogService)(this)).EndExists(result);
        }
        
        /// <summary>
        /// The array is whatever the service sends back for the given folder ID, and this wrapper
        /// does not filter or copy it.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IHardwareCatalogService)(this)).EndGetByFolderID(result);
        }
        
        /// <summary>
        /// The single item returned by the service is passed back to the caller as is.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IHardwareCatalogService)(this)).EndGetByID(result);
        }
        
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetAll(userContext, null, null);
            return ((IHardwareCatalogService)(this)).EndGetAll(result);
        }
        
        /// <summary>
        /// Nothing is returned, but End must still be called: it is where the caller waits for
        /// completion and where a failed save surfaces. Without that call, Save would return before
        /// the remote work finished.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem entity) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginSave(userContext, entity, null, null);
            ((IHardwareCatalogService)(this)).EndSave(result);
        }
        
        /// <summary>
        /// Delete follows the same pattern as Save, so a failed delete throws from End rather than
        /// passing silently.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginDelete(userContext, id, null, null);
            ((IHardwareCatalogService)(this)).EndDelete(result);
        }
        
        /// <summary>
        /// searchFor and matchType are forwarded in the same order that the interface's Begin
        /// method takes them.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IHardwareCatalogService)(this)).EndSearch(result);
        }
        
        /// <summary>
        /// This is a separate remote operation from Save, even though both send a single
        /// HardwareCatalogItem.
        /// </summary>
        public virtual void AddHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginAddHardwareCatalogItem(userContext, hardwareCatalogItem, null, null);
            ((IHardwareCatalogService)(this)).EndAddHardwareCatalogItem(result);
        }
        
        /// <summary>
        /// This is a separate remote operation from GetAll, despite returning the same array type.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetAllHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetAllHardwareCatalogItem(userContext, null, null);
            return ((IHardwareCatalogService)(this)).EndGetAllHardwareCatalogItem(result);
        }
        
        /// <summary>
        /// The assetType parameter is a ComputerType from another namespace and is forwarded
        /// unchanged as the filter.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tasks.Service.CMDB.ComputerType assetType) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetAllHardwareCatalogItemByAssetType(userContext, assetType, null, null);
            return ((IHardwareCatalogService)(this)).EndGetAllHardwareCatalogItemByAssetType(result);
        }
        
        /// <summary>
        /// This is a void call, so the caller learns that it succeeded only when End returns
        /// without throwing.
        /// </summary>
        public virtual void CreateAssetFromHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginCreateAssetFromHardwareCatalogItem(userContext, hardwareCatalogItem, null, null);
            ((IHardwareCatalogService)(this)).EndCreateAssetFromHardwareCatalogItem(result);
        }
        
        /// <summary>
        /// Here the context parameter is named user rather than userContext, but it plays the same
        /// role.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings GetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginGetSettings(user, null, null);
            return ((IHardwareCatalogService)(this)).EndGetSettings(result);
        }
        
        /// <summary>
        /// newSettings is sent as given, and any rejection by the service is rethrown from
        /// EndSetSettings.
        /// </summary>
        public virtual void SetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings newSettings) {
            System.IAsyncResult result = ((IHardwareCatalogService)(this)).BeginSetSettings(user, newSettings, null, null);
            ((IHardwareCatalogService)(this)).EndSetSettings(result);
        }
    }
}
