/*
 * Wraps each remote rack-service operation on users, groups and folder permissions in a blocking
 * call: every method resolves a binding and endpoint, builds its own WCF client, issues the
 * Begin/End pair and returns the result unchanged. The state these methods read is the instance
 * Binding, Url and log, plus the static ServiceClientFactory defaults and ClientsProfiler; none of
 * them writes it. Each method brackets its call with a profiler id, debug logs and a timing. It
 * logs and rethrows any failure, and closes the client in a finally. No method calls another, so
 * they can be used in any order.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.SL;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class RackServiceClient
	{

		///<summary>
		/// Gets all of the users as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) 
        {
			// Registers the call with the profiler under the interface name and operation name,
			// and the returned id ties CallingApi and Done below to this one invocation. It is
			// created before the try, so an exception from CreateApiCall itself skips the rest of
			// the method.
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsers");

			// The instance Binding wins only when set. A null instance value falls back to the
			// factory default on every call, so a later change to ServiceClientFactory.Binding
			// reaches clients that never set their own.
			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			// The fallback URL is the factory BaseUrl with "RackService" appended directly and no
			// separator inserted, so BaseUrl must already end with whatever separator the endpoint
			// layout needs. A non-null Url is used as it stands, with no suffix added.
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            // A fresh client is built per call and held only in this local, so calls never share a
            // channel. It is built before the try, so a failure here, such as a malformed URL
            // rejected by EndpointAddress, propagates without the error log, the profiler Done or
            // CloseClient.
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			// Timing starts after client construction, so the logged duration covers the remote
			// call and logging, not endpoint setup.
			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// Inside the try, so an exception from this log or the profiler call below is
				// logged as a call error and still reaches the finally.
				log.LogDebug("[CLIENT] [GetAllUsers] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Null callback and null state mean no completion notification is wanted; the
				// returned handle goes straight to the matching End call.
				var result = _serviceInstance.BeginGetAllUsers(userContext, folderId, null, null);
                // End blocks until the remote operation completes, so the method behaves
                // synchronously despite the asynchronous pair. Errors reported by the service or
                // the channel surface here as exceptions. Unlike the path-based methods below,
                // this one sends a folderId.
                return _serviceInstance.EndGetAllUsers(result);
			}
			catch (System.Exception ex)
			{
				// Catches every exception type only to log it together with the exception object,
				// so nothing is swallowed.
				log.LogError(ex, "[CLIENT] [GetAllUsers] error calling");
				// A bare throw keeps the original exception type and stack trace, so callers see
				// exactly what End or the channel raised.
				throw;
			}
			finally
			{
                // Elapsed seconds are rounded to two places: 1.23456 s logs as 1.23, and anything
                // under 0.005 s logs as 0.
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllUsers] [END] : " + duration + "s");
				// Runs on success and on failure, so every id that reached the try is closed
				// exactly once.
				TorveNor.ClientsProfiler.Done(__apiCallId);
				// Last step, after logging and profiling, so the client is released even when End
				// threw.
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets the IDs of all of the users as a flat list.
		/// </summary>
		
        public virtual System.String[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) 
        {
			// This is the same bracket as GetAllUsers. The operation name is typed again here and
			// in each log tag, so renaming the operation means editing every copy together.
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersIDs");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllUsersIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Sends the same folderId as GetAllUsers but calls the IDs operation.
				var result = _serviceInstance.BeginGetAllUsersIDs(userContext, folderId, null, null);
                // The string array is returned exactly as End produced it, with no null or empty
                // check on this side.
                return _serviceInstance.EndGetAllUsersIDs(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllUsersIDs] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Returns permission for an Account the root folder the the given path
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId) 
        {
			// Every method repeats this profiler, binding and URL sequence rather than sharing a
			// helper, so a change to endpoint resolution must be copied into each method.
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAccountPermissionByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAccountPermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Path and accountId are sent untouched, with no trimming or validation here, so
				// whatever the service does with an empty or null value, including raising an
				// error, comes back through End and the catch below.
				var result = _serviceInstance.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
                // Returns the single FolderPermission value as End produced it.
                return _serviceInstance.EndGetAccountPermissionByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAccountPermissionByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Returns permission for an Account the root folder the the given path
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAccountEffectivePermissionByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// This method has the same arguments and return type as
				// GetAccountPermissionByPath. The two differ on this side only in the Begin/End
				// pair they call, so any difference in the permission returned comes from the
				// service.
				var result = _serviceInstance.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
                return _serviceInstance.EndGetAccountEffectivePermissionByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				// The log tag is this method's own name, which keeps its timing lines apart from
				// those of the non-effective method above.
				log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Returns permission for an Group at the root folder the the given path
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGroupPermissionByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetGroupPermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// The third argument is a group id. Account and group ids are both plain strings,
				// so passing one where the other is expected still compiles.
				var result = _serviceInstance.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
                // The group result comes back as the same FolderPermission type the account
                // methods return.
                return _serviceInstance.EndGetGroupPermissionByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetGroupPermissionByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Returns permission for a group at the root folder the the given path
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGroupEffectivePermissionByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Mirrors GetGroupPermissionByPath as the two account methods mirror each other:
				// same inputs, different remote operation.
				var result = _serviceInstance.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
                return _serviceInstance.EndGetGroupEffectivePermissionByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				// Each method closes only the client it built, so an override of one virtual
				// method leaves the others' clients unaffected.
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets all of the users with the given access to the path as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersWithAccessByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// The permission value is forwarded unchanged. No local mapping or combining of
				// permission values is done, so the service alone decides which users match.
				var result = _serviceInstance.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
                // Returns full Account objects. GetAllUsersIDsWithAccessByPath below takes the
                // same inputs but calls the IDs operation.
                return _serviceInstance.EndGetAllUsersWithAccessByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets the IDs of all of the users with the given access to the path as a flat list.
		/// </summary>
		
        public virtual System.String[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersIDsWithAccessByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Takes the same path and permission as GetAllUsersWithAccessByPath and returns ID
				// strings from the IDs operation.
				var result = _serviceInstance.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                // The array is returned without copying or filtering, so any duplicates or
                // ordering come from the service.
                return _serviceInstance.EndGetAllUsersIDsWithAccessByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets all of the users with the given effective access to the path as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersWithAccessByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// This is the effective-access counterpart of GetAllUsersWithAccessByPath. The
				// inputs and Account[] result match, and only the remote operation differs.
				var result = _serviceInstance.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
                return _serviceInstance.EndGetAllEffectiveUsersWithAccessByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets the IDs of all of the users with the given effective access to the path as a flat list.
		/// </summary>
		
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersIDsWithAccessByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Returns IDs for the same query as GetAllEffectiveUsersWithAccessByPath.
				var result = _serviceInstance.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return _serviceInstance.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				// The duration is logged before Done and CloseClient run, so their cost is not
				// included in the figure.
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets all of the users with effective access to the path as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// No permission argument is sent, only the context and path, so the result is not
				// narrowed by a permission value on this side.
				var result = _serviceInstance.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
                return _serviceInstance.EndGetAllEffectiveUsersByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets the IDs of all of the users with effective access to the path as a flat list.
		/// </summary>
		
        public virtual System.String[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersIDsByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// This is the IDs form of GetAllEffectiveUsersByPath, and it also sends only
				// context and path.
				var result = _serviceInstance.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
                return _serviceInstance.EndGetAllEffectiveUsersIDsByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets all of the groups with the given access to the path as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsWithAccessByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Like the user queries above, but End returns Group objects instead of Account
				// objects.
				var result = _serviceInstance.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
                return _serviceInstance.EndGetAllGroupsWithAccessByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets the IDs of all of the groups with the given access to the path as a flat list.
		/// </summary>
		
        public virtual System.String[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsIDsWithAccessByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Returns group ID strings for the same path and permission as
				// GetAllGroupsWithAccessByPath.
				var result = _serviceInstance.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
                return _serviceInstance.EndGetAllGroupsIDsWithAccessByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets all of the groups for the path as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllGroupsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// Sends only context and path, with no permission filter, and returns Group
				// objects.
				var result = _serviceInstance.BeginGetAllGroupsByPath(userContext, path, null, null);
                return _serviceInstance.EndGetAllGroupsByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllGroupsByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets the IDs of all of the groups for the path as a flat list.
		/// </summary>
		
        public virtual System.String[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsIDsByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// This is the IDs form of GetAllGroupsByPath.
				var result = _serviceInstance.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
                return _serviceInstance.EndGetAllGroupsIDsByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				CloseClient(_serviceInstance);
			}
		}
		

		///<summary>
		/// Gets all of the users for the path as a flat list.
		/// </summary>
		
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path) 
        {
			string __apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersByPath");

			var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			var url = Url == null ? ServiceClientFactory.BaseUrl + "RackService" : Url;
            IRackService _serviceInstance = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(binding, new EndpointAddress(url));

			var startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetAllUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__apiCallId);
				// This is the path-based counterpart of GetAllUsers, which sends a folderId
				// instead. userContext is passed through uninspected here as in every method, so a
				// null context is sent as it is.
				var result = _serviceInstance.BeginGetAllUsersByPath(userContext, path, null, null);
                return _serviceInstance.EndGetAllUsersByPath(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetAllUsersByPath] error calling");
				throw;
			}
			finally
			{
                var duration = System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2);
				log.LogDebug("[CLIENT] [GetAllUsersByPath] [END] : " + duration + "s");
				TorveNor.ClientsProfiler.Done(__apiCallId);
				// After this close no client built by this file outlives the call that created it,
				// except when construction failed before the try.
				CloseClient(_serviceInstance);
			}
		}
	}
}
