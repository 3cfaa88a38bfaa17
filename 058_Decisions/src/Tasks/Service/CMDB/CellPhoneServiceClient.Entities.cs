/*
 * Wraps each remote ICellPhoneService operation in a blocking call and returns the service's
 * result unchanged. Every method repeats the same steps. It first registers a profiler call, then
 * picks the binding and endpoint: the instance Binding and Url when they are set, otherwise the
 * shared ServiceClientFactory defaults. It builds a new proxy, starts the operation with its Begin
 * method and waits for the result through the matching End method. Errors are logged and rethrown
 * as they are, and the finally block logs the elapsed seconds, marks the profiler call done and
 * closes the proxy. The only members read across calls are Binding, Url and log, so changing
 * Binding or Url affects the next call made on this instance.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.Security;
    using System.ServiceModel;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.Data.ORMapper;

    public partial class CellPhoneServiceClient
    {
        /// <summary>
        /// Gets the groups for path from the remote GetAllGroupsByPath operation. userContext and
        /// path are passed through without checks, so a null or empty path reaches the service as
        /// given. Each call builds its own proxy, so calls running at the same time on this
        /// instance each get their own proxy and share no connection object.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
                // The ID returned here links the three profiler calls: CreateApiCall now,
                // CallingApi just before the request, and Done in finally. The setup below runs
                // before try, so an exception while building the proxy skips the error log, the
                // END timing line and Done.
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsByPath");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			// When this instance's Binding is null, the factory's shared binding is used. Any
			// non-null value overrides it for every call made through this instance.
			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			// A set Url is used exactly as given. Otherwise "CellPhoneService" is appended
			// directly to BaseUrl with no separator added. For example, a BaseUrl ending in
			// "/svc/" gives "/svc/CellPhoneService", but one ending in "/svc" gives
			// "/svcCellPhoneService".
			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			// This proxy serves exactly one request. It is passed to CloseProxy in finally on both
			// the success path and the failure path.
			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			// The start time is taken before try so that the finally block can always compute the
			// elapsed time from it.
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");

				// CallingApi marks the point just before the request leaves. Time spent choosing
				// the binding and building the proxy therefore comes before this mark.
				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				// No callback and no state object are passed, so the result is collected only
				// through the End call below. End blocks until the operation finishes, which makes
				// this method synchronous for its caller.
				System.IAsyncResult ar = service.BeginGetAllGroupsByPath(userContext, path, null, null);








				// End returns the service's result or raises the fault or communication error from
				// the request. The return value is computed before finally runs, so the proxy is
				// closed only after the result has been read.
				return service.EndGetAllGroupsByPath(ar);
			}
			catch(Exception ex) {
				// throw; rethrows the same exception object with its original stack trace. Callers
				// therefore see the proxy's own exception type, with nothing wrapped around it by
				// this logging.
				this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally {
				// Elapsed seconds are rounded to two decimals using Math.Round's default
				// round-half-to-even rule. For example, 1.2349 s logs as "1.23s" and 0.125 s logs
				// as "0.12s". This line runs after both success and failure.
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				// Done pairs with the CallingApi made before the request. It runs before the proxy
				// is closed.
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Same flow as GetAllGroupsByPath, but the remote operation returns string IDs instead of
        /// Group objects. The array from End is returned untouched, so a null or empty array from
        /// the service reaches the caller unchanged.
        /// </summary>
        public virtual  string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsIDsByPath");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				// Arguments are positional and must follow the contract's Begin signature, with
				// the null callback and null state object always placed last.
				System.IAsyncResult ar = service.BeginGetAllGroupsIDsByPath(userContext, path, null, null);








				return service.EndGetAllGroupsIDsByPath(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Gets Account objects for path through the remote operation. Nothing is filtered, sorted
        /// or cached on the client side, so two calls with the same path make two round trips.
        /// </summary>
        public virtual  TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersByPath");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			// EndpointAddress parses the chosen URL here, so a malformed Url value throws at this
			// line. Because this is before try, that failure produces no "error calling" log
			// entry.
			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetAllUsersByPath(userContext, path, null, null);








				return service.EndGetAllUsersByPath(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// The ID-only counterpart of GetAllUsersByPath, returning strings instead of Account
        /// objects. Its flow, logging and error handling are identical.
        /// </summary>
        public virtual  string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersIDsByPath");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetAllUsersIDsByPath(userContext, path, null, null);








				// Any fault raised by the service for this path comes out of this End call, not
				// the Begin call above. The catch block logs it under the GetAllUsersIDsByPath
				// tag.
				return service.EndGetAllUsersIDsByPath(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Forwards fourteen search inputs unchanged to the remote SearchEntities operation. The
        /// nullable date bounds, folderSearchType and the tags and entityType arrays can be null.
        /// What a null means for the search is decided by the service, because this wrapper applies
        /// no defaults.
        /// </summary>
        public virtual  EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SearchEntities");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [SearchEntities] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				// The arguments are positional, and several neighbours share a type. If
				// createdBefore/createdAfter, updatedAfter/notUpdatedAfter or
				// createdByMe/lastUpdatedByMe were swapped, the code would still compile but would
				// send a different query. Keep this order aligned with the contract.
				System.IAsyncResult ar = service.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);








				return service.EndSearchEntities(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Takes the same fourteen inputs as SearchEntities plus desiredResultCount, and returns
        /// PlatformEntityData items instead of header data. desiredResultCount is not range-checked
        /// here, so zero or a negative number reaches the service as given.
        /// </summary>
        public virtual  PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType, int desiredResultCount) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SearchPlatformEntity");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				// desiredResultCount comes directly after folderSearchType, just before the null
				// callback and state. It is the only position difference from the SearchEntities
				// call.
				System.IAsyncResult ar = service.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);








				return service.EndSearchPlatformEntity(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Resolves systemFolder to a folder ID string through one round trip. The returned string
        /// is not checked, so a null or empty ID from the service reaches the caller as is.
        /// </summary>
        public virtual  string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetSystemFolderID");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetSystemFolderID(userContext, systemFolder, null, null);








				return service.EndGetSystemFolderID(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Fetches the view data for one folder and forwards the actionTypes array exactly as
        /// received. The single FolderViewData object from End is returned directly, with no
        /// copying or merging.
        /// </summary>
        public virtual  FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderViewData");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);








				return service.EndGetFolderViewData(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Looks up one entity header by entityID in one round trip. For several IDs,
        /// GetEntitiesEnsuringPermission takes an array and costs a single request instead of one
        /// request per ID.
        /// </summary>
        public virtual  EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetEntityByID");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetEntityByID(userContext, entityID, null, null);








				return service.EndGetEntityByID(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Sends the whole entityID array in one request and returns whatever header array the
        /// remote operation produces. The wrapper does no permission work of its own.
        /// </summary>
        public virtual  EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetEntitiesEnsuringPermission");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);








				return service.EndGetEntitiesEnsuringPermission(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Lists the entities of folderid restricted to typeNames. desiredCount is forwarded as
        /// given. The EntitySearchReturn from End is returned whole, so any paging or count
        /// information it holds comes from the service.
        /// </summary>
        public virtual  EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetEntitiesForFolder");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);








				return service.EndGetEntitiesForFolder(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Like GetEntitiesForFolder, but it also takes an elementTypes array. In the Begin call,
        /// elementTypes sits between types and desiredCount.
        /// </summary>
        public virtual  EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, ElementType[] elementTypes, int desiredCount) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);








				return service.EndGetElementRegistrationEntitiesForFolder(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Returns a plain object array, so callers have to test or cast each element. This wrapper
        /// adds no type information beyond what End produced for typeName.
        /// </summary>
        public virtual  object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetTypeEntities");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetTypeEntities(userContext, typeName, null, null);








				return service.EndGetTypeEntities(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// A failed call raises an exception rather than returning false. A false result from this
        /// method therefore comes from the service's answer itself.
        /// </summary>
        public virtual  bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "HasSubFoldersInTree");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginHasSubFoldersInTree(userContext, folderId, null, null);








				return service.EndHasSubFoldersInTree(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// Returns the action as BaseActionType. Callers that need a more specific action type must
        /// test or cast the value they receive.
        /// </summary>
        public virtual  BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetActionByUniqueName");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				System.IAsyncResult ar = service.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);








				return service.EndGetActionByUniqueName(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				CloseProxy(service);
			}
		}

        /// <summary>
        /// The only operation here whose sole argument is userContext, so the result depends
        /// entirely on the user context that is passed in. Each call makes a fresh round trip with
        /// no client-side caching.
        /// </summary>
        public virtual  Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
                string _apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyRecentFolders");
			System.ServiceModel.Channels.Binding b;
			string endpointURL;
			ICellPhoneService service;
			System.DateTime requestStart;

			if (this.Binding == null)
				b = TorveNor.SL.ServiceClientFactory.Binding;
			else 
				b = this.Binding;

			if (this.Url == null)
				endpointURL = TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService";
			else
				endpointURL = this.Url;

			service = new CellPhoneServiceWCFClient(b, new System.ServiceModel.EndpointAddress(endpointURL));
			requestStart = TorveNor.Utilities.DateUtilities.Now();

			try {
				this.log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(_apiCallID);

				// With no other inputs, the Begin call carries only userContext followed by the
				// null callback and null state.
				System.IAsyncResult ar = service.BeginGetMyRecentFolders(userContext, null, null);








				return service.EndGetMyRecentFolders(ar);
			}
			catch(Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - requestStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_apiCallID);
				// CloseProxy is the last step for every operation in this class. The timing log
				// and the profiler Done both run before the proxy is released.
				CloseProxy(service);
			}
		}
    }
}
