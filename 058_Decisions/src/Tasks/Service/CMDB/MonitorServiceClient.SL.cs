#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer.Utilities;
    
    
    public partial class MonitorServiceClient {
    
        /// <summary>
        /// Sends a revoke request for one group on one folder and returns nothing. Success is shown
        /// only by EndRevokeGroupPermission returning without an exception. The three arguments are
        /// forwarded unchanged, and no null or empty checks are made on folderId or groupId here.
        /// The method is virtual, so a subclass can replace the whole remote round trip.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            // The profiler record is keyed by the service interface name and the operation name.
            // It is created before the binding and client exist, marked as calling only inside
            // try, and closed by Done in finally.
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "RevokeGroupPermission");
            
            // An instance Binding set on this client wins; only when it is null does the shared
            // ServiceClientFactory binding get used.
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            // The default address is plain string concatenation, so BaseUrl must end in a
            // separator: a BaseUrl of X/ gives X/MonitorService, while X alone gives
            // XMonitorService. An empty Url is not null, so it is used as given rather than
            // falling back to the default.
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            // A new client is created for every call and closed when it ends. Binding and
            // address are read again each time, so changes to Binding or Url take effect on the
            // next call.
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            // Taken before try, so the elapsed time logged in finally covers the debug line, the
            // profiler call and the full Begin/End round trip, but not client construction.
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // No callback and no state object are passed, because the result is collected at
                // once on this same thread by the End call below.
                System.IAsyncResult ar = client.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
                // End blocks until the operation completes. A fault or communication error from
                // the remote call surfaces here as an exception and goes to the catch block.
                client.EndRevokeGroupPermission(ar);
                return;
            } catch (Exception ex) {
                // The error is logged once here with the exception attached; the plain throw that
                // follows rethrows the same exception object with its stack trace, so callers
                // still see the original exception type.
                log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            } finally {
                // Runs on success and on failure. The elapsed seconds are rounded to two places,
                // so 1.2345 s is logged as 1.23s. Math.Round on a double uses round-half-to-even,
                // so an exact 0.125 s is logged as 0.12s.
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                // The client is handed to CloseClient last, after the timing line and the profiler
                // Done call, so it is released whether End returned or threw.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Assigns permissionType to one account on one folder. It differs from SetGroupPermission
        /// only in taking accountId and calling the account operation. The enum value goes to the
        /// service as is, with no range check in this method.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetAccountPermission");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            // The client is built outside try. An exception from the constructor or from
            // EndpointAddress, such as a Url that is not a valid absolute URI, reaches the caller
            // without the error log line, the timing line, the profiler Done call or CloseClient,
            // and the profiler record created above is never marked as calling.
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // The void End call is still required. It waits for completion and rethrows any
                // failure; without it the method would return before the service replied, and
                // errors would never reach the caller.
                client.EndSetAccountPermission(ar);
                return;
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Applies permissionType to one group on one folder, following the same steps as
        /// SetAccountPermission. Calling this and then GetGroupPermission for the same folder and
        /// group uses two separate clients, because nothing is kept between calls.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetGroupPermission");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // Argument order follows the Begin signature: folderId, then groupId, then
                // permissionType. Swapping the two strings still compiles but addresses a
                // different entity.
                System.IAsyncResult ar = client.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndSetGroupPermission(ar);
                return;
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the FolderPermission that End yields for one account on one folder, with no
        /// mapping or defaulting in between.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAccountPermission");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
                // The value is computed inside try, then finally runs the timing log, profiler
                // Done and CloseClient, and only then does the caller receive it. If End throws,
                // nothing is returned and the catch block logs first.
                return client.EndGetAccountPermission(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes the same arguments and returns the same type as GetAccountPermission, but calls
        /// the GetAccountEffectivePermission operation. This client does no merging or comparison
        /// of the two results; any difference between them comes from the remote answer.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            // Each method passes its own operation name here, so profiler entries and log lines
            // can be told apart; a copied method that keeps the wrong name would charge its time
            // to another operation.
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAccountEffectivePermission");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
                return client.EndGetAccountEffectivePermission(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Reads the permission recorded for one group on one folder and returns the End result
        /// unchanged. The debug and error lines carry the bracketed operation name, which is the
        /// way to find this call in the log.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetGroupPermission");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // The Begin/End pair must use the same client instance and the IAsyncResult
                // returned by Begin. The result cannot be passed to End on another client, since
                // each call builds its own.
                System.IAsyncResult ar = client.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
                return client.EndGetGroupPermission(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission. It forwards folderId and groupId and
        /// returns whatever FolderPermission the effective-permission operation yields.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetGroupEffectivePermission");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
                return client.EndGetGroupEffectivePermission(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            } finally {
                // The timing line is written even when the call failed, so a failed call shows up
                // as an error line followed by an [END] line with its duration.
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the Account array produced by End for the folder, with permission passed through
        /// as the third argument. The array is returned as received: a null or empty result is not
        /// replaced, so callers should check for both before indexing.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersWithAccess");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // This client does no filtering of its own. Any selection by permission is
                // whatever the remote GetAllUsersWithAccess operation applies to the arguments it
                // receives.
                System.IAsyncResult ar = client.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllUsersWithAccess(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Same arguments as GetAllUsersWithAccess, but End returns string IDs instead of Account
        /// objects. The two are separate round trips, so a caller that needs both objects and IDs
        /// pays for two calls and two clients.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllUsersIDsWithAccess");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllUsersIDsWithAccess(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Account-array variant of the effective-user query with a permission argument. Like the
        /// other array methods, it returns End's array without copying, sorting or removing
        /// duplicates.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersWithAccess");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // The argument list matches GetAllUsersWithAccess exactly; only the operation
                // differs, so switching a caller between the two changes no call site other than
                // the method name.
                System.IAsyncResult ar = client.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllEffectiveUsersWithAccess(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// ID-only form of GetAllEffectiveUsersWithAccess. It returns the string array from End as
        /// is, including null or empty results.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersIDsWithAccess");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllEffectiveUsersIDsWithAccess(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes only userContext and folderId, with no permission argument. The Begin call
        /// therefore has four parameters, the last two being the unused callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsers");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // Because no permission is passed here, the result is whatever set the remote
                // operation returns for the folder as a whole. Callers wanting a single permission
                // level use GetAllEffectiveUsersWithAccess instead.
                System.IAsyncResult ar = client.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
                return client.EndGetAllEffectiveUsers(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// ID-only form of GetAllEffectiveUsers. It uses the same two arguments and steps, and
        /// returns a string array rather than Account objects.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllEffectiveUsersIDs");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
                return client.EndGetAllEffectiveUsersIDs(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns Group objects rather than Account objects for the folder and permission filter.
        /// The Group array is passed through unchanged, like the account arrays above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsWithAccess");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                // userContext is forwarded to Begin in every method, unchanged and unchecked. A
                // null context is not rejected by this client before the remote call is started.
                System.IAsyncResult ar = client.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllGroupsWithAccess(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// ID-only form of GetAllGroupsWithAccess. It returns End's string array as received.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsIDsWithAccess");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllGroupsIDsWithAccess(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAllEffectiveUsers, taking only userContext and folderId. It
        /// returns End's Group array unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroups");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAllGroups(userContext, folderId, null, null);
                return client.EndGetAllGroups(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Last of the wrappers and the same pattern end to end. It builds a client, blocks on the
        /// Begin/End pair for GetAllGroupsIDs, logs and rethrows on failure, and runs the finally
        /// steps on every exit path.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            var clientsProfilerApiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetAllGroupsIDs");
            
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null) { 
                useBinding = Binding; 
            } else {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            
            string endpointAddressUrl;
            if (Url != null) { 
                endpointAddressUrl = Url; 
            } else { 
                endpointAddressUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService client = new MonitorServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(endpointAddressUrl));
            var startedCallingWCF = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerApiCall);
                System.IAsyncResult ar = client.BeginGetAllGroupsIDs(userContext, folderId, null, null);
                return client.EndGetAllGroupsIDs(ar);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            } finally {
                // As in every method, the order inside finally is fixed: timing log, profiler
                // Done, then CloseClient. The profiler record is therefore closed even if closing
                // the client fails.
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startedCallingWCF).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerApiCall);
                CloseClient(client);
            }
        }
        
    }
}
#pragma warning restore 1591
