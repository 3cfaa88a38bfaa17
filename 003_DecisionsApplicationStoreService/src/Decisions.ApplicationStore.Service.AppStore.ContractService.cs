/*
 * Wraps each remote operation of the IContractService contract in a client method that follows one
 * fixed sequence: register the call with ClientsProfiler, pick the binding and address from this
 * instance's Binding and Url or, when either is null, from ServiceClientFactory, build a fresh
 * ContractServiceWCFClient, forward the arguments unchanged and return the remote result. Every
 * method logs a start message, logs and rethrows any failure, and in its finally block logs the
 * elapsed seconds, marks the profiler entry done and hands the channel to CloseClient. No channel
 * is kept between calls; each call reads only the instance's Binding, Url and log.
 */
using System;
using System.ServiceModel.Channels;
namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// ContractService service client.
    /// </summary>
    public partial class ContractServiceClient
    {
        /// <summary>
        /// GetAllUsersWithAccess client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The profiler key pairs the full contract name with the operation name. The returned
            // id is needed later by CallingApi and Done, so it is taken first and held in a local
            // for the whole call.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersWithAccess");
            // Binding is read fresh on every call, so setting it on the instance affects the next
            // call that starts; while it is null the shared factory binding is used instead.
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            // The default address is plain string concatenation, so the factory BaseUrl must
            // already end with a path separator, otherwise ContractService is glued onto its last
            // segment. A non-null Url is used exactly as given and must name the full endpoint.
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            // A new WCF client is built for every call and never cached, so CloseClient in the
            // finally block is its only release point. If the address is not a valid absolute URI,
            // EndpointAddress throws here, before the try, so for that failure neither the error
            // log, the END log nor Done runs.
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            // Wall-clock start time; the finally block subtracts it from DateTime.Now, so the
            // logged duration covers the remote call and any error logging, but not the profiler
            // and channel setup above.
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
                // CallingApi is the last step before the request goes out, after the debug log, so
                // the profiler mark comes as late as this method allows.
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The arguments go through unchanged and unchecked; a null userContext or
                // folderId, or any permission value, is left to the service to accept or reject.
                // The return value is computed before the finally block runs, so the channel is
                // closed only after the result is in hand.
                return c.GetAllUsersWithAccess(userContext, folderId, permission);
            }
            catch (Exception ex)
            {
                // Any exception raised by the channel or the service, including faults and
                // timeouts, is logged with the operation name before it propagates.
                log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                // A bare throw keeps the original stack trace, so callers see the channel's own
                // exception rather than a wrapper.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals and turned into text with the
                // current culture's number format; for example, a call lasting 1.2345 seconds logs
                // "[END] : 1.23s". This runs on success and on failure alike.
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                // Done closes the profiler entry opened by CreateApiCall with the same id, so each
                // call that got past channel setup is matched by one Done.
                TorveNor.ClientsProfiler.Done(clientProfileId);
                // CloseClient comes last, after logging and profiling, and is reached whether the
                // remote call returned or threw.
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllUsersIDsWithAccess client method.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Same arguments and sequence as GetAllUsersWithAccess; only the operation name and
            // the string array result differ, and the profiler and logs record it under its own
            // name so the two can be timed separately.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsWithAccess");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            // The channel type is the same ContractServiceWCFClient for every operation in this
            // class; which operation runs is decided only by the method invoked on it below.
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // Returns whatever string array the service sends back; no deduplication, sorting
                // or null-to-empty conversion happens here.
                return c.GetAllUsersIDsWithAccess(userContext, folderId, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                // The END message carries the operation name, so a slow call can be matched to its
                // "calling" message in the log.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllEffectiveUsersWithAccess client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Effective and non-effective lookups are distinct remote operations; the client sends
            // the same userContext, folderId and permission to both and leaves any difference in
            // how access is resolved to the service.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersWithAccess");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The Account array comes straight from the channel; callers receive the
                // deserialized objects with no filtering applied on the client.
                return c.GetAllEffectiveUsersWithAccess(userContext, folderId, permission);
            }
            catch (Exception ex)
            {
                // Errors are logged inside the catch, before the finally block runs, so in the log
                // the error entry precedes the END entry for the same call.
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllEffectiveUsersIDsWithAccess client method.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccess");
            // Binding and Url are resolved independently: an instance can override just the
            // address while keeping the factory binding, or just the binding while keeping the
            // default address.
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // Only the identifiers are returned, as strings; callers that need full Account
                // objects use GetAllEffectiveUsersWithAccess with the same arguments.
                return c.GetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is measured even when the call fails quickly, so a near-zero
                // END duration next to an error entry points at a failure before the service did
                // any work.
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllEffectiveUsers client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Unlike the WithAccess variants, this operation takes no permission argument; only
            // the user context and folder id are sent.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsers");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            // Every method here is virtual, so a subclass can replace any single operation; a
            // replacement that keeps this pattern must still close its own channel and end its own
            // profiler entry.
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The service's answer is returned directly; an empty array and a null result are
                // both passed through as they arrive.
                return c.GetAllEffectiveUsers(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                // Closing per call means no channel outlives the method, so nothing needs
                // disposing when this client object is dropped.
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllEffectiveUsersIDs client method.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // ID-only counterpart of GetAllEffectiveUsers, recorded under its own operation name
            // in the profiler.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDs");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            // If Binding or Url is changed on another thread while this call is running, the call
            // keeps the values already copied into the locals b and u above.
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // Two arguments only, as in GetAllEffectiveUsers; the string array is handed back
                // without inspection.
                return c.GetAllEffectiveUsersIDs(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllGroupsWithAccess client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Group lookups follow the user lookups exactly, with Group replacing Account in the
            // result type and the operation name changed.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccess");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            // If the factory BaseUrl is null, concatenation yields just the word ContractService,
            // which is not an absolute address, and the EndpointAddress constructor on the next
            // line throws.
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The same folder id and permission pair used by the user queries is forwarded;
                // Group objects come back instead of Accounts.
                return c.GetAllGroupsWithAccess(userContext, folderId, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                // The channel is released even if deserializing the Group array failed inside the
                // call above.
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllGroupsIDsWithAccess client method.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Returns group identifiers only, for callers that do not need the full Group objects.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccess");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The permission argument is passed through unchanged; the client attaches no
                // meaning to its value.
                return c.GetAllGroupsIDsWithAccess(userContext, folderId, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllGroups client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Group list for a folder with no permission filter on the client side; only the
            // context and folder id are sent.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroups");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // Forwarded as is; any access check on userContext is performed by the service,
                // not here.
                return c.GetAllGroups(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllGroupsIDs client method.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // String-array counterpart of GetAllGroups; each element is returned exactly as the
            // service supplied it.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDs");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The result is not cached, so repeated calls with the same folder id make a new
                // remote request and a new channel each time.
                return c.GetAllGroupsIDs(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllUsers client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Account list for a folder with no permission argument, the user-side twin of
            // GetAllGroups.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsers");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The returned Account objects are those deserialized from this call's response;
                // nothing is reused from earlier calls.
                return c.GetAllUsers(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllUsersIDs client method.
        /// </summary>
        public virtual string[] GetAllUsersIDs(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // User identifiers only, for the same folder query that GetAllUsers answers with full
            // accounts.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDs");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // A failure here propagates to the caller after the catch block logs it; no
                // fallback value is returned.
                return c.GetAllUsersIDs(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAccountPermissionByPath client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            // The remaining methods address a folder by path instead of by id; this one sends a
            // path and an account id and returns one FolderPermission rather than an array.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountPermissionByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The path string is sent as given; the client does no trimming or normalization
                // of separators or case, so two spellings of one folder become two different
                // requests.
                return c.GetAccountPermissionByPath(userContext, path, accountId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAccountEffectivePermissionByPath client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            // Effective counterpart of GetAccountPermissionByPath, with the same path and
            // accountId arguments under a different operation name.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountEffectivePermissionByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The single FolderPermission value is returned directly from the channel, so any
                // combining of permissions happens on the service side.
                return c.GetAccountEffectivePermissionByPath(userContext, path, accountId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetGroupPermissionByPath client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            // Same shape as GetAccountPermissionByPath, but the third argument is a group id and
            // the service operation is the group one.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupPermissionByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The groupId is forwarded without any check that it names an existing group; a
                // bad id is reported, if at all, by the service.
                return c.GetGroupPermissionByPath(userContext, path, groupId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetGroupEffectivePermissionByPath client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            // Effective counterpart of GetGroupPermissionByPath; the client code is identical
            // apart from the operation it invokes.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupEffectivePermissionByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // As with the other permission lookups, one FolderPermission value comes back
                // rather than a collection.
                return c.GetGroupEffectivePermissionByPath(userContext, path, groupId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllUsersWithAccessByPath client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Path-based form of GetAllUsersWithAccess: the folder is given by path and the
            // permission argument is forwarded unchanged.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersWithAccessByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // Path and permission go out exactly as received; the Account array is returned
                // without filtering.
                return c.GetAllUsersWithAccessByPath(userContext, path, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllUsersIDsWithAccessByPath client method.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Path-based form of GetAllUsersIDsWithAccess, returning identifiers rather than
            // Account objects.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsWithAccessByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The string array from the service is returned as is.
                return c.GetAllUsersIDsWithAccessByPath(userContext, path, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                CloseClient(c);
            }
        }

        /// <summary>
        /// GetAllEffectiveUsersWithAccessByPath client method.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Path-based form of GetAllEffectiveUsersWithAccess, following the same setup, logging
            // and cleanup sequence as every other method here.
            string clientProfileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersWithAccessByPath");
            Binding b = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ContractService" : Url;
            IContractService c = new ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var st = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileId);
                
                // The Account array comes straight back from the channel; the finally block then
                // logs, ends the profiler entry and closes the channel.
                return c.GetAllEffectiveUsersWithAccessByPath(userContext, path, permission);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateTime.Now - st).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfileId);
                // The channel is closed after the END log and Done, matching the order used by
                // every method in this class.
                CloseClient(c);
            }
        }
    }
}
