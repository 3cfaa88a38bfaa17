/*
 * Each method makes one blocking call to a permission operation of the IRackService contract and
 * hands the reply straight back. It builds a fresh RackServiceWCFClient from the instance Binding
 * and Url, or from the ServiceClientFactory defaults when those are null, starts the operation
 * with its Begin method and waits on the matching End method. Around that exchange every method
 * registers the call with ClientsProfiler and logs before and after. It logs and rethrows any
 * error, and in its finally block logs the elapsed seconds, reports Done and passes the proxy to
 * CloseClient. No proxy outlives its call; the methods share only the Binding, Url and log members
 * and the CloseClient method of the class.
 */
using System;
using TorveNor;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class RackServiceClient
    {

        /// <summary>
        /// Sends the revoke for groupId on folderId and blocks until the service answers. No
        /// argument is checked here, so null or empty ids reach the service as given, and any
        /// rejection comes back to the caller as an exception.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            // The profiler entry is created before the try block. A failure while building the
            // binding, address or proxy below therefore escapes without the error log, the Done
            // call or CloseClient. The interface and operation strings here and in the log lines
            // must be kept in step if the method is renamed or copied.
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "RevokeGroupPermission");

            // Binding and Url are read on every call, so setting either property changes the next
            // call made on this instance; leaving one null selects the factory default for that
            // part only.
            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            // The fallback joins BaseUrl and the service name with no separator, so BaseUrl must
            // end with a path separator: a base ending in "/api/" yields ".../api/RackService",
            // one ending in "/api" yields ".../apiRackService". An instance Url is used as it
            // stands, with nothing appended.
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            // A new proxy per call means parallel calls on one instance never share a channel. A
            // url string the URI parser rejects makes the EndpointAddress constructor throw here,
            // outside the try.
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            // start is taken outside the try so the finally block can always compute a duration;
            // the figure covers the debug log and profiler calls as well as the remote exchange.
            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [RevokeGroupPermission] " + "calling");
                // CallingApi sits inside the try, so if it throws, that failure is logged as a
                // call error and Done and CloseClient still run.
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                // Begin gets no callback and no state object because the result is collected on
                // the very next line rather than in a callback.
                var asyncResult = proxy.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
                // End blocks until the reply arrives and raises any fault from the service or the
                // channel, which turns the Begin/End pair into an ordinary synchronous call.
                proxy.EndRevokeGroupPermission(asyncResult);
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with a bare throw, so callers see the
                // original exception type and stack trace rather than a wrapper.
                log.LogError((object)null, ex, "[CLIENT] [RevokeGroupPermission] " + "error calling");
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places with Math.Round's default to-even
                // rule: 1.23456 logs as 1.23s and 0.125 as 0.12s. The number is turned into text
                // with the current culture, so the decimal mark can differ between machines. This
                // line runs on success and failure alike.
                log.LogDebug((object)null, "[CLIENT] [RevokeGroupPermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done closes the profiler entry opened by CreateApiCall and CallingApi, and is
                // reached whether End returned or threw.
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                // CloseClient comes last so the proxy stays open until logging and profiling are
                // done; it receives the proxy even when the call faulted.
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Same call shape as RevokeGroupPermission, with a FolderPermission value added. The value
        /// is neither checked nor mapped on this side, so whatever enum value the caller passes is
        /// what the service receives, including combinations or undefined numeric values.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetAccountPermission");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            // The proxy is typed as the IRackService contract, so only the Begin/End operations
            // the contract declares are reachable through it.
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [SetAccountPermission] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                // Arguments are passed in the contract's order: context, folder, account, then
                // permission; swapping folderId and accountId would still compile because both are
                // strings.
                var asyncResult = proxy.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                proxy.EndSetAccountPermission(asyncResult);
            }
            catch (Exception ex)
            {
                // Logging here does not swallow the error; after this line nothing is applied on
                // the client, and the caller decides how to react to the rethrown exception.
                log.LogError((object)null, ex, "[CLIENT] [SetAccountPermission] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [SetAccountPermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Differs from SetAccountPermission only in taking a group id and using the group
        /// Begin/End pair; the two must not be mixed up, since both ids are plain strings and the
        /// compiler cannot tell them apart.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetGroupPermission");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [SetGroupPermission] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                // groupId and permissionType are forwarded untouched; any validation of either
                // happens on the service side.
                var asyncResult = proxy.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                proxy.EndSetGroupPermission(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [SetGroupPermission] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [SetGroupPermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Returns the FolderPermission from EndGetAccountPermission unchanged. On failure nothing
        /// is returned; the exception propagates after logging.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAccountPermission");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountPermission] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
                // The return value is computed before the finally block runs, so the proxy is
                // closed only after the reply has been read.
                return proxy.EndGetAccountPermission(asyncResult);
            }
            catch (Exception ex)
            {
                // Because the method returns from inside the try, this catch is the only path by
                // which a failed call leaves the method, and it always ends in a rethrow.
                log.LogError((object)null, ex, "[CLIENT] [GetAccountPermission] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountPermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Takes the same arguments as GetAccountPermission and differs from it only in the service
        /// operation invoked; what separates the two results is decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAccountEffectivePermission");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermission] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
                // The EndGetAccountEffectivePermission result passes straight through with no
                // local merging or fallback to GetAccountPermission.
                return proxy.EndGetAccountEffectivePermission(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAccountEffectivePermission] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Group counterpart of GetAccountPermission: same folder id, a group id in place of the
        /// account id, and the group read operation on the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGroupPermission");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupPermission] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
                // If the service reports no permission, that answer is returned as received; no
                // default is substituted here.
                return proxy.EndGetGroupPermission(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetGroupPermission] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupPermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Same arguments as GetGroupPermission, routed to the service's effective-permission
        /// operation for groups; the client side does no computation of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGroupEffectivePermission");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermission] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
                // A fault from the service surfaces from this End call, is logged in the catch and
                // then rethrown.
                return proxy.EndGetGroupEffectivePermission(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetGroupEffectivePermission] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermission] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// permission is passed to the service as the filter for the listing. The Account array End
        /// returns is handed back without a null check or wrapping, so the caller receives exactly
        /// what the reply contained.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersWithAccess");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccess] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
                // The whole array arrives in one reply; there is no paging or batching on this
                // side.
                return proxy.EndGetAllUsersWithAccess(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllUsersWithAccess] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccess] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Same arguments as GetAllUsersWithAccess but returns id strings instead of Account
        /// objects, which suits callers that only need to compare or store ids.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersIDsWithAccess");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccess] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
                // The string array is returned as received, with no sorting or de-duplication
                // applied here.
                return proxy.EndGetAllUsersIDsWithAccess(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccess] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Same argument list as GetAllUsersWithAccess, routed to the effective-access operation;
        /// how direct and effective access differ is decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersWithAccess");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccess] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
                // As with the other listings, the Account array is returned unchanged and the
                // proxy is closed afterwards in the finally block.
                return proxy.EndGetAllEffectiveUsersWithAccess(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccess] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Id-only form of GetAllEffectiveUsersWithAccess, taking the same context, folder and
        /// permission arguments.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersIDsWithAccess");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                // permission is the third argument here as in the other access listings; Begin
                // receives it unchanged.
                var asyncResult = proxy.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return proxy.EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Takes no permission argument, so the request covers the folder alone; Begin receives
        /// only the context and folderId before the null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsers");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsers] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
                // The reply array is returned directly; an empty folder listing comes back as
                // whatever the service sends.
                return proxy.EndGetAllEffectiveUsers(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsers] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsers] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Id-only form of GetAllEffectiveUsers, with the same two arguments and no permission
        /// filter.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEffectiveUsersIDs");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDs] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
                return proxy.EndGetAllEffectiveUsersIDs(asyncResult);
            }
            catch (Exception ex)
            {
                // Error handling matches every other method here: log with the exception, then
                // rethrow so the caller sees the original failure.
                log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDs] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Group counterpart of GetAllUsersWithAccess: returns Group objects for folderId filtered
        /// by permission, exactly as the service replies.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsWithAccess");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccess] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
                // The Group array from End is returned without inspection or copying into another
                // collection.
                return proxy.EndGetAllGroupsWithAccess(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsWithAccess] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccess] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Id-only form of GetAllGroupsWithAccess, taking the same context, folder and permission
        /// arguments.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsIDsWithAccess");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccess] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
                // The id strings are returned in the order the service sends them; nothing here
                // reorders them.
                return proxy.EndGetAllGroupsIDsWithAccess(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccess] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Lists groups for folderId with no permission filter, mirroring GetAllEffectiveUsers on
        /// the group side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroups");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroups] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllGroups(userContext, folderId, null, null);
                // The Group array is returned as received; the finally block still logs, reports
                // Done and closes the proxy after this return value is computed.
                return proxy.EndGetAllGroups(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllGroups] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroups] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Id-only form of GetAllGroups, taking the same two arguments and following the same
        /// build, call, log and close sequence as every other method here.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            var apiCallDetails = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllGroupsIDs");

            var binding = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"RackService";
            IRackService proxy = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            var start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDs] " + "calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallDetails);

                var asyncResult = proxy.BeginGetAllGroupsIDs(userContext, folderId, null, null);
                // The string array from EndGetAllGroupsIDs is the method's result; if End throws,
                // the catch logs and rethrows and nothing is returned.
                return proxy.EndGetAllGroupsIDs(asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsIDs] " + "error calling");
                throw;
            }
            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDs] " + "[END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallDetails);
                CloseClient(proxy);
            }
        }
    }
}
