// This file was created automatically, do not modify the contents of this file.


using TorveNor.ServiceLayer;

using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class PrinterServiceClient
    {
        /// <summary>
        /// Forwards each call to the IPrinterService operation of the same name and returns its
        /// result, adding profiling, debug logging and timing around it. Every method has the same
        /// shape. It takes the binding and URL from the instance or from ServiceClientFactory,
        /// builds a fresh PrinterServiceWCFClient, marks the profiler call, and runs the matching
        /// Begin/End pair synchronously. Its finally block then logs the elapsed seconds, ends the
        /// profiler entry and hands the client to CloseClient. No client outlives a call: the only
        /// shared state read here is the class's Binding, Url and log members. Errors are logged
        /// and rethrown unchanged.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId)
        {
            // The key is built from the interface name and this operation's name, and the same key
            // must reach CallingApi and Done. Each method repeats its own name in four places:
            // this key and the three log tags. A copied method needs every one of them renamed, or
            // its timings and errors show up under the wrong operation.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsers");

            // The instance Binding wins whenever it is non-null; otherwise the factory's shared
            // binding is used. Both are read on every call, so changing Binding takes effect from
            // the next call, with no client to rebuild.
            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            // The + binds tighter than ??, so the suffix is added only on the fallback path. If
            // Url is set it is used exactly as given, with nothing appended. If Url is null and
            // BaseUrl is "B/", the address is "B/PrinterService", so BaseUrl must already end with
            // its separator.
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            // A new client is created per call and never stored, so concurrent calls on this
            // object don't share a channel. It is built before the try, so a failure while
            // building the address or client propagates without the error log or the finally
            // block.
            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            // Taken after the client is built, so the logged duration covers the debug log, the
            // profiler call and the remote round trip, but not client construction.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // The null callback and null state mean nothing runs on completion. End is called
                // at once on the returned result, so it blocks until the reply arrives and either
                // returns the Account array or rethrows the failure. Together the pair behaves as
                // a plain synchronous call.
                return servicerClient.EndGetAllUsers(servicerClient.BeginGetAllUsers(userContext, folderId, null, null));
            }
            catch (System.Exception e)
            {
                // The exception object is passed to the logger alongside the tag, so the log gets
                // the details of failures from the remote call and from anything else inside the
                // try.
                log.LogError(null, e, "[CLIENT] [GetAllUsers] error calling");
                // A bare throw keeps the original exception and its stack trace, so callers can
                // catch the same types they would get from End directly.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so every attempt leaves an END line. The
                // elapsed time is rounded to two places: a call taking 0.4567 seconds logs
                // "0.46s".
                log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CallingApi with the same key, whether the
                // call returned or threw.
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                // Comes last, after the timing log and profiler entry, so the client is handed
                // back even when the request failed. By this point the return value has already
                // been evaluated.
                CloseClient(servicerClient);
            }
        }

        public virtual global::System.String[] GetAllUsersIDs(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String folderId)
        {
            // The operation name differs from GetAllUsers only by its suffix. Keeping the names
            // exact keeps the two calls apart in profiler results.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersIDs");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            // Same rule as elsewhere: a non-null Url is used verbatim, so it must already name
            // this service's endpoint.
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Takes the same arguments as GetAllUsers but returns a String array rather than
                // Account objects. userContext and folderId are forwarded unchecked, so a null
                // value is sent to the service as is.
                return servicerClient.EndGetAllUsersIDs(servicerClient.BeginGetAllUsersIDs(userContext, folderId, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::System.String accountId)
        {
            // This and the next five methods take a path instead of a folderId. Only the operation
            // name in this key changes between them.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAccountPermissionByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            // Started just before the try, so this timestamp exists whenever finally reads it.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // The arguments follow the Begin method's order: userContext, path, then
                // accountId, with the two nulls for callback and state after them. Swapping path
                // and accountId would still compile, since both are strings, but it would send the
                // wrong values.
                return servicerClient.EndGetAccountPermissionByPath(servicerClient.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null));
            }
            catch (System.Exception e)
            {
                // The tag names this operation, so a failure can be traced back to it in the log
                // without the stack trace.
                log.LogError(null, e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                // The client goes back through CloseClient even when EndGetAccountPermissionByPath
                // threw, because this sits in finally.
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::System.String accountId)
        {
            // Shares its parameter list with GetAccountPermissionByPath. Only this name, the log
            // tags and the Begin/End pair pick the other remote operation.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAccountEffectivePermissionByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Same argument order as the non-effective variant. The single FolderPermission
                // comes straight from the End call with no change on this side.
                return servicerClient.EndGetAccountEffectivePermissionByPath(servicerClient.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is measured with DateUtilities.Now at both ends, so the same
                // clock source gives the start and end values.
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::System.String groupId)
        {
            // Takes groupId where the account methods take accountId. The profiler key and log
            // tags name the group operation.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGroupPermissionByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // groupId goes in the third position of the Begin call, where the account variants
                // put accountId.
                return servicerClient.EndGetGroupPermissionByPath(servicerClient.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                // As in every method here, CloseClient receives the same instance created at the
                // top, so each client is handed back exactly once.
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::System.String groupId)
        {
            // The group counterpart of GetAccountEffectivePermissionByPath. Both its inputs and
            // its FolderPermission result have the same shape.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGroupEffectivePermissionByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // The value is returned directly, so a null or default result from the service
                // reaches the caller unchanged.
                return servicerClient.EndGetGroupEffectivePermissionByPath(servicerClient.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // This and the following methods take a FolderPermission value to match against,
            // instead of an account or group id.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersWithAccessByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // The permission argument is passed as given, after path. The Account array from
                // End is returned without filtering or sorting here.
                return servicerClient.EndGetAllUsersWithAccessByPath(servicerClient.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Logged even when the call fails, so a slow failure and a slow success look alike
                // in the END line; only the earlier error line tells them apart.
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::System.String[] GetAllUsersIDsWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Pairs with GetAllUsersWithAccessByPath in the same way GetAllUsersIDs pairs with
            // GetAllUsers: the same inputs, with String results.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersIDsWithAccessByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Forwards userContext, path and permission in that order, the same as the
                // Account-returning variant.
                return servicerClient.EndGetAllUsersIDsWithAccessByPath(servicerClient.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Same inputs as GetAllUsersWithAccessByPath. Only the remote operation chosen by name
            // differs.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersWithAccessByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Returns the service's Account array unchanged, with no merging against the
                // non-effective result on this side.
                return servicerClient.EndGetAllEffectiveUsersWithAccessByPath(servicerClient.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::System.String[] GetAllEffectiveUsersIDsWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Forms the String-returning pair with GetAllEffectiveUsersWithAccessByPath. The key
            // must spell out the IDs variant to stay apart from it.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersIDsWithAccessByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // The permission parameter is forwarded without validation. Whatever
                // FolderPermission the caller supplies is sent.
                return servicerClient.EndGetAllEffectiveUsersIDsWithAccessByPath(servicerClient.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path)
        {
            // Unlike the WithAccess methods it takes no permission, only userContext and path.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // The Begin call has two data arguments here, so the callback and state nulls move
                // up to the third and fourth positions.
                return servicerClient.EndGetAllEffectiveUsersByPath(servicerClient.BeginGetAllEffectiveUsersByPath(userContext, path, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::System.String[] GetAllEffectiveUsersIDsByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path)
        {
            // The String-returning counterpart of GetAllEffectiveUsersByPath, with the same two
            // inputs.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersIDsByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // As with every Begin/End pair here, End is given the very result Begin returned,
                // so the two always refer to one request.
                return servicerClient.EndGetAllEffectiveUsersIDsByPath(servicerClient.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The group-returning variant of the WithAccess queries. Its result type is Group
            // rather than Account.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsWithAccessByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Forwards userContext, path and permission, then returns the Group array from End
                // as is.
                return servicerClient.EndGetAllGroupsWithAccessByPath(servicerClient.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                // Runs after the END log and Done, so a failure inside CloseClient would replace
                // any exception from the call with its own.
                CloseClient(servicerClient);
            }
        }

        public virtual global::System.String[] GetAllGroupsIDsWithAccessByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Pairs with GetAllGroupsWithAccessByPath with a String array result. Its tags must
            // name the IDs variant.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsIDsWithAccessByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Takes the same three arguments as the Group-returning call. Only the Begin/End
                // pair differs.
                return servicerClient.EndGetAllGroupsIDsWithAccessByPath(servicerClient.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path)
        {
            // Takes only a path and no permission, and returns Group objects.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // Two data arguments, so the callback and state nulls follow path directly.
                return servicerClient.EndGetAllGroupsByPath(servicerClient.BeginGetAllGroupsByPath(userContext, path, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                CloseClient(servicerClient);
            }
        }

        public virtual global::System.String[] GetAllGroupsIDsByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.String path)
        {
            // The String-returning partner of GetAllGroupsByPath, with the same inputs and the
            // same client setup.
            string apiKeyForProfiler = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsIDsByPath");

            System.ServiceModel.Channels.Binding bindingToUse =
            Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";

            IPrinterService servicerClient = new PrinterServiceWCFClient(bindingToUse,
            new System.ServiceModel.EndpointAddress(urlToUse));

            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiKeyForProfiler);
                // End blocks on the result of Begin, so this method returns only once the remote
                // call has finished or failed.
                return servicerClient.EndGetAllGroupsIDsByPath(servicerClient.BeginGetAllGroupsIDsByPath(userContext, path, null, null));
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Rounded to two decimals like every END line, so calls under 0.005 seconds log as
                // "0s".
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiKeyForProfiler);
                // The last cleanup step here. The client is not reused after this call.
                CloseClient(servicerClient);
            }
        }
    }
}
