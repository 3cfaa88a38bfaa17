/*
 * Wraps sixteen remote asset-service operations about users, groups and folder permissions as
 * blocking client calls. Every method runs the same sequence: open a profiler entry named after
 * the interface and operation, take the binding and endpoint from this instance's Binding and Url
 * or else from the ServiceClientFactory defaults, build a fresh WCF client, start the operation
 * with Begin and wait on End, then log the elapsed time and close the profiler entry in finally.
 * Failures are logged and rethrown unchanged. Apart from Binding, Url, the factory, the profiler
 * and the log, the methods share no state, so they can be called in any order.
 */
using TorveNor;
using TorveNor.Utilities;
using Decisions.TaskTracking.Service.Asset;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Attributes;
using TorveNor.ServiceLayer.Metadata;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ApplicationBlock;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.DataMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Channels;
using TorveNor.SL;
namespace Decisions.TaskTracking.Service.Asset
{

    public partial class AssetServiceClient
    {
        /// <summary>
        /// Returns the Account objects the service reports for folderId. Neither userContext nor
        /// folderId is checked for null or empty here; both go to the server untouched, so any
        /// validation happens remotely and reaches the caller as an exception from EndGetAllUsers.
        /// </summary>
        public virtual Account[] GetAllUsers(AbstractUserContext userContext, string folderId)
        {
            // The profiler entry is created before anything else and closed only in the finally
            // block, so its id must be the one passed to CallingApi and to Done below.
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsers");
            Binding binding;
            // A null Binding means the factory-wide default is used, and a non-null one overrides
            // it for this instance only. The property is read again on every call, so a change
            // takes effect on the next call.
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            // The default endpoint is BaseUrl followed directly by the service name, with no
            // separator inserted, so BaseUrl must already end with the path delimiter. For
            // example, a BaseUrl ending in /services/ gives .../services/AssetService. A non-null
            // Url is used verbatim.
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            // A new WCF client is built for this call alone from the chosen binding and address;
            // nothing from a previous call is reused.
            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Start time for the duration that the finally block logs.
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsers] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // No callback and no state object are passed, so the End call below blocks the
                // calling thread until the reply arrives or the channel faults. The Begin/End pair
                // therefore behaves as one synchronous call.
                System.IAsyncResult async = client.BeginGetAllUsers(userContext, folderId, null, null);
                return client.EndGetAllUsers(async);
            }

            catch (System.Exception ex)
            {
                // The exception is logged and then rethrown with a bare throw, which keeps the
                // original stack trace and exception type for the caller.
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }

