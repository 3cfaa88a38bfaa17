/*
 * Client-side wrappers for folder permission and access queries on the TestCaseService endpoint,
 * all following one fixed sequence. Each method opens a profiler entry and picks a binding and
 * endpoint address. It then builds a fresh WCF proxy and calls the operation's Begin/End pair back
 * to back, so the caller blocks until the reply arrives. Remote failures are logged and rethrown
 * unchanged, and a finally block logs elapsed seconds and closes the profiler entry. The instance
 * Binding and Url values, when set, override the shared factory defaults for every method; apart
 * from the logger and profiler, each call keeps its state in locals.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Constants;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Account;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.TestManager.Service
{
	public partial class TestCaseServiceClient
	{
		/// <summary>
		/// Returns the string array the service sends back for a folder; unlike the other methods
		/// here it passes a folderId instead of a path. Its body is the template every later method
		/// repeats, differing only in operation name, arguments and return type, so a change to
		/// this pattern must be made in all of them.
		/// </summary>
		public virtual String[] GetAllUsersIDs(AbstractUserContext userContext, String folderId)
		{
			// The key pairs the contract name with the operation name and is passed to CallingApi
			// and Done below, so all three calls must use this same key for the profiler to track
			// one entry across the call.
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDs");
			Binding binding;
			// A Binding assigned on this client wins; otherwise the factory's shared binding is
			// used, so changing the factory default affects every client that never set its own.
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			// The default address is BaseUrl with "TestCaseService" appended directly and no
			// separator inserted, so BaseUrl must already end in the path separator: a BaseUrl
			// ending in "/services/" yields ".../services/TestCaseService". A set Url replaces the
			// whole address, including the service name.
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			// A new proxy is built on every call, so a changed Binding or Url takes effect on the
			// next call without rebuilding the client.
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			// Captured before the try so the finally block can always compute elapsed time; the
			// measured span covers the debug log, the profiler call and the remote round trip, not
			// proxy construction.
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllUsersIDs] calling");

				ClientsProfiler.CallingApi(profilerKey);
                // Callback and state are both null: nothing is signalled on completion, and the
                // result handle is consumed immediately on the next line.
                IAsyncResult result = proxy.BeginGetAllUsersIDs(userContext, folderId, null, null);				
				// The End call blocks until the reply is available, so the asynchronous pair
				// behaves as a synchronous call; a fault raised by the service or transport
				// surfaces here as an exception.
				return proxy.EndGetAllUsersIDs(result);
			}
			catch(Exception ex)
			{
				// Failures from the profiler call or the remote call are logged with their
				// exception before leaving the method.
				log.LogError(null,ex,"[CLIENT] [GetAllUsersIDs] error calling");
				// A bare throw rethrows the same exception with its original stack trace, so
				// callers see the service fault type rather than a wrapper.
				throw;
			}
			finally
			{
				// Runs on success and failure alike. Elapsed seconds are rounded to two places, so
				// a call taking 1.23789 seconds logs as "1.24s".
				log.LogDebug(null,"[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				// Closing the profiler entry in finally matches the CallingApi above even when the
				// remote call throws.
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Asks the service for the FolderPermission of one account at a folder path, passing path
		/// and accountId through unchanged. Nothing is validated on the client, so a null or empty
		/// path or id reaches the service as is, and any rejection comes back from the End call as
		/// an exception.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, String path, String accountId)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAccountPermissionByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			// Every method here targets this same endpoint; only the operation invoked on the
			// proxy differs.
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAccountPermissionByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);				
				return proxy.EndGetAccountPermissionByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Same arguments and shape as GetAccountPermissionByPath but invokes its own
		/// effective-permission operation; the client passes identical values, so any difference in
		/// the result is decided by the service alone.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, String path, String accountId)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAccountEffectivePermissionByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAccountEffectivePermissionByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);				
				// The FolderPermission is returned exactly as the End call yields it, with no
				// post-processing on the client.
				return proxy.EndGetAccountEffectivePermissionByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Group counterpart of GetAccountPermissionByPath: groupId takes the place of accountId,
		/// and the returned FolderPermission is whatever the service reports for that group at that
		/// path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, String path, String groupId)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupPermissionByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetGroupPermissionByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                // Arguments are forwarded in the order the Begin method declares them: context,
                // path, group id, then the null callback and state.
                IAsyncResult result = proxy.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);				
				return proxy.EndGetGroupPermissionByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Group counterpart of GetAccountEffectivePermissionByPath, invoking its own operation
		/// with the same path and group id arguments.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, String path, String groupId)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupEffectivePermissionByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetGroupEffectivePermissionByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);				
				return proxy.EndGetGroupEffectivePermissionByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				// Timing is logged even when the End call throws, so a slow failure still shows
				// its duration next to the error entry.
				log.LogDebug(null,"[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Takes a FolderPermission as a filter argument and returns full Account objects;
		/// GetAllUsersIDsWithAccessByPath below sends the same kind of request but returns only
		/// string ids, a lighter payload when just the ids are needed.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersWithAccessByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllUsersWithAccessByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);				
				// Whatever the End call returns, including an empty array or null, is handed to
				// the caller without substitution, so callers must handle both.
				return proxy.EndGetAllUsersWithAccessByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// String-id variant of GetAllUsersWithAccessByPath, taking the same path and permission
		/// arguments and invoking its own operation.
		/// </summary>
		public virtual String[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDsWithAccessByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);				
				return proxy.EndGetAllUsersIDsWithAccessByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Account-returning query with a permission filter, like GetAllUsersWithAccessByPath, but
		/// routed to the separate effective-users operation; the client side differs only in which
		/// Begin/End pair it calls.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersWithAccessByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);				
				return proxy.EndGetAllEffectiveUsersWithAccessByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// String-id variant of GetAllEffectiveUsersWithAccessByPath with the same path and
		/// permission arguments.
		/// </summary>
		public virtual String[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersIDsWithAccessByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);				
				return proxy.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				// Rethrowing keeps the failure visible to the caller; the method never returns a
				// default value on error.
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Path-only query with no permission argument, returning Account objects from the
		/// effective-users operation; GetAllEffectiveUsersIDsByPath is its string-id variant.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, String path)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);				
				// The End call must be invoked on the same proxy and with the same result handle
				// that Begin produced, which is why both stay in locals of this call.
				return proxy.EndGetAllEffectiveUsersByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// String-id variant of GetAllEffectiveUsersByPath, taking only the user context and path.
		/// </summary>
		public virtual String[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, String path)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersIDsByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);				
				return proxy.EndGetAllEffectiveUsersIDsByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Returns Group objects rather than Account objects, filtered by the given
		/// FolderPermission at the path; GetAllGroupsIDsWithAccessByPath is its string-id variant.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsWithAccessByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllGroupsWithAccessByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);				
				// A null or unrecognised permission value is not checked here; it is serialized
				// and sent, and the service decides how to handle it.
				return proxy.EndGetAllGroupsWithAccessByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// String-id variant of GetAllGroupsWithAccessByPath with the same path and permission
		/// arguments.
		/// </summary>
		public virtual String[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsIDsWithAccessByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);				
				return proxy.EndGetAllGroupsIDsWithAccessByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Path-only group query with no permission filter, returning Group objects;
		/// GetAllGroupsIDsByPath is its string-id variant.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(AbstractUserContext userContext, String path)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllGroupsByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllGroupsByPath(userContext, path, null, null);				
				// Returned directly from inside the try, so the finally block still logs timing
				// and closes the profiler entry before the caller receives the array.
				return proxy.EndGetAllGroupsByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// String-id variant of GetAllGroupsByPath, taking only the user context and path.
		/// </summary>
		public virtual String[] GetAllGroupsIDsByPath(AbstractUserContext userContext, String path)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsIDsByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllGroupsIDsByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllGroupsIDsByPath(userContext, path, null, null);				
				return proxy.EndGetAllGroupsIDsByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// Path-only user query with no permission filter, returning Account objects; it calls a
		/// different operation from GetAllEffectiveUsersByPath despite the identical parameters.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, String path)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllUsersByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllUsersByPath(userContext, path, null, null);				
				// As in every method here, the Begin/End pair is called back to back, so this
				// method blocks the calling thread for the full round trip.
				return proxy.EndGetAllUsersByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllUsersByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
		/// <summary>
		/// String-id variant of GetAllUsersByPath with the same context and path arguments; it
		/// differs from GetAllUsersIDs at the top of this class, which takes a folderId instead of
		/// a path.
		/// </summary>
		public virtual String[] GetAllUsersIDsByPath(AbstractUserContext userContext, String path)
		{
			string profilerKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDsByPath");
			Binding binding;
			if(Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = Binding;			
			string url;
			if(Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService"; else url = Url;			
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = DateUtilities.Now();
			try
			{				
				log.LogDebug(null,"[CLIENT] [GetAllUsersIDsByPath] calling");

				ClientsProfiler.CallingApi(profilerKey);
                IAsyncResult result = proxy.BeginGetAllUsersIDsByPath(userContext, path, null, null);				
				// The ids come back exactly as the service serialized them; no de-duplication or
				// ordering is applied on the client.
				return proxy.EndGetAllUsersIDsByPath(result);
			}
			catch(Exception ex)
			{
				log.LogError(null,ex,"[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				// Each call keeps its own profiler key and start time in locals, so overlapping
				// calls on the same client do not mix their timings.
				log.LogDebug(null,"[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
				
				ClientsProfiler.Done(profilerKey);
			}
		}
	}
}
