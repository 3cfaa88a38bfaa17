/*
 * Turns each folder and permission operation of the BasicTaskService endpoint into a blocking call
 * that builds its own WCF client, times the call and reports it to ClientsProfiler. Every method
 * runs the same steps: register a profiler call, choose the binding and address from this instance
 * or from TorveNor.SL.ServiceClientFactory, create a TaskServiceOf_BasicTaskDataWCFClient, then
 * call its Begin and End pair back to back so the caller gets a synchronous result. A failure is
 * logged with the operation name and rethrown unchanged. The finally block logs the elapsed time,
 * marks the profiler call done and hands the client to CloseClient, whether the call succeeded or
 * not. No client is shared between calls, so the only state the methods read in common is the
 * instance's Binding and Url and the factory defaults.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using FolderPermission = TorveNor.ServiceLayer.Services.Folder.FolderPermission;
using Account = TorveNor.ServiceLayer.Services.Accounts.Account;
using AbstractUserContext = TorveNor.ServiceLayer.Utilities.AbstractUserContext;

namespace Decisions.TaskTracking.Service
{
    public partial class TaskServiceOf_BasicTaskDataClient 
    {
        /// <summary>
        /// Asks the service to create a top-level folder from folderId, name and
        /// folderBehaviorType, and returns the string that EndCreateRootFolder yields. All four
        /// arguments go through untouched, with no null or empty checks on this side, so any
        /// validation happens in the service.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            // The profiler id is created before any client exists. The same id is passed to
            // CallingApi and then to Done, which lets the profiler pair the start and finish of
            // this one call. The interface name and the method name are string literals, so they
            // stay the same even if the method is renamed.
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateRootFolder");
            // A Binding set on this instance overrides the shared default. When it is null,
            // TorveNor.SL.ServiceClientFactory.Binding is used, so one client object can be
            // pointed at a custom binding without affecting the others.
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            // Only a null Url falls back to the factory. BaseUrl and the literal service name are
            // joined with no separator, so BaseUrl has to end exactly where the service segment
            // should start. A non-null Url is used as given, even an empty one.
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            // A new WCF client is built for every call and closed in the finally block, so no
            // channel outlives a single operation. This line and the address above sit outside the
            // try: if building the address or the client throws, the error log, Done and
            // CloseClient do not run for this call.
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            // The timestamp is taken just before the try, so the logged duration covers the debug
            // log line, the profiler notification and the whole Begin/End round trip.
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Begin is called with a null callback and null state, and End is called at once
                // on the same IAsyncResult. This uses the asynchronous contract as a blocking
                // call: End waits for the operation to finish, then either returns its result or
                // throws the fault the channel raised.
                IAsyncResult beginResult = serviceClient.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return serviceClient.EndCreateRootFolder(beginResult);
            }
            catch (Exception e)
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see exactly what the channel raised. The error log entry is the only thing added
                // on the failure path.
                log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                // The finally block runs after the return value has been produced, or after the
                // error has been logged. Elapsed seconds are rounded to two places, so 3.14159
                // seconds is logged as "3.14s". Done comes before CloseClient, so the profiler
                // call is closed even if closing the client throws.
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Same sequence as CreateRootFolder, with parentFolderId added. It returns the string from
        /// EndCreateSubFolder.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateSubFolder");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // parentFolderId is the fifth argument, just ahead of the null callback and null
                // state. The order must match the Begin signature, because every id here is a
                // string and a swap would still compile.
                IAsyncResult beginResult = serviceClient.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return serviceClient.EndCreateSubFolder(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Sends folderId, accountId and a FolderPermission value to the service and returns
        /// nothing.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AddAccountPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The permission value is passed through as received. No range or combination
                // check is done on the client side.
                IAsyncResult beginResult = serviceClient.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // Although nothing is returned, this End call is still what makes the method wait
                // for the operation and raise any service fault to the caller. Without it, control
                // would go straight to the finally block, which closes the client and logs a
                // duration that does not include the service's work.
                serviceClient.EndAddAccountPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Group version of AddAccountPermission, with the same flow. groupId takes the place that
        /// accountId has there.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AddGroupPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Arguments go in the order folder, group, permission, then the null callback and
                // null state, mirroring the account version.
                IAsyncResult beginResult = serviceClient.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                serviceClient.EndAddGroupPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Unlike the Add and Set operations, it passes no FolderPermission, only the folder id and
        /// the account id. Nothing comes back, and success is signalled only by
        /// EndRevokeAccountPermission returning without throwing.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "RevokeAccountPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // With only two ids before the null callback and null state, this Begin call takes
                // one argument fewer than BeginAddAccountPermission.
                IAsyncResult beginResult = serviceClient.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                serviceClient.EndRevokeAccountPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Group version of RevokeAccountPermission. It sends folderId and groupId and returns
        /// nothing.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "RevokeGroupPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                // The bracketed operation name in each log message is a literal. Searching the log
                // for "[RevokeGroupPermission]" finds the start, error and end entries of this
                // method.
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                IAsyncResult beginResult = serviceClient.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
                serviceClient.EndRevokeGroupPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Takes the same arguments as AddAccountPermission but calls the service's separate
        /// SetAccountPermission operation. The client does nothing else with the values, so
        /// whatever makes Set differ from Add happens in the service.
        /// </summary>
        public virtual void SetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetAccountPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The argument shape is identical to BeginAddAccountPermission. Only the operation
                // name decides which server behaviour runs.
                IAsyncResult beginResult = serviceClient.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                serviceClient.EndSetAccountPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Group version of SetAccountPermission, taking groupId and a FolderPermission value. Any
        /// difference from AddGroupPermission comes from the service, not from this method.
        /// </summary>
        public virtual void SetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetGroupPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                IAsyncResult beginResult = serviceClient.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                serviceClient.EndSetGroupPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Returns the FolderPermission value from EndGetAccountPermission exactly as received. No
        /// default is substituted here, so for an account with no entry the caller gets whatever
        /// the service sends back.
        /// </summary>
        public virtual FolderPermission GetAccountPermission(AbstractUserContext userContext, string folderId, string accountId)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAccountPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                IAsyncResult beginResult = serviceClient.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
                // The return sits inside the try, so the finally block still runs after the value
                // is read. Timing, Done and CloseClient all complete before the caller receives
                // the permission.
                return serviceClient.EndGetAccountPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Same inputs and return type as GetAccountPermission, but it calls a separate service
        /// operation. The client does not combine permissions itself, so any difference between the
        /// two results comes from the service.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId)
        {
            // The literal "GetAccountEffectivePermission" is what the profiler records. It has to
            // be kept in step with the log tags below if the operation is renamed.
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAccountEffectivePermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                IAsyncResult beginResult = serviceClient.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
                return serviceClient.EndGetAccountEffectivePermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Reads the FolderPermission stored for groupId on folderId and returns it as received
        /// from EndGetGroupPermission.
        /// </summary>
        public virtual FolderPermission GetGroupPermission(AbstractUserContext userContext, string folderId, string groupId)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGroupPermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Passes groupId where the account version passes accountId. Both are plain
                // strings, so the service alone decides whether an id is valid for its kind.
                IAsyncResult beginResult = serviceClient.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
                return serviceClient.EndGetGroupPermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Group version of GetAccountEffectivePermission. It returns the value from
        /// EndGetGroupEffectivePermission without changing it.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGroupEffectivePermission");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                IAsyncResult beginResult = serviceClient.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
                // If the service fails, End throws, and the catch block logs the error under the
                // GetGroupEffectivePermission tag before rethrowing it. No fallback permission is
                // returned.
                return serviceClient.EndGetGroupEffectivePermission(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Returns the Account array that the service produces for folderId and the given
        /// permission. The array is handed back as received, so a null or empty result is not
        /// replaced with anything on this side.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersWithAccess");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // permission is sent as a query argument, not applied locally. How the accounts
                // are filtered by it is decided by the service.
                IAsyncResult beginResult = serviceClient.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
                return serviceClient.EndGetAllUsersWithAccess(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Same query as GetAllUsersWithAccess, but it calls a separate operation that returns the
        /// result as a string array instead of Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersIDsWithAccess");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The string array from EndGetAllUsersIDsWithAccess is returned directly. Callers
                // that need Account objects must use GetAllUsersWithAccess, because no conversion
                // happens here.
                IAsyncResult beginResult = serviceClient.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return serviceClient.EndGetAllUsersIDsWithAccess(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// Asks the service's GetAllEffectiveUsersWithAccess operation for the accounts linked to
        /// folderId and the given permission, and returns the Account array unchanged.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersWithAccess");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The argument order is folder id, then permission, then the null callback and
                // null state, matching the other three access-list queries.
                IAsyncResult beginResult = serviceClient.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
                return serviceClient.EndGetAllEffectiveUsersWithAccess(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
        /// <summary>
        /// String-array version of GetAllEffectiveUsersWithAccess. It returns whatever
        /// EndGetAllEffectiveUsersIDsWithAccess yields.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
        {
            string profilerCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersIDsWithAccess");
            Binding execBinding = null;
            if (Binding == null)
                execBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                execBinding = Binding;
            string uri = null;
            if (Url == null) 
            {
                uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            }
            else
            {
                uri = Url;
            }
            ITaskServiceOf_BasicTaskData serviceClient = new TaskServiceOf_BasicTaskDataWCFClient(execBinding, new EndpointAddress(uri));
            DateTime timeBefore = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                IAsyncResult beginResult = serviceClient.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return serviceClient.EndGetAllEffectiveUsersIDsWithAccess(beginResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                // As in every method, the duration is logged under this method's own tag, rounded
                // to two decimals. CloseClient then releases the client that was created for this
                // one call.
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - timeBefore).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerCallId);
                CloseClient(serviceClient);
            }
        }
    }
}
