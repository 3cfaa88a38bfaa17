/*
 * Exposes the folder permission operations of the remote IUPSService contract as blocking calls on
 * UPSServiceClient. Every method follows the same path. It uses the instance Binding and Url when
 * they are set and otherwise falls back to the ServiceClientFactory defaults, then builds a new
 * UPSServiceWCFClient for that one call. It logs and marks the call start with ClientsProfiler,
 * issues the Begin operation and blocks on its End. In finally it logs the elapsed seconds, marks
 * the profiler call done and closes the proxy. Binding, Url and log come from the rest of the
 * partial class and are only read here, so no proxy state carries over between calls.
 */
using TorveNor;
using Decisions.Tasks.Service.CMDB                     ;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;


namespace Decisions.Tasks.Service.CMDB                     
{
	public partial class UPSServiceClient 
	{

		/// <summary>
		/// Removes a group's permission entry on a folder through the remote RevokeGroupPermission
		/// operation. It is virtual, so a subclass can replace a single operation without touching
		/// the others. No argument is checked here; each is sent to the service as given.
		/// </summary>
		public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string groupId) 
		{
			// The profiler key is built from the contract name and the operation name, and this
			// same value is handed to CallingApi and later to Done.
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "RevokeGroupPermission");
			
			System.ServiceModel.Channels.Binding binding;
			// A Binding set on the instance wins; a null one falls back to the factory binding,
			// which is read at call time, so a change to the factory default affects the next
			// call.
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			// Without an explicit Url, the address is the factory BaseUrl with the service name
			// appended directly and no separator added. BaseUrl must therefore already end where
			// the service name should begin; a BaseUrl ending in a slash gives that BaseUrl
			// followed by UPSService.
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			// A new proxy is created for each call and released in finally. It is built before the
			// try, so if EndpointAddress throws on an invalid address, the error log, the timing
			// log, the profiler and CloseProxy are all skipped.
			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			// The start time is taken before the logging and profiler calls, so the elapsed time
			// logged in finally includes them as well as the remote round trip.
			DateTime now = DateUtilities.Now();
			try 
			{ 
			   // The debug entry carries the operation name in brackets, matching the error and
			   // END entries, so the lines for one call can be searched together.
			   log.LogDebug(null,"[CLIENT] [RevokeGroupPermission] calling");
			   // CallingApi is inside the try, so Done in finally runs whenever CallingApi was
			   // reached, including when the remote call fails.
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   // The asynchronous Begin form is called with no callback and no state object. End
			   // on the next line blocks the current thread until the reply arrives, which makes
			   // the whole method synchronous for its caller.
			   IAsyncResult result =  client.BeginRevokeGroupPermission(userContext,folderId,groupId,null,null);
			   // End is where a fault or communication failure from the remote operation surfaces
			   // as an exception, which the catch below logs. This operation returns no value, so
			   // there is nothing to pass back.
			   client.EndRevokeGroupPermission(result);
			   // The explicit return still runs the finally block before control leaves the
			   // method.
			   return ;

			} 
			catch (Exception ex)
			{
			   // Any exception raised inside the try is logged here with the operation name before
			   // leaving, including one thrown by the debug log or the profiler.
			   log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
			   // A bare throw rethrows the same exception object with its original stack trace, so
			   // callers see the failure unchanged rather than wrapped.
			   throw;
			}
			finally
			{
			   // Elapsed seconds are rounded to two decimals, so a call taking 1.237 s is logged
			   // as 1.24s and one taking 0.004 s as 0s. This line runs on success and failure
			   // alike.
			   log.LogDebug(null,"[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   // Done runs before CloseProxy, so neither the profiler end mark nor the logged time
			   // on the line above includes proxy shutdown.
			   TorveNor.ClientsProfiler.Done(apiCall);
			   // Closing the proxy last means the log and profiler entries are written even if
			   // CloseProxy throws. An exception from this line would replace any exception
			   // already propagating from the try.
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Sets a folder permission for one account through SetAccountPermission. The
		/// permissionType value is passed to the service as given, using the same resolve, call,
		/// log and close sequence as RevokeGroupPermission.
		/// </summary>
		public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string accountId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetAccountPermission");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [SetAccountPermission] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   // Arguments go to Begin in the order folderId, accountId, permissionType, followed
			   // by the null callback and state. Swapping the two string ids would still compile
			   // but would send the wrong values.
			   IAsyncResult result =  client.BeginSetAccountPermission(userContext,folderId,accountId,permissionType,null,null);
			   client.EndSetAccountPermission(result);
			   return ;

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Works like SetAccountPermission, but the permission is attached to a group id on the
		/// folder through the SetGroupPermission operation.
		/// </summary>
		public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string groupId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetGroupPermission");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [SetGroupPermission] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginSetGroupPermission(userContext,folderId,groupId,permissionType,null,null);
			   client.EndSetGroupPermission(result);
			   return ;

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Reads the FolderPermission the service reports for one account on one folder. Unlike the
		/// setters, this method passes back the value from End.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string accountId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAccountPermission");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAccountPermission] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAccountPermission(userContext,folderId,accountId,null,null);
			   // The value from End is evaluated first, then finally runs the timing log, profiler
			   // Done and CloseProxy, and only then does the caller receive it. The result is
			   // already held in this method, so closing the proxy afterwards does not take it
			   // away.
			   return client.EndGetAccountPermission(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Asks the separate GetAccountEffectivePermission operation about the account. No
		/// computation happens on this side, so any difference from GetAccountPermission comes
		/// entirely from the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string accountId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAccountEffectivePermission");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAccountEffectivePermission] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAccountEffectivePermission(userContext,folderId,accountId,null,null);
			   return client.EndGetAccountEffectivePermission(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Group counterpart of GetAccountPermission, reading the permission recorded for groupId
		/// on the folder through GetGroupPermission.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string groupId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetGroupPermission");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetGroupPermission] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetGroupPermission(userContext,folderId,groupId,null,null);
			   return client.EndGetGroupPermission(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Group counterpart of GetAccountEffectivePermission; the result is whatever the
		/// GetGroupEffectivePermission operation returns.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,string groupId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetGroupEffectivePermission");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetGroupEffectivePermission] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetGroupEffectivePermission(userContext,folderId,groupId,null,null);
			   return client.EndGetGroupEffectivePermission(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Returns the Account objects the service lists for the folder at the given permission.
		/// The array comes straight from End and is neither filtered nor null-checked here, so
		/// whatever the service sends, empty or null, reaches the caller unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllUsersWithAccess");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllUsersWithAccess] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   // Here permission is the argument right after folderId, since no account or group
			   // id is involved in this query.
			   IAsyncResult result =  client.BeginGetAllUsersWithAccess(userContext,folderId,permission,null,null);
			   return client.EndGetAllUsersWithAccess(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Takes the same folderId and permission as GetAllUsersWithAccess, but calls a separate
		/// operation that yields a string array instead of Account objects.
		/// </summary>
		public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllUsersIDsWithAccess");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllUsersIDsWithAccess] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllUsersIDsWithAccess(userContext,folderId,permission,null,null);
			   return client.EndGetAllUsersIDsWithAccess(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Account-array query against the GetAllEffectiveUsersWithAccess operation. It takes the
		/// same folderId and permission pair as GetAllUsersWithAccess, and no filtering happens on
		/// this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllEffectiveUsersWithAccess");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllEffectiveUsersWithAccess(userContext,folderId,permission,null,null);
			   return client.EndGetAllEffectiveUsersWithAccess(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Identifier form of GetAllEffectiveUsersWithAccess, returning the string array from its
		/// own remote operation.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllEffectiveUsersIDsWithAccess");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllEffectiveUsersIDsWithAccess(userContext,folderId,permission,null,null);
			   return client.EndGetAllEffectiveUsersIDsWithAccess(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Has no permission parameter, so Begin receives only the user context and folderId before
		/// the null callback and state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllEffectiveUsers");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsers] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllEffectiveUsers(userContext,folderId,null,null);
			   return client.EndGetAllEffectiveUsers(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// String-id form of GetAllEffectiveUsers. Like it, this method takes no permission, so
		/// nothing narrows the result on the client side.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllEffectiveUsersIDs");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDs] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllEffectiveUsersIDs(userContext,folderId,null,null);
			   return client.EndGetAllEffectiveUsersIDs(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Group-side listing that returns the Group objects for the folder and permission from
		/// GetAllGroupsWithAccess, passing the array through as received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllGroupsWithAccess");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllGroupsWithAccess] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllGroupsWithAccess(userContext,folderId,permission,null,null);
			   return client.EndGetAllGroupsWithAccess(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Identifier form of GetAllGroupsWithAccess, with the same folderId and permission
		/// arguments in the same order.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllGroupsIDsWithAccess");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllGroupsIDsWithAccess] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllGroupsIDsWithAccess(userContext,folderId,permission,null,null);
			   return client.EndGetAllGroupsIDsWithAccess(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// Lists the Group objects for a folder through GetAllGroups, with no permission argument.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllGroups");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllGroups] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllGroups(userContext,folderId,null,null);
			   return client.EndGetAllGroups(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		

		/// <summary>
		/// String-id form of GetAllGroups. Like every method here it builds and closes its own
		/// proxy, so calling it right after GetAllGroups creates a second proxy rather than reusing
		/// the first.
		/// </summary>
		public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId) 
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllGroupsIDs");
			
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
			  binding = ServiceClientFactory.Binding;
			else
			  binding = Binding;
			
			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;

			IUPSService client =
			new UPSServiceWCFClient(binding, new EndpointAddress(url));

			DateTime now = DateUtilities.Now();
			try 
			{ 
			   log.LogDebug(null,"[CLIENT] [GetAllGroupsIDs] calling");
			   TorveNor.ClientsProfiler.CallingApi(apiCall);
			   IAsyncResult result =  client.BeginGetAllGroupsIDs(userContext,folderId,null,null);
			   return client.EndGetAllGroupsIDs(result);
			   

			} 
			catch (Exception ex)
			{
			   log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
			   throw;
			}
			finally
			{
			   log.LogDebug(null,"[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - now).TotalSeconds,2) + "s");
			   TorveNor.ClientsProfiler.Done(apiCall);
			   CloseProxy(client);
			}
			
		}
		
	}
}
