/*
 * Wraps remote operations of the IHL7InterfaceService contract as blocking, overridable methods
 * that return accounts, groups, their ID strings, or a FolderPermission for a folder ID or path.
 * Every method follows one fixed sequence: register the call with ClientsProfiler, take the
 * instance Binding and Url or fall back to ServiceClientFactory defaults, build a new
 * HL7InterfaceServiceWCFClient, then issue the Begin call and wait on the matching End call.
 * Errors are logged and rethrown unchanged, and a finally block logs the elapsed seconds and
 * closes the profiler entry on both success and failure. The methods share only the partial
 * class's Binding, Url and log members plus the static factory and profiler, so no call depends on
 * another having run first.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// Sends userContext and folderId to the service and returns its Account array exactly as
        /// received; the client does no null or empty check, so whatever the End call yields,
        /// including null or an empty array, reaches the caller. This is the one member here that
        /// takes a folder ID instead of a path.
        /// </summary>
        public virtual Account[] GetAllUsers(AbstractUserContext userContext, string folderId)
        {
            // The contract and operation names passed here label the profiler entry, and the
            // returned channelId is the handle that CallingApi and Done use later, so all three
            // profiler calls in this method refer to the same entry.
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsers");
            // A Binding set on this instance wins; only when it is null does the shared
            // ServiceClientFactory binding apply, which lets one client instance be pointed at a
            // different transport without touching the factory.
            var binding = Binding ?? ServiceClientFactory.Binding;
            // Because ?? binds more loosely than +, this reads Url ?? (BaseUrl +
            // "HL7InterfaceService"): a non-null Url is used as given, otherwise the service name
            // is appended with no separator, so a base ending in "/api/" gives
            // "/api/HL7InterfaceService" and the base must already end with a slash for that to
            // form its own path segment.
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            // A new proxy is built on every call, so no channel or session is carried from one
            // method call to the next; the local name res holds the proxy, not a result.
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            // The clock starts after the endpoint and proxy are built, so the logged duration
            // covers the remote call itself and not client setup.
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsers] calling");
                // Marks the profiler entry as in flight immediately before the request goes out,
                // after the debug line, so profiler timing excludes logging.
                ClientsProfiler.CallingApi(channelId);
                // Passing null for the callback and state means nothing runs on completion; the
                // IAsyncResult is kept only so the next line can wait on it.
                var asyncResult = res.BeginGetAllUsers(userContext, folderId, null, null);
                // In the Begin/End pattern the End call blocks until the reply arrives and throws
                // any fault from the exchange, so this method is synchronous for its caller
                // despite the Begin/End pair.
                return res.EndGetAllUsers(asyncResult);
            }
            catch (Exception e)
            {
                // The exception is logged with the operation name in brackets so failures from
                // this method can be told apart from the other operations in the same log.
                log.LogError(e, "[CLIENT] [GetAllUsers] error calling");
                // A bare throw keeps the original exception object and stack trace, so callers see
                // the same fault type the proxy raised and can catch it as such.
                throw;
            }
            finally
            {
                // Subtracting two DateUtilities.Now values yields a TimeSpan; this runs in
                // finally, so the span is computed whether the try returned or threw.
                var timeSpan = (DateUtilities.Now() - startTime);
                // TotalSeconds is rounded to two places, so 1.234567 seconds logs as "1.23s";
                // Math.Round defaults to round-half-to-even, so an exact 0.125 logs as "0.12s".
                // The END line is written even after an error was logged.
                log.LogDebug("[CLIENT] [GetAllUsers] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                // Closing the profiler entry in finally pairs every CallingApi with a Done, so the
                // profiler does not keep failed calls open.
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Same flow as GetAllUsers with the same folderId argument, but the service reply is an
        /// array of ID strings instead of Account objects, passed back without filtering or
        /// de-duplication.
        /// </summary>
        public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersIDs");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDs] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllUsersIDs(userContext, folderId, null, null);
                return res.EndGetAllUsersIDs(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                // Runs after the END log line, so the profiler entry closes only after timing has
                // been recorded.
                ClientsProfiler.Done(channelId);
            }
        }
        /// <summary>
        /// Asks the service for a single FolderPermission for one account at a path and returns it
        /// unchanged; the client does not validate the path or accountId before sending.
        /// </summary>
        public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAccountPermissionByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAccountPermissionByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                // Arguments go out in the order context, path, accountId, then the null callback
                // and state; swapping path and accountId would still compile since both are
                // strings.
                var asyncResult = res.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
                return res.EndGetAccountPermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Has the same signature and flow as GetAccountPermissionByPath but calls the Begin/End
        /// pair for the effective-permission operation, so the two return values come from separate
        /// service operations.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAccountEffectivePermissionByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                // The path and accountId travel in the same positions as in the non-effective
                // variant; only the operation invoked differs.
                var asyncResult = res.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
                return res.EndGetAccountEffectivePermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Mirrors the account-permission lookup with a groupId in the third position, returning
        /// one FolderPermission for that group at the path.
        /// </summary>
        public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupPermissionByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetGroupPermissionByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                // groupId is an ordinary string here, so nothing at compile time stops an account
                // ID from being passed in its place.
                var asyncResult = res.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
                return res.EndGetGroupPermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Calls the effective-permission operation for a group, with arguments in the same order
        /// as GetGroupPermissionByPath.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupEffectivePermissionByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
                return res.EndGetGroupEffectivePermissionByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Sends a path together with a FolderPermission value and returns Account objects; the
        /// permission argument is forwarded unchanged and the client never inspects it.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersWithAccessByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                // The permission is the third argument, before the null callback and state,
                // matching the parameter order of this method.
                var asyncResult = res.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
                return res.EndGetAllUsersWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Same request as GetAllUsersWithAccessByPath, but the reply is a string array of IDs
        /// rather than Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersIDsWithAccessByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return res.EndGetAllUsersIDsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Takes the same path and permission inputs as GetAllUsersWithAccessByPath but calls the
        /// operation with Effective in its name, returning Account objects as the service provides
        /// them.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersWithAccessByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
                return res.EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// ID-only form of GetAllEffectiveUsersWithAccessByPath; both path and permission are
        /// forwarded as given.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersIDsWithAccessByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return res.EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Takes only a path, with no permission argument, and returns whatever Account array the
        /// effective-users operation sends back.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                // With no permission parameter the Begin call has just the context and path before
                // the null callback and state.
                var asyncResult = res.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
                return res.EndGetAllEffectiveUsersByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// ID-only counterpart of GetAllEffectiveUsersByPath, returning a string array for the same
        /// two inputs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersIDsByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
                return res.EndGetAllEffectiveUsersIDsByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Returns Group objects rather than accounts for a path and FolderPermission, using the
        /// same blocking Begin/End flow as the user queries.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsWithAccessByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
                return res.EndGetAllGroupsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Same inputs as GetAllGroupsWithAccessByPath, returning group IDs as strings.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsIDsWithAccessByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
                return res.EndGetAllGroupsIDsWithAccessByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Path-only group query with no permission argument; the Group array is returned exactly
        /// as received.
        /// </summary>
        public virtual Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllGroupsByPath(userContext, path, null, null);
                return res.EndGetAllGroupsByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// ID form of GetAllGroupsByPath, taking only context and path.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsIDsByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
                return res.EndGetAllGroupsIDsByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


        /// <summary>
        /// Path-only user query returning Account objects; unlike GetAllUsers it takes a path
        /// rather than a folder ID, and it calls a separate service operation.
        /// </summary>
        public virtual Account[] GetAllUsersByPath(AbstractUserContext userContext, string path)
        {
            var channelId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersByPath");
            var binding = Binding ?? ServiceClientFactory.Binding;
            var baseUrl = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            IHL7InterfaceService res = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(baseUrl));
            var startTime = DateUtilities.Now();
            try
            {
                log.LogDebug("[CLIENT] [GetAllUsersByPath] calling");
                ClientsProfiler.CallingApi(channelId);
                var asyncResult = res.BeginGetAllUsersByPath(userContext, path, null, null);
                // As in every method here, a fault raised by the End call goes to the catch below,
                // is logged with this operation's name, and is rethrown to the caller.
                return res.EndGetAllUsersByPath(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(e, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                var timeSpan = (DateUtilities.Now() - startTime);
                log.LogDebug("[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round(timeSpan.TotalSeconds, 2) + "s");
                ClientsProfiler.Done(channelId);
            }
        }


    }
}
