/*
 * Client-side wrappers that send folder permission and access-list reads and updates to the remote
 * application store service, one blocking call per method. Every method runs the same sequence. It
 * opens a profiler entry and resolves the binding and endpoint from the instance's Binding and
 * Url, or from the ServiceClientFactory defaults. It then builds a fresh WCF client, calls the
 * Begin operation and waits on its End counterpart. In finally it logs the timing, closes the
 * profiler entry and hands the channel to CloseClient. No channel outlives its call; across calls
 * the only state read is Binding, Url, the factory settings and the shared log and profiler.
 */
using System;
using TorveNor.ServiceLayer.Services;
using TorveNor.Data.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using System.ServiceModel;
using TorveNor;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Emailing;
using TorveNor.ServiceLayer.Services.Email;
using TorveNor.ServiceLayer.Exceptions;
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Sends userContext, folderId and groupId to the service's RevokeGroupPermission operation
        /// and returns nothing, so success is only the absence of an exception from the End call.
        /// Every method below repeats these exact steps, so a change to the pattern has to be made
        /// in each of them.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            // The cookie returned here is the handle later given to CallingApi and Done. It is
            // created before the try block, so if building the channel throws, the finally block
            // never runs and neither Done nor CloseClient is reached for this cookie.
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeGroupPermission");
            // A non-null instance Binding overrides the factory-wide one. The check runs on every
            // call, so setting Binding on an instance takes effect from its next call.
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            // Without an instance Url, the service name is appended to BaseUrl as plain text with
            // no separator inserted. A BaseUrl ending in a slash therefore gets the name after
            // that slash, and one without a slash runs straight into it. A non-null Url is used
            // verbatim and gets no suffix.
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            // A new client is built for every call and typed as the service interface, so no state
            // carries over from an earlier call's channel. A malformed svcUrl makes the
            // EndpointAddress constructor throw here, outside the try.
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            // Timing starts after the channel exists, so construction cost is not in the logged
            // duration. Closing is not in it either, because the duration is computed before
            // CloseClient runs.
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [RevokeGroupPermission] calling");
                // The same cookie from CreateApiCall is passed in just before the request is
                // issued, after the debug line.
                ClientsProfiler.CallingApi(profilingCookie);
                // The asynchronous pair is used synchronously. Begin gets no callback and no
                // state, and End, called at once with the IAsyncResult, blocks until the operation
                // completes. A fault from the service or the transport surfaces as an exception
                // from End.
                IAsyncResult result = _channel.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
                _channel.EndRevokeGroupPermission(result);
            } 
            catch (Exception ex) 
            {
                // Logging and then rethrowing with a bare throw keeps the original exception and
                // its stack trace for the caller. Nothing is swallowed or wrapped, and the finally
                // block still runs afterwards.
                log.LogError(ex, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            } 
            finally 
            {
                // Elapsed seconds since dtNow, rounded to two places for the log. For example,
                // 1.2349 seconds logs as "1.23s", and a call taking 0.004 seconds rounds to 0 and
                // logs as "0s".
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round(duration, 2) + "s");
                // Done closes the profiler entry opened by CreateApiCall. Because it sits in
                // finally, it runs on success and on failure alike, before the channel is handed
                // over.
                ClientsProfiler.Done(profilingCookie);
                // CloseClient comes last, so the channel stays open until logging and profiling
                // have finished. It runs even when End threw.
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Passes permissionType through to the service unchanged, alongside folderId and
        /// accountId; this client neither validates nor translates the FolderPermission value. Like
        /// RevokeGroupPermission it returns nothing and reports failure only through the rethrown
        /// exception.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // The operation name given to the profiler must match this method, because it is the
            // only thing that tells its entries apart from those of the other methods here.
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountPermission");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [SetAccountPermission] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                // The Begin call here takes one more argument than the revoke call: permissionType
                // sits just before the null callback and null state.
                IAsyncResult result = _channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                _channel.EndSetAccountPermission(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [SetAccountPermission] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Group counterpart of SetAccountPermission. It follows the same sequence with groupId in
        /// place of accountId and targets the SetGroupPermission operation.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupPermission");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [SetGroupPermission] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                // The arguments are forwarded in the same order the method receives them, so a
                // reordering of the service contract would have to be mirrored here.
                IAsyncResult result = _channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                _channel.EndSetGroupPermission(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [SetGroupPermission] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Returns the FolderPermission value that EndGetAccountPermission yields for the given
        /// folder and account, with no mapping or default applied by the client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermission");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAccountPermission] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
                // The value from End is taken before finally runs, so logging, Done and
                // CloseClient all happen after the result is in hand but before the caller
                // receives it. Any exception raised inside finally would propagate in place of the
                // value.
                return _channel.EndGetAccountPermission(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAccountPermission] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Has the same shape and arguments as GetAccountPermission but calls a separate service
        /// operation. Whatever distinguishes the two results is decided on the service side,
        /// because this client forwards identical inputs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermission");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAccountEffectivePermission] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
                // As in the other getters, the result passes through unchanged; an exception from
                // End skips the return and goes to the catch block.
                return _channel.EndGetAccountEffectivePermission(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Group form of GetAccountPermission. It sends groupId instead of accountId and returns
        /// the FolderPermission from the GetGroupPermission operation as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermission");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetGroupPermission] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
                return _channel.EndGetGroupPermission(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetGroupPermission] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Group form of GetAccountEffectivePermission. It forwards userContext, folderId and
        /// groupId and returns the service's FolderPermission unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermission");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            // A separate channel is created here too, so calling this right after
            // GetGroupPermission opens and closes two independent clients.
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetGroupEffectivePermission] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
                return _channel.EndGetGroupEffectivePermission(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Asks the service for the accounts on folderId that match the permission argument. The
        /// Account array is returned as received, with no null check, copy or sort, so an empty or
        /// null result reaches the caller unchanged.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccess");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllUsersWithAccess] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                // The permission filter goes to the service as given; the client adds no default
                // when the caller passes any particular FolderPermission value.
                IAsyncResult result = _channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
                return _channel.EndGetAllUsersWithAccess(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Takes the same arguments as GetAllUsersWithAccess but calls the IDs operation, which
        /// returns a string array instead of Account objects. The array is passed back without
        /// filtering or de-duplication.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccess");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return _channel.EndGetAllUsersIDsWithAccess(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Forwards folderId and permission to the GetAllEffectiveUsersWithAccess operation and
        /// returns its Account array untouched.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccess");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
                // The result is returned straight from End, so the element order is the order the
                // service produced.
                return _channel.EndGetAllEffectiveUsersWithAccess(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// String-array form of GetAllEffectiveUsersWithAccess, with identical arguments passed to
        /// the IDs operation.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccess");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return _channel.EndGetAllEffectiveUsersIDsWithAccess(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Unlike the access-filtered queries, this one takes no permission argument, so the
        /// service gets only userContext and folderId and returns an Account array.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsers");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsers] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                // Only userContext and folderId come before the null callback and null state in
                // this Begin call.
                IAsyncResult result = _channel.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
                return _channel.EndGetAllEffectiveUsers(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// String-array form of GetAllEffectiveUsers. It also takes no permission argument and
        /// returns the service's array as received.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDs");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDs] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
                return _channel.EndGetAllEffectiveUsersIDs(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Group counterpart of GetAllUsersWithAccess. It forwards folderId and the permission
        /// filter and returns a Group array with no client-side checks.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccess");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllGroupsWithAccess] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                // The permission argument is forwarded in the same position as in the user
                // queries, just before the two nulls.
                IAsyncResult result = _channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
                return _channel.EndGetAllGroupsWithAccess(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Returns string identifiers from the group IDs operation for the same folderId and
        /// permission filter as GetAllGroupsWithAccess.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccess");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
                return _channel.EndGetAllGroupsIDsWithAccess(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// Takes only userContext and folderId, with no permission filter, and returns the Group
        /// array from the GetAllGroups operation.
        /// </summary>
        public virtual Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroups");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllGroups] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllGroups(userContext, folderId, null, null);
                // An empty or null array from the service is returned as is. Callers have to
                // handle both, because nothing here substitutes an empty array.
                return _channel.EndGetAllGroups(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllGroups] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllGroups] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                CloseClient(_channel);
            }
        }
        /// <summary>
        /// String-array form of GetAllGroups with the same two arguments. It is the last wrapper in
        /// the class and follows the same resolve, call, log and close sequence.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string profilingCookie = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDs");
            System.ServiceModel.Channels.Binding svcBinding = (Binding == null) 
                ? ServiceClientFactory.Binding
                : Binding;
            string svcUrl = (Url == null) 
                ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" 
                : Url;
		
            IApplicationStoreService _channel = new ApplicationStoreServiceWCFClient(
                    svcBinding,
                    new EndpointAddress(svcUrl));
            DateTime dtNow = DateTime.Now;
            try 
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDs] calling");
                ClientsProfiler.CallingApi(profilingCookie);
                IAsyncResult result = _channel.BeginGetAllGroupsIDs(userContext, folderId, null, null);
                return _channel.EndGetAllGroupsIDs(result);
            } 
            catch (Exception ex) 
            {
                log.LogError(ex, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            } 
            finally 
            {
                double duration = DateTime.Now.Subtract(dtNow).TotalSeconds;
                log.LogDebug("[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round(duration, 2) + "s");
                ClientsProfiler.Done(profilingCookie);
                // As in every method here, the channel is released in finally whether the call
                // returned or threw.
                CloseClient(_channel);
            }
        }
    }
}
