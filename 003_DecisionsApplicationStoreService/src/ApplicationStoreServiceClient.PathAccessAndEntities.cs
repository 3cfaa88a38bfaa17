/*
 * Wraps each remote operation of the application store service in a client-side call that logs,
 * profiles and times it. Every method here follows the same path. It resolves the binding and
 * endpoint from this client's Binding and Url, falling back to TorveNor.ServiceClientFactory
 * defaults. It then builds a fresh ApplicationStoreServiceWCFClient for that one call and forwards
 * its arguments unchanged. Finally it closes the client in a finally block, so every completed or
 * failed call releases its channel. Binding and Url are read again on each call, so a change to
 * either takes effect on the next call without rebuilding anything.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
	
	
	public partial class ApplicationStoreServiceClient {
		
		/// <summary>
		/// Forwards userContext, path and permission to the service's operation of the same name
		/// and returns its Account array as received, with no filtering or copying here. A null or
		/// empty result from the service is passed straight back to the caller.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
			// The two string pieces are joined at compile time into the exact operation name, so
			// the profiler key reads as the interface name paired with
			// "GetAllEffectiveUsersWithAccessByPath". The key is built before the try so the
			// finally block can hand the same key to Done.
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllEffectiveUsersWithAccessByPath");
			// A null Binding on this instance means "use the shared factory binding". A value set
			// on the instance overrides it for this and later calls.
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			// When Url is null the endpoint is BaseUrl with the service name appended directly,
			// with no separator added. BaseUrl must therefore end in a path separator for the name
			// to form its own segment. For example, a base ending in "/services/" yields
			// ".../services/ApplicationStoreService".
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			// The client is built outside the try. If EndpointAddress rejects the url or the
			// constructor throws, nothing is logged, the profiler is never told the call started,
			// and CloseClient is not reached.
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// The start time is taken before the try so the finally block can compute elapsed time
			// on both the success and failure paths.
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				// CallingApi is paired with Done in the finally block. Once this line is reached,
				// every exit from the try reports completion under the same key.
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The finally block still runs after this returns, so the logged duration covers
				// the whole remote round trip. The client is closed only after the result has been
				// received.
				return client.GetAllEffectiveUsersWithAccessByPath(userContext, path, permission);
			}
			catch (System.Exception ex) {
				// The bare throw keeps the original exception and its stack trace. Callers see the
				// same fault or communication exception the proxy raised, with one error log entry
				// added.
				this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally {
				// Elapsed seconds are rounded to two places before logging. For example, a call
				// lasting 0.4567 s logs "[END] : 0.46s", and one lasting 3 s logs "[END] : 3s"
				// because the rounded double prints without trailing zeros.
				this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				// CloseClient is handed a client the service call may have faulted. It runs last,
				// after logging and profiling, so a failure while closing does not skip those
				// steps.
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Same call shape as GetAllEffectiveUsersWithAccessByPath, but the service returns string
		/// IDs instead of Account objects. This suits callers that only need identifiers to compare
		/// or store.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllEffectiveUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			// A new proxy per call means no channel state is shared between concurrent calls on
			// this instance. Each call pays the cost of creating and closing its own channel.
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The permission value is forwarded as given. Any check on which permission values
				// are meaningful happens on the service side, not here.
				return client.GetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Has no permission argument, unlike the WithAccess variant. Only userContext and path are
		/// forwarded, and the Account array comes back unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllEffectiveUsersByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The argument order must match the IApplicationStoreService signature exactly.
				// Both parameters are passed in the order they arrive.
				return client.GetAllEffectiveUsersByPath(userContext, path);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// ID-only form of GetAllEffectiveUsersByPath. It returns whatever string array the service
		/// sends, including null or an empty array.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllEffectiveUsersIDsByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
				// CallingApi precedes the remote call so that a hang inside the proxy still leaves
				// the call recorded as in progress until the finally block calls Done.
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				return client.GetAllEffectiveUsersIDsByPath(userContext, path);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Returns Group objects rather than Account objects for the given path and permission.
		/// Otherwise it uses the same binding, url, logging and cleanup path as the user lookups.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllGroupsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The result array is returned directly from the proxy. Changes the caller makes
				// to it affect only the deserialized client-side copy.
				return client.GetAllGroupsWithAccessByPath(userContext, path, permission);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Group counterpart of GetAllEffectiveUsersIDsWithAccessByPath. It yields only string
		/// identifiers, for the given path and permission.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllGroupsIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				return client.GetAllGroupsIDsWithAccessByPath(userContext, path, permission);
			}
			catch (System.Exception ex) {
				// The log text names this operation, so error entries from the many near-identical
				// methods stay distinguishable by their bracketed tag.
				this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Lists groups for a path with no permission filter passed in. Only userContext and path
		/// cross the wire.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllGroupsByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			// When Binding and Url are both null, each call here still builds its proxy from the
			// shared factory values read at this moment. A factory change between calls is
			// therefore picked up.
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				return client.GetAllGroupsByPath(userContext, path);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// ID-only variant of GetAllGroupsByPath. It forwards its two arguments and returns the
		/// string array unchanged.
		/// </summary>
		public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllGroupsIDsByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				return client.GetAllGroupsIDsByPath(userContext, path);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally {
				// Runs on success and on failure, so the END line with elapsed seconds appears
				// even when an error line was logged just before it.
				this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Requests all users for a path. Unlike the GetAllEffective methods, the operation name
		/// has no "Effective", and the service, not this wrapper, decides which accounts are
		/// included.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllUsersByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The userContext is serialized with the request as-is. This method adds no
				// credentials or headers of its own.
				return client.GetAllUsersByPath(userContext, path);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllUsersByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// ID-only variant of GetAllUsersByPath, returning the service's string array unchanged.
		/// </summary>
		public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tAllUsersIDsByPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// A fault here is logged with the exception and rethrown. The caller must handle
				// it, because this method has no fallback value.
				return client.GetAllUsersIDsByPath(userContext, path);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetAllUsersIDsByPath] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Passes fourteen search filters through to the service in one call. Nullable dates and
		/// folderSearchType may be null, which leaves that filter unset in the request. The bool
		/// flags always carry a value, so false is sent explicitly rather than omitted.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Se" +
					"archEntities");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The argument list mirrors the parameter list one to one. Reordering either side
				// without the other would send dates or flags into the wrong filter, and the
				// compiler cannot catch swapped parameters that share a type.
				return client.SearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [SearchEntities] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Looks up one folder ID by the SystemFolder enum value and returns the service's string.
		/// That includes null if the service returns none.
		/// </summary>
		public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tSystemFolderID");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The enum value travels as serialized by the WCF data contract. A value the
				// service does not recognise surfaces as the service's fault and is rethrown
				// below.
				return client.GetSystemFolderID(userContext, systemFolder);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetSystemFolderID] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Fetches the view data for a folder ID together with the requested action types. It
		/// returns a single FolderViewData object, not an array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tFolderViewData");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The actionTypes array is forwarded as given. A null or empty array reaches the
				// service unchanged.
				return client.GetFolderViewData(userContext, folderID, actionTypes);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetFolderViewData] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Fetches a single entity header by its ID. The result may be null if the service returns
		/// none for that ID.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tEntityByID");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// Exceptions from a missing entity or a failed call follow the same
				// log-and-rethrow path as every other method.
				return client.GetEntityByID(userContext, entityID);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetEntityByID] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Takes several entity IDs at once and returns their headers in one round trip instead of
		/// one call per ID. The array is forwarded as given, duplicates included.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tEntitiesEnsuringPermission");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// Only one proxy and one profiler entry are used for the whole batch, so the
				// logged duration covers all IDs together.
				return client.GetEntitiesEnsuringPermission(userContext, entityID);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Lists entities in a folder filtered by type, with desiredCount forwarded unchanged. Any
		/// limit it implies is applied by the service. The result is an EntitySearchReturn wrapper
		/// rather than a bare array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// Zero or negative desiredCount values are not checked here. Their meaning depends
				// on the service.
				return client.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetEntitiesForFolder] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Like GetEntitiesForFolder but also takes an ElementType array. Both type filters and
		/// desiredCount go to the service in one call.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The types and elementTypes arrays are passed in the signature's order. Both are
				// typed arrays, but of different element types, so a swap would fail to compile.
				return client.GetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Returns the entities for a type name as an untyped object array. Callers must cast each
		/// element to the type they expect.
		/// </summary>
		public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
			string _apiStr = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Ge" +
					"tTypeEntities");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else {
				url = Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime start = System.DateTime.Now;
			try {
				this.log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiStr);
				// The element types are whatever the WCF serializer can resolve for the returned
				// objects, since the contract declares only object.
				return client.GetTypeEntities(userContext, typeName);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, ("[CLIENT] [GetTypeEntities] [END] : " + (System.Math.Round((System.DateTime.Now - start).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(_apiStr);
				// As in every other method, the per-call proxy is closed here, so no client
				// instance outlives the call that created it.
				CloseClient(client);
			}
		}
	}
}
