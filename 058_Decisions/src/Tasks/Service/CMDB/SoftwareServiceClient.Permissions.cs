/*
 * Client-side wrappers that forward folder permission requests to the remote SoftwareService
 * contract over WCF and return its answer unchanged. Every method takes the same path: register a
 * profiler call, pick the instance Binding and Url or fall back to the ServiceClientFactory
 * defaults, build a fresh SoftwareServiceWCFClient proxy, then run the matching Begin/End pair
 * back to back so the call behaves synchronously. Success and failure both end in a finally block
 * that logs the elapsed seconds, marks the profiler call done and passes the proxy to CloseClient.
 * Errors are logged and rethrown as they are. The only state read is the instance's Binding, Url
 * and log plus the static factory defaults, and nothing is cached from one call to the next.
 */
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class SoftwareServiceClient
    {
        /// <summary>
        /// Forwards folderId and groupId to the service's RevokeGroupPermission operation and
        /// returns nothing; a fault from the service surfaces as an exception from this method. It
        /// is virtual, so a subclass can replace the remote call, for example in tests, without
        /// touching the callers.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, System.String folderId, System.String groupId) {

            // The profiler id is created before anything else so the CallingApi and Done calls
            // below can refer to it; the contract name passed here is the fully qualified
            // interface name, not the class name.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "RevokeGroupPermission");

            // Binding and Url are read fresh on every call, so setting either on the instance
            // takes effect on the next call; when they are left null, the process-wide factory
            // defaults are used.
            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            // The fallback address is BaseUrl with "SoftwareService" appended directly and no
            // separator added, so BaseUrl must already end with whatever separator the endpoint
            // path needs; an explicit Url is used exactly as given.
            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            // A new proxy is built for each call and never reused, which is why every method must
            // close it in its own finally block.
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken after the proxy is built, so the logged duration covers only
            // the remote round trip and the logging around it, not proxy construction.
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");

                // CallingApi is paired with the Done call in finally; any exit from this try,
                // normal or by exception, reaches Done.
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    // Both the callback and the state object are null, so nothing runs on
                    // completion; the result is collected only by the End call on the next line.
                    IAsyncResult asyncResult = proxy.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null );
                    // End blocks until the remote call completes, turning the asynchronous pair
                    // into a synchronous call; any fault or communication error raised by the
                    // service is thrown from here.
                    proxy.EndRevokeGroupPermission(asyncResult);
                
                // Returning here still runs the finally block, so the timing log, profiler
                // completion and proxy close happen on the success path too.
                return ; 
            }
            catch (Exception exception) {
                // The log entry names the operation so failures from the different wrappers in
                // this class can be told apart.
                log.LogError(null, exception, "[CLIENT] [RevokeGroupPermission] error calling");
                // A bare throw keeps the original exception and its stack trace, so callers see
                // exactly what the proxy threw rather than a wrapped error.
                throw;
            }
            finally {
                // Elapsed time is rounded to two decimals before logging; for example, a call
                // taking 1.23456 seconds logs as 1.23s.
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                // Closing the proxy comes last, after logging and profiler completion, so those
                // steps still run before any closing work happens.
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Forwards folderId, accountId and the requested FolderPermission to the service's
        /// SetAccountPermission operation; no value comes back, so success is known only by the
        /// absence of an exception.
        /// </summary>
        public virtual void SetAccountPermission(AbstractUserContext userContext, System.String folderId, System.String accountId, FolderPermission permissionType) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetAccountPermission");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    // The permissionType value is passed through as given; this wrapper does no
                    // range or null checks on any argument, leaving validation to the service.
                    IAsyncResult asyncResult = proxy.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null );
                    proxy.EndSetAccountPermission(asyncResult);
                
                // The early return still passes through finally, which logs, ends the profiler
                // call and closes the proxy.
                return ; 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Same flow as SetAccountPermission, but the target is a group: folderId, groupId and the
        /// permission level go to the service's SetGroupPermission operation unchanged.
        /// </summary>
        public virtual void SetGroupPermission(AbstractUserContext userContext, System.String folderId, System.String groupId, FolderPermission permissionType) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetGroupPermission");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    // Parameter order matters here and must match the generated contract: user
                    // context, folder, group, permission, then the null callback and state.
                    IAsyncResult asyncResult = proxy.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null );
                    proxy.EndSetGroupPermission(asyncResult);
                
                return ; 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Returns the FolderPermission the service reports for one account on one folder, obtained
        /// through BeginGetAccountPermission and EndGetAccountPermission.
        /// </summary>
        public virtual FolderPermission GetAccountPermission(AbstractUserContext userContext, System.String folderId, System.String accountId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAccountPermission");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAccountPermission(userContext, folderId, accountId, null, null );
                    // The value from End is evaluated before the finally block runs, so the result
                    // is already in hand when the proxy is closed; returning it directly from
                    // inside the try is therefore fine.
                    return  proxy.EndGetAccountPermission(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Asks the service's GetAccountEffectivePermission operation instead of
        /// GetAccountPermission; this wrapper treats both alike, and any difference between the two
        /// values is decided entirely on the service side.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, System.String folderId, System.String accountId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAccountEffectivePermission");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null );
                    // As in the other getters, the finally block runs after this expression is
                    // evaluated, so the logged duration includes the full End call.
                    return  proxy.EndGetAccountEffectivePermission(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Returns the FolderPermission the service reports for a group on a folder, via the
        /// GetGroupPermission operation, using the same binding and address selection as every
        /// other wrapper here.
        /// </summary>
        public virtual FolderPermission GetGroupPermission(AbstractUserContext userContext, System.String folderId, System.String groupId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGroupPermission");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetGroupPermission(userContext, folderId, groupId, null, null );
                    // If End throws, there is no return value; the catch below logs the error and
                    // rethrows it unchanged.
                    return  proxy.EndGetGroupPermission(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission: the arguments go to the service's
        /// GetGroupEffectivePermission operation and its FolderPermission comes back as is.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, System.String folderId, System.String groupId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGroupEffectivePermission");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null );
                    return  proxy.EndGetGroupEffectivePermission(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Returns full Account objects for a folder filtered by the given permission, straight
        /// from the service's GetAllUsersWithAccess operation; the array is passed on as the proxy
        /// returns it, with no copying, sorting or null replacement.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccess(AbstractUserContext userContext, System.String folderId, FolderPermission permission) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersWithAccess");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null );
                    // Whatever the End call yields, including an empty array or null if the
                    // service sends one, goes to the caller without being checked.
                    return  proxy.EndGetAllUsersWithAccess(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Same query as GetAllUsersWithAccess but returns only the user ids as strings, via
        /// GetAllUsersIDsWithAccess; callers that need only ids can use this and skip the full
        /// account objects.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, System.String folderId, FolderPermission permission) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersIDsWithAccess");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null );
                    // The id array is returned directly from the proxy, so its order and contents
                    // are whatever the service produced.
                    return  proxy.EndGetAllUsersIDsWithAccess(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Effective-access counterpart of GetAllUsersWithAccess; it forwards the folder and
        /// permission filter to GetAllEffectiveUsersWithAccess and returns the resulting Account
        /// array untouched.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, System.String folderId, FolderPermission permission) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersWithAccess");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null );
                    // The finally block below closes the proxy after this array is returned, so
                    // the caller receives data already taken off the channel.
                    return  proxy.EndGetAllEffectiveUsersWithAccess(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Returns only ids for the effective-access query, via GetAllEffectiveUsersIDsWithAccess,
        /// with the same permission filter argument as the Account-returning version.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, System.String folderId, FolderPermission permission) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersIDsWithAccess");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null );
                    // No mapping happens between the service result and the caller; the returned
                    // string array is handed back directly.
                    return  proxy.EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Unlike the WithAccess variants, this takes no permission argument: only the user context
        /// and folder go to GetAllEffectiveUsers, and its Account array is returned.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsers(AbstractUserContext userContext, System.String folderId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsers");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    // With no permission parameter, the Begin call carries just two arguments
                    // before the null callback and state.
                    IAsyncResult asyncResult = proxy.BeginGetAllEffectiveUsers(userContext, folderId, null, null );
                    return  proxy.EndGetAllEffectiveUsers(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Id-only version of GetAllEffectiveUsers, calling GetAllEffectiveUsersIDs with the user
        /// context and folder and returning the string array unchanged.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, System.String folderId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersIDs");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null );
                    // As with every getter in this class, the result is returned from inside the
                    // try so the shared finally block handles timing, profiling and closing.
                    return  proxy.EndGetAllEffectiveUsersIDs(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Returns Group objects for a folder filtered by the given permission, via
        /// GetAllGroupsWithAccess; it mirrors the user query but for groups.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, System.String folderId, FolderPermission permission) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsWithAccess");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null );
                    // The Group array comes straight from the proxy and is not filtered or copied
                    // before it reaches the caller.
                    return  proxy.EndGetAllGroupsWithAccess(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Returns only group ids for the permission-filtered group query, through
        /// GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, System.String folderId, FolderPermission permission) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsIDsWithAccess");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null );
                    // Returned ids are passed through as is, so empty or null results from the
                    // service reach the caller unchanged.
                    return  proxy.EndGetAllGroupsIDsWithAccess(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Takes no permission filter, forwarding only the user context and folder to GetAllGroups
        /// and returning the Group array it yields.
        /// </summary>
        public virtual Group[] GetAllGroups(AbstractUserContext userContext, System.String folderId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroups");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllGroups(userContext, folderId, null, null );
                    // The finally block still logs the duration for this call even when the
                    // returned array is empty.
                    return  proxy.EndGetAllGroups(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllGroups] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
        /// <summary>
        /// Id-only counterpart of GetAllGroups: the folder goes to GetAllGroupsIDs and the
        /// resulting string array is returned without changes.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDs(AbstractUserContext userContext, System.String folderId) {

            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsIDs");

            Binding binding = this.Binding==null? ServiceClientFactory.Binding : this.Binding;

            string url = (this.Url==null? ServiceClientFactory.BaseUrl + "SoftwareService" : this.Url);

            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");

                TorveNor.ClientsProfiler.CallingApi(profilerCallId);

                    IAsyncResult asyncResult = proxy.BeginGetAllGroupsIDs(userContext, folderId, null, null );
                    // Because each call builds and closes its own proxy, this wrapper can be
                    // called repeatedly or from several threads without sharing a channel between
                    // calls.
                    return  proxy.EndGetAllGroupsIDs(asyncResult);
                
                 
            }
            catch (Exception exception) {
                log.LogError(null, exception, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
                CloseClient(proxy);
            }

        }
    }
}
