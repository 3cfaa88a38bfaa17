/*
 * Each method wraps one remote operation of ICellPhoneService as a blocking call that returns the
 * service's result directly. Every method follows the same sequence. It registers a profiler entry
 * under the interface name and the operation name, then picks the endpoint from the instance's
 * Binding and Url, falling back to ServiceClientFactory defaults. It builds a new
 * CellPhoneServiceWCFClient, calls the Begin method and immediately waits on the matching End
 * method, and logs then rethrows any failure. Its finally block always logs elapsed seconds,
 * closes the profiler entry and calls CloseProxy. No proxy or result is kept between calls; only
 * Binding and Url, read anew each time, carry over from one call to the next.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Decisions.Tasks.Service.CMDB;
namespace Decisions.Tasks.Service.CMDB
{
    public partial class CellPhoneServiceClient
    {
        
        /// <summary>
        /// Returns the groups the service reports for folderId. The folderId is forwarded
        /// untouched, so a null or unknown id is handled, or rejected, by the service rather than
        /// here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[]  GetAllGroups (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId )
        {
            // The key links the CallingApi and Done calls below, so every entry opened here must
            // be closed by the matching Done in finally. It is created before the try block, so a
            // failure while building the proxy leaves it unclosed.
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroups");
            // An instance Binding, when set, overrides the factory-wide binding for this call
            // only. A null property falls back to the shared default, which is read at call time,
            // so changes to the factory take effect on the next call.
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The fallback joins BaseUrl and the service name with no separator. A base ending in
            // "/" therefore yields that base followed directly by CellPhoneService. A non-null Url
            // is used exactly as given, with no suffix appended.
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            // A new proxy is built for every call and is never shared. This lets concurrent calls
            // on one client instance avoid stepping on each other's channel state. The cost is a
            // channel setup on each call, and the finally block must close this proxy.
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            // The clock starts before the try block, so the logged duration covers the debug log,
            // the profiler bookkeeping and the remote round trip, not the network alone.
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroups] calling");
                // CallingApi marks the moment the request is actually issued, separately from
                // CreateApiCall. Profiler time spent building the binding, URL and proxy therefore
                // sits between the two marks.
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // Passing null for the callback and the state object means nothing is notified on
                // completion; the result is collected only through the End call on the next line.
                var asyncResult = _proxy.BeginGetAllGroups(userContext, folderId, null, null);
				// Under the Begin/End asynchronous pattern, End blocks until the operation
				// finishes, so this method is synchronous despite the asynchronous pair. Faults
				// raised by the service or the channel surface here as exceptions and reach the
				// catch below.
				return _proxy.EndGetAllGroups(asyncResult);
            }
            catch (Exception e)
            {
                // The exception is logged with the operation name in brackets, matching the debug
                // lines. Errors from different operations can then be told apart in one log.
                log.LogError(e, "[CLIENT] [GetAllGroups] error calling");
                // A bare throw rethrows the original exception with its stack trace intact.
                // Callers therefore see the same fault type the proxy raised, and nothing is
                // swallowed or wrapped.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so a call taking 1.23456 seconds logs
                // "1.23s". This line runs on both success and failure, so every call that entered
                // the try block gets an END line.
                log.LogDebug("[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done closes the entry opened by CreateApiCall. Because it sits in finally, a
                // thrown exception still closes the entry.
                TorveNor.ClientsProfiler.Done(profileKey);
                // Closing the proxy comes last, after logging and profiling, so a failure inside
                // CloseProxy cannot skip those two steps. It runs after the return value has been
                // taken from End, so the result is already in hand.
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Same as GetAllGroups but returns only the group identifiers as strings, which keeps the
        /// reply smaller when the caller needs only ids to match against.
        /// </summary>
        public virtual string []  GetAllGroupsIDs (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsIDs");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The folderId travels as the second Begin argument, after the user context, and
                // before the two null callback and state arguments that every Begin call here ends
                // with.
                var asyncResult = _proxy.BeginGetAllGroupsIDs(userContext, folderId, null, null);
				return _proxy.EndGetAllGroupsIDs(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                // The proxy is closed after the result is read, so the returned array does not
                // depend on the channel staying open.
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Returns the user accounts the service reports for folderId, using the same per-call
        /// proxy, profiling and logging sequence as the group lookups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[]  GetAllUsers (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsers");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The user context is passed through unchanged, so which accounts come back, and
                // whether the call is allowed, is decided by the service for that context.
                var asyncResult = _proxy.BeginGetAllUsers(userContext, folderId, null, null);
				return _proxy.EndGetAllUsers(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                // Each lookup closes its own proxy, so fetching users and then their ids opens and
                // closes two separate channels.
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Returns only the identifiers of the users for folderId. This is the string counterpart
        /// of GetAllUsers, just as GetAllGroupsIDs pairs with GetAllGroups.
        /// </summary>
        public virtual string []  GetAllUsersIDs (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersIDs");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The Begin and End names must match the same operation. Pairing a Begin call with
                // another operation's End call would not compile against the interface types only
                // if their signatures differ, so the names are kept in step by hand.
                var asyncResult = _proxy.BeginGetAllUsersIDs(userContext, folderId, null, null);
				return _proxy.EndGetAllUsersIDs(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Returns a single FolderPermission value for one account at one path, instead of an
        /// array. Both path and accountId go to the service as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission  GetAccountPermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAccountPermissionByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAccountPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The Begin call takes three inputs here, path and accountId after the user
                // context, and the callback and state slots shift one position to the right.
                var asyncResult = _proxy.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
				return _proxy.EndGetAccountPermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// The client side is identical to GetAccountPermissionByPath. Only the remote operation
        /// named in the profiler key, the logs and the Begin/End pair differs, so any difference in
        /// the returned permission comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission  GetAccountEffectivePermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAccountEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // Argument order is userContext, path, accountId. Swapping path and accountId
                // would still compile because both are strings, so the order must be kept as
                // written.
                var asyncResult = _proxy.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
				return _proxy.EndGetAccountEffectivePermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAccountPermissionByPath. It takes a groupId in place of an
        /// accountId and returns one FolderPermission for that group at the path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission  GetGroupPermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGroupPermissionByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetGroupPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // As with the account lookups, path and groupId are both strings, so only their
                // position tells the service which is which.
                var asyncResult = _proxy.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
				return _proxy.EndGetGroupPermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Differs from GetGroupPermissionByPath only in the remote operation called. The proxy
        /// setup, timing, error logging and cleanup are the same.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission  GetGroupEffectivePermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGroupEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // Any exception here, including a fault for an unknown groupId or path, is logged
                // once under this operation's name and then passed to the caller.
                var asyncResult = _proxy.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
				return _proxy.EndGetGroupEffectivePermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Returns the accounts that the service matches against the given permission at the path.
        /// The FolderPermission argument is forwarded as is, with no checking or conversion in this
        /// client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[]  GetAllUsersWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The permission value is serialized as a message argument, so it must be a type
                // the service contract can carry. A value the service does not recognize is
                // rejected remotely, not here.
                var asyncResult = _proxy.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
				return _proxy.EndGetAllUsersWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Identifier-only form of GetAllUsersWithAccessByPath. It takes the same path and
        /// permission inputs and returns the matching user ids as strings.
        /// </summary>
        public virtual string []  GetAllUsersIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // Each of these methods ends its Begin call with the same two trailing nulls for
                // callback and state, whatever the number of leading arguments.
                var asyncResult = _proxy.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return _proxy.EndGetAllUsersIDsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Accounts form of the effective-access lookup. It takes the same path and permission
        /// inputs as GetAllUsersWithAccessByPath but invokes a different remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[]  GetAllEffectiveUsersWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The result array comes straight from End, so an empty or null reply is passed to
                // the caller unchanged.
                var asyncResult = _proxy.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
				return _proxy.EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Returns only the ids for the effective-access lookup, pairing with
        /// GetAllEffectiveUsersWithAccessByPath in the same way the other ID methods pair with
        /// their account forms.
        /// </summary>
        public virtual string []  GetAllEffectiveUsersIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // Because End waits for the reply, the thread calling this method stays blocked
                // for the whole round trip, and that wait is what the END log line measures.
                var asyncResult = _proxy.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return _proxy.EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Takes only a path, with no permission filter, and returns the accounts the service
        /// reports for it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[]  GetAllEffectiveUsersByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // With one input after the user context, the Begin call has four arguments in
                // total, the last two being the unused callback and state.
                var asyncResult = _proxy.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
				return _proxy.EndGetAllEffectiveUsersByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                // The proxy is closed even when End threw, so a failed call does not leave its
                // channel open.
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Identifier-only form of GetAllEffectiveUsersByPath, taking just the user context and the
        /// path.
        /// </summary>
        public virtual string []  GetAllEffectiveUsersIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The path string is passed as is; any normalization, such as separators or letter
                // case, is left to the service.
                var asyncResult = _proxy.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
				return _proxy.EndGetAllEffectiveUsersIDsByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAllUsersWithAccessByPath. It filters by the same permission
        /// argument at the path and returns Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[]  GetAllGroupsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // The permission goes third, after the user context and the path, matching the
                // order used by the user-side access lookups.
                var asyncResult = _proxy.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
				return _proxy.EndGetAllGroupsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                CloseProxy(_proxy);
            }
        }
        
        /// <summary>
        /// Identifier-only form of GetAllGroupsWithAccessByPath, returning group ids as strings for
        /// the path and permission.
        /// </summary>
        public virtual string []  GetAllGroupsIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission )
        {
            var profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding myBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string myUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService _proxy = new CellPhoneServiceWCFClient(myBinding, new EndpointAddress(myUrl));

            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                // As in every method here, a fresh proxy from this call carries the request, so
                // this lookup shares no channel with any other call made before or after it.
                var asyncResult = _proxy.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
				return _proxy.EndGetAllGroupsIDsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
                // This is the last step of the method. After it the proxy is no longer used, and
                // the method either returns the ids taken from End or lets the rethrown exception
                // continue.
                CloseProxy(_proxy);
            }
        }
        
    }
}
