/*
 * Client-side wrappers that forward each call to the remote IMonitorService contract over WCF, one
 * operation per method, all following the same sequence. Each method picks a binding and endpoint
 * URL, preferring the instance's Binding and Url when set and otherwise using the
 * ServiceClientFactory defaults, then builds a new MonitorServiceWCFClient for that single call.
 * It registers a profiler entry, calls the Begin/End pair back to back so the caller waits for the
 * result, and returns the service's answer unchanged. Errors are logged and rethrown, and a
 * finally block logs the elapsed seconds, closes the profiler entry and passes the client to
 * CloseClient, so no client instance is reused between calls.
 */
using System;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class MonitorServiceClient
	{
		/// <summary>
		/// Every method in this class repeats this body with only the operation name, arguments and
		/// return type changed, so a change to the call sequence here has to be repeated in each of
		/// them; because each is virtual, a subclass can override them one at a time.
		/// </summary>
		public virtual Account[] GetAllUsers(AbstractUserContext userContext, string folderId)
		{
			// The profiler id created here is handed to CallingApi before the remote call and to
			// Done in the finally block; the interface and operation name strings only label the
			// entry and play no part in routing the call.
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsers");
			// A Binding set on this instance wins; only when it is null is the shared factory
			// binding used, so setting Binding once changes the transport for every method of this
			// class.
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			// The default endpoint is the factory's BaseUrl with the literal service name appended
			// directly and no separator inserted, so BaseUrl must already end with whatever the
			// address needs before the service name. A non-null Url is used exactly as given and
			// is never combined with BaseUrl.
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			// A new client is created for each call and released in the finally block, so no
			// channel state carries over between calls. This line and the two before it run
			// outside the try, so an exception thrown while building the address or the client is
			// not logged by the catch below, and Done and CloseClient are not called for it.
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is read before the try, so the elapsed time logged in finally covers
            // the debug log, the profiler call and the whole remote round trip, whether it
            // succeeds or fails.
            DateTime startTime = DateUtilities.Now();
			try
			{
				// The start, error and end log lines share the same bracketed operation tag, which
				// lets the calling, error and [END] entries of one operation be matched in the
				// log.
				log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
				// CallingApi runs inside the try, right before the Begin call, so a failure of the
				// remote call is still followed by Done in the finally block.
				ClientsProfiler.CallingApi(profilerId);
				// Callback and state are both null, so nothing is notified on completion; the End
				// call on the next line blocks this thread until the reply or a fault arrives,
				// which makes the method synchronous for its caller.
				var asyncResult = client.BeginGetAllUsers(userContext, folderId, null, null);
				// The result is returned as received, with no null or empty check; the finally
				// block still runs after this value is obtained and before it reaches the caller.
				return client.EndGetAllUsers(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsers] error calling");
				// A bare throw keeps the original exception and its stack trace, so callers see
				// the service or communication fault itself after it has been logged here once.
				throw;
			}
            finally
            {
                // Elapsed seconds are rounded to two decimals: a call taking 1.23456 s is logged
                // as 1.23. Math.Round uses round-half-to-even by default, so an exact 0.125 s logs
                // as 0.12, not 0.13.
                log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                // Done and CloseClient run on success and on failure alike, after the end log
                // line; the client is closed last, once nothing in this method needs it any more.
                CloseClient(client);
            }
		}
		/// <summary>
		/// Same call sequence as GetAllUsers with the same userContext and folderId, but it calls
		/// the separate IDs operation and returns its string array rather than deriving IDs from
		/// Account objects.
		/// </summary>
		public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersIDs");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllUsersIDs(userContext, folderId, null, null);
				return client.EndGetAllUsersIDs(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Arguments reach the Begin call in the order userContext, path, accountId; since path and
		/// accountId are both strings, swapping them at a call site still compiles but sends each
		/// value to the other parameter of the remote operation.
		/// </summary>
		public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAccountPermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
				return client.EndGetAccountPermissionByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Identical in shape to GetAccountPermissionByPath; only the remote operation differs, so
		/// any difference between the two results comes from the service, not from this client.
		/// </summary>
		public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAccountEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
				return client.EndGetAccountEffectivePermissionByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Takes a groupId where the account variants take an accountId, and passes it third to the
		/// Begin call, in the same position.
		/// </summary>
		public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetGroupPermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
				return client.EndGetGroupPermissionByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Group counterpart of GetAccountEffectivePermissionByPath; path and groupId are forwarded
		/// with no validation on this side, so null or empty values reach the service as they are.
		/// </summary>
		public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetGroupEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
				return client.EndGetGroupEffectivePermissionByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// The permission argument is forwarded unchanged to the service; this client does not
		/// filter the returned accounts against it or against the path.
		/// </summary>
		public virtual Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllUsersWithAccessByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Same inputs as GetAllUsersWithAccessByPath, but it calls the IDs operation, a separate
		/// remote round trip, instead of mapping an Account array.
		/// </summary>
		public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllUsersIDsWithAccessByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Same pattern using the Effective operation; the profiler label and log tags carry this
		/// operation's own name, so its entries can be told apart from the non-effective variant in
		/// the logs.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// IDs counterpart of GetAllEffectiveUsersWithAccessByPath, calling its own remote
		/// operation rather than reusing the accounts returned by the other.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Takes no permission argument: only userContext and path are sent, followed by the null
		/// callback and null state.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
				return client.EndGetAllEffectiveUsersByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// IDs counterpart of GetAllEffectiveUsersByPath, with the same two inputs and a separate
		/// remote call that returns a string array.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersIDsByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
				return client.EndGetAllEffectiveUsersIDsByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Returns Group objects for the path and permission; as with the user variants, the array
		/// comes back exactly as the End call returns it.
		/// </summary>
		public virtual Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllGroupsWithAccessByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// IDs counterpart of GetAllGroupsWithAccessByPath; the path and permission pass through
		/// unchanged and the string array is returned as received.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllGroupsIDsWithAccessByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// Takes only userContext and path, like GetAllEffectiveUsersByPath, and returns Group
		/// objects from its own remote operation.
		/// </summary>
		public virtual Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllGroupsByPath(userContext, path, null, null);
				return client.EndGetAllGroupsByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
		/// <summary>
		/// IDs counterpart of GetAllGroupsByPath; like every method here, it opens and closes its
		/// own client, so calling it right after GetAllGroupsByPath makes a second, independent
		/// round trip.
		/// </summary>
		public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path)
		{
			string profilerId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsIDsByPath");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;
			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
				ClientsProfiler.CallingApi(profilerId);
				var asyncResult = client.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
				return client.EndGetAllGroupsIDsByPath(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round(DateUtilities.Now().Subtract(startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(profilerId);
                CloseClient(client);
            }
		}
	}
}
