/*
 * Forwards folder, default-folder and entity-action requests to a remote asset service over WCF,
 * opening a fresh channel for each request. Every public method runs the same sequence. It picks
 * the binding and endpoint, using this instance's Binding and Url or the ServiceClientFactory
 * defaults when they are null, then builds an AssetServiceWCFClient and records the start time. It
 * logs the call, registers it with ClientsProfiler and invokes the matching remote operation with
 * the arguments unchanged. A finally block logs the elapsed seconds, marks the profiler call done
 * and hands the channel to CloseAssetServiceClient, and failures are logged and rethrown
 * unchanged.
 */
using System;
using TorveNor.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;


namespace Decisions.TaskTracking.Service.Asset
{
    public partial class AssetServiceClient
    {
        /// <summary>
        /// Sends an entity, named by type name and id, to the folder folderId through the remote
        /// MoveToFolder operation. It returns nothing, so success shows only as the absence of an
        /// exception. Every other method in this class repeats these steps with a different
        /// operation name and argument list.
        /// </summary>
        public virtual void MoveToFolder (AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
        {
            
            // The key pairs the service interface name with the operation name, and the same value
            // reaches both CallingApi and Done so the profiler can match the start and end of this
            // call. Because it is built before the try block, a failure while building the channel
            // below skips CallingApi and Done alike.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "MoveToFolder");
			// Binding and Url are read once per call, so changing them on this instance affects
			// only later calls. When either is null, the factory default is used for that call
			// only and is not stored back.
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			// The default address is the factory's BaseUrl with the service name appended directly
			// and no separator added, so BaseUrl must already end with whatever the path needs.
			// For example, a base ending in "svc/" yields "svc/AssetService". A non-null Url
			// replaces the whole address rather than being combined with BaseUrl.
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			// A new channel is created for every call and released in the finally block, so no
			// connection state carries over between requests. EndpointAddress throws for a null or
			// malformed address, and because this happens before the try, such a failure is
			// neither logged here nor passed to CloseAssetServiceClient.
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			// Timing starts before the debug log and profiler registration, so the END figure
			// covers those steps as well as the remote round trip.
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
            	// Registration happens inside the try, so the Done call in the finally block is
            	// reached even if CallingApi itself throws.
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The arguments are passed through as given, with no null or empty checks here, so
				// any validation happens on the remote side.
				channel.MoveToFolder(userContext, entityTypeName, entityId, folderId);
			}
			catch(Exception ex)
			{
				// The exception is logged with its details and then rethrown with a bare throw,
				// which keeps the original stack trace. The finally block still runs afterwards.
				log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
				throw;
			}
			finally
			{
				// Runs on both success and failure. The elapsed time is rounded to two decimals
				// with Math.Round's default midpoint-to-even rule; for example, 2.3456 s is
				// written as "2.35s".
				log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Done runs before the channel is closed, so time spent closing falls outside the
				// span between CallingApi and Done.
				TorveNor.ClientsProfiler.Done(apiCall);
				// The channel reaches CloseAssetServiceClient both after a successful call and
				// after one whose operation threw.
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Asks the remote service to turn on permission inheritance for folderId. Only the user
        /// context and the folder id are forwarded.
        /// </summary>
        public virtual void EnablePermissionInheritance (AbstractUserContext userContext, System.String folderId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "EnablePermissionInheritance");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The operation returns nothing, so a call that completes without an exception is
				// the only sign that it was accepted.
				channel.EnablePermissionInheritance(userContext, folderId);
			}
			catch(Exception ex)
			{
				// Each log line carries the operation name in brackets, so failures from different
				// methods can be told apart in the log.
				log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Counterpart of EnablePermissionInheritance: asks the remote service to turn off
        /// inheritance for folderId and follows the same channel, logging and profiling sequence.
        /// </summary>
        public virtual void DisablePermissionInheritance (AbstractUserContext userContext, System.String folderId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DisablePermissionInheritance");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				channel.DisablePermissionInheritance(userContext, folderId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the FolderViewData the remote service builds for an account's default folder,
        /// with the action types passed along as given. The value comes straight from the channel
        /// and is not cached or altered here.
        /// </summary>
        public virtual FolderViewData GetDefaultFolderViewDataForAccount (AbstractUserContext userContext, System.String accountId, EntityActionType[] actionTypes)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDefaultFolderViewDataForAccount");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The return expression is evaluated before the finally block runs. The END log,
				// Done and channel close therefore happen after the result arrives but before it
				// reaches the caller.
				return channel.GetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The result object was already produced by the channel call, so closing the
				// channel here does not take the returned value away from the caller.
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Like GetDefaultFolderViewDataForAccount but without an account id. Only the user context
        /// and action types are sent, so which account applies is decided remotely.
        /// </summary>
        public virtual FolderViewData GetMyDefaultFolderViewData (AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyDefaultFolderViewData");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				return channel.GetMyDefaultFolderViewData(userContext, actionTypes);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the remote service's string id for an account's default folder. A null or empty
        /// result is passed back exactly as received, with no check here.
        /// </summary>
        public virtual System.String GetDefaultFolderIDForAccount (AbstractUserContext userContext, System.String accountId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDefaultFolderIDForAccount");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// If the remote call throws, no value is returned. The catch logs and rethrows,
				// and the caller receives the exception instead of an id.
				return channel.GetDefaultFolderIDForAccount(userContext, accountId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the default folder id for the caller described by userContext. It is the
        /// no-account-id form of GetDefaultFolderIDForAccount and returns whatever string the
        /// service sends.
        /// </summary>
        public virtual System.String GetMyDefaultFolderID (AbstractUserContext userContext)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyDefaultFolderID");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Only the user context is sent, so the result depends entirely on what the remote
				// side reads from it.
				return channel.GetMyDefaultFolderID(userContext);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the home folder id for the given account. It goes through the same remote-call
        /// sequence as the default-folder lookups but calls a separate operation, so the two ids
        /// are fetched independently.
        /// </summary>
        public virtual System.String GetHomeFolderIDForAccount (AbstractUserContext userContext, System.String accountId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetHomeFolderIDForAccount");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				return channel.GetHomeFolderIDForAccount(userContext, accountId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the home folder id for the caller described by userContext. It is the
        /// no-account-id form of GetHomeFolderIDForAccount.
        /// </summary>
        public virtual System.String GetMyHomeFolderID (AbstractUserContext userContext)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyHomeFolderID");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				return channel.GetMyHomeFolderID(userContext);
			}
			catch(Exception ex)
			{
				// Logging then rethrowing means a failed lookup appears once in this client's log
				// and again wherever the caller handles it.
				log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Sets the caller's default folder to folderId through the remote operation. Nothing is
        /// returned and nothing is stored locally, so later reads must go back to the service.
        /// </summary>
        public virtual void SetMyDefaultFolder (AbstractUserContext userContext, System.String folderId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetMyDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				channel.SetMyDefaultFolder(userContext, folderId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Sets an account's default folder. accountId and folderId are both strings, so the
        /// compiler will not catch them being swapped; they are forwarded in this order.
        /// </summary>
        public virtual void SetAccountDefaultFolder (AbstractUserContext userContext, System.String accountId, System.String folderId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetAccountDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The arguments keep the same order on the channel call as in this method's
				// signature.
				channel.SetAccountDefaultFolder(userContext, accountId, folderId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Sets a group's default folder. groupId comes before folderId, mirroring
        /// SetAccountDefaultFolder, and both are forwarded without checks.
        /// </summary>
        public virtual void SetGroupDefaultFolder (AbstractUserContext userContext, System.String groupId, System.String folderId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetGroupDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				channel.SetGroupDefaultFolder(userContext, groupId, folderId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Sets the portal default folder to folderId. Only the user context and folder id are
        /// sent, with no account or group id.
        /// </summary>
        public virtual void SetPortalDefaultFolder (AbstractUserContext userContext, System.String folderId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetPortalDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// As with the other setters, completing without an exception is the only
				// confirmation the caller gets.
				channel.SetPortalDefaultFolder(userContext, folderId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Clears the caller's default folder. Only the user context is sent, so which folder
        /// setting is cleared is decided remotely.
        /// </summary>
        public virtual void ClearMyDefaultFolder (AbstractUserContext userContext)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ClearMyDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				channel.ClearMyDefaultFolder(userContext);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Clears a group's default folder, the counterpart of SetGroupDefaultFolder. Only the
        /// group id is forwarded besides the user context.
        /// </summary>
        public virtual void ClearGroupDefaultFolder (AbstractUserContext userContext, System.String groupId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ClearGroupDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// No folder id is passed; the remote operation is identified by the group id
				// alone.
				channel.ClearGroupDefaultFolder(userContext, groupId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Clears an account's default folder, the counterpart of SetAccountDefaultFolder. Only the
        /// account id is forwarded besides the user context.
        /// </summary>
        public virtual void ClearAccountDefaultFolder (AbstractUserContext userContext, System.String accountId)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ClearAccountDefaultFolder");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				channel.ClearAccountDefaultFolder(userContext, accountId);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				// The END log is written whether or not the clear succeeded, so a timing line
				// alone does not show that the call worked; the error line is what marks a
				// failure.
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Updates a folder's name and description in a single remote call. Its four string
        /// arguments are forwarded in the order folderId, name, description with no trimming or
        /// checks.
        /// </summary>
        public virtual void SetNameAndDescription (AbstractUserContext userContext, System.String folderId, System.String name, System.String description)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetNameAndDescription");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Sending both values in one operation means they reach the service together
				// rather than as two separate requests.
				channel.SetNameAndDescription(userContext, folderId, name, description);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetNameAndDescription] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the array of actions the remote service finds for the entity named by typeName
        /// and entityID. The action types, the search text array and the search type are passed
        /// along as given. The array is returned as received, so whether it can be null or empty is
        /// up to the service.
        /// </summary>
        public virtual BaseActionType[] SearchForActionsForAnyEntity (AbstractUserContext userContext, EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, ActionSearchType searchType)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchForActionsForAnyEntity");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// searchActionText is sent as an array, and how its entries are matched, for
				// example all or any, is left to searchType on the remote side.
				return channel.SearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The channel is released only after the array has been received, because the
				// return value is evaluated before this finally block runs.
				CloseAssetServiceClient(channel);
			}
            
        }
        /// <summary>
        /// Returns the description and available actions for the entity named by typeName and
        /// entityID, limited to the given action types, in one combined EntityDescriptionAndActions
        /// value. A single remote call serves both parts, so they come from the same request.
        /// </summary>
        public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity (AbstractUserContext userContext, EntityActionType[] actionTypes, System.String typeName, System.String entityID)
        {
            
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDescriptionAndActionsForAnyEntity");
			System.ServiceModel.Channels.Binding effectiveBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
			string effectiveUrl = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService" : Url;
			var channel = new AssetServiceWCFClient(effectiveBinding, new System.ServiceModel.EndpointAddress(effectiveUrl));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
            	TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The result is not inspected or cached here; every call goes to the service again
				// through a freshly built channel.
				return channel.GetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// This close runs for every outcome, success or exception, as in each method
				// above.
				CloseAssetServiceClient(channel);
			}
            
        }
    }
}