            finally
            {
                // Runs on both success and failure. The elapsed TimeSpan is rounded to two decimal
                // places of seconds, so a call taking 1.2347 s is logged as 1.23s and one taking
                // 0.004 s is logged as 0s.
                log.LogDebug((object)null, "[CLIENT] [GetAllUsers] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened at the top, whether the remote call returned or
                // threw.
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Same flow and arguments as GetAllUsers, but the reply is only the id strings rather than
        /// full Account objects. An empty result comes back as whatever array the service sends;
        /// nothing here turns null into an empty array.
        /// </summary>
        public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId)
        {
            // The operation name in CreateApiCall and the tag in the three log messages must all
            // match this method. When this block is copied for a new operation, all four strings
            // have to change, or the profiler and log entries will point at the wrong operation.
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersIDs");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDs] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The folderId argument is placed before the null callback and null state,
                // matching the Begin signature; End then blocks for the string array.
                System.IAsyncResult async = client.BeginGetAllUsersIDs(userContext, folderId, null, null);
                return client.EndGetAllUsersIDs(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDs] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Returns a single FolderPermission for accountId at path. Both string arguments are
        /// passed in the order path first, then accountId, so swapping them at a call site still
        /// compiles but asks the service about the wrong thing.
        /// </summary>
        public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAccountPermissionByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            // This method resolves the endpoint in the same way as GetAllUsers, so setting Url on
            // the instance redirects this operation along with every other one in the class.
            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountPermissionByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The three operation arguments come first, then a null callback and null state,
                // so EndGetAccountPermissionByPath waits on this exact IAsyncResult.
                System.IAsyncResult async = client.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
                return client.EndGetAccountPermissionByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Has the same signature and flow as GetAccountPermissionByPath. The two differ only in
        /// the remote operation reached through the Begin/End pair and in the profiler and log
        /// names, so both must be kept distinct when editing.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAccountEffectivePermissionByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The account-level effective lookup is resolved on the server; this client adds
                // nothing to the returned FolderPermission.
                System.IAsyncResult async = client.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
                return client.EndGetAccountEffectivePermissionByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The group counterpart of GetAccountPermissionByPath, taking groupId in place of
        /// accountId. It returns the FolderPermission value exactly as the service sends it.
        /// </summary>
        public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupPermissionByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The timestamp is taken after the client is built, so the logged duration covers only
            // the remote round trip and not binding or endpoint setup.
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupPermissionByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The groupId argument is forwarded unchanged; an unknown id produces whatever
                // result or fault the service returns, and any fault is then logged and rethrown.
                System.IAsyncResult async = client.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
                return client.EndGetGroupPermissionByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The group counterpart of GetAccountEffectivePermissionByPath, with the same argument
        /// order of path first and groupId second.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupEffectivePermissionByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // End is called on the same client instance that began the operation, which the
                // Begin/End pattern requires; the client is created inside this method for that
                // reason.
                System.IAsyncResult async = client.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
                return client.EndGetGroupEffectivePermissionByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The permission argument is a FolderPermission sent as a filter together with path, and
        /// the result is the Account array the service returns. The value is not inspected or
        /// normalised here.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersWithAccessByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The duration logged below includes the time the calling thread spends blocked in the
            // End call.
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // Argument order is path then permission, followed by null callback and null
                // state.
                System.IAsyncResult async = client.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllUsersWithAccessByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Same inputs as GetAllUsersWithAccessByPath, but it returns only the id strings of the
        /// matching users.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersIDsWithAccessByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The result of End is returned directly, so the finally block still runs its
                // timing log and profiler close after the return value has been computed.
                System.IAsyncResult async = client.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllUsersIDsWithAccessByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Takes the same path and permission filter as GetAllUsersWithAccessByPath but calls a
        /// separate effective-access operation on the server. The returned Account array is passed
        /// back unchanged.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersWithAccessByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // A fault raised inside End reaches the catch block below, so the error log always
                // names this operation, even when the failure happens in transport and not in the
                // service.
                System.IAsyncResult async = client.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllEffectiveUsersWithAccessByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The id-only form of GetAllEffectiveUsersWithAccessByPath, returning id strings for the
        /// same path and permission filter.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersIDsWithAccessByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken from DateUtilities.Now, and the finally block reads the same
            // clock, so both ends of the measured interval come from one time source.
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The operation arguments are forwarded as received, then the null callback and
                // null state.
                System.IAsyncResult async = client.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllEffectiveUsersIDsWithAccessByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Takes only a path, with no permission filter, and returns the Account array for the
        /// effective-users operation at that path.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Captured outside the try so the finally block can read it on both paths.
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // With no permission argument, Begin receives just userContext and path before the
                // null callback and null state.
                System.IAsyncResult async = client.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
                return client.EndGetAllEffectiveUsersByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The id-only form of GetAllEffectiveUsersByPath, returning a string array for the given
        /// path.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersIDsByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            // A fresh client per call means a faulted channel from an earlier call cannot affect
            // this one.
            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The result of End goes straight back to the caller; nothing is cached for later
                // calls with the same path.
                System.IAsyncResult async = client.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
                return client.EndGetAllEffectiveUsersIDsByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The group counterpart of GetAllUsersWithAccessByPath, returning Group objects for path
        /// filtered by permission.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsWithAccessByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            // The binding and address chosen above are fixed into this client, so changing Binding
            // or Url during the call does not affect it.
            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The arguments are path and permission, then the null callback and null state;
                // End blocks until the Group array arrives.
                System.IAsyncResult async = client.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllGroupsWithAccessByPath(async);
            }

            catch (System.Exception ex)
            {
                // The exception is logged here and rethrown, so a caller that also logs it will
                // produce a second entry for the same failure.
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The id-only form of GetAllGroupsWithAccessByPath, returning group id strings for the
        /// same path and permission.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsIDsWithAccessByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The same FolderPermission value the caller passed goes to the server; no default
                // is substituted when the argument holds its type's default value.
                System.IAsyncResult async = client.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
                return client.EndGetAllGroupsIDsWithAccessByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Takes only a path and returns the Group array from the service, with no permission
        /// filter.
        /// </summary>
        public virtual Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // Only userContext and path precede the null callback and null state in this Begin
                // call.
                System.IAsyncResult async = client.BeginGetAllGroupsByPath(userContext, path, null, null);
                return client.EndGetAllGroupsByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// The id-only form of GetAllGroupsByPath, returning group id strings for the given path.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsIDsByPath");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "AssetService";
            }
            else
            {
                url = Url;
            }

            IAssetService client = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime before = DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
                ClientsProfiler.CallingApi(apiCallId);
                // The End call blocks on the IAsyncResult returned here; its result is returned as
                // is, and the finally block then logs the duration and closes the profiler entry.
                System.IAsyncResult async = client.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
                return client.EndGetAllGroupsIDsByPath(async);
            }

            catch (System.Exception ex)
            {
                log.LogError((object)null, (System.Exception)ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }

            finally
            {
                log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
