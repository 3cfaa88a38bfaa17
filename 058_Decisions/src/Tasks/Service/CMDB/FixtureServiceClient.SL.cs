/*
 * Synchronous client wrappers over a remote folder and favorites service reached through WCF. Each
 * public method picks a binding and endpoint address, opens a fresh channel, and runs the matching
 * remote operation through its Begin/End pair, blocking until the reply arrives. The class's
 * Binding and Url properties override the factory-wide ServiceClientFactory defaults, and they are
 * read on each call. Around each remote call the methods share one sequence: register a profiler
 * call id, mark it as calling, log a debug start line, then in a finally block log the elapsed
 * seconds, mark the profiler id done and hand the channel to CloseClient. Errors from the remote
 * call are logged and rethrown unchanged.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel.Channels;
    using Decisions.Tasks.Service.CMDB;
    using TorveNor;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;


    public partial class FixtureServiceClient {

        /// <summary>
        /// Returns the Boolean produced by the remote FavoritesIsEmpty operation for the given user
        /// context. No other arguments are sent, and any fault the operation raises reaches the
        /// caller after it has been logged.
        /// </summary>
        public virtual Boolean FavoritesIsEmpty(AbstractUserContext userContext) {
            // The profiler id is created first so the finally block has an id to close. Its key is
            // the service interface name plus the operation name, and each method in this class
            // uses its own operation name.
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "FavoritesIsEmpty");
            // binding and url are locals, so each call decides them on its own and never writes
            // the choice back to the instance properties.
            System.ServiceModel.Channels.Binding binding;
            string url;
			// A null Binding falls back to the factory's shared binding. A non-null one set on
			// this client takes precedence for this call.
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			// The default address is the factory base URL with the service name appended directly
			// and no separator, so the base must end in a path separator: a base of "X/" yields
			// "X/FixtureService". A null base concatenates as empty in C#, which leaves just
			// "FixtureService".
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            // A new channel is built for each call and is not reused across methods. Exceptions
            // raised while picking the address or building the channel happen before the try, so
            // they skip both the error log and the finally steps.
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			// The start time is taken after the channel exists. The logged duration therefore
			// covers the remote call and the logging, not channel construction.
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                // The callback is empty and the state is null because completion is awaited
                // directly. End blocks until the operation finishes, which makes the method
                // synchronous despite the Begin/End pair.
                IAsyncResult result =
                    service.BeginFavoritesIsEmpty(
                        userContext
                                            , (result2) => { }, null);
                // The result is evaluated before the finally block runs. The duration log and
                // CloseClient happen after the reply has been received but before the value
                // reaches the caller.
                return service.EndFavoritesIsEmpty(result);
			}
			catch (Exception ex)
			{
				// The bare throw rethrows the original exception with its stack trace intact.
				// Callers see the service or transport error itself, not a wrapper.
				log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two places with the default round-half-to-even
				// rule, so 1.2345 s logs as "1.23s" and 0.125 s logs as "0.12s". This line runs on
				// success and on failure alike.
				log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done pairs with the CreateApiCall above, so the profiler entry is closed even
                // when the remote call throws.
                TorveNor.ClientsProfiler.Done(__perfcallid);
                // Channel cleanup runs last, after the elapsed time has been measured, so its cost
                // is not part of the logged duration.
                CloseClient(service);
			}
        }

        /// <summary>
        /// Forwards the entity type name, entity id and target folder id, in that order, to the
        /// remote MoveToFolder operation. Nothing is returned, but End is still awaited, so the
        /// caller does not continue until the server has replied.
        /// </summary>
        public virtual void MoveToFolder(AbstractUserContext userContext, String entityTypeName, String entityId, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "MoveToFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                // The argument order must match BeginMoveToFolder: user context, entity type name,
                // entity id, folder id, then callback and state. All three ids are strings, so a
                // transposed pair still compiles and sends the wrong values.
                IAsyncResult result =
                    service.BeginMoveToFolder(
                        userContext
                                            ,entityTypeName
                                            ,entityId
                                            ,folderId
                                            , (result12) => { }, null);
                // End is required even though the operation returns nothing. It waits for
                // completion and raises any fault the operation produced. Without it the finally
                // block would run before the reply arrived and errors would never reach the
                // caller.
                service.EndMoveToFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Sends only the folder id, with the user context, to the remote
        /// EnablePermissionInheritance operation. The client does no validation of folderId, so
        /// whatever the caller passes, including null, goes out as given.
        /// </summary>
        public virtual void EnablePermissionInheritance(AbstractUserContext userContext, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "EnablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                // The lambda parameter is never read. Completion is observed only through the End
                // call that follows.
                IAsyncResult result =
                    service.BeginEnablePermissionInheritance(
                        userContext
                                            ,folderId
                                            , (result11) => { }, null);
                // Waits for the server to finish. A fault from the operation surfaces here and is
                // handled by the catch below.
                service.EndEnablePermissionInheritance(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Has the same arguments and the same per-call channel, profiling and logging sequence as
        /// EnablePermissionInheritance, but targets the remote DisablePermissionInheritance
        /// operation. No state carries over between the two calls.
        /// </summary>
        public virtual void DisablePermissionInheritance(AbstractUserContext userContext, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "DisablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginDisablePermissionInheritance(
                        userContext
                                            ,folderId
                                            , (result10) => { }, null);
                // No value comes back. Success is signalled only by End returning without an
                // exception.
                service.EndDisablePermissionInheritance(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Returns the FolderViewData the server builds for accountId, passing the actionTypes
        /// array through unchanged. The call has completed before this method returns, so later
        /// edits the caller makes to the array cannot affect the result.
        /// </summary>
        public virtual FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, String accountId, EntityActionType[] actionTypes) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetDefaultFolderViewDataForAccount");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                // actionTypes goes into the request unmodified. An empty array and a null
                // reference are both sent as given, and how they are treated is left to the
                // server.
                IAsyncResult result =
                    service.BeginGetDefaultFolderViewDataForAccount(
                        userContext
                                            ,accountId
                                            ,actionTypes
                                            , (result9) => { }, null);
                // The returned object is the reply obtained from End, produced before the finally
                // block passes the channel to CloseClient.
                return service.EndGetDefaultFolderViewDataForAccount(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Takes no account id. Only the user context and actionTypes are sent, so which data comes
        /// back is decided by the server from the context.
        /// </summary>
        public virtual FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetMyDefaultFolderViewData");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginGetMyDefaultFolderViewData(
                        userContext
                                            ,actionTypes
                                            , (result8) => { }, null);
                // Returning from inside the try still runs the finally block, so the END log line
                // appears for successful calls as well as failed ones.
                return service.EndGetMyDefaultFolderViewData(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Returns the string id reported by the remote GetDefaultFolderIDForAccount operation for
        /// accountId. The client does not inspect it, so a null or empty reply is passed back to
        /// the caller as is.
        /// </summary>
        public virtual String GetDefaultFolderIDForAccount(AbstractUserContext userContext, String accountId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetDefaultFolderIDForAccount");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginGetDefaultFolderIDForAccount(
                        userContext
                                            ,accountId
                                            , (result7) => { }, null);
                return service.EndGetDefaultFolderIDForAccount(result);
			}
			catch (Exception ex)
			{
				// The error line names the operation, so failures from these otherwise identical
				// wrappers can be told apart in the log.
				log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Account-less counterpart of GetDefaultFolderIDForAccount: only the user context is sent,
        /// and the string reply is returned unchanged.
        /// </summary>
        public virtual String GetMyDefaultFolderID(AbstractUserContext userContext) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetMyDefaultFolderID");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                // Begin here takes just the context, the callback and the state. The callback
                // parameter's name differs from method to method, but its body is empty in each,
                // so nothing besides End observes completion.
                IAsyncResult result =
                    service.BeginGetMyDefaultFolderID(
                        userContext
                                            , (result6) => { }, null);
                return service.EndGetMyDefaultFolderID(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Returns the id from the remote GetHomeFolderIDForAccount operation. This is a separate
        /// operation from GetDefaultFolderIDForAccount, even though both take an account id and
        /// return a string.
        /// </summary>
        public virtual String GetHomeFolderIDForAccount(AbstractUserContext userContext, String accountId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetHomeFolderIDForAccount");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginGetHomeFolderIDForAccount(
                        userContext
                                            ,accountId
                                            , (result5) => { }, null);
                return service.EndGetHomeFolderIDForAccount(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Context-only form of GetHomeFolderIDForAccount. No account id is sent, and the string
        /// reply is returned as received.
        /// </summary>
        public virtual String GetMyHomeFolderID(AbstractUserContext userContext) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetMyHomeFolderID");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginGetMyHomeFolderID(
                        userContext
                                            , (result4) => { }, null);
                return service.EndGetMyHomeFolderID(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Sends folderId to the remote SetMyDefaultFolder operation. The account being changed is
        /// identified only through the user context.
        /// </summary>
        public virtual void SetMyDefaultFolder(AbstractUserContext userContext, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetMyDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginSetMyDefaultFolder(
                        userContext
                                            ,folderId
                                            , (result3) => { }, null);
                // Any fault from the server surfaces here, so a caller that returns normally knows
                // the server accepted the call.
                service.EndSetMyDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Sets the default folder for one account. accountId comes before folderId in both this
        /// signature and the Begin call, and because both are strings a swapped call compiles
        /// without warning.
        /// </summary>
        public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, String accountId, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetAccountDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                // The call keeps the usual order: user context, then the two ids, then the unused
                // callback and null state.
                IAsyncResult result =
                    service.BeginSetAccountDefaultFolder(
                        userContext
                                            ,accountId
                                            ,folderId
                                            , (result2) => { }, null);
                service.EndSetAccountDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Group form of the default-folder setter. groupId and then folderId are forwarded to the
        /// remote SetGroupDefaultFolder operation without any checks on the client side.
        /// </summary>
        public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, String groupId, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetGroupDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginSetGroupDefaultFolder(
                        userContext
                                            ,groupId
                                            ,folderId
                                            , (result1) => { }, null);
                service.EndSetGroupDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Portal-wide form of the setter. Only folderId is sent, with no account or group id, so
        /// the target is fixed by the operation itself.
        /// </summary>
        public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, String folderId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetPortalDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginSetPortalDefaultFolder(
                        userContext
                                            ,folderId
                                            , (result13) => { }, null);
                service.EndSetPortalDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Sends only the user context to the remote ClearMyDefaultFolder operation. No folder id
        /// is involved, since the operation takes none.
        /// </summary>
        public virtual void ClearMyDefaultFolder(AbstractUserContext userContext) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "ClearMyDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginClearMyDefaultFolder(
                        userContext
                                            , (result12) => { }, null);
                // End still has to be called here so that a fault from the clear operation reaches
                // the caller and the finally steps run after the reply.
                service.EndClearMyDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Clears a group's default folder by forwarding groupId unchanged to the remote
        /// ClearGroupDefaultFolder operation.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(AbstractUserContext userContext, String groupId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "ClearGroupDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginClearGroupDefaultFolder(
                        userContext
                                            ,groupId
                                            , (result11) => { }, null);
                service.EndClearGroupDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }

        /// <summary>
        /// Clears an account's default folder and is the counterpart of SetAccountDefaultFolder.
        /// Like the other void wrappers, it returns only after End completes, and it rethrows any
        /// fault after logging it.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, String accountId) {
            string __perfcallid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "ClearAccountDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            string url;
			if (this.Binding == null) {
				binding = TorveNor.SL.ServiceClientFactory.Binding; 
			} else {
				binding = this.Binding; 
			}
			
			if (this.Url == null) {
				var BaseUrlProp = TorveNor.SL.ServiceClientFactory.BaseUrl;
				url = BaseUrlProp + "FixtureService";
			} else {
				url = this.Url; 
			}
            IFixtureService service = new FixtureServiceWCFClient(binding,  new System.ServiceModel.EndpointAddress(url));
            
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__perfcallid);
                IAsyncResult result =
                    service.BeginClearAccountDefaultFolder(
                        userContext
                                            ,accountId
                                            , (result10) => { }, null);
                // A missing or unknown accountId is not detected on the client side. Any resulting
                // fault comes back through this End call.
                service.EndClearAccountDefaultFolder(result);
                return ;
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				// Logged in the same "[END] : <seconds>s" form as the other wrappers, so entries
				// for all operations can be compared side by side.
				log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__perfcallid);
                CloseClient(service);
			}
        }
    }
}
