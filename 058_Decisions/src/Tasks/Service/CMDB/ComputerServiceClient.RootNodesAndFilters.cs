/*
 * Exposes the folder, root node folder and filter operations of IComputerService as blocking
 * calls, each on a new ComputerServiceWCFClient. Every method runs the same sequence. It opens a
 * profiler token with ClientsProfiler.CreateApiCall and picks Binding and Url, falling back to the
 * ServiceClientFactory defaults when either is null. It then builds the client and pairs the Begin
 * and End calls of one operation, so the caller waits for the result. Failures are logged and
 * rethrown unchanged, and the finally block writes the elapsed seconds, calls ClientsProfiler.Done
 * and passes the client to CloseClient. Binding, Url and log are the only members the methods
 * share; no client is kept in a field between calls.
 */
namespace Decisions.Tasks.Service.CMDB {
	using System;
	using System.ServiceModel.Channels;
	using System.ServiceModel;
	
	//Deciosions Framework Imports
	using TorveNor;
	using TorveNor.Data.ORMapper;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Services;
	using TorveNor.ServiceLayer.Services.Folder;
	using TorveNor.ServiceLayer.Services.RootNodes;
	using TorveNor.ServiceLayer.Utilities;
	using TorveNor.Utilities;
	
	/// <summary>
	/// For internal use only
	/// </summary>
	public partial class ComputerServiceClient {
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder) {
			// The interface and operation names are fixed strings, so renaming this method leaves
			// the profiler entry and the bracketed log tags below unchanged until they are edited
			// by hand.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "EnsureFolderName");
			System.ServiceModel.Channels.Binding selectedBinding;
			// Binding is read again on every call and not cached. Assigning it later therefore
			// changes the next call, and a null value means the shared default from
			// ServiceClientFactory is used.
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			// Only a null Url triggers the fallback; any other value is used exactly as given.
			if ((Url == null)) {
				// The default address is BaseUrl with the text ComputerService appended directly,
				// with no separator inserted between them.
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			// Each call gets its own client held only in this local, so concurrent calls never
			// share an instance. An exception from building the endpoint or client happens before
			// the try, so it propagates without the error log, the timing line, Done or
			// CloseClient.
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			// The start time is read after the client is built, so the logged duration covers only
			// the work inside the try and not the binding and client setup above.
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
				// CallingApi marks the token just before the request starts, and Done in the
				// finally block closes it on both success and failure.
				ClientsProfiler.CallingApi(apiCallToken);
				// Passing null for the callback and state and calling End right away turns the
				// asynchronous pair into a blocking call. End waits until the operation finishes,
				// then returns its bool result or throws the fault it produced.
				System.IAsyncResult result = client.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
				return client.EndEnsureFolderName(result);
			}
			catch (Exception ex) {
				// LogError receives the exception object itself, so its details reach the log even
				// though the message text is fixed.
				this.log.LogError(null, ex, "[CLIENT] [EnsureFolderName] error calling");
				// The bare throw rethrows the same exception with its stack trace intact, so
				// callers see the original failure, and the log entry is the only added effect.
				throw;
			}
			finally {
				// The duration is rounded to two decimals before logging, so a call of 1.23456
				// seconds is written as 1.23s. This line runs after either the return value is
				// computed or the exception is rethrown.
				this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				// CloseClient is called last, after the profiler token is closed, and is reached
				// whether the call succeeded or failed.
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) {
			// Same sequence as EnsureFolderName, but the operation has no result. The method
			// signals success only by returning without an exception.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "MoveAsRootFolder");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				// folderId is forwarded unchanged, with no local check for null.
				System.IAsyncResult result = client.BeginMoveAsRootFolder(userContext, folderId, null, null);
				// End is still needed even though nothing comes back, because that is where the
				// wait for completion happens and where a service fault surfaces.
				client.EndMoveAsRootFolder(result);
				// The explicit return leaves the try early, yet the finally block still logs the
				// duration, calls Done and hands the client to CloseClient.
				return;
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String state) {
			// Like MoveAsRootFolder, this wrapper returns nothing. folderId and state are sent as
			// given, with no validation before the request.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetFolderState");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				// The bracketed operation name in each log message is what separates entries from
				// this method from those of the other wrappers writing to the same log.
				this.log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				// Arguments follow the Begin method's signature: userContext first, then the
				// operation's own parameters, then the callback and state nulls.
				System.IAsyncResult result = client.BeginSetFolderState(userContext, folderId, state, null, null);
				client.EndSetFolderState(result);
				return;
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally {
				// Because the elapsed time is logged in finally, a failed call produces both the
				// error entry and this END entry, in that order.
				this.log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) {
			// Returns the array produced by EndGetFolderEntitySummaries as is. The wrapper does
			// not replace a null result, so callers receive whatever the service sends back.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderEntitySummaries");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
				// The return value is evaluated inside the try. The finally block then runs before
				// the value reaches the caller, so the duration and Done include the End wait.
				return client.EndGetFolderEntitySummaries(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean isEnabled) {
			// A void wrapper that forwards folderID together with the isEnabled flag. The flag is
			// passed through without interpretation in this method.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "AddRootNodeFolder");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				// The boolean travels as a plain parameter of the Begin call; End is then called
				// only to wait for completion and raise any fault.
				System.IAsyncResult result = client.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
				client.EndAddRootNodeFolder(result);
				return;
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
			// Unlike AddRootNodeFolder, this sends a whole RootNodeFolder object. The call returns
			// nothing, so no updated copy of that object comes back to the caller.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "AddRootNodeFolderObject");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				// rootNodeFolder is passed to the Begin call without a null check, so a null
				// object goes out in the request as is.
				System.IAsyncResult result = client.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
				client.EndAddRootNodeFolderObject(result);
				return;
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID) {
			// Returns a single RootNodeFolder looked up by folderID. Whatever
			// EndGetRootNodeByFolderId returns, including null, goes straight to the caller.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetRootNodeByFolderId");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
				return client.EndGetRootNodeByFolderId(result);
			}
			catch (Exception ex) {
				// A lookup failure raised by the service reaches the caller as the rethrown
				// exception, not as a null result produced here.
				this.log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			// This is the only operation in the group that takes no argument besides userContext,
			// so the Begin call carries just the context and the two nulls.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEnabledRootNodeFolders");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
				// The array comes back from End unchanged, with no filtering or sorting applied by
				// the wrapper.
				return client.EndGetAllEnabledRootNodeFolders(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) {
			// Forwards folderId and returns the SubFolderInfo array from the End call directly. An
			// empty or null array is passed on as received.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetSubFolderInfo");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetSubFolderInfo(userContext, folderId, null, null);
				return client.EndGetSubFolderInfo(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				// The client is released here on every path that reached the try, including a
				// rethrown exception.
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual System.String GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) {
			// Returns the string from EndGetFolderPath unchanged, with no trimming, joining or
			// formatting on the client side.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderPath");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetFolderPath(userContext, folderId, null, null);
				// As in the other wrappers, a thrown exception means no string is returned at all,
				// rather than a default value.
				return client.EndGetFolderPath(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String textToSearch, System.String[] filterNames) {
			// Takes the most arguments in the group. The types array, folderId, textToSearch and
			// filterNames go to the Begin call in parameter order, followed by the callback and
			// state nulls.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchEntitiesWithFilters");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
				// The EntityHeaderData array from End is returned directly, so an empty match set
				// and a null result both reach the caller as the service produced them.
				return client.EndSearchEntitiesWithFilters(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames) {
			// Sends the same request shape as SearchEntitiesWithFilters without textToSearch. Both
			// methods return EntityHeaderData arrays straight from their End calls.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetEntitiesWithFilters");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				// The types and filterNames arrays are handed to the client as they are, with no
				// copy or null check made here.
				System.IAsyncResult result = client.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
				return client.EndGetEntitiesWithFilters(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames) {
			// Takes no folder id, only types and filterNames. GetSubFoldersWithFilters adds a
			// folderId and otherwise sends the same arguments.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetRootFoldersWithFilters");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
				// The Folder array is returned from End without any merging or ordering done by
				// this wrapper.
				return client.EndGetRootFoldersWithFilters(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames) {
			// Same argument list as GetEntitiesWithFilters, but the End call yields Folder objects
			// instead of entity headers.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetSubFoldersWithFilters");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
				// Because Begin is followed at once by End, the calling thread stays blocked until
				// the folder array arrives or the call fails.
				return client.EndGetSubFoldersWithFilters(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual System.Boolean FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String[] filterNames) {
			// Returns the bool from EndFilterEntity. As with EnsureFolderName, a failed call never
			// yields false here; it surfaces as the rethrown exception.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "FilterEntity");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginFilterEntity(userContext, entityId, filterNames, null, null);
				// entityId and filterNames are sent in that order after userContext, matching the
				// Begin signature.
				return client.EndFilterEntity(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID) {
			// Returns the FolderSummary array for folderID straight from the End call. This is the
			// same pattern as GetFolderStateSummary, which differs only in the operation and
			// element type.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderSummary");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetFolderSummary(userContext, folderID, null, null);
				// Any fault raised while waiting in End is logged by the catch block below and
				// then rethrown to the caller.
				return client.EndGetFolderSummary(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="userContext"></param>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID) {
			// Same request shape as GetFolderSummary: folderID after userContext, with the
			// FolderStateSummary array returned without change.
			string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderStateSummary");
			System.ServiceModel.Channels.Binding selectedBinding;
			if ((Binding == null)) {
				selectedBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				selectedBinding = Binding;
			}
			string selectedUrl;
			if ((Url == null)) {
				selectedUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
			}
			else {
				selectedUrl = Url;
			}
			Decisions.Tasks.Service.CMDB.IComputerService client = new ComputerServiceWCFClient(selectedBinding, new System.ServiceModel.EndpointAddress(selectedUrl));
			DateTime executingTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				ClientsProfiler.CallingApi(apiCallToken);
				System.IAsyncResult result = client.BeginGetFolderStateSummary(userContext, folderID, null, null);
				// The blocking End call is where the elapsed time is mostly spent, so the logged
				// duration reflects the service round trip.
				return client.EndGetFolderStateSummary(result);
			}
			catch (Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
				throw;
			}
			finally {
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - executingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallToken);
				// CloseClient runs last here as in every wrapper shown, so any change to the
				// cleanup order has to be repeated in each method of this class that uses the
				// pattern.
				CloseClient(client);
			}
		}
	}
}
