/*
 * Turns each remote IComputerService folder-permission operation into one blocking method call.
 * Every public method builds its own ComputerServiceWCFClient, calls the matching Begin/End pair
 * back to back, and then either returns the End result or rethrows the failure. Each method
 * follows the same fixed sequence: get a profiler name, pick the binding and endpoint, record the
 * start time, write a debug log, call CallingApi, make the remote call, and then, in finally, log
 * the elapsed time, call Done and call CloseClient. The only state the methods share is the
 * class's Binding, Url and log members, which are read fresh on every call. No proxy is reused
 * from one call to the next.
 */
using System;

namespace Decisions.Tasks.Service.CMDB 
{
    
    public partial class ComputerServiceClient
    {
        
        /// <summary>
        /// Passes userContext, folderId and groupId unchanged to the service's
        /// RevokeGroupPermission operation and returns nothing, so the only sign of success is that
        /// End completes without throwing. Every other method in this class repeats the same
        /// plumbing steps below, so a change to the plumbing here usually has to be mirrored in
        /// each of them.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String groupId)
        {
            // The string returned here is the handle that CallingApi and Done receive below. The
            // first argument names the interface and the second names the operation. A copied
            // method must have its operation name changed here and in its log texts, or its calls
            // are reported under another operation's name.
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "RevokeGroupPermission") ;
            // An instance-level Binding takes precedence, and the factory's shared binding is used
            // only when Binding is null. Because the choice is made on every call, setting Binding
            // later affects the following calls without rebuilding anything.
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            // An explicit Url is used verbatim. Otherwise "ComputerService" is appended to BaseUrl
            // with no separator added, so a BaseUrl of "base/" gives "base/ComputerService", while
            // a BaseUrl without the trailing slash would run the two parts together.
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            // A fresh proxy is created for this call alone and used through the IComputerService
            // interface. Construction sits before the try, so if it throws, the error log, Done
            // and CloseClient are not reached for this call.
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            // Captured before the try so that the finally block can time the whole call, including
            // the wait inside End, on both the success and the failure path.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // Passing null for both the callback and the state means no completion callback
                // runs, and the pending result is consumed at once by End on the next line.
                IAsyncResult result = client.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
                // Calling End straight after Begin blocks this thread until the reply arrives,
                // which makes the asynchronous pair behave as a synchronous call. A failure
                // reported by the remote side surfaces here as an exception.
                client.EndRevokeGroupPermission(result);
            }
            catch (global::System.Exception e)
            {
                // Any exception thrown inside the try, whether from the debug log, CallingApi,
                // Begin or End, is logged once at error level with the operation name before it
                // leaves the method.
                log.LogError(null, e, "[CLIENT] [RevokeGroupPermission] error calling");
                // The bare throw rethrows the same exception object with its original stack trace,
                // so callers receive the underlying failure rather than a wrapped one.
                throw;
            }
            finally
            {
                // Elapsed time is logged in seconds, rounded to two decimals, so a call lasting
                // 1,234 ms logs "1.23s". Math.Round uses round-half-to-even by default, so an
                // exact 0.125 s logs "0.12s".
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			// Done receives the same profilerName that was passed to CallingApi, which keeps
    			// the two paired on both the success and the failure path.
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			// Runs last, after the timing log and Done, on every path that got past
    			// construction, so this method hands its per-call proxy to CloseClient exactly
    			// once.
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Follows the same sequence as RevokeGroupPermission but forwards an accountId and a
        /// FolderPermission value to the SetAccountPermission operation. Nothing is returned, so
        /// the call counts as done once End comes back without throwing.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetAccountPermission") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // permissionType and the string ids are handed to Begin exactly as received, and
                // this wrapper makes no null or range check on any argument before the remote
                // call.
                IAsyncResult result = client.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                client.EndSetAccountPermission(result);
            }
            catch (global::System.Exception e)
            {
                // Only the log text and the profiler name differ from the other methods, so a
                // failure here is recorded under "SetAccountPermission".
                log.LogError(null, e, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			// Closing happens after Done, so the profiler's bookkeeping for this call finishes
    			// before the proxy is released.
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Has the same shape as SetAccountPermission, with a groupId in place of the accountId,
        /// and forwards both the id and permissionType to the SetGroupPermission operation without
        /// returning a value.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetGroupPermission") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // Argument order matters here: the context comes first, then folderId, groupId and
                // permissionType, followed by the null callback and null state that the Begin
                // signature requires.
                IAsyncResult result = client.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndSetGroupPermission(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// The first method in this class that returns a value: it forwards folderId and accountId
        /// to GetAccountPermission and returns the FolderPermission that End produces, unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String accountId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAccountPermission") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
                // Returning from inside the try still runs the finally block. End's value is
                // computed first, then the timing log, Done and CloseClient run, and only then
                // does the value reach the caller, so the logged duration covers the full round
                // trip.
                return client.EndGetAccountPermission(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountPermission] error calling");
                // A failed lookup never yields a default FolderPermission; the exception is
                // rethrown, so callers cannot mistake an error for a real permission value.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Takes the same arguments and returns the same type as GetAccountPermission but calls the
        /// separate GetAccountEffectivePermission operation. Whatever value the service sends back
        /// is returned as is, with nothing combined or adjusted in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String accountId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAccountEffectivePermission") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
                // The result is taken straight from End; this wrapper keeps no cached copy, so
                // each call makes its own remote request.
                return client.EndGetAccountEffectivePermission(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// The group counterpart of GetAccountPermission: it sends folderId and groupId to
        /// GetGroupPermission and returns the FolderPermission from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String groupId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGroupPermission") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // Like the other read methods, it blocks until the reply arrives, so callers on a
                // thread that must stay responsive wait for the full remote round trip.
                IAsyncResult result = client.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
                return client.EndGetGroupPermission(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Mirrors GetAccountEffectivePermission with a groupId and calls the
        /// GetGroupEffectivePermission operation. The timing and profiling steps are the same as in
        /// the other methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, global::System.String groupId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGroupEffectivePermission") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
                // The value from End is returned directly, and any exception is logged and
                // rethrown by the catch below.
                return client.EndGetGroupEffectivePermission(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Sends folderId together with a FolderPermission filter value and returns the Account
        /// array from the GetAllUsersWithAccess operation. The array is passed back exactly as End
        /// returns it, with no filtering, sorting, or replacement of a null result by an empty
        /// array in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersWithAccess") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // The permission argument is forwarded to the service rather than applied locally,
                // so any filtering by permission happens on the remote side.
                IAsyncResult result = client.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllUsersWithAccess(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Takes the same arguments as GetAllUsersWithAccess but calls GetAllUsersIDsWithAccess,
        /// which returns a String array instead of Account objects. Nothing here maps between the
        /// two forms.
        /// </summary>
        public virtual global::System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllUsersIDsWithAccess") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
                // As in the other methods, End's array is returned from inside the try, and the
                // finally block still logs, calls Done and closes the proxy before the array
                // reaches the caller.
                return client.EndGetAllUsersIDsWithAccess(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Same inputs as GetAllUsersWithAccess, but it calls the distinct
        /// GetAllEffectiveUsersWithAccess operation and returns the Account array from End
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersWithAccess") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // Begin receives the context, the folder id and the permission value, then null
                // for the callback and state, the same pattern used in every method here.
                IAsyncResult result = client.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllEffectiveUsersWithAccess(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// The String-array form of GetAllEffectiveUsersWithAccess: the same three arguments are
        /// forwarded to GetAllEffectiveUsersIDsWithAccess, and End's result is returned.
        /// </summary>
        public virtual global::System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersIDsWithAccess") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllEffectiveUsersIDsWithAccess(result);
            }
            catch (global::System.Exception e)
            {
                // The error entry names GetAllEffectiveUsersIDsWithAccess, which is what separates
                // its failures in the log from those of the similarly named methods.
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Takes only the context and a folder id, with no permission filter, and returns the
        /// Account array from the GetAllEffectiveUsers operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsers") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // With no permission argument, Begin's parameter list is shorter: context,
                // folderId, then null callback and null state.
                IAsyncResult result = client.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
                return client.EndGetAllEffectiveUsers(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// The String-array form of GetAllEffectiveUsers: it forwards the context and folderId to
        /// GetAllEffectiveUsersIDs and returns End's array unchanged.
        /// </summary>
        public virtual global::System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEffectiveUsersIDs") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
                // A new proxy was built for this call alone, so concurrent calls to this method do
                // not share a channel through this code.
                return client.EndGetAllEffectiveUsersIDs(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Returns the Group array from the GetAllGroupsWithAccess operation for the given folder
        /// and FolderPermission value. It uses the same argument list as GetAllUsersWithAccess, but
        /// with group results.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsWithAccess") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                // The permission value is forwarded as received; choosing which groups match it is
                // left to the service.
                IAsyncResult result = client.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
                return client.EndGetAllGroupsWithAccess(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// The String-array form of GetAllGroupsWithAccess: the same arguments are sent to
        /// GetAllGroupsIDsWithAccess, and the array from End is returned.
        /// </summary>
        public virtual global::System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsIDsWithAccess") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
                // The return inside the try gives this method its result, and the finally block
                // below still runs before the caller receives it.
                return client.EndGetAllGroupsIDsWithAccess(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// Takes only the context and a folder id and returns the Group array produced by the
        /// GetAllGroups operation. No permission value is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroups") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAllGroups(userContext, folderId, null, null);
                // A service failure here does not produce an empty array; it raises an exception,
                // which is logged and rethrown.
                return client.EndGetAllGroups(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroups] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			CloseClient(client);
            } 
        }

        
        /// <summary>
        /// The String-array form of GetAllGroups: it forwards the context and folderId to
        /// GetAllGroupsIDs and returns End's array as received.
        /// </summary>
        public virtual global::System.String[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId)
        {
            string profilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllGroupsIDs") ;
            global::System.ServiceModel.Channels.Binding proxyBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string proxyUrl = (Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService") : Url);
            IComputerService client = new ComputerServiceWCFClient(proxyBinding, new global::System.ServiceModel.EndpointAddress(proxyUrl));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
    			TorveNor.ClientsProfiler.CallingApi(profilerName); 
                IAsyncResult result = client.BeginGetAllGroupsIDs(userContext, folderId, null, null);
                // Each call still pays for building and closing its own proxy, so callers needing
                // both groups and their ids make two separate remote round trips.
                return client.EndGetAllGroupsIDs(result);
            }
            catch (global::System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
    			TorveNor.ClientsProfiler.Done(profilerName); 
    			// Called once, on every path that reached the try, after the timing log and Done,
    			// matching the order used by every method in this class.
    			CloseClient(client);
            } 
        }

    }
}
