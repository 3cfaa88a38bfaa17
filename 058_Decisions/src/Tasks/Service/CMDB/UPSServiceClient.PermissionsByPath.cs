/*
 * Wraps each remote operation of the IUPSService contract in a blocking call, so callers need no
 * hand-made proxy. Every public method follows one sequence: open a profiler entry, pick the
 * binding and endpoint address from the instance properties or from
 * TorveNor.SL.ServiceClientFactory, build a fresh UPSServiceWCFClient, start the operation with
 * its Begin method and wait on its End method, then log the elapsed time, close the profiler entry
 * and hand the client to CloseProxy in a finally block. No channel is kept between calls, so
 * Binding and Url are read anew each time and a change applies to the next call. Errors are logged
 * and rethrown unchanged.
 */
#region  Using Directives
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Data;


#endregion

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    ///This is a Client that you can use without having to create a proxy.  It is self-configuring for the action server.
    ///
    ///Optionally, you can specify a binding which overrides the client factory's binding.
    ///
    ///You can also specify the Url which you would use rather than the client factory's base url.
    ///
    ///
    ///<code>
    /// UPSServiceClient client = new UPSServiceClient();
    ///
    /// client.Url = "http://localhost:9876/Services/UPSService"; // you can override the client url
    /// client.Binding = new BasicHttpBinding(); // you can override the binding, otherwise it will use the client factory
    /// 
    /// var result = client.GetAllUsers(userContext, folderId); // use the returned result.
    ///
    /// </code>
    ///</summary>
    public partial class UPSServiceClient
    {
        /// <summary>
        /// Returns the Account array produced by the remote GetAllUsers operation for one folder.
        /// userContext and folderId are forwarded exactly as given and are not checked here, so
        /// null or unknown values reach the service and any rejection comes back as an exception
        /// from the End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Registers a profiler entry keyed by contract and operation name. The returned id
            // must be passed to CallingApi and later to Done so the profiler can match the three
            // events. This line sits outside the try, so if it throws, no cleanup in finally runs.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllUsers" );

            // A null Binding property means no override, so the factory's shared binding is used.
            // Any non-null value wins, including one assigned after an earlier call on the same
            // instance.
            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            // The default address is built by plain concatenation with no separator added, so
            // BaseUrl must already end with one: a base ending in /Services/ yields
            // /Services/UPSService. A non-null Url replaces the whole address and must therefore
            // name the service itself.
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            // A new client is created on every call over the chosen binding and address. This
            // keeps calls on one instance independent of each other, at the cost of channel setup
            // each time.
            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            // Start of the interval reported in finally; both ends are read from DateUtilities.Now
            // so they come from the same clock.
            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");

                // Marks the entry as in flight just before the request, so the span up to Done
                // covers sending, waiting and closing.
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Callback and state are both null because nothing reacts to completion; the
                // asynchronous pair is only a way to issue the request.
                IAsyncResult tempAsync = client.BeginGetAllUsers( userContext, folderId, null, null);
                // EndGetAllUsers blocks the calling thread until the reply arrives, which makes
                // this method synchronous for its caller. A transport error or an error reply from
                // the service surfaces here as an exception.
                return client.EndGetAllUsers(tempAsync);
            }
            catch (System.Exception e)
            {
                // The exception is logged with its details and then rethrown with a bare throw,
                // which keeps the original stack trace and type for the caller.
                log.LogError(null, e, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure, after the return value has been obtained. The
                // duration is rounded to two decimals, so 1.234567 seconds is logged as 1.23s.
                log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry in finally so it does not stay open when the request
                // throws.
                TorveNor.ClientsProfiler.Done(apiCallId);
                // The per-call client is handed to CloseProxy last, after logging and profiling,
                // and this happens even when the End call threw.
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Same call sequence as GetAllUsers, but bound to the GetAllUsersIDs operation and
        /// returning a string array of identifiers rather than Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The operation name string is written by hand in each method; it must match the
            // method so profiler entries are attributed to the right operation.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllUsersIDs" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Begin and End must be called on the same client instance, and End must receive
                // the IAsyncResult that this Begin returned.
                IAsyncResult tempAsync = client.BeginGetAllUsersIDs( userContext, folderId, null, null);
                return client.EndGetAllUsersIDs(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Returns the single FolderPermission the remote GetAccountPermissionByPath reports for
        /// accountId at path. Both strings are passed through without validation, so an unknown
        /// path or account is left for the service to answer or reject.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAccountPermissionByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Arguments follow the method's own parameter order, userContext, path, accountId,
                // then the null callback and state.
                IAsyncResult tempAsync = client.BeginGetAccountPermissionByPath( userContext, path, accountId, null, null);
                return client.EndGetAccountPermissionByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                // Because CloseProxy runs after the return expression has been evaluated, the
                // FolderPermission is already in hand when the client is closed.
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Takes the same inputs and returns the same type as GetAccountPermissionByPath, but is
        /// bound to the remote GetAccountEffectivePermissionByPath operation. Both values are
        /// computed by the service; nothing here combines or compares them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAccountEffectivePermissionByPath" );

            // The binding choice is repeated in every method, so changing where the default comes
            // from means editing each method in this file.
            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAccountEffectivePermissionByPath( userContext, path, accountId, null, null);
                // The returned FolderPermission is passed back as the contract deserialized it,
                // with no local conversion.
                return client.EndGetAccountEffectivePermissionByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Group counterpart of GetAccountPermissionByPath: the third argument is a group id
        /// forwarded to the remote GetGroupPermissionByPath, and the reply is returned as a
        /// FolderPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetGroupPermissionByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // groupId takes the position accountId has in the account variants, so swapping
                // the two methods would send the identifier to the wrong operation.
                IAsyncResult tempAsync = client.BeginGetGroupPermissionByPath( userContext, path, groupId, null, null);
                return client.EndGetGroupPermissionByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Bound to the remote GetGroupEffectivePermissionByPath operation with the same path and
        /// groupId arguments as GetGroupPermissionByPath; the result type is also FolderPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetGroupEffectivePermissionByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetGroupEffectivePermissionByPath( userContext, path, groupId, null, null);
                return client.EndGetGroupEffectivePermissionByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                // Only logging happens here; the caller decides how to recover, since the
                // exception leaves this method unchanged.
                log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Sends a FolderPermission as a filter together with the path and returns the Account
        /// array from the remote GetAllUsersWithAccessByPath. The permission value is sent as
        /// given, and the returned accounts are not filtered again here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllUsersWithAccessByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The permission argument sits where the account and group variants pass an id,
                // right after path.
                IAsyncResult tempAsync = client.BeginGetAllUsersWithAccessByPath( userContext, path, permission, null, null);
                return client.EndGetAllUsersWithAccessByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Same inputs as GetAllUsersWithAccessByPath, but the remote
        /// GetAllUsersIDsWithAccessByPath operation returns identifiers as a string array instead
        /// of Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllUsersIDsWithAccessByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAllUsersIDsWithAccessByPath( userContext, path, permission, null, null);
                // The string array is returned as received; its order and any duplicates are
                // whatever the service sends.
                return client.EndGetAllUsersIDsWithAccessByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Bound to the remote GetAllEffectiveUsersWithAccessByPath operation with path and
        /// permission as inputs; returns Account objects. How it differs from
        /// GetAllUsersWithAccessByPath is decided by the service alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllEffectiveUsersWithAccessByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            // Each call builds its own client, so concurrent calls on one instance do not share a
            // channel; only the Binding and Url properties are shared.
            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAllEffectiveUsersWithAccessByPath( userContext, path, permission, null, null);
                return client.EndGetAllEffectiveUsersWithAccessByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Identifier form of GetAllEffectiveUsersWithAccessByPath: same path and permission
        /// arguments, bound to GetAllEffectiveUsersIDsWithAccessByPath, returning a string array.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllEffectiveUsersIDsWithAccessByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAllEffectiveUsersIDsWithAccessByPath( userContext, path, permission, null, null);
                return client.EndGetAllEffectiveUsersIDsWithAccessByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // The log line is built even when the request failed, so every call leaves an END
                // entry with its duration in the debug log.
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Takes only a path, with no permission filter, and returns the Account array from the
        /// remote GetAllEffectiveUsersByPath operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllEffectiveUsersByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // With no permission argument, the Begin call carries just userContext and path
                // before the null callback and state.
                IAsyncResult tempAsync = client.BeginGetAllEffectiveUsersByPath( userContext, path, null, null);
                return client.EndGetAllEffectiveUsersByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Identifier form of GetAllEffectiveUsersByPath: the same path argument, bound to
        /// GetAllEffectiveUsersIDsByPath, returning a string array.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllEffectiveUsersIDsByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAllEffectiveUsersIDsByPath( userContext, path, null, null);
                // Blocks until the reply arrives; any exception raised here passes through catch
                // and finally before reaching the caller.
                return client.EndGetAllEffectiveUsersIDsByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Group form of the access query: sends path and a FolderPermission and returns Group
        /// objects from the remote GetAllGroupsWithAccessByPath operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllGroupsWithAccessByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAllGroupsWithAccessByPath( userContext, path, permission, null, null);
                // The Group array is returned exactly as the contract deserialized it.
                return client.EndGetAllGroupsWithAccessByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Same path and permission arguments as GetAllGroupsWithAccessByPath, bound to
        /// GetAllGroupsIDsWithAccessByPath, returning group identifiers as strings.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllGroupsIDsWithAccessByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The permission filter is forwarded as given; this client does not check that it
                // is meaningful for groups.
                IAsyncResult tempAsync = client.BeginGetAllGroupsIDsWithAccessByPath( userContext, path, permission, null, null);
                return client.EndGetAllGroupsIDsWithAccessByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Takes only a path and returns the Group array from the remote GetAllGroupsByPath
        /// operation, with no permission filter applied.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllGroupsByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Only userContext and path are sent, so this query's result can be narrowed only
                // by the path.
                IAsyncResult tempAsync = client.BeginGetAllGroupsByPath( userContext, path, null, null);
                return client.EndGetAllGroupsByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseProxy(client);
            }
        }
        /// <summary>
        /// Identifier form of GetAllGroupsByPath, bound to GetAllGroupsIDsByPath and returning a
        /// string array for the same path argument.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.Tasks.Service.CMDB.IUPSService" , "GetAllGroupsIDsByPath" );

            System.ServiceModel.Channels.Binding useBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
            string useUrl = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : this.Url;

            IUPSService client = new UPSServiceWCFClient(useBinding, new EndpointAddress(useUrl));

            DateTime startTime = DateUtilities.Now();

            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                IAsyncResult tempAsync = client.BeginGetAllGroupsIDsByPath( userContext, path, null, null);
                // As in every other method, End is called right after Begin on the same thread, so
                // the asynchronous contract gives no concurrency here.
                return client.EndGetAllGroupsIDsByPath(tempAsync);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                // Closing happens after Done, so time spent in CloseProxy is not counted in the
                // profiler span or in the logged duration.
                CloseProxy(client);
            }
        }
    }
}
