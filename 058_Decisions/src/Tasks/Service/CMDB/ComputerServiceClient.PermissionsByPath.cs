/*
 * Blocking client calls to a remote computer service that look up accounts, groups and folder
 * permissions by a folder id or a path. Each method runs the same sequence: choose this instance's
 * Binding and Url, or fall back to the shared ServiceClientFactory settings; build a new
 * ComputerServiceWCFClient; start the Begin half of the remote operation and wait on the End half;
 * then write the timing log, close the profiler entry and close the client. Between calls the
 * methods share only the instance Binding, Url and log, and every call opens and closes its own
 * client. Errors are logged and then rethrown unchanged.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
    
    
    public partial class ComputerServiceClient
    {
        
        /// <summary>
        /// Fetches full Account records for a folder id. Begin is given no callback and no state,
        /// and End is called straight after it, so the calling thread blocks until the reply
        /// arrives or the call fails. A failure surfaces from the Begin or End call, is logged, and
        /// is then rethrown.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The contract name and operation name form the profiler key. CallingApi and Done both
            // receive this same string. A method copied from this one must change the operation
            // name here, and in the log tags, or its timings merge with another operation's.
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsers");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            // The shared factory binding is used only when Binding is null. A Binding set on this
            // instance applies to every call the instance makes.
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            // The factory base URL is joined to the service name with no separator, so it must
            // already end with the path delimiter. A base ending in "/services/" gives an address
            // ending in "/services/ComputerService". Only a null Url falls back this way; any
            // other value is passed to EndpointAddress as it is.
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            // A new client is built on every call and is not cached. This happens before the try,
            // so a failure while building the endpoint address or the client skips the error log,
            // the profiler Done and CloseClient.
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            // The start time is captured before the try, so the finally block can always compute
            // elapsed time, even when the call throws.
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
                // CallingApi pairs with Done in the finally block, so the profiler sees the call
                // end whether it succeeds or fails.
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllUsers(userContext, folderId, null, null);
                // The value from End is returned unchanged. The finally block still runs before
                // the caller receives it, so the client is closed once the result has been read.
                return client.EndGetAllUsers(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The failure is logged here before it is rethrown, so a caller that also logs
                // gets a second entry for the same error.
                this.log.LogError(null, exception, "[CLIENT] [GetAllUsers] error calling");
                // A bare throw keeps the original exception object and its stack trace, so callers
                // see the service or channel exception itself.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places with Math.Round's default
                // round-half-to-even rule. For example, 1.23456 seconds logs as "1.23s" and
                // exactly 0.125 seconds logs as "0.12s".
                this.log.LogDebug(null, ("[CLIENT] [GetAllUsers] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                // Closing in the finally block releases the client whether End returned or threw.
                // Without it, every call would leave behind the client it created.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Same folder lookup as GetAllUsers, but the result is an array of identifier strings
        /// instead of Account records. Client setup, the blocking wait and cleanup match
        /// GetAllUsers step for step.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersIDs");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            // The client must stay open from Begin through End. That is why closing is left to the
            // finally block and not done straight after the Begin call.
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllUsersIDs(userContext, folderId, null, null);
                // End is called on the same client instance that began the operation, with the
                // IAsyncResult that Begin returned.
                return client.EndGetAllUsersIDs(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllUsersIDs] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the FolderPermission the service reports for one account at a path. Path and
        /// accountId are forwarded with no checks on this side, so null or malformed values go to
        /// the remote operation as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAccountPermissionByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                // The two trailing nulls are the AsyncCallback and the state object. With neither
                // set, the End call on the next line is the only place the completion is observed.
                asyncResult = client.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
                return client.EndGetAccountPermissionByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAccountPermissionByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Differs from GetAccountPermissionByPath only in the remote operation it begins and ends.
        /// The arguments, return type and client lifecycle are the same, so a change to the shared
        /// setup must be repeated in both.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAccountEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            // As in every method here, the client is built from the Binding and URL resolved just
            // above. Changing this instance's Binding or Url between calls affects only later
            // calls.
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
                return client.EndGetAccountEffectivePermissionByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAccountPermissionByPath. It takes a groupId in the third
        /// position and forwards it unchanged to the group operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGroupPermissionByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
                return client.EndGetGroupPermissionByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetGroupPermissionByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Group form of the effective permission lookup. Like every method here, it opens and
        /// closes one client per call, so looking up many groups in a loop opens one channel for
        /// each group.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGroupEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
                return client.EndGetGroupEffectivePermissionByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                // The tag in the log message repeats the operation name, so error lines can be
                // matched to the profiler key built at the top of the method.
                this.log.LogError(null, exception, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sends a path and a FolderPermission argument, and returns Account records. The
        /// permission value is forwarded as given; this client neither checks it nor combines it
        /// with anything.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllUsersWithAccessByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Identifier-string form of GetAllUsersWithAccessByPath. It takes the same path and
        /// permission arguments in the same order.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                // The permission sits between path and the callback and state nulls. The argument
                // order must match the Begin signature of the service contract.
                asyncResult = client.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllUsersIDsWithAccessByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Account-record lookup that takes a path and a permission, against the effective-users
        /// operation. Apart from the operation it calls, it matches GetAllUsersWithAccessByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Identifier-string form of GetAllEffectiveUsersWithAccessByPath. Its arguments and
        /// cleanup sequence are the same.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                // Error logging sits in the catch and timing sits in the finally, so a failed call
                // writes an error line first and then the END line with the elapsed time.
                this.log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Path-only lookup returning Account records. It takes no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                // With no permission argument, the callback and state nulls come straight after
                // path.
                asyncResult = client.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
                return client.EndGetAllEffectiveUsersByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Identifier-string form of GetAllEffectiveUsersByPath, also taking only the user context
        /// and path.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            // The timer starts after the client is built, so the logged duration excludes
            // construction and covers only the logging, profiling and remote call inside the try.
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
                return client.EndGetAllEffectiveUsersIDsByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns Group records for a path and permission. It mirrors the user lookups, with a
        /// different remote operation and return type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllGroupsWithAccessByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Identifier-string form of GetAllGroupsWithAccessByPath. The arguments go through
        /// unchanged in the same order.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllGroupsIDsWithAccessByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                // As elsewhere, nothing is retried or replaced with a default. One failed remote
                // call means one logged error and one exception for the caller.
                this.log.LogError(null, exception, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Path-only group lookup returning Group records. Like the other path-only methods, it has
        /// no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                asyncResult = client.BeginGetAllGroupsByPath(userContext, path, null, null);
                return client.EndGetAllGroupsByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Identifier-string form of GetAllGroupsByPath. It follows the same resolve, build, call
        /// and close sequence as every other method here.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string call = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsIDsByPath");
            System.ServiceModel.Channels.Binding bindingInstance;
            string urlInstance;
            IComputerService client;
            System.DateTime start;
            System.IAsyncResult asyncResult;
            if ((this.Binding == null))
            {
                bindingInstance = ServiceClientFactory.Binding;
            }
            else
            {
                bindingInstance = this.Binding;
            }
            if ((this.Url == null))
            {
                urlInstance = (ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else
            {
                urlInstance = this.Url;
            }
            client = new ComputerServiceWCFClient(bindingInstance, new EndpointAddress(urlInstance));
            start = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(call);
                // The Begin call takes only the user context and path, followed by the callback
                // and state nulls.
                asyncResult = client.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
                return client.EndGetAllGroupsIDsByPath(asyncResult);
            }
            catch (System.Exception exception)
            {
                this.log.LogError(null, exception, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                // The END line is written on success and on failure alike, so each call's log
                // always closes with its elapsed time.
                this.log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(call);
                // CloseClient is the last step, after the log and profiler entries, so a failure
                // there cannot prevent those entries being written.
                CloseClient(client);
            }
        }
    }
}
