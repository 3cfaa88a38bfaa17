/*
 * Wraps each operation of the IHL7InterfaceService contract in a blocking call made over a new WCF
 * client. Every method runs the same sequence. It takes the instance Binding or falls back to
 * ServiceClientFactory.Binding, and takes the instance Url or falls back to
 * ServiceClientFactory.BaseUrl plus "HL7InterfaceService". It then builds an
 * HL7InterfaceServiceWCFClient for that endpoint and runs the operation's Begin/End pair back to
 * back. Around the call it writes a debug line and registers the call with ClientsProfiler. It
 * logs and rethrows any exception, and in a finally block logs the elapsed seconds and reports the
 * call as done. Setting Binding or Url on an instance changes the endpoint for every later call
 * made through it.
 */
using System;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Channels;
using System.ServiceModel;
using TorveNor.SL;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;


namespace WelriFen
{
public partial class HL7InterfaceServiceClient

{
	/// <summary>
	/// Returns the bool from the remote operation unchanged; nothing is computed locally from the
	/// user context.
	/// </summary>
	public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
		// The same key goes to CallingApi and to Done, so the profiler sees a start and an end
		// under one name for each call.
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "FavoritesIsEmpty");
		System.ServiceModel.Channels.Binding actualBinding;
		// Casting to object makes this a plain reference test, so an overloaded == on the binding
		// type cannot change which branch is taken.
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		// The fallback appends the service name directly with no separator, so a BaseUrl of
		// "/api/" gives "/api/HL7InterfaceService" while "/api" would give
		// "/apiHL7InterfaceService".
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		// A fresh client is built on every call, so a changed Binding or Url applies from the next
		// call on. Anything thrown up to here is outside the try, so it bypasses the error log,
		// the END log and the profiler.
		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		// Taken before the try so the reported duration covers the logging, the profiler
		// registration and the remote round trip.
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [FavoritesIsEmpty] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Callback and state are null because nothing completes asynchronously; the handle is
			// passed straight to the matching End call.
			System.IAsyncResult @result = serviceClient.BeginFavoritesIsEmpty(userContext, null, null);
			// End blocks until the operation finishes, then returns its value or throws its
			// failure; the finally block runs before the bool reaches the caller.
			return serviceClient.EndFavoritesIsEmpty(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
			// A bare throw keeps the original stack trace, so callers see the transport or service
			// exception itself rather than a wrapper.
			throw;
		}
		finally
		{
			// Runs on success and failure alike. The elapsed time is rounded to two decimals, so a
			// call taking 1.2345 seconds is logged as "1.23s".
			log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			// Runs even if CallingApi itself threw, because that call sits inside the try, so
			// every registered call is closed.
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// The move happens remotely; this method only forwards the four arguments, performs no checks
	/// on them and returns nothing.
	/// </summary>
	public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "MoveToFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [MoveToFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Arguments go to the Begin call in declaration order; entityId and folderId are both
			// strings, so swapping them at a call site still compiles.
			System.IAsyncResult @result = serviceClient.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
			// A void operation still needs End: it waits for completion and raises any failure, so
			// without it the method could return before the move finished and the failure would
			// never surface here.
			serviceClient.EndMoveToFolder(@result);
			// This return still passes through the finally block, so the END log and Done run just
			// as on the value-returning paths.
			return;
		}
		catch ( System.Exception e )
		{
			// Only the method name is logged, not the entity or folder ids, so tying a failure to
			// its inputs depends on the caller's own logging.
			log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Forwards the folder id with the user context; success is signalled only by the absence of an
	/// exception.
	/// </summary>
	public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnablePermissionInheritance");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [EnablePermissionInheritance] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Folder id is passed through unchecked; a null or empty value reaches the service as
			// is.
			System.IAsyncResult @result = serviceClient.BeginEnablePermissionInheritance(userContext, folderId, null, null);
			// Waits for the remote change to complete before the method returns, so callers can
			// rely on it having been applied when no exception is thrown.
			serviceClient.EndEnablePermissionInheritance(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Takes the same arguments as EnablePermissionInheritance and builds its own client. Calling
	/// the two in sequence therefore opens two separate clients that share only the instance
	/// Binding and Url.
	/// </summary>
	public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DisablePermissionInheritance");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [DisablePermissionInheritance] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Same shape as the enable call; only the Begin/End operation pair differs.
			System.IAsyncResult @result = serviceClient.BeginDisablePermissionInheritance(userContext, folderId, null, null);
			serviceClient.EndDisablePermissionInheritance(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Returns the FolderViewData produced by the End call. accountId and actionTypes are forwarded
	/// unchanged, and a null or empty actionTypes array is passed through as it is.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDefaultFolderViewDataForAccount");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// The actionTypes array reference is handed to the client as is; this method neither
			// copies nor filters it.
			System.IAsyncResult @result = serviceClient.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
			// The object is returned without inspection or caching, so each call makes a fresh
			// round trip.
			return serviceClient.EndGetDefaultFolderViewDataForAccount(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Like GetDefaultFolderViewDataForAccount but with no account id, so the result depends only
	/// on the user context and the requested action types.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyDefaultFolderViewData");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [GetMyDefaultFolderViewData] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Only the user context and actionTypes are sent; which folder is meant is left
			// entirely to the service.
			System.IAsyncResult @result = serviceClient.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
			return serviceClient.EndGetMyDefaultFolderViewData(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Returns the string id from the service for the given account; this wrapper does not turn a
	/// null or empty id into an error.
	/// </summary>
	public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDefaultFolderIDForAccount");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [GetDefaultFolderIDForAccount] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			System.IAsyncResult @result = serviceClient.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
			// The id is returned directly from End; the finally block's logging completes before
			// the caller receives it.
			return serviceClient.EndGetDefaultFolderIDForAccount(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Returns the string id the service resolves from the user context alone, with no other
	/// inputs.
	/// </summary>
	public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyDefaultFolderID");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [GetMyDefaultFolderID] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Only the user context crosses the call, so two calls with different contexts may
			// return different ids from the same instance.
			System.IAsyncResult @result = serviceClient.BeginGetMyDefaultFolderID(userContext, null, null);
			return serviceClient.EndGetMyDefaultFolderID(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Mirrors GetDefaultFolderIDForAccount but calls the home-folder operation; the account id is
	/// forwarded unchanged.
	/// </summary>
	public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetHomeFolderIDForAccount");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [GetHomeFolderIDForAccount] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// accountId is sent exactly as given; no trimming or validation happens before the
			// remote call.
			System.IAsyncResult @result = serviceClient.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
			return serviceClient.EndGetHomeFolderIDForAccount(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Returns the home-folder id the service resolves from the user context; the account is not
	/// passed explicitly.
	/// </summary>
	public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyHomeFolderID");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [GetMyHomeFolderID] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			System.IAsyncResult @result = serviceClient.BeginGetMyHomeFolderID(userContext, null, null);
			// Any failure raised by End is logged under this method's name and rethrown to the
			// caller.
			return serviceClient.EndGetMyHomeFolderID(@result);
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Sends a folder id to be stored as the default for the user context; nothing is returned, and
	/// failures arrive only as exceptions.
	/// </summary>
	public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetMyDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [SetMyDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Folder id and user context are the only inputs; the previous default is not read
			// first.
			System.IAsyncResult @result = serviceClient.BeginSetMyDefaultFolder(userContext, folderId, null, null);
			// Blocks until the service has processed the change, so a following
			// GetMyDefaultFolderID on any instance runs after it.
			serviceClient.EndSetMyDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// accountId comes before folderId; both are strings, so swapping them at a call site compiles
	/// and sends the values in the wrong roles.
	/// </summary>
	public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetAccountDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [SetAccountDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Arguments are forwarded in declaration order to the Begin call.
			System.IAsyncResult @result = serviceClient.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
			serviceClient.EndSetAccountDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Same pattern as SetAccountDefaultFolder with a group id in the first position; groupId and
	/// folderId are both strings and are easy to swap.
	/// </summary>
	public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetGroupDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [SetGroupDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// groupId precedes folderId in the call, matching the method signature.
			System.IAsyncResult @result = serviceClient.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
			serviceClient.EndSetGroupDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Takes only a folder id besides the user context; no account or group id is supplied.
	/// </summary>
	public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetPortalDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [SetPortalDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// Forwards the folder id unchanged and waits for End before returning.
			System.IAsyncResult @result = serviceClient.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
			serviceClient.EndSetPortalDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Takes no folder id, only the user context; clearing is done entirely by the service.
	/// </summary>
	public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ClearMyDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [ClearMyDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// The only payload is the user context, so the call differs from GetMyDefaultFolderID
			// only in the operation invoked.
			System.IAsyncResult @result = serviceClient.BeginClearMyDefaultFolder(userContext, null, null);
			serviceClient.EndClearMyDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Clears the default for the given group id; a missing or unknown group surfaces only as
	/// whatever exception End raises.
	/// </summary>
	public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ClearGroupDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [ClearGroupDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// groupId is passed through unchecked to the Begin call.
			System.IAsyncResult @result = serviceClient.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
			serviceClient.EndClearGroupDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
	/// <summary>
	/// Clears the default for the given account id, following the same binding, URL and logging
	/// steps as every other method in the class.
	/// </summary>
	public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
	{
		string apicall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ClearAccountDefaultFolder");
		System.ServiceModel.Channels.Binding actualBinding;
		if ( ((object)this.@Binding) == null )
			actualBinding = TorveNor.SL.ServiceClientFactory.@Binding;
		else
			actualBinding = this.@Binding;

		string actualUrl;
		if ( ((object)this.@Url) == null )
			actualUrl = TorveNor.SL.ServiceClientFactory.@BaseUrl + "HL7InterfaceService";
		else
			actualUrl = this.@Url;

		IHL7InterfaceService serviceClient = new WelriFen.HL7InterfaceServiceWCFClient(actualBinding,new System.ServiceModel.EndpointAddress(actualUrl));
		System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null,"[CLIENT] [ClearAccountDefaultFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apicall);
			// accountId is forwarded as given; the service decides what an absent default means.
			System.IAsyncResult @result = serviceClient.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
			// End is required here as in the other void methods: it both waits and surfaces any
			// failure from the clear.
			serviceClient.EndClearAccountDefaultFolder(@result);
			return;
		}
		catch ( System.Exception e )
		{
			log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
			throw;
		}
		finally
		{
			// The timing line is written after both success and rethrow, so a failed clear still
			// logs its duration.
			log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
			// Closes the profiler entry opened by CallingApi under the key built at the top of the
			// method.
			TorveNor.ClientsProfiler.Done(apicall);
		}
	}
}
}
