/*
 * Wraps the printer service's asynchronous Begin/End operations in blocking calls for favorites,
 * moving entities into folders, folder permission inheritance, and looking up, setting and
 * clearing default and home folders. Each method picks a binding and endpoint URL, falling back to
 * ServiceClientFactory when the instance's Binding or Url is null, then builds a fresh
 * PrinterServiceWCFClient for that one call. The remote call is bracketed by ClientsProfiler
 * CallingApi and Done and by debug logs that report elapsed seconds. Failures are logged and
 * rethrown unchanged. The methods share only the Binding, Url and log members, and each hands its
 * own client to CloseClient in a finally block.
 */
using Decisions.Tasks.Service.CMDB;
using System;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class PrinterServiceClient
	{
		/// <summary>
		/// Returns the Boolean that the service's FavoritesIsEmpty operation reports for the given
		/// user context. userContext is not checked here; it is forwarded unchanged to the proxy.
		/// </summary>
		public virtual System.Boolean FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// The profiler key is built from string literals for the contract and operation names
			// rather than from nameof, so renaming this method or the interface does not change
			// what the profiler records.
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "FavoritesIsEmpty");
			// The same binding and URL resolution recurs in every method below, so a change to how
			// endpoints are chosen must be made in each of them.
			System.ServiceModel.Channels.Binding currentBinding;
			// The object cast forces a plain reference null check that bypasses any == overload. A
			// Binding set on this instance takes priority over the factory-wide default.
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			// The same null-means-default rule applies to Url as to Binding, checked
			// independently, so an instance can override one and inherit the other.
			System.String currentUrl;
			// The default URL is BaseUrl with the service name appended directly and no separator
			// added, so BaseUrl must already end in a path separator: a base of X/ gives
			// X/PrinterService, while X would give XPrinterService.
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			// A new client is created on every call, so a change to Binding or Url takes effect on
			// the next call. Because this happens before the try block, an exception from the
			// constructor skips the logging, profiling and CloseClient in finally.
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			// Taken before the try so that the elapsed time logged in finally covers the debug
			// log, the profiler call and the full remote round trip.
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
				// CallingApi sits inside the try, so the Done in finally pairs with it whether the
				// remote call succeeds or throws.
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// Passing null for both the callback and the state and then calling End straight
				// away blocks this thread until the reply arrives. This turns the asynchronous
				// contract into a synchronous call.
				var call = client.BeginFavoritesIsEmpty(userContext, null, null);
				// The value from End is returned from inside try, so the finally block still runs
				// after it is computed and before the caller receives it.
				return client.EndFavoritesIsEmpty(call);
			}
			catch (System.Exception caught)
			{
				// Logs with the caught exception attached. The bare throw then rethrows the same
				// exception with its original stack trace, so callers see the service-side failure
				// rather than a wrapped one.
				log.LogError(null, caught, "[CLIENT] [FavoritesIsEmpty] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two places; for example, a call lasting 1.2345
				// seconds logs 1.23s. This line runs on both the success and the failure path.
				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Done receives the same key string that CallingApi was given, created once at the
				// top of the method.
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				// CloseClient runs last, after the timing log and the profiler bookkeeping, so
				// those two happen even if closing the client throws.
				CloseClient(client);
			}
		}
		/// <summary>
		/// Moves one entity, identified by its type name and id, into the folder given by folderId.
		/// All three strings go to the service unchecked, and the method returns only after
		/// EndMoveToFolder completes.
		/// </summary>
		public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "MoveToFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
				// End is called even though there is no return value: it is what waits for the
				// operation to finish and raises any service fault here, inside the try, where it
				// is logged.
				client.EndMoveToFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [MoveToFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Switches on permission inheritance for a single folder. The reply is awaited through
		/// EndEnablePermissionInheritance, and the explicit return after it still passes through
		/// finally, so the client is closed.
		/// </summary>
		public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "EnablePermissionInheritance");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
				client.EndEnablePermissionInheritance(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [EnablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Counterpart of EnablePermissionInheritance, taking the same folderId argument. The two
		/// share no client, so calling one after the other opens and closes two separate clients.
		/// </summary>
		public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "DisablePermissionInheritance");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// Only userContext and folderId are sent, followed by the two null async arguments
				// that make the call synchronous.
				var call = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
				client.EndDisablePermissionInheritance(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [DisablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Fetches the FolderViewData for an account's default folder. The actionTypes array is
		/// passed to the proxy as given, null or empty included. Whatever the service returns comes
		/// back to the caller without checks.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetDefaultFolderViewDataForAccount");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// The argument order here mirrors the method signature: userContext, accountId,
				// actionTypes, then the null callback and state.
				var call = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
				return client.EndGetDefaultFolderViewDataForAccount(call);
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same as GetDefaultFolderViewDataForAccount but without an accountId. Only userContext
		/// and actionTypes go into the request, so nothing else in it identifies an account.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyDefaultFolderViewData");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
				return client.EndGetMyDefaultFolderViewData(call);
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Returns the default folder id string for accountId exactly as the service reports it.
		/// Neither argument is validated or trimmed here.
		/// </summary>
		public virtual System.String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetDefaultFolderIDForAccount");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
				// The id returned by End goes straight back to the caller, so a null or empty id
				// from the service reaches the caller unchanged.
				return client.EndGetDefaultFolderIDForAccount(call);
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Context-only form of GetDefaultFolderIDForAccount: the request carries userContext
		/// alone, plus the null async arguments.
		/// </summary>
		public virtual System.String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyDefaultFolderID");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginGetMyDefaultFolderID(userContext, null, null);
				return client.EndGetMyDefaultFolderID(call);
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Looks up an account's home folder id. It uses the same PrinterService endpoint as the
		/// default-folder methods, so an overridden Url redirects all of them together.
		/// </summary>
		public virtual System.String GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetHomeFolderIDForAccount");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// The accountId is forwarded untouched. A failed lookup shows up as an exception
				// from End rather than as a special return value from this method.
				var call = client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
				return client.EndGetHomeFolderIDForAccount(call);
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Context-only home folder lookup. Apart from the operation name, it follows
		/// GetMyDefaultFolderID step for step, including the profiler key built from a literal
		/// name.
		/// </summary>
		public virtual System.String GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyHomeFolderID");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginGetMyHomeFolderID(userContext, null, null);
				return client.EndGetMyHomeFolderID(call);
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Sets the default folder for the current user context. It is paired with
		/// ClearMyDefaultFolder, which sends only userContext.
		/// </summary>
		public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetMyDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginSetMyDefaultFolder(userContext, folderId, null, null);
				client.EndSetMyDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Assigns folderId as an account's default folder. The argument order is accountId then
		/// folderId, both here and in the Begin call. Both are strings, so swapping them at a call
		/// site still compiles.
		/// </summary>
		public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetAccountDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// The positional order accountId, folderId must match the proxy's Begin signature;
				// the compiler cannot catch a mix-up between two string ids.
				var call = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
				client.EndSetAccountDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of SetAccountDefaultFolder, with groupId in place of accountId; the
		/// same positional string order applies.
		/// </summary>
		public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetGroupDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// The profiler key and log tag both carry SetGroupDefaultFolder, which keeps
				// timings for group assignments apart from account and portal ones.
				var call = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
				client.EndSetGroupDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Sets a portal-wide default folder. Only userContext and folderId are sent, with no
		/// account or group id.
		/// </summary>
		public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetPortalDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
				client.EndSetPortalDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Removes the default folder setting for the current user context, sending userContext
		/// alone. A failure is logged under the ClearMyDefaultFolder tag and rethrown.
		/// </summary>
		public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "ClearMyDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// With no id to forward, the Begin call takes only the context and the two null
				// async arguments.
				var call = client.BeginClearMyDefaultFolder(userContext, null, null);
				client.EndClearMyDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [ClearMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Clears the default folder for the given group. groupId is forwarded unchecked, as in
		/// SetGroupDefaultFolder.
		/// </summary>
		public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "ClearGroupDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				var call = client.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
				client.EndClearGroupDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Clear counterpart of SetAccountDefaultFolder, taking accountId alone. Like every method
		/// in this file, it blocks the calling thread until the service answers or fails.
		/// </summary>
		public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
		{
			System.String clientsProfileCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "ClearAccountDefaultFolder");
			System.ServiceModel.Channels.Binding currentBinding;
			if((object)Binding == null)
				currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				currentBinding = Binding;
			System.String currentUrl;
			if((object)Url == null)
				currentUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
			else
				currentUrl = Url;
			IPrinterService client = new PrinterServiceWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfileCall);
				// The result of End is discarded, but the call still determines whether this
				// method returns normally or throws.
				var call = client.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
				client.EndClearAccountDefaultFolder(call);
				return;
			}
			catch (System.Exception caught)
			{
				log.LogError(null, caught, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(clientsProfileCall);
				CloseClient(client);
			}
		}
	}
}
