/*
 * Wraps each remote operation of the furniture service in a blocking call that carries its own
 * diagnostics. Each public method follows the same sequence. It registers a profiler entry and
 * resolves the binding and endpoint, falling back to factory-wide defaults. It then opens a fresh
 * WCF client and runs the asynchronous Begin/End pair back to back, so the caller waits for the
 * result. A finally block logs the elapsed time, completes the profiler entry and closes the
 * client. The only state shared between calls is the instance's Binding and Url, which are read
 * anew each time.
 */
using System;
using TorveNor;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.Tasks.Service.CMDB {
	public partial class FurnitureServiceClient  {
		
		/// <summary>
		/// Fetches user accounts for a folder id: userContext and folderId go to the service
		/// unchanged, and whatever array comes back is returned as is. It is the only operation
		/// here keyed by a folder id rather than a path. Because it is virtual, a subclass can
		/// replace the whole remote round trip, for example with a test double.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId){
			// The key ties together three profiler calls: CreateApiCall here, CallingApi just
			// before the request, and Done in finally. The operation name must match the method,
			// and the bracketed log tag below repeats it, so a copied method needs both strings
			// changed together.
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllUsers");
			// An instance-level Binding wins; only when it is null does the shared factory binding
			// apply, so setting Binding on one instance leaves other clients untouched.
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			// Plain concatenation inserts no separator, so a BaseUrl of "X/" gives
			// "X/FurnitureService" while "X" gives "XFurnitureService". Any slash has to come from
			// BaseUrl itself.
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			// Each call builds and later closes its own channel, so nothing from one request's
			// channel carries into the next. This line sits outside the try, so an exception here,
			// for instance from EndpointAddress rejecting a malformed url, propagates directly and
			// bypasses the catch and finally below.
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			// Captured before the try so that the finally block can always compute a duration,
			// whether the call returns or throws.
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllUsers] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				// No callback and no state object are supplied because completion is not awaited
				// asynchronously. The End call on the next line is made right away on the same
				// IAsyncResult.
				System.IAsyncResult result = client.BeginGetAllUsers(userContext , folderId , null, null);
				
				// End blocks until the reply arrives. It either returns the service's result or
				// raises the service or communication exception, and a null or empty array passes
				// straight through to the caller.
				return client.EndGetAllUsers(result);
			}
			catch (System.Exception ex) {
				// The catch only records the failure; the bare throw below rethrows the same
				// exception object with its original stack trace, so callers see exactly what End
				// raised.
				log.LogError(ex, "[CLIENT] [GetAllUsers] error calling");
				throw;
			}
			finally {
				// Elapsed seconds are rounded to two places, so a call lasting 1.2345 s logs
				// "1.23s". This line also runs after a failure, so the error entry is followed by
				// an END entry giving the failed call's duration.
				log.LogDebug("[CLIENT] [GetAllUsers] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				// Closing comes last, after the profiler entry is finished, so the channel is
				// released on every path that reached the try.
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Mirrors GetAllUsers with the same folderId argument but receives a string array of ids
		/// instead of Account objects, which keeps the reply smaller when only identifiers are
		/// needed.
		/// </summary>
		public virtual System.String[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllUsersIDs");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllUsersIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				// The Begin/End names must pair with the operation. Mixing, say,
				// BeginGetAllUsersIDs with EndGetAllUsers would hand End an IAsyncResult from a
				// different operation.
				System.IAsyncResult result = client.BeginGetAllUsersIDs(userContext , folderId , null, null);
				
				return client.EndGetAllUsersIDs(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllUsersIDs] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Asks for one account's permission at a path: path and accountId are forwarded without
		/// validation, and the single FolderPermission value the service returns becomes the
		/// result.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAccountPermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAccountPermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				// The three operation arguments precede the two nulls, matching the Begin
				// signature's pattern of inputs first, then callback and state.
				System.IAsyncResult result = client.BeginGetAccountPermissionByPath(userContext , path , accountId , null, null);
				
				return client.EndGetAccountPermissionByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAccountPermissionByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Same inputs and return type as GetAccountPermissionByPath but sent to a separate service
		/// operation; the client adds no logic that distinguishes them, so any difference in
		/// results comes from the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAccountEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAccountEffectivePermissionByPath(userContext , path , accountId , null, null);
				
				return client.EndGetAccountEffectivePermissionByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				// Ordering on failure: the catch writes its error line first, then finally writes
				// the END timing line, marks the profiler entry done and closes the client before
				// the exception leaves the method.
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of GetAccountPermissionByPath: groupId takes the place of accountId in
		/// the same argument position.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetGroupPermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetGroupPermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetGroupPermissionByPath(userContext , path , groupId , null, null);
				
				return client.EndGetGroupPermissionByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetGroupPermissionByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				// Runs even when End threw, so a faulted channel still reaches CloseWcfClient and
				// the request is never left open after this method returns.
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of GetAccountEffectivePermissionByPath, with the same pass-through
		/// behaviour and FolderPermission result.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetGroupEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetGroupEffectivePermissionByPath(userContext , path , groupId , null, null);
				
				return client.EndGetGroupEffectivePermissionByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally {
				// Because this sits in finally, the logged duration covers successful and failed
				// attempts alike; a slow failure is therefore visible in the END line as well as
				// in the error line.
				log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Lists accounts for a path under a given permission. The permission argument is passed to
		/// the service untouched, so the client neither checks nor combines its values.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				// Argument order is userContext, path, permission; swapping path and permission
				// would not compile, since their types differ.
				System.IAsyncResult result = client.BeginGetAllUsersWithAccessByPath(userContext , path , permission , null, null);
				
				return client.EndGetAllUsersWithAccessByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Id-only variant of GetAllUsersWithAccessByPath: it takes the same three inputs but
		/// returns strings rather than Account objects.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllUsersIDsWithAccessByPath(userContext , path , permission , null, null);
				
				return client.EndGetAllUsersIDsWithAccessByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				// Each method closes the client it created itself; the channel from one method is
				// never reused by another.
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Same inputs and Account array result as GetAllUsersWithAccessByPath, routed to its own
		/// operation on the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllEffectiveUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllEffectiveUsersWithAccessByPath(userContext , path , permission , null, null);
				
				return client.EndGetAllEffectiveUsersWithAccessByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Id-only counterpart of GetAllEffectiveUsersWithAccessByPath.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllEffectiveUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext , path , permission , null, null);
				
				// As elsewhere, the array from End is returned without copying or filtering, so
				// callers receive exactly what the service sent.
				return client.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Takes no permission argument; only the context and path are sent, and the service
		/// decides which accounts are returned.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllEffectiveUsersByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				// Two operation arguments plus the null callback and state, so four values in all.
				System.IAsyncResult result = client.BeginGetAllEffectiveUsersByPath(userContext , path , null, null);
				
				return client.EndGetAllEffectiveUsersByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Id-only counterpart of GetAllEffectiveUsersByPath, with the same two inputs.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllEffectiveUsersIDsByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllEffectiveUsersIDsByPath(userContext , path , null, null);
				
				return client.EndGetAllEffectiveUsersIDsByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Group listing for a path under a given permission, returning Group objects; the
		/// permission is forwarded as received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllGroupsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllGroupsWithAccessByPath(userContext , path , permission , null, null);
				
				return client.EndGetAllGroupsWithAccessByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Id-only counterpart of GetAllGroupsWithAccessByPath.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllGroupsIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllGroupsIDsWithAccessByPath(userContext , path , permission , null, null);
				
				// A failure in End skips this return and reaches the catch, which logs and
				// rethrows; the method never returns a fallback value.
				return client.EndGetAllGroupsIDsWithAccessByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Lists groups for a path without a permission argument, mirroring
		/// GetAllEffectiveUsersByPath on the group side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllGroupsByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllGroupsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllGroupsByPath(userContext , path , null, null);
				
				return client.EndGetAllGroupsByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllGroupsByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseWcfClient(client);
			}
		}
		/// <summary>
		/// Id-only counterpart of GetAllGroupsByPath and the last operation in the class; it
		/// follows the same profile, timing and close sequence.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path){
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService","GetAllGroupsIDsByPath");
			System.ServiceModel.Channels.Binding binding = Binding  != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url  != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
			Decisions.Tasks.Service.CMDB.IFurnitureService client  = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult result = client.BeginGetAllGroupsIDsByPath(userContext , path , null, null);
				
				return client.EndGetAllGroupsIDsByPath(result);
			}
			catch (System.Exception ex) {
				log.LogError(ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2)) + "s");
				TorveNor.ClientsProfiler.Done(profilerKey);
				// As in every method, the close happens here regardless of outcome, so no WCF
				// client created by this class outlives the call that made it.
				CloseWcfClient(client);
			}
		}
	}
}
