/*
 * Each public method sends one folder-related request to the software service and returns its
 * reply: favorites, moving an entity, permission inheritance, and default or home folders for an
 * account, a group, the portal or the caller. Every method follows the same steps. It chooses a
 * binding and URL from the instance Binding and Url members, falling back to the factory values
 * when they are null. It then opens a fresh WCF client, issues the Begin call and blocks on the
 * matching End call. Around that call it logs, registers the call with ClientsProfiler, logs and
 * rethrows failures, and in finally logs elapsed time, marks the profiler entry done and closes
 * the client.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;

public partial class SoftwareServiceClient {

        /// <summary>
        /// Returns the boolean produced by EndFavoritesIsEmpty unchanged; any decision about what
        /// counts as empty is made by the service, not here.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			// The profiler handle is created first because the finally block passes this same
			// object to Done. It sits outside the try, so if this step or the three after it
			// throws, the exception propagates without the error log, the timing log, Done or
			// CloseClient.
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "FavoritesIsEmpty");
            // An instance Binding, when set, overrides the factory-wide one for this call only;
            // with no instance value every call shares the factory's binding.
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            // The service name is appended by plain concatenation with no separator. For example,
            // a BaseUrl of "X/" gives "X/SoftwareService", so the base value must already end with
            // the path separator.
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            // A new client is built for every call and never reused, so nothing carries over
            // between calls; the finally block owns closing it.
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            // Captured before the try so the finally block can report duration on both the success
            // and the failure path.
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                // Marks the call as started in the profiler; it is balanced by Done in finally,
                // which runs whether the remote call returns or throws.
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Both trailing nulls mean no completion callback and no state object. The async
                // pair is used as a synchronous call because the End call on the next line blocks
                // until the reply arrives.
                var y = client.BeginFavoritesIsEmpty( userContext, null, null );
                // The return value is computed before the finally block runs, so the client is
                // closed only after the reply has been read.
                return client.EndFavoritesIsEmpty( y );
                
            }
            catch (Exception e)
            {
                // Logs the exception with its details; the bare throw that follows rethrows the
                // same exception with its original stack trace, so callers still see the service
                // or channel fault.
                log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals. For example, 1.23456 seconds is logged
                // as "1.23s", and a fast call can log "0s".
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // Closing comes after Done, so the profiler entry is finished even if closing the
                // client throws. An exception from CloseClient would replace any exception already
                // propagating from the catch block.
                CloseClient(client);
            }
        }

        /// <summary>
        /// The three string arguments are forwarded in the order entity type name, entity id, then
        /// folder id. This client applies no validation, so null or empty values reach the service
        /// as given.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
			// Each method registers its own operation name here, so profiler entries can be told
			// apart per service method.
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "MoveToFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Argument order in the Begin call must match the service contract; swapping
                // entityId and folderId would compile, because both are strings, but would target
                // the wrong objects.
                var y = client.BeginMoveToFolder( userContext, entityTypeName, entityId, folderId, null, null );
                // The End call is still required for a void operation: it waits for completion and
                // raises any fault from the server, which the catch block below then logs.
                client.EndMoveToFolder( y );
                return;
            }
            catch (Exception e)
            {
                // Failures are logged under this method's own tag before being rethrown, so log
                // lines can be matched to the operation that failed.
                log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // The client is closed after every call, including failed ones, because this runs
                // in finally.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends only the folder id; the operation returns nothing, so success is known only by the
        /// absence of an exception.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "EnablePermissionInheritance");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Blocks on the End call next so that the finally block does not close the client
                // while the request is still in flight.
                var y = client.BeginEnablePermissionInheritance( userContext, folderId, null, null );
                client.EndEnablePermissionInheritance( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Counterpart to EnablePermissionInheritance with the same single folderId argument and
        /// the same call sequence; only the remote operation differs.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DisablePermissionInheritance");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The same pattern as above: Begin with no callback, then a blocking End.
                var y = client.BeginDisablePermissionInheritance( userContext, folderId, null, null );
                client.EndDisablePermissionInheritance( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // The per-call client is released here whether inheritance was changed or the call
                // threw.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Forwards accountId and the actionTypes array as given and returns the FolderViewData the
        /// service produces; a null or empty array is passed through unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetDefaultFolderViewDataForAccount");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The actionTypes array is handed to the channel by reference; this client neither
                // copies nor filters it before the call.
                var y = client.BeginGetDefaultFolderViewDataForAccount( userContext, accountId, actionTypes, null, null );
                return client.EndGetDefaultFolderViewDataForAccount( y );
                
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                // Duration covers channel creation time only in part, since timeStart is taken
                // after the client is built; it mainly measures the remote round trip.
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same as GetDefaultFolderViewDataForAccount except that no account id is sent; only the
        /// user context and action types go to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyDefaultFolderViewData");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Begin takes the context and action types followed by the null callback and
                // state.
                var y = client.BeginGetMyDefaultFolderViewData( userContext, actionTypes, null, null );
                return client.EndGetMyDefaultFolderViewData( y );
                
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // Closing happens once per call; the returned FolderViewData stays usable after
                // the client is closed because it is already deserialized.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the folder id string from the service for the given account; this client does
        /// not check whether it is null or empty.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetDefaultFolderIDForAccount");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The account id is sent as a plain string with no local validation.
                var y = client.BeginGetDefaultFolderIDForAccount( userContext, accountId, null, null );
                return client.EndGetDefaultFolderIDForAccount( y );
                
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // Runs after the return value has been captured, so closing cannot discard a
                // successful result unless CloseClient itself throws.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends only the user context and returns the service's folder id string unchanged.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyDefaultFolderID");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // With no arguments beyond the context, the Begin call passes just the two
                // trailing nulls for callback and state.
                var y = client.BeginGetMyDefaultFolderID( userContext, null, null );
                return client.EndGetMyDefaultFolderID( y );
                
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Account-specific home folder lookup; pairs with GetMyHomeFolderID in the same way the
        /// default folder getters pair up.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetHomeFolderIDForAccount");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Blocking End follows immediately, so this method returns only after the server
                // answers or a fault is raised.
                var y = client.BeginGetHomeFolderIDForAccount( userContext, accountId, null, null );
                return client.EndGetHomeFolderIDForAccount( y );
                
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Home folder lookup that sends only the user context; the returned id is passed through
        /// unchanged.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyHomeFolderID");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The pattern is the same as GetMyDefaultFolderID, differing only in the remote
                // operation invoked.
                var y = client.BeginGetMyHomeFolderID( userContext, null, null );
                return client.EndGetMyHomeFolderID( y );
                
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // The client is closed on both outcomes; a thrown fault still reaches the caller
                // after this finally block completes.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends the chosen folder id for the caller; the folder id is not checked locally.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetMyDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The End call on the next line surfaces any server-side rejection as an exception
                // rather than a return value.
                var y = client.BeginSetMyDefaultFolder( userContext, folderId, null, null );
                client.EndSetMyDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes the account id before the folder id, matching the order in which they are
        /// forwarded to Begin.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetAccountDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Both ids are plain strings, so the compiler cannot catch a swapped accountId and
                // folderId; the order here fixes which is which.
                var y = client.BeginSetAccountDefaultFolder( userContext, accountId, folderId, null, null );
                client.EndSetAccountDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Group form of the default folder setter, with groupId first and folderId second, as in
        /// the account form.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetGroupDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Forwards groupId and folderId, then the null callback and state.
                var y = client.BeginSetGroupDefaultFolder( userContext, groupId, folderId, null, null );
                client.EndSetGroupDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // Closes the per-call client created at the top of this method.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Portal-wide setter that takes only a folder id and no account or group id.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetPortalDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The operation is void, so completion or a fault from End is the only result.
                var y = client.BeginSetPortalDefaultFolder( userContext, folderId, null, null );
                client.EndSetPortalDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends only the user context; there is no folder argument, since the operation removes a
        /// setting rather than choosing one.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "ClearMyDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Begin with just the context and the two trailing nulls.
                var y = client.BeginClearMyDefaultFolder( userContext, null, null );
                client.EndClearMyDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Clears the default folder for the given group; the group id is forwarded without checks.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "ClearGroupDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // The End call below is what reports whether the clear succeeded.
                var y = client.BeginClearGroupDefaultFolder( userContext, groupId, null, null );
                client.EndClearGroupDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Account form of the clear operation, and the last of the three clear methods; it takes
        /// one account id.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
			var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "ClearAccountDefaultFolder");
            Binding binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url;
            ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            var timeStart = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                
                // Forwards the account id, then waits on the End call.
                var y = client.BeginClearAccountDefaultFolder( userContext, accountId, null, null );
                client.EndClearAccountDefaultFolder( y );
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s");            
                TorveNor.ClientsProfiler.Done(api);
                // As in every method here, the client is closed last in finally, after the timing
                // log and the profiler Done call.
                CloseClient(client);
            }
        }
    }
}
