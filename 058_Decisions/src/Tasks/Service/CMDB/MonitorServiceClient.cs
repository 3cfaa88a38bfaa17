/*
 * Exposes the monitor service's folder, default-folder and permission-inheritance operations as
 * ordinary blocking methods. Each method follows the same steps. It registers a profiler call,
 * then picks the binding and URL, using the class's own Binding and Url members when set and the
 * shared ServiceClientFactory defaults otherwise. It then opens a fresh channel client, starts the
 * Begin operation and waits on the matching End. In every case the finally block logs the elapsed
 * time, marks the profiler call done and closes the client. Exceptions are logged and rethrown
 * unchanged, so callers see the original fault.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using System.ServiceModel.Channels;
using TorveNor.SL;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.Tasks.Service.CMDB
{
	public partial class MonitorServiceClient
	{
  		/// <summary>
  		/// Returns the server's boolean exactly as End hands it back. The return happens inside
  		/// try, so the finally block's timing log, profiler Done and CloseClient all run before the
  		/// caller receives the value.
  		/// </summary>
  		public virtual bool FavoritesIsEmpty( AbstractUserContext userContext)
		{
  			// The call ID ties together the three profiler calls for this request: CreateApiCall
  			// here, CallingApi just before sending, and Done in finally. The service and operation
  			// names passed here label the entry.
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "FavoritesIsEmpty");
  			// An instance Binding takes precedence, and a null one falls back to the factory's
  			// shared binding. The choice is re-read on every call, so setting Binding between
  			// calls changes only the calls made after it.
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			// The default address appends "MonitorService" straight onto BaseUrl with no separator
  			// added. So BaseUrl must already end with one: a base ending in "/Services/" yields
  			// ".../Services/MonitorService". A non-null Url replaces the whole address.
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			// A new client is built for every call and never stored. The finally block below
  			// releases it, so nothing here is shared between calls or threads.
  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			// The start time is taken before try so that the finally block can report elapsed time
  			// on both the success and the failure path.
  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
  				// Marks the moment the request is about to go out, separating setup time from time
  				// spent on the remote call.
  				ClientsProfiler.CallingApi(CallID);
  				// Passing a null callback and null state means nothing runs on completion. The End
  				// call on the next line blocks this thread until the reply or a fault arrives,
  				// which is what makes the method synchronous.
  				IAsyncResult asyncResult = client.BeginFavoritesIsEmpty( userContext, null, null );
  				// End surfaces any fault or communication error from the operation as an
  				// exception, which the catch block below logs.
  				bool response = client.EndFavoritesIsEmpty(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				// The exception is logged with its message before the bare throw. That rethrow
  				// keeps the original stack trace and type for the caller.
  				log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
  				throw;
  			}
  			finally
  			{
  				// Elapsed seconds are rounded to two places, so 1.2345 s is logged as "1.23s".
  				// This line runs for both returns and exceptions.
  				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				// Done closes the profiler entry opened by CreateApiCall. Being in finally, it
  				// runs for every call that reached the try block, whether it succeeded or failed.
  				ClientsProfiler.Done(CallID);
  				// The client is closed last, after the logging and profiling, so the channel is
  				// released even when the remote call threw.
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Sends the entity type name, entity ID and target folder ID to the service in that order.
  		/// Nothing is returned; success is signalled only by the absence of an exception.
  		/// </summary>
  		public virtual void MoveToFolder( AbstractUserContext userContext,string entityTypeName,string entityId,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "MoveToFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The three string arguments go through unchanged, followed by the null callback
  				// and state that every Begin call here receives.
  				IAsyncResult asyncResult = client.BeginMoveToFolder( userContext, entityTypeName, entityId, folderId, null, null );
  				// End is still required even though there is no result. It completes the call and
  				// rethrows any server fault; without it a failure would go unseen.
  				client.EndMoveToFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Identifies the folder by ID alone and returns nothing. Its structure matches
  		/// DisablePermissionInheritance, and the two differ only in which remote operation they
  		/// invoke.
  		/// </summary>
  		public virtual void EnablePermissionInheritance( AbstractUserContext userContext,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "EnablePermissionInheritance");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The folder ID is the only argument besides the user context, and it is passed
  				// through as given.
  				IAsyncResult asyncResult = client.BeginEnablePermissionInheritance( userContext, folderId, null, null );
  				client.EndEnablePermissionInheritance(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Performs the opposite switch to EnablePermissionInheritance, using the same single
  		/// folder ID argument and the same call pattern.
  		/// </summary>
  		public virtual void DisablePermissionInheritance( AbstractUserContext userContext,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "DisablePermissionInheritance");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
  				ClientsProfiler.CallingApi(CallID);
  				IAsyncResult asyncResult = client.BeginDisablePermissionInheritance( userContext, folderId, null, null );
  				// Completes the call and rethrows a server fault into the catch block, since a
  				// void operation has no other way to report failure.
  				client.EndDisablePermissionInheritance(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Sends an account ID together with an array of entity action types and returns the
  		/// FolderViewData that End yields, without inspecting or changing it.
  		/// </summary>
  		public virtual FolderViewData GetDefaultFolderViewDataForAccount( AbstractUserContext userContext,string accountId,EntityActionType[] actionTypes)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetDefaultFolderViewDataForAccount");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The actionTypes array reference is handed to Begin as is, without being copied
  				// or checked here.
  				IAsyncResult asyncResult = client.BeginGetDefaultFolderViewDataForAccount( userContext, accountId, actionTypes, null, null );
  				// The result is taken straight from End and returned from inside try. The client
  				// is therefore closed after the response has already been read.
  				FolderViewData response = client.EndGetDefaultFolderViewDataForAccount(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Takes the user context and action types without an account ID, unlike
  		/// GetDefaultFolderViewDataForAccount, and returns the FolderViewData from End.
  		/// </summary>
  		public virtual FolderViewData GetMyDefaultFolderViewData( AbstractUserContext userContext,EntityActionType[] actionTypes)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyDefaultFolderViewData");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// Only the user context and action types are sent; the remote operation receives
  				// no explicit account.
  				IAsyncResult asyncResult = client.BeginGetMyDefaultFolderViewData( userContext, actionTypes, null, null );
  				FolderViewData response = client.EndGetMyDefaultFolderViewData(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Returns the folder ID string that End gives back for the given account ID, with no
  		/// conversion or checks.
  		/// </summary>
  		public virtual string GetDefaultFolderIDForAccount( AbstractUserContext userContext,string accountId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetDefaultFolderIDForAccount");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The account ID is forwarded as given, and the string result on the next line is
  				// returned unchanged.
  				IAsyncResult asyncResult = client.BeginGetDefaultFolderIDForAccount( userContext, accountId, null, null );
  				string response = client.EndGetDefaultFolderIDForAccount(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Takes only the user context and returns the string from End. It sends no account ID,
  		/// unlike GetDefaultFolderIDForAccount.
  		/// </summary>
  		public virtual string GetMyDefaultFolderID( AbstractUserContext userContext)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyDefaultFolderID");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
  				ClientsProfiler.CallingApi(CallID);
  				IAsyncResult asyncResult = client.BeginGetMyDefaultFolderID( userContext, null, null );
  				string response = client.EndGetMyDefaultFolderID(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Like GetDefaultFolderIDForAccount, it takes an account ID and returns a string ID, but
  		/// it calls the home-folder operation instead.
  		/// </summary>
  		public virtual string GetHomeFolderIDForAccount( AbstractUserContext userContext,string accountId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetHomeFolderIDForAccount");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// Sends the account ID with the user context, and End's string result is returned
  				// as is.
  				IAsyncResult asyncResult = client.BeginGetHomeFolderIDForAccount( userContext, accountId, null, null );
  				string response = client.EndGetHomeFolderIDForAccount(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Takes only the user context and returns the string from the home-folder operation for
  		/// the caller's own context.
  		/// </summary>
  		public virtual string GetMyHomeFolderID( AbstractUserContext userContext)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetMyHomeFolderID");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
  				ClientsProfiler.CallingApi(CallID);
  				IAsyncResult asyncResult = client.BeginGetMyHomeFolderID( userContext, null, null );
  				string response = client.EndGetMyHomeFolderID(asyncResult);
  				return response;
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Sends a single folder ID with the user context and returns nothing. Success is implied
  		/// when no exception reaches the caller.
  		/// </summary>
  		public virtual void SetMyDefaultFolder( AbstractUserContext userContext,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetMyDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The folder ID is passed through unchanged as the only argument besides the user
  				// context.
  				IAsyncResult asyncResult = client.BeginSetMyDefaultFolder( userContext, folderId, null, null );
  				client.EndSetMyDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Takes an account ID followed by a folder ID and sends them in that order. Swapping the
  		/// two strings at a call site would still compile, so the argument order matters.
  		/// </summary>
  		public virtual void SetAccountDefaultFolder( AbstractUserContext userContext,string accountId,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetAccountDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The account ID is sent before the folder ID, matching the parameter order of the
  				// method.
  				IAsyncResult asyncResult = client.BeginSetAccountDefaultFolder( userContext, accountId, folderId, null, null );
  				client.EndSetAccountDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Has the same shape as SetAccountDefaultFolder, but the first ID is a group ID. Both are
  		/// plain strings, so the compiler cannot catch them being swapped.
  		/// </summary>
  		public virtual void SetGroupDefaultFolder( AbstractUserContext userContext,string groupId,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetGroupDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The group ID and then the folder ID go to the remote operation, followed by the
  				// null callback and state.
  				IAsyncResult asyncResult = client.BeginSetGroupDefaultFolder( userContext, groupId, folderId, null, null );
  				client.EndSetGroupDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Takes only a folder ID besides the user context and sends no account or group
  		/// identifier.
  		/// </summary>
  		public virtual void SetPortalDefaultFolder( AbstractUserContext userContext,string folderId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetPortalDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The folder ID is forwarded unchanged, and End on the next line completes the
  				// void call or rethrows its fault.
  				IAsyncResult asyncResult = client.BeginSetPortalDefaultFolder( userContext, folderId, null, null );
  				client.EndSetPortalDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Takes only the user context and sends no identifiers. It is the clearing counterpart of
  		/// the set operations for the caller's own context.
  		/// </summary>
  		public virtual void ClearMyDefaultFolder( AbstractUserContext userContext)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "ClearMyDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// Begin receives just the user context plus the null callback and state.
  				IAsyncResult asyncResult = client.BeginClearMyDefaultFolder( userContext, null, null );
  				client.EndClearMyDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Clears by group ID only, without a folder ID. It mirrors SetGroupDefaultFolder in taking
  		/// the group identifier first.
  		/// </summary>
  		public virtual void ClearGroupDefaultFolder( AbstractUserContext userContext,string groupId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "ClearGroupDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				IAsyncResult asyncResult = client.BeginClearGroupDefaultFolder( userContext, groupId, null, null );
  				// Completing with End here is what turns a server-side failure into an exception
  				// for the caller.
  				client.EndClearGroupDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				CloseClient(client);
  			}
  		}
  		/// <summary>
  		/// Clears by account ID only, mirroring SetAccountDefaultFolder without its folder
  		/// argument.
  		/// </summary>
  		public virtual void ClearAccountDefaultFolder( AbstractUserContext userContext,string accountId)
		{
  			string CallID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "ClearAccountDefaultFolder");
  			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
  			string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url;

  			IMonitorService client = new MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

  			DateTime startTime = DateUtilities.Now();
  			try
  			{
  				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
  				ClientsProfiler.CallingApi(CallID);
  				// The account ID and user context are the only data sent for this operation.
  				IAsyncResult asyncResult = client.BeginClearAccountDefaultFolder( userContext, accountId, null, null );
  				client.EndClearAccountDefaultFolder(asyncResult);
  			}
  			catch (Exception e)
  			{
  				log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
  				throw;
  			}
  			finally
  			{
  				// The same two-decimal timing entry as in every other method is logged here,
  				// labelled with this operation's name.
  				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + (Math.Round(( DateUtilities.Now() - startTime ).TotalSeconds, 2) + "s"));
  				ClientsProfiler.Done(CallID);
  				// As in every method here, the client created for this call is closed in finally
  				// so it never outlives the call.
  				CloseClient(client);
  			}
  		}
	}
}
