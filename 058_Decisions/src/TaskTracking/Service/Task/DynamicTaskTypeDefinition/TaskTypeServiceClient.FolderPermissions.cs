/*
 * Forwards folder and permission requests to a remote task type service and returns its replies as
 * ordinary blocking method calls. Each public method picks a binding and endpoint address, builds
 * a fresh TaskTypeServiceWCFClient, starts the matching Begin operation and waits on its End
 * operation at once. Every method runs the same steps in the same order: register the call with
 * ClientsProfiler, write a debug log, make the remote call, log and rethrow any error, then in a
 * finally block log the elapsed seconds, mark the profiler call done and close the client. No
 * channel is kept between calls. The only state read is the class's Binding and Url members and
 * the ServiceClientFactory defaults.
 */
using System;
using System.ServiceModel;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor;
using TorveNor.Utilities;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceClient
    {
        /// <summary>
        /// Asks the service to create a folder and returns the string the End call yields. All five
        /// arguments are forwarded unchanged, so any checks on them happen on the service side.
        /// </summary>
        public virtual System.String CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String folderBehaviorType, System.String parentFolderId)
        {
			// The profiler handle is created before the try block. The finally block can then pass
			// the same apiName to ClientsProfiler.Done on both the success and the error path.
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding b;
            // A binding set on this instance wins. When it is null, the shared
            // ServiceClientFactory.Binding is used. The choice is made on every call, so changing
            // Binding affects the next call without rebuilding anything.
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            // With no Url set, the address is BaseUrl with "TaskTypeService" appended directly. No
            // separator is inserted, so BaseUrl has to end with whatever separator the final
            // address needs.
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            // A new client is built for each call. This line runs before the try, so if building
            // the EndpointAddress or the client throws (for example on an address string that is
            // not a valid URI), nothing is logged, ClientsProfiler.Done is not called and
            // CloseClient is not reached.
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            // The start time is taken before the debug log and the profiler call. The duration
            // logged in finally therefore covers those steps as well as the remote round trip.
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "CreateSubFolder" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                // No AsyncCallback and no state object are passed. Completion is seen only through
                // the End call on the next line.
                IAsyncResult result = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                // Calling End right after Begin waits for the reply, which makes the call
                // synchronous. A server fault or communication error is thrown from here. The
                // return value is fixed before the finally block runs, so closing the client
                // cannot change it.
                return client.EndCreateSubFolder(result);

            }
            catch (Exception e)
            {
			    // The exception is logged with its details. A bare throw then rethrows it, keeping
			    // the original stack trace, so callers see the same exception type the End call
			    // raised.
			    log.LogError(null, e, "[CLIENT] [" + "CreateSubFolder" + "] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is rounded to two decimals. For example, 1.23456 seconds
                // elapsed gives "[END] : 1.23s". The client is closed after this log line, so the
                // time spent closing is not included.
                log.LogDebug(null, "[CLIENT] [" + "CreateSubFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Runs whether the call succeeded or threw, so each CreateApiCall made inside this
                // method's try path is matched by one Done.
                ClientsProfiler.Done(apiName);
                // Closing is the last step, after logging and profiling. The client is released on
                // every path that reached the try block, including a rethrown error.
                CloseClient(client);
            }
        }
        /// <summary>
        /// Grants a permission on a folder to an account by forwarding the context, folder id,
        /// account id and permission value unchanged. It returns nothing, so the caller learns only
        /// whether the call finished without an exception.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "AddAccountPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // End is still called even though there is no result. It is where a server fault
                // surfaces and where the pending asynchronous operation is completed. Without it,
                // errors would be lost and the method would return before the service replied.
                client.EndAddAccountPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "AddAccountPermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "AddAccountPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Group counterpart of AddAccountPermission. It has the same binding, address, logging and
        /// profiling steps, with a group id passed where the account id would go.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "AddGroupPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndAddGroupPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "AddGroupPermission" + "] error calling");
                throw;
            }
            finally
            {
                // The log label and the profiler name in this method both say AddGroupPermission.
                // They must be kept in step with the Begin and End pair when the method is
                // renamed, or the logs will point to the wrong operation.
                log.LogDebug(null, "[CLIENT] [" + "AddGroupPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Removes an account's permission on a folder. No permission value is taken, so Begin gets
        /// only the context, folder id and account id, followed by the null callback and state.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "RevokeAccountPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                // As with the other void methods, End is what turns a remote failure into an
                // exception here. Otherwise the method returns normally once the service has
                // replied.
                client.EndRevokeAccountPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "RevokeAccountPermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "RevokeAccountPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Group form of RevokeAccountPermission. The group id is passed through as given and the
        /// call waits for the service before returning.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "RevokeGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "RevokeGroupPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                // The same null callback and null state pattern is used. The calling thread blocks
                // on the End call below instead of receiving a completion notification.
                IAsyncResult result = client.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
                client.EndRevokeGroupPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "RevokeGroupPermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "RevokeGroupPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends a permission value for an account on a folder. Its signature matches
        /// AddAccountPermission, and the service operation it calls is SetAccountPermission on the
        /// same endpoint.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SetAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "SetAccountPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                // The permissionType enum value is passed as given. Whether an out-of-range value
                // is rejected depends on the service's serialization, not on this method.
                IAsyncResult result = client.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                client.EndSetAccountPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "SetAccountPermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "SetAccountPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Group form of SetAccountPermission. It forwards the group id and permission value and
        /// returns once the service replies or throws.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SetGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "SetGroupPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndSetGroupPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "SetGroupPermission" + "] error calling");
                throw;
            }
            finally
            {
                // Every method in this class logs its end line even after an error. A log showing
                // an "error calling" entry is therefore followed by an [END] entry with the time
                // spent before the failure.
                log.LogDebug(null, "[CLIENT] [" + "SetGroupPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Reads the permission the service reports for an account on a folder. The
        /// FolderPermission value comes straight from the End call, with no mapping or default
        /// applied here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAccountPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
                // If the End call throws, no value is returned. The exception passes through the
                // catch block, so callers never receive a placeholder permission.
                return client.EndGetAccountPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAccountPermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAccountPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Asks the service's GetAccountEffectivePermission operation for the same account and
        /// folder pair. The client steps are the same as in GetAccountPermission, and only the
        /// remote operation differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAccountEffectivePermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAccountEffectivePermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
                return client.EndGetAccountEffectivePermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAccountEffectivePermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAccountEffectivePermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Group form of GetAccountPermission. It returns the FolderPermission the service sends
        /// back for the given group on the given folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetGroupPermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
                return client.EndGetGroupPermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetGroupPermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetGroupPermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Calls the service's GetGroupEffectivePermission operation for a group and folder. As in
        /// every method here, a new client is built, used once and then closed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetGroupEffectivePermission");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetGroupEffectivePermission" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
                return client.EndGetGroupEffectivePermission(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetGroupEffectivePermission" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetGroupEffectivePermission" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the Account array from the service for a folder and a permission value. The
        /// array is returned exactly as the End call gives it, so a null or empty reply is passed
        /// on unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllUsersWithAccess");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllUsersWithAccess" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                // Only three arguments are forwarded before the null callback and state: the
                // context, folder id and permission. No account or group filter is involved.
                IAsyncResult result = client.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllUsersWithAccess(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAllUsersWithAccess" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllUsersWithAccess" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Same request as GetAllUsersWithAccess, but the End call yields a string array instead of
        /// Account objects. Nothing here checks that the two results line up.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllUsersIDsWithAccess");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllUsersIDsWithAccess" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllUsersIDsWithAccess(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAllUsersIDsWithAccess" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllUsersIDsWithAccess" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Forwards the context, folder id and permission to the service's
        /// GetAllEffectiveUsersWithAccess operation. It returns the Account array it gets back
        /// without filtering or sorting.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllEffectiveUsersWithAccess");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllEffectiveUsersWithAccess" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
                // The End call's result is returned directly. The finally block then logs the
                // time, marks the profiler call done and closes the client before control goes
                // back to the caller.
                return client.EndGetAllEffectiveUsersWithAccess(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAllEffectiveUsersWithAccess" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllEffectiveUsersWithAccess" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// String array form of GetAllEffectiveUsersWithAccess. It takes the same three inputs and
        /// returns the string array from the service without any change.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllEffectiveUsersIDsWithAccess");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllEffectiveUsersIDsWithAccess" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                IAsyncResult result = client.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllEffectiveUsersIDsWithAccess(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAllEffectiveUsersIDsWithAccess" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllEffectiveUsersIDsWithAccess" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Takes only a context and a folder id, with no permission filter. It returns the Account
        /// array from the service's GetAllEffectiveUsers operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
			string apiName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllEffectiveUsers");
            System.ServiceModel.Channels.Binding b;
            if (Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = Binding;
            String service;
            if (Url == null)
                service = ServiceClientFactory.BaseUrl + "TaskTypeService";
            else
                service = Url;
            ITaskTypeService client = new TaskTypeServiceWCFClient(b, new System.ServiceModel.EndpointAddress(service));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllEffectiveUsers" + "] calling");
				ClientsProfiler.CallingApi(apiName);
                // Begin receives just the context and folder id before the null callback and
                // state. This is the shortest argument list in the class.
                IAsyncResult result = client.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
                return client.EndGetAllEffectiveUsers(result);

            }
            catch (Exception e)
            {
			    log.LogError(null, e, "[CLIENT] [" + "GetAllEffectiveUsers" + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetAllEffectiveUsers" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiName);
                // As in every method above, closing the client is the final step. Each call leaves
                // no open client behind when it reaches this finally block.
                CloseClient(client);
            }
        }
    }
}
