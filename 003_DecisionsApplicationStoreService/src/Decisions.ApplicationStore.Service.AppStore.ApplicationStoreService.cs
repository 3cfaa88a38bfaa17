/*
 * Each remote operation of the application store service is wrapped in its own short-lived client
 * that resolves its binding and endpoint, times the call and reports it to the profiler. Every
 * method here follows the same path. It registers an API call key with ClientsProfiler and takes
 * the binding and URL from this instance, falling back to ServiceClientFactory when they are null.
 * It then builds a fresh ApplicationStoreServiceWCFClient, logs and marks the call as started,
 * forwards the arguments unchanged and returns the remote result. Failures are logged and rethrown
 * as they are. The finally block logs the elapsed seconds, marks the profiler key done and closes
 * the client. The only state the methods share is the instance's Binding and Url and the factory's
 * static defaults, since each client is created and closed within one call.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// Asks the service for the accounts that hold the given permission on the folder named by
		/// folderId. The arguments go to the service exactly as received, with no local check for
		/// null or empty values, so any validation happens remotely.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// The key ties the CallingApi and Done calls below to this one invocation. It is built
			// from the service interface name and the operation name, so each method reports under
			// its own operation.
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			// A binding set on this instance takes priority. When it is null the shared factory
			// binding is used, so changing ServiceClientFactory.Binding affects every instance
			// that never set its own.
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			// Url, when set, is used as the complete endpoint address. Otherwise the service name
			// is appended to ServiceClientFactory.BaseUrl by plain concatenation with no
			// separator, so a BaseUrl ending in a slash yields that base followed directly by
			// ApplicationStoreService.
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			// A new client is built for every call and closed in the finally block. This line sits
			// before the try, so an exception raised while building the address or the client
			// skips the error log, Done and CloseClient.
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			// Local wall-clock time is taken before the call. The finally block subtracts it from
			// DateTime.Now to get the duration it logs.
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
				// The call is marked as in flight inside the try, so the Done in the finally block
				// always follows it, whether the remote call returns or throws.
				ClientsProfiler.CallingApi(key);
				// The result is handed back only after the finally block has run, so the logged
				// duration covers the whole remote round trip.
				return client.GetAllUsersWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				// The exception is logged with its details, then the bare throw rethrows the same
				// object with its original stack trace. Callers therefore see the service or
				// channel error unchanged rather than a wrapped one.
				log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				// This runs on both success and failure. Elapsed seconds are rounded to two
				// decimals: for example, 1.2345 seconds logs as 1.23s and 0.004 seconds logs as
				// 0s.
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				// Closes the profiler key opened at the top, balancing CallingApi even when the
				// call threw.
				ClientsProfiler.Done(key);
				// Runs last, after logging and profiling, so the per-call client is released
				// whether the call returned or threw.
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Same flow as GetAllUsersWithAccess for the same folder and permission, but the service
		/// returns account identifiers as strings instead of Account objects.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccess (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(key);
				// The string array is passed through as the service returns it, with no local
				// filtering, sorting or deduplication.
				return client.GetAllUsersIDsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Same per-call flow, using the effective variant of the operation. The arguments are
		/// forwarded exactly as in GetAllUsersWithAccess, so any difference in the result is
		/// decided by the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllEffectiveUsersWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				// The END line carries the duration for this operation alone, because the start
				// time and client are local to this method.
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Identifier form of GetAllEffectiveUsersWithAccess. It builds its own client rather than
		/// reusing one, so calling both costs two separate connections and two profiler keys.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsWithAccess (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(key);
				// Only the remote operation name differs from the previous method; the context,
				// folderId and permission are handed over in the same order.
				return client.GetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Takes a folder but no permission, so the remote operation receives only the user context
		/// and folderId.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsers");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllEffectiveUsers(userContext, folderId);
			}
			catch (Exception ex)
			{
				// Errors are tagged with this operation's name in brackets, matching the calling
				// and END lines, so a single call can be traced through the log.
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Identifier form of GetAllEffectiveUsers. It uses the same fallback to the factory
		/// binding and base URL when this instance leaves them null.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDs (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDs");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
				ClientsProfiler.CallingApi(key);
				// The returned identifiers reach the caller as they are, including a null or empty
				// array if the service sends one.
				return client.GetAllEffectiveUsersIDs(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Returns Group objects instead of accounts for the given folder and permission. The key,
		/// client, logging and timing steps are the same as in the user queries.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
				ClientsProfiler.CallingApi(key);
				// The permission value is forwarded unchanged. Which groups qualify for it is
				// determined remotely, not here.
				return client.GetAllGroupsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Identifier form of GetAllGroupsWithAccess, returning group identifiers as strings.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsWithAccess (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllGroupsIDsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				// As elsewhere, the exception is logged and rethrown without being wrapped, so the
				// caller handles the original error type.
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Group query for a folder without a permission argument, mirroring GetAllUsers on the
		/// group side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroups");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllGroups(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
				throw;
			}
			finally
			{
				// The duration is measured with DateTime.Now, so a system clock change during the
				// call would also show up in this figure.
				log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Identifier form of GetAllGroups, forwarding only the context and folderId.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDs (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDs");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllGroupsIDs(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// User query for a folder without a permission argument. The Account array is returned as
		/// the service sends it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsers");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllUsers(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsers] error calling");
				throw;
			}
			finally
			{
				// This END line is written even when the call failed, so a failing call logs both
				// its error line and its duration.
				log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Identifier form of GetAllUsers, returning account identifiers as strings.
		/// </summary>
		public virtual System.String[] GetAllUsersIDs (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDs");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAllUsersIDs(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded with Math.Round's default midpoint rule, so 0.125
				// seconds logs as 0.12s.
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}


		/// <summary>
		/// Fetches one FolderPermission value for a single account. Here the folder is addressed by
		/// path instead of by folderId, and the value is returned as the service sends it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermissionByPath");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAccountPermissionByPath(userContext, path, accountId);
			}
			catch (Exception ex)
			{
				// Each operation logs under its own bracketed name, so these tags need to stay in
				// step with the method if an operation is renamed.
				log.LogError(null, ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Same as GetAccountPermissionByPath, but calls the effective variant of the operation for
		/// that path and account.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetAccountEffectivePermissionByPath(userContext, path, accountId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				// The timing and profiler bookkeeping here is identical to the other methods; only
				// the tag text identifies the operation.
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Permission lookup for a group rather than an account. groupId takes the place of
		/// accountId, and the folder is still addressed by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermissionByPath");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
				ClientsProfiler.CallingApi(key);
				// The path and groupId are forwarded without normalisation, so the format of the
				// path is whatever the service accepts.
				return client.GetGroupPermissionByPath(userContext, path, groupId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Effective-permission counterpart of GetGroupPermissionByPath, with the same per-call
		/// client, timing and profiling steps.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(key);
				return client.GetGroupEffectivePermissionByPath(userContext, path, groupId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				// Closing and profiling happen after this log line, so a failure inside
				// CloseClient would occur after the duration has already been recorded.
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}



		/// <summary>
		/// Path-addressed counterpart of GetAllUsersWithAccess: the folder is named by path instead
		/// of folderId, and the permission filter is forwarded as given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(key);
				// The Account array returned by the service reaches the caller as it is.
				return client.GetAllUsersWithAccessByPath(userContext, path, permission);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

		/// <summary>
		/// Path-addressed counterpart of GetAllUsersIDsWithAccess, returning account identifiers
		/// for the given path and permission.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string baseUrl;
			if (Url == null)  baseUrl = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else baseUrl = Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));
			
			DateTime startingTime = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(key);
				// Like every method here, the result comes from a client created for this call
				// alone, and the finally block closes that client before the method returns.
				return client.GetAllUsersIDsWithAccessByPath(userContext, path, permission);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateTime.Now - startingTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
			
		}

	}
}
