/*
 * Exposes the folder permission operations of the CellPhoneService contract as blocking calls on a
 * partial client class. Every method resolves a binding and an endpoint URL, preferring the
 * instance Binding and Url and otherwise the shared ServiceClientFactory settings, and builds a
 * new WCF proxy. It then drives the contract's Begin/End pair with no callback, so the caller
 * waits for the reply. Around the call it writes a debug entry and marks the start with
 * ClientsProfiler.CallingApi; its finally block logs the elapsed seconds, marks Done and hands the
 * proxy to CloseProxy. Failures are logged and rethrown unchanged, and results are returned just
 * as End delivers them.
 */
using TorveNor.ServiceLayer;
using System.ServiceModel;
using System;
using TorveNor;
using System.ServiceModel.Channels;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
namespace Decisions.Tasks.Service.CMDB
{

	public partial class CellPhoneServiceClient
	{
		/// <summary>
		/// Blocking wrapper around the service's RevokeAccountPermission operation. It returns only
		/// after the reply has arrived. Any failure reaches the caller as the original exception,
		/// after it has been logged.
		/// </summary>
		public virtual void RevokeAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId)
		{
			// The profiler name joins the service contract and the operation name. The same string
			// goes to CallingApi and Done, so both events refer to one call.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "RevokeAccountPermission");
			// These locals start without values and are each assigned once below. The two if/else
			// pairs set binding and url on every path before the proxy is built, and asyncResult
			// is only assigned and read inside the try.
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			// The instance Binding, when set, overrides the shared factory binding. It is read on
			// every call, so changing it affects the next call without rebuilding the client.
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			// Only null falls back to the factory. An empty Url is passed to EndpointAddress
			// unchanged.
			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				// No separator is inserted, so BaseUrl must end with a slash. A base ending in
				// ".../Services/" gives ".../Services/CellPhoneService", while ".../Services"
				// gives ".../ServicesCellPhoneService".
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			// A fresh proxy is built for each call. Concurrent calls never share a channel, and a
			// channel faulted by one call is not reused by the next.
			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			// Taken before the try so the finally block always has a start value. The measured
			// span covers the debug log, the profiler call, the request and the reply.
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			// Everything from the debug entry to End sits inside the try. An exception from the
			// logger or the profiler is therefore logged as an error and rethrown like a service
			// fault, and the finally block still runs.
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [RevokeAccountPermission] calling");
				// CallingApi is inside the try and Done is in the finally, so the two always pair
				// up once CallingApi has run. If building the proxy above throws, neither of them
				// is called.
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// No callback or state is passed. Calling End straight afterwards waits on the
				// IAsyncResult, which turns the asynchronous pair into a blocking call.
				asyncResult = service.BeginRevokeAccountPermission( userContext,folderId,accountId,(System.AsyncCallback)null,(System.Object)null);
				// End is where a service fault or transport error is raised, so it must stay
				// inside the try for the error log to record it.
				service.EndRevokeAccountPermission( asyncResult );
			}
			catch(Exception ex)
			{
				// The error entry is written before the finally block's END entry, so a failed
				// call logs "error calling" first and then its duration.
				log.LogError( (System.Object)null,ex,"[CLIENT] [RevokeAccountPermission] error calling");
				// A bare throw keeps the original stack trace; rethrowing ex would reset it.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two places, so 1.23456 s logs as "1.23s".
				// ToString uses the current culture, so the decimal separator can be a comma.
				log.LogDebug( (System.Object)null,"[CLIENT] [RevokeAccountPermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				// Runs on success and on failure alike, so every CallingApi inside the try is
				// matched by a Done.
				TorveNor.ClientsProfiler.Done(apiCall);
				// Closing comes last in the finally block, so the END entry and Done are already
				// recorded when CloseProxy runs. If CloseProxy itself throws, that exception
				// replaces any exception already propagating from the catch.
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Same call pattern as RevokeAccountPermission, sending groupId in place of accountId.
		/// </summary>
		public virtual void RevokeGroupPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId)
		{
			// The profiler key and every log tag in this method name RevokeGroupPermission. A new
			// operation copied from this pattern must change all of them together with the
			// Begin/End pair, or its timings and errors are filed under the wrong name.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "RevokeGroupPermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			// Construction sits outside the try, so a failure here skips the error entry, the END
			// entry and CloseProxy. Example: with Url null and ServiceClientFactory.BaseUrl null,
			// url becomes "CellPhoneService". That relative string is rejected by the Uri inside
			// EndpointAddress with a UriFormatException.
			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [RevokeGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// groupId takes the third position that accountId holds in the account call. The
				// order must match the contract's Begin signature, because two swapped strings
				// would still compile and would send the wrong IDs.
				asyncResult = service.BeginRevokeGroupPermission( userContext,folderId,groupId,(System.AsyncCallback)null,(System.Object)null);
				service.EndRevokeGroupPermission( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [RevokeGroupPermission] error calling");
				throw;
			}
			finally
			{
				// Example: a reply after 0.125 s is rounded by Math.Round, which defaults to
				// round-half-to-even, to 0.12 and logs "0.12s". A call of exactly 3 s logs "3s",
				// because Double.ToString drops trailing zeros.
				log.LogDebug( (System.Object)null,"[CLIENT] [RevokeGroupPermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				// The proxy passed here is local to this call, and no other method holds a
				// reference to it.
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Sends permissionType for accountId on folderId. Binding, URL, logging and profiling
		/// follow the same steps as the revoke calls.
		/// </summary>
		public virtual void SetAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			// Unlike the revoke calls, this one sends a fourth value, permissionType. It is
			// neither checked nor converted on this side and goes to the service as received.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetAccountPermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			// The binding and URL chosen above are fixed for this one proxy. Changing Binding or
			// Url while this call is waiting affects only later calls.
			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [SetAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// permissionType sits between the IDs and the null callback and state, matching
				// the Begin signature. End returns nothing, so success shows only as the absence
				// of an exception.
				asyncResult = service.BeginSetAccountPermission( userContext,folderId,accountId,permissionType,(System.AsyncCallback)null,(System.Object)null);
				service.EndSetAccountPermission( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [SetAccountPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [SetAccountPermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Group counterpart of SetAccountPermission: permissionType is sent for groupId on
		/// folderId.
		/// </summary>
		public virtual void SetGroupPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			// Same steps as SetAccountPermission, but with the group operation's profiler key and
			// log tags.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetGroupPermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [SetGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Same argument layout as SetAccountPermission, with groupId third. A set and a
				// revoke for the same group are two separate round trips on separate proxies. This
				// client orders them only through the caller waiting for each one to return.
				asyncResult = service.BeginSetGroupPermission( userContext,folderId,groupId,permissionType,(System.AsyncCallback)null,(System.Object)null);
				service.EndSetGroupPermission( asyncResult );
			}
			catch(Exception ex)
			{
				// The exception is logged once here and then rethrown. A caller that also logs it
				// will write a second entry for the same failure.
				log.LogError( (System.Object)null,ex,"[CLIENT] [SetGroupPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [SetGroupPermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Returns the FolderPermission the service reports for accountId on folderId.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId)
		{
			// Unlike the set and revoke calls, this method returns a value, and the return
			// statement sits inside the try.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAccountPermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Begin only starts the request. The FolderPermission value becomes available only
				// from End on the next line.
				asyncResult = service.BeginGetAccountPermission( userContext,folderId,accountId,(System.AsyncCallback)null,(System.Object)null);
				// The value is returned only after the finally block has run, so the logged END
				// time includes reading the reply.
				return service.EndGetAccountPermission( asyncResult );
			}
			catch(Exception ex)
			{
				// On failure no value is returned. The catch rethrows, so callers never receive a
				// default FolderPermission in place of an error.
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAccountPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAccountPermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Calls a separate service operation from GetAccountPermission. This client never compares
		/// or combines the two results.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId)
		{
			// Its profiler key differs from GetAccountPermission's, so the two operations are
			// timed and counted separately even though their arguments are identical.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAccountEffectivePermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAccountEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAccountEffectivePermission( userContext,folderId,accountId,(System.AsyncCallback)null,(System.Object)null);
				// The result is returned as End gives it. If this operation fails, nothing here
				// falls back to GetAccountPermission.
				return service.EndGetAccountEffectivePermission( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAccountEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAccountEffectivePermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Group counterpart of GetAccountPermission; returns whatever the service reports for
		/// groupId on folderId.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId)
		{
			// Arguments mirror GetAccountPermission with groupId in place of accountId. The
			// profiler key, the log tags and the Begin/End pair are all the group ones.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGroupPermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetGroupPermission( userContext,folderId,groupId,(System.AsyncCallback)null,(System.Object)null);
				// As in the account version, finally runs after End has produced the value and
				// before it reaches the caller.
				return service.EndGetGroupPermission( asyncResult );
			}
			catch(Exception ex)
			{
				// The error entry names GetGroupPermission, which tells it apart in the log from
				// failures of the account lookup for the same folder.
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetGroupPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetGroupPermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Group counterpart of GetAccountEffectivePermission, again a separate operation from
		/// GetGroupPermission.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId)
		{
			// Same call shape as GetGroupPermission under its own operation name and profiler key.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGroupEffectivePermission");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetGroupEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetGroupEffectivePermission( userContext,folderId,groupId,(System.AsyncCallback)null,(System.Object)null);
				// The value comes straight from End. The client does not compare it with
				// GetGroupPermission or derive it from that call.
				return service.EndGetGroupEffectivePermission( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetGroupEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetGroupEffectivePermission] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Returns the accounts the service lists for folderId and permission. The array comes
		/// straight from End, so an empty or null result reaches the caller unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// permission is sent along with folderId. The returned array is not filtered, sorted
			// or counted on this side.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersWithAccess");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllUsersWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllUsersWithAccess( userContext,folderId,permission,(System.AsyncCallback)null,(System.Object)null);
				// This method makes no copy of the array it gets from End. Any length, order or
				// duplicate entries in it reach the caller as they arrived.
				return service.EndGetAllUsersWithAccess( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllUsersWithAccess] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Like GetAllUsersWithAccess, but the service returns only string IDs rather than Account
		/// objects.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// Returns string[] rather than Account[]. A caller that needs account details must
			// fetch them with another call, because this one receives only IDs.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersIDsWithAccess");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllUsersIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllUsersIDsWithAccess( userContext,folderId,permission,(System.AsyncCallback)null,(System.Object)null);
				// The ID array from End is returned unchanged. An empty array and a null reference
				// are both passed through, so callers must handle each.
				return service.EndGetAllUsersIDsWithAccess( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllUsersIDsWithAccess] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Account list from a separate service operation than GetAllUsersWithAccess, with the same
		/// folderId and permission arguments.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// Uses the same folderId and permission arguments as GetAllUsersWithAccess, but its
			// own profiler key, so the two list calls are timed separately.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersWithAccess");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllEffectiveUsersWithAccess( userContext,folderId,permission,(System.AsyncCallback)null,(System.Object)null);
				// As in the other list methods, the Account array is returned exactly as End
				// produced it, with no post-processing here.
				return service.EndGetAllEffectiveUsersWithAccess( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// ID-only form of GetAllEffectiveUsersWithAccess; the array is passed through as received.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// Same Begin arguments as GetAllEffectiveUsersWithAccess; only the element type of the
			// result differs.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersIDsWithAccess");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllEffectiveUsersIDsWithAccess( userContext,folderId,permission,(System.AsyncCallback)null,(System.Object)null);
				// No conversion or de-duplication is applied to the returned IDs before they reach
				// the caller.
				return service.EndGetAllEffectiveUsersIDsWithAccess( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Takes no permission argument; only userContext and folderId are sent.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId)
		{
			// Begin takes only userContext and folderId before the null callback and state. The
			// result cannot be narrowed by permission through this call.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsers");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsers] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The Account array from End is returned directly, so a null or empty result
				// reaches the caller unchanged.
				asyncResult = service.BeginGetAllEffectiveUsers( userContext,folderId,(System.AsyncCallback)null,(System.Object)null);
				return service.EndGetAllEffectiveUsers( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllEffectiveUsers] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsers] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// ID-only form of GetAllEffectiveUsers, also without a permission argument.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDs( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId)
		{
			// ID-only counterpart of GetAllEffectiveUsers, with its own profiler key and log tags.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersIDs");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsersIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllEffectiveUsersIDs( userContext,folderId,(System.AsyncCallback)null,(System.Object)null);
				// The string array is passed through as received, and its order is whatever End
				// returned.
				return service.EndGetAllEffectiveUsersIDs( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllEffectiveUsersIDs] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// Returns the groups the service lists for folderId and permission, passed through as
		/// received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// Returns Group objects where the user list methods return Account objects. The
			// folderId and permission arguments are sent the same way.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsWithAccess");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllGroupsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllGroupsWithAccess( userContext,folderId,permission,(System.AsyncCallback)null,(System.Object)null);
				// The Group array from End is returned without copying, filtering or counting on
				// this side.
				return service.EndGetAllGroupsWithAccess( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllGroupsWithAccess] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(service);
			}

		}

		/// <summary>
		/// ID-only form of GetAllGroupsWithAccess.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// Same Begin arguments as GetAllGroupsWithAccess, but End yields group IDs as strings
			// instead of Group objects.
			String apiCall = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsIDsWithAccess");
			Binding binding;
			String url;
			ICellPhoneService service;
			DateTime startTime;
			IAsyncResult asyncResult;
			if(!(Binding == null) ) 
			{
				binding = Binding;
			}
			else
			{
				binding = ServiceClientFactory.Binding;
			}

			if(!(Url == null) ) 
			{
				url = Url;
			}
			else
			{
				url = ServiceClientFactory.BaseUrl+ "CellPhoneService";
			}

			service = new CellPhoneServiceWCFClient( binding , new System.ServiceModel.EndpointAddress( url));
			startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				asyncResult = service.BeginGetAllGroupsIDsWithAccess( userContext,folderId,permission,(System.AsyncCallback)null,(System.Object)null);
				// The IDs are returned as End gives them. If End throws, the catch below logs the
				// error and rethrows it, so no partial array is ever returned.
				return service.EndGetAllGroupsIDsWithAccess( asyncResult );
			}
			catch(Exception ex)
			{
				log.LogError( (System.Object)null,ex,"[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug( (System.Object)null,"[CLIENT] [GetAllGroupsIDsWithAccess] [END] : "+ (((Double)(System.Math.Round((Double)(((DateTime)(TorveNor.Utilities.DateUtilities.Now() )) - ((DateTime)startTime)).TotalSeconds,2))).ToString() + "s"));
				TorveNor.ClientsProfiler.Done(apiCall);
				// As in every method here, the proxy is closed after Done and after the END entry,
				// whether the call returned normally or threw.
				CloseProxy(service);
			}

		}
	}
}
