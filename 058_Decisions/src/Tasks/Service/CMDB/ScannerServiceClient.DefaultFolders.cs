/*
 * Each public method is a blocking client wrapper for one IScannerService operation, and all of
 * them run the same sequence. The method registers a profiler call. It picks a binding and
 * endpoint address, using the instance's Binding and Url if they are set and the shared
 * ServiceClientFactory defaults otherwise. It builds a ScannerServiceWCFClient, starts the Begin
 * operation and waits on the matching End. On failure it logs and rethrows; in finally it logs the
 * elapsed time, closes the profiler call and closes the client. The Binding, Url and log members
 * and CloseClient come from the rest of the partial class and are shared by every method here.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class ScannerServiceClient
	{
		/// <summary>
		/// Returns the Boolean from EndFavoritesIsEmpty unchanged. No value is produced here, so a
		/// service failure surfaces as the rethrown exception rather than as false.
		/// </summary>
		public virtual System.Boolean FavoritesIsEmpty(AbstractUserContext userContext)
		{
			// The profiler id is created before any other step so that the same id can be passed
			// to CallingApi inside the try and to Done in finally. The interface and operation
			// names are plain strings, so a renamed operation must have its string updated by
			// hand.
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "FavoritesIsEmpty");
			// A null instance Binding falls back to the factory-wide binding. Setting Binding on
			// one client therefore overrides only that client and leaves the shared default alone.
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			// The fallback address is a plain concatenation of BaseUrl and "ScannerService" with
			// no separator added. A BaseUrl ending in "/" gives ".../ScannerService", but one
			// without the trailing slash glues the service name onto the last path segment.
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			// A new client is built for every call and closed once the call ends, so
			// per-instance settings such as Binding and Url take effect on the next call without
			// any reset.
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			// Start is taken before the try so that finally can compute the duration whether the
			// call succeeded or threw.
			DateTime start = DateUtilities.Now();
			try
			{
				// The debug line is written before CallingApi, so the log entry precedes the
				// profiler's start mark.
				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// Both the callback and the state are null, so nothing runs on completion. The End
				// call on the next line is what waits for the reply.
				var result = channelFactory.BeginFavoritesIsEmpty(userContext, null, null);
				// In the Begin/End pattern, End blocks until the operation finishes and raises any
				// exception the operation produced. Such exceptions reach the catch below.
				return channelFactory.EndFavoritesIsEmpty(result);
			}
			catch (Exception e)
			{
				// The exception object is passed to the logger, so the error entry carries its
				// details. The bare throw then rethrows it with its original stack trace.
				log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
				throw;
			}
			finally
			{
				// This runs on success and on failure, so a failed call leaves both an error entry
				// and an END entry. The duration is rounded to two decimals, so a call taking
				// 1.23456 seconds logs as "1.23s".
				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				// Done closes the profiler entry opened by CreateApiCall with the same id,
				// including for calls that threw.
				TorveNor.ClientsProfiler.Done(id);
				// Closing happens last, after the reply has been read by End, so the result value
				// is already in hand before the client goes away.
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Void operation: success is signalled only by End returning without an exception. The
		/// three string arguments are forwarded unchanged and unchecked.
		/// </summary>
		public virtual void MoveToFolder(AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "MoveToFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// Arguments go to the service in the order entityTypeName, entityId, folderId.
				// Swapping them here would still compile, since all three are strings.
				var result = channelFactory.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
				// End is called even though there is no result, because it is what waits for
				// completion and surfaces service errors.
				channelFactory.EndMoveToFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Sends only the user context and a folder id. Whether inheritance is actually turned on
		/// is decided by the service, and nothing comes back to confirm it.
		/// </summary>
		public virtual void EnablePermissionInheritance(AbstractUserContext userContext, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "EnablePermissionInheritance");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// The folderId is passed through as given. A null or unknown id is left for the
				// service to reject, and any rejection arrives as an exception from End.
				var result = channelFactory.BeginEnablePermissionInheritance(userContext, folderId, null, null);
				channelFactory.EndEnablePermissionInheritance(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Same shape as EnablePermissionInheritance; only the operation name and the Begin/End
		/// pair differ. The profiler string and log tags must be kept in step with the operation
		/// actually called.
		/// </summary>
		public virtual void DisablePermissionInheritance(AbstractUserContext userContext, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "DisablePermissionInheritance");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// If the service refuses the change, the failure appears only as an exception from
				// End on the next line.
				var result = channelFactory.BeginDisablePermissionInheritance(userContext, folderId, null, null);
				channelFactory.EndDisablePermissionInheritance(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Returns the FolderViewData built by the service for the given account. The actionTypes
		/// array is forwarded as is and not copied or filtered on the client side.
		/// </summary>
		public virtual FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, System.String accountId, EntityActionType[] actionTypes)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetDefaultFolderViewDataForAccount");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// The account id and action types are passed positionally. The trailing nulls are
				// the unused callback and state.
				var result = channelFactory.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
				// Whatever End returns, including null, is handed straight back to the caller.
				return channelFactory.EndGetDefaultFolderViewDataForAccount(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Unlike the account variant, no account id is sent. The service has only the user context
		/// and actionTypes to go on.
		/// </summary>
		public virtual FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyDefaultFolderViewData");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// The actionTypes array is passed by reference to the proxy.
				var result = channelFactory.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
				return channelFactory.EndGetMyDefaultFolderViewData(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Returns the folder id string produced by the service for the account. An account with no
		/// default folder yields whatever the service returns, unchanged here.
		/// </summary>
		public virtual System.String GetDefaultFolderIDForAccount(AbstractUserContext userContext, System.String accountId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetDefaultFolderIDForAccount");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// accountId is forwarded without validation.
				var result = channelFactory.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
				return channelFactory.EndGetDefaultFolderIDForAccount(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Sends only the user context and returns the service's string result unchanged.
		/// </summary>
		public virtual System.String GetMyDefaultFolderID(AbstractUserContext userContext)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyDefaultFolderID");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// With no arguments besides the context, the answer depends entirely on the
				// service's handling of userContext.
				var result = channelFactory.BeginGetMyDefaultFolderID(userContext, null, null);
				return channelFactory.EndGetMyDefaultFolderID(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Asks for a home folder rather than a default folder. It is a separate service operation
		/// with its own profiler name and log tag.
		/// </summary>
		public virtual System.String GetHomeFolderIDForAccount(AbstractUserContext userContext, System.String accountId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetHomeFolderIDForAccount");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// accountId is passed straight through to BeginGetHomeFolderIDForAccount.
				var result = channelFactory.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
				return channelFactory.EndGetHomeFolderIDForAccount(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Context-only counterpart of GetHomeFolderIDForAccount; the string result is returned as
		/// received.
		/// </summary>
		public virtual System.String GetMyHomeFolderID(AbstractUserContext userContext)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyHomeFolderID");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// Like the other context-only calls, only userContext plus the null callback and
				// state are sent.
				var result = channelFactory.BeginGetMyHomeFolderID(userContext, null, null);
				return channelFactory.EndGetMyHomeFolderID(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Void setter: the folder id is sent and no result is read, so a caller learns of a
		/// failure only through the exception.
		/// </summary>
		public virtual void SetMyDefaultFolder(AbstractUserContext userContext, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetMyDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// folderId goes through unchecked, so empty or null values reach the service as
				// they are.
				var result = channelFactory.BeginSetMyDefaultFolder(userContext, folderId, null, null);
				channelFactory.EndSetMyDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Takes the account id before the folder id, and that order is repeated in the Begin call
		/// below.
		/// </summary>
		public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, System.String accountId, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetAccountDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// Both ids are strings, so the argument order here is the only thing keeping
				// account and folder apart.
				var result = channelFactory.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
				channelFactory.EndSetAccountDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Group variant of the default-folder setter. The group id is first and the folder id
		/// second, matching BeginSetGroupDefaultFolder.
		/// </summary>
		public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, System.String groupId, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetGroupDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// The group id and folder id are forwarded unchanged, in that order.
				var result = channelFactory.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
				channelFactory.EndSetGroupDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Sends just a folder id with the context; no account or group id is involved.
		/// </summary>
		public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, System.String folderId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetPortalDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// As with the other setters, End is still called so that the call completes and
				// errors surface.
				var result = channelFactory.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
				channelFactory.EndSetPortalDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Context-only clear operation. Nothing is returned, so the caller cannot tell from the
		/// result whether a default folder existed beforehand.
		/// </summary>
		public virtual void ClearMyDefaultFolder(AbstractUserContext userContext)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "ClearMyDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// Only userContext is sent. The trailing nulls are again the unused callback and
				// state.
				var result = channelFactory.BeginClearMyDefaultFolder(userContext, null, null);
				channelFactory.EndClearMyDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Clears by group id. The group id is passed as given and any failure comes back as an
		/// exception.
		/// </summary>
		public virtual void ClearGroupDefaultFolder(AbstractUserContext userContext, System.String groupId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "ClearGroupDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// groupId is forwarded without any null or empty check.
				var result = channelFactory.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
				channelFactory.EndClearGroupDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
		/// <summary>
		/// Account counterpart of ClearGroupDefaultFolder, with the same void, exception-only
		/// outcome.
		/// </summary>
		public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, System.String accountId)
		{
			string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "ClearAccountDefaultFolder");
			var binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var uri = (this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService channelFactory = new Decisions.Tasks.Service.CMDB.ScannerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(id);
				// accountId is forwarded unchanged to BeginClearAccountDefaultFolder.
				var result = channelFactory.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
				channelFactory.EndClearAccountDefaultFolder(result);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				// This END entry is logged even if the clear failed, so the duration is recorded
				// for failed calls as well.
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(id);
				CloseClient(channelFactory);
			}
		}
	}
}
