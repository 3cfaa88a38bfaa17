/*
 * Forwards each of a set of folder, default-folder and permission-inheritance operations to a
 * remote IFurnitureService endpoint over WCF, building one fresh channel per call. Every method
 * follows the same path: open a profiler entry, take the binding and URL from this instance or
 * fall back to the shared ServiceClientFactory settings, build a FurnitureServiceWCFClient, then
 * issue the Begin/End pair back to back so the caller blocks until the reply arrives. Errors are
 * logged and rethrown unchanged. Nested finally blocks then log the elapsed time, close the client
 * and finish the profiler entry, in that order. From the instance, the methods read only the
 * Binding, Url and log members.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
	using TorveNor.ServiceLayer.Utilities;

	using TorveNor.ServiceLayer;
	using TorveNor;

	
public partial class FurnitureServiceClient
{
		
	/// <summary>
	/// Asks the service, using the caller's user context, for a boolean and returns it unchanged.
	/// The return sits inside the try, so both finally blocks still run before the value reaches
	/// the caller.
	/// </summary>
	public virtual bool FavoritesIsEmpty(AbstractUserContext userContext)
	{
		// The profiler handle is created before the outer try, and the outer finally closes it. A
		// failure while resolving the binding, building the endpoint address or constructing the
		// client therefore still reaches Done for this handle.
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "FavoritesIsEmpty");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        // A non-null instance Binding overrides the factory default. The check runs on every
	        // call, so assigning Binding later affects the next call without rebuilding anything.
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        // The fallback inserts no separator: it is the plain concatenation of BaseUrl and the
	        // service name. A BaseUrl ending in a slash gets FurnitureService as a new last
	        // segment, while one without a slash has the name glued onto its existing last
	        // segment. A non-null Url is used verbatim.
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			// A new client is built for each call and never reused, so no channel state carries
			// between calls. It is assigned before the inner try, so the inner finally always has
			// a client to close.
			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			// The start time is taken after the client is constructed, so the logged duration
			// covers the remote round trip and logging, not channel creation.
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [FavoritesIsEmpty] calling");
				// Marks the profiler entry as in flight just before the request is sent,
				// separating setup time from the call itself.
				TorveNor.ClientsProfiler.CallingApi(x);
				// With a null callback and null state, nothing is notified on completion. The End
				// call on the next line blocks until the reply arrives, so the pair behaves as a
				// synchronous call.
				var call = client.BeginFavoritesIsEmpty(userContext, null, null);
				// End also rethrows any fault raised by the remote operation, which is how a
				// server-side failure reaches the catch below.
				return client.EndFavoritesIsEmpty(call);
			}
			catch(Exception ex)
			{
				// The exception is logged with its details attached and then rethrown with a bare
				// throw, so the caller sees the original exception type and stack trace.
				log.LogError(null, ex, $"[CLIENT] [FavoritesIsEmpty] error calling");
				throw;
			}
			finally
			{
				// Runs on success and on failure alike. Elapsed seconds are rounded to two places:
				// a 1.2345 second call logs as 1.23s, and a 0.004 second call logs as 0s. Logging
				// comes before closing, so the time spent closing is not counted.
				log.LogDebug(null, $"[CLIENT] [FavoritesIsEmpty] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				// The client is closed in the inner finally, which completes before the outer
				// finally calls Done. The profiler entry therefore ends only after the client has
				// been released.
				CloseWcfClient(client);
			}
		}
		finally
		{
			// Runs last on every path, including a rethrown exception, so each CreateApiCall above
			// is matched by exactly one Done.
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends the entity type name, entity id and target folder id to the service, in that order,
	/// and returns nothing. None of the three strings is checked locally before being forwarded.
	/// </summary>
	public virtual void MoveToFolder(AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
	{
		// Only the operation name differs between the profiler calls in this class. A copied
		// method that keeps the old name would be profiled under the wrong operation.
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "MoveToFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        // The fallback is read from ServiceClientFactory on every call. Changing BaseUrl
		        // at runtime therefore redirects the next call from any instance whose Url is
		        // still null.
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [MoveToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
				// End must be called even though there is no result. It waits for completion and
				// surfaces any remote fault; without it the method could return before the move
				// finished, and errors would go unseen.
				client.EndMoveToFolder(call);
				

			}
			catch(Exception ex)
			{
				// The log tag repeats the operation name as a literal, so it must be kept in step
				// with the profiler name above when this method is edited.
				log.LogError(null, ex, $"[CLIENT] [MoveToFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [MoveToFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Forwards the user context and a folder id to the remote operation of the same name. It
	/// mirrors DisablePermissionInheritance below and differs only in which remote operation is
	/// invoked.
	/// </summary>
	public virtual void EnablePermissionInheritance(AbstractUserContext userContext, System.String folderId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "EnablePermissionInheritance");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            // This shared default is used whenever the instance Binding is null. Every method
	            // in this class reads the same factory property, so changing it affects all of
	            // them together.
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [EnablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
				// Blocks until the remote change completes. When this method returns, the change
				// has been acknowledged; otherwise an exception has been thrown.
				client.EndEnablePermissionInheritance(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [EnablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				// On failure, this line still logs an END entry. Its duration covers the time
				// until the exception surfaced, not a completed call.
				log.LogDebug(null, $"[CLIENT] [EnablePermissionInheritance] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Has the same folder-id-only shape as EnablePermissionInheritance. Calling one and then the
	/// other makes two independent round trips, each on its own freshly built client.
	/// </summary>
	public virtual void DisablePermissionInheritance(AbstractUserContext userContext, System.String folderId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "DisablePermissionInheritance");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [DisablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				// The two trailing nulls are the APM callback and state. Because they are null,
				// completion is observed only through the blocking End call that follows.
				var call = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
				client.EndDisablePermissionInheritance(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [DisablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [DisablePermissionInheritance] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				// Runs even when End threw, so a failed call still leaves no open client behind in
				// this method.
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Returns the FolderViewData the service produces for the given account id. The
	/// EntityActionType array is passed through as given, with no local check for null or empty.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, System.String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetDefaultFolderViewDataForAccount");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        // The service-name literal is the same in every method. Moving the service
		        // therefore means editing each copy, or setting Url so that this branch is
		        // skipped.
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
				// The service's result is handed straight back to the caller; no local default is
				// substituted if it is null.
				return client.EndGetDefaultFolderViewDataForAccount(call);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends only the user context and the action types, with no account id. Otherwise it follows
	/// the same path as GetDefaultFolderViewDataForAccount.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyDefaultFolderViewData");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [GetMyDefaultFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
				return client.EndGetMyDefaultFolderViewData(call);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				// Because this logging sits in a finally, the END line is written after the return
				// value has been produced but before it reaches the caller.
				log.LogDebug(null, $"[CLIENT] [GetMyDefaultFolderViewData] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Returns the string the service reports for the account id. A null reply is returned as is,
	/// with no local fallback.
	/// </summary>
	public virtual System.String GetDefaultFolderIDForAccount(AbstractUserContext userContext, System.String accountId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetDefaultFolderIDForAccount");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [GetDefaultFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
				// Any remote fault surfaces here and goes to the catch below, so the caller never
				// receives a partial string.
				return client.EndGetDefaultFolderIDForAccount(call);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [GetDefaultFolderIDForAccount] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends only the user context and returns the service's string reply directly from inside the
	/// try block.
	/// </summary>
	public virtual System.String GetMyDefaultFolderID(AbstractUserContext userContext)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyDefaultFolderID");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [GetMyDefaultFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginGetMyDefaultFolderID(userContext, null, null);
				return client.EndGetMyDefaultFolderID(call);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [GetMyDefaultFolderID] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Has the same shape as GetDefaultFolderIDForAccount: an account id goes in and a string comes
	/// back. The only difference is the remote operation named in the profiler call and in the
	/// Begin/End pair.
	/// </summary>
	public virtual System.String GetHomeFolderIDForAccount(AbstractUserContext userContext, System.String accountId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetHomeFolderIDForAccount");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [GetHomeFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				// Arguments are passed in the order userContext, accountId, followed by the null
				// callback and null state that the Begin methods take last.
				var call = client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
				return client.EndGetHomeFolderIDForAccount(call);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [GetHomeFolderIDForAccount] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// The context-only form of GetHomeFolderIDForAccount. No account id is sent, only the user
	/// context.
	/// </summary>
	public virtual System.String GetMyHomeFolderID(AbstractUserContext userContext)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyHomeFolderID");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [GetMyHomeFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginGetMyHomeFolderID(userContext, null, null);
				return client.EndGetMyHomeFolderID(call);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [GetMyHomeFolderID] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends a folder id together with the user context and returns nothing. Completion or failure
	/// is known only once the End call returns or throws.
	/// </summary>
	public virtual void SetMyDefaultFolder(AbstractUserContext userContext, System.String folderId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SetMyDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [SetMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginSetMyDefaultFolder(userContext, folderId, null, null);
				// Must not be dropped even though it returns nothing. Without it, the method would
				// not wait for the server, and a rejected folder id would raise no exception here.
				client.EndSetMyDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [SetMyDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Both ids are strings, so swapping them at a call site still compiles. This method sends the
	/// account id first and the folder id second.
	/// </summary>
	public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, System.String accountId, System.String folderId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SetAccountDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [SetAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				// Argument order here must match the proxy's Begin signature, since both ids are
				// strings and the compiler would not catch a swap.
				var call = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
				client.EndSetAccountDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [SetAccountDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Has the same two-string shape as SetAccountDefaultFolder, with a group id in place of the
	/// account id, sent before the folder id.
	/// </summary>
	public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, System.String groupId, System.String folderId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SetGroupDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [SetGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
				client.EndSetGroupDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [SetGroupDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Takes only a folder id besides the user context; no account or group id is sent for this
	/// operation.
	/// </summary>
	public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, System.String folderId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SetPortalDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [SetPortalDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
				client.EndSetPortalDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				// Every method in this class writes the same timing format, so log lines from
				// different operations can be compared directly by their [END] seconds.
				log.LogDebug(null, $"[CLIENT] [SetPortalDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends only the user context and expects no result. The End call is what confirms the remote
	/// operation completed.
	/// </summary>
	public virtual void ClearMyDefaultFolder(AbstractUserContext userContext)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "ClearMyDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [ClearMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginClearMyDefaultFolder(userContext, null, null);
				client.EndClearMyDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [ClearMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [ClearMyDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends the group id with the user context and expects no result. The group id is forwarded
	/// without any local check.
	/// </summary>
	public virtual void ClearGroupDefaultFolder(AbstractUserContext userContext, System.String groupId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "ClearGroupDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [ClearGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
				// Any remote fault is rethrown here, logged in the catch below, and then
				// propagated to the caller.
				client.EndClearGroupDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [ClearGroupDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				CloseWcfClient(client);
			}
		}
		finally
		{
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
	/// <summary>
	/// Sends the account id with the user context and expects no result. Like every method in this
	/// class, it builds, uses and closes its own client within this single call.
	/// </summary>
	public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, System.String accountId)
	{
		string x = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "ClearAccountDefaultFolder");
		try
		{
			
			System.ServiceModel.Channels.Binding binding;
	        if (this.Binding == null)
	        {
	            binding = TorveNor.SL.ServiceClientFactory.Binding;
	        }
	        else
	        {
	        	binding = this.Binding;
	        }

	        string url;
	        if (this.Url == null)
	        {
		        url = TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
	        }
	        else
	        {
	        	url = this.Url;
	        }


			IFurnitureService client = new FurnitureServiceWCFClient(binding, 
																new System.ServiceModel.EndpointAddress(url));
			DateTime st = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, $"[CLIENT] [ClearAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(x);
				var call = client.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
				client.EndClearAccountDefaultFolder(call);
				

			}
			catch(Exception ex)
			{
				log.LogError(null, ex, $"[CLIENT] [ClearAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, $"[CLIENT] [ClearAccountDefaultFolder] [END] : {Math.Round((TorveNor.Utilities.DateUtilities.Now() - st).TotalSeconds, 2)}s");	
				// The last use of this client. A new client is built on the next call to any
				// method in this class.
				CloseWcfClient(client);
			}
		}
		finally
		{
			// Completes the profiler entry opened at the top of the method, after the client has
			// been closed.
			TorveNor.ClientsProfiler.Done(x);
		}
		
	}
	
		
}


}
