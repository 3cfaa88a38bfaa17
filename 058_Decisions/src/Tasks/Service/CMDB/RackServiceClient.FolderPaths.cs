/*
 * Exposes the rack service's folder, folder-permission and global action-header operations as
 * blocking calls. Each method resolves a binding and an endpoint from the instance's Binding and
 * Url, falling back to ServiceClientFactory defaults when either is null. It then builds a new
 * RackServiceWCFClient and calls the Begin operation, followed at once by its End counterpart. A
 * profiler entry and debug logs bracket every call, and exceptions are logged and rethrown. A
 * finally block records elapsed seconds, closes the profiler entry and passes the channel to
 * CloseClient. None of the methods calls another or keeps a result between calls.
 */
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class RackServiceClient {

        /// <summary>
        /// Returns the service's action-header array for the given action types unchanged, with no
        /// filtering or caching on the client side. The same sequence of steps below recurs in
        /// every method that follows.
        /// </summary>
        public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            // The interface name and the operation name identify this call to ClientsProfiler, and
            // the same reference must reach Done in the finally block. A copied method therefore
            // needs this name and its log tags changed together.
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGlobalActionHeaders");
            // An instance-level Binding takes priority. The factory-wide binding applies only when
            // Binding is null.
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            // The fallback address is plain string concatenation: the factory's BaseUrl followed
            // directly by the service name, with no separator added. BaseUrl must already end
            // where a path segment can begin. A non-null Url is used as it stands, without the
            // service name appended.
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            // A new client is built on every call and never reused across methods. This line and
            // the ones above sit outside the try, so an exception while building the endpoint or
            // client propagates without the error log, the timing line, the profiler's Done or
            // CloseClient.
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken after the client exists. The elapsed time logged in finally
            // covers the logging, Begin and End steps, but not binding resolution or client
            // construction.
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                // Marks the start of the remote call for the profiler. It pairs with Done in
                // finally, which runs whether the call returns or throws.
                ClientsProfiler.CallingApi(callReference);
                // Both the callback and the state arguments are null, so no completion callback is
                // used. The result is collected right away by the End call below.
                var response = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                // Under the Begin/End asynchronous pattern, the End call waits until the operation
                // completes and surfaces any fault raised during it. This method therefore blocks
                // and behaves synchronously for its caller.
                return client.EndGetGlobalActionHeaders(response);
            } catch (Exception ex) {
                // The exception is logged with the operation tag before it is rethrown. A bare
                // throw keeps the original stack trace, so the caller sees the same exception
                // object.
                log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            } finally {
                // Elapsed time is rounded to two decimals. Math.Round's default midpoint-to-even
                // rule turns 1.2345 seconds into 1.23 and 0.125 into 0.12. Because this line is in
                // finally, it is written on success and on failure, after the error line when one
                // occurs.
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                // The channel goes to CloseClient last, after logging and profiling, so every path
                // that reached the try hands the client over exactly once.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends a parent folder id and a sub-folder id to the service's AddSubFolder operation.
        /// With no return value, success shows only as the absence of an exception.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "AddSubFolder");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                // The End call is still needed when there is no result. It waits for completion
                // and rethrows any service fault, which would not be observed if End were skipped.
                client.EndAddSubFolder(response);
                // The explicit return still passes through finally, so the timing log, Done and
                // CloseClient run exactly as they do on the value-returning paths.
                return;
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Passes the parent id and the name through and returns the Folder the service produces.
        /// The service decides what comes back when nothing matches; this client neither checks nor
        /// replaces a null.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderByParentIDAndName");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return client.EndGetFolderByParentIDAndName(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks the service for a bool about the same parent-id-and-name pair used by
        /// GetFolderByParentIDAndName and returns it unchanged. A false answer and a failed call
        /// stay distinct, because a failure throws rather than returning false.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "ExistsFolderByParentIDAndName");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return client.EndExistsFolderByParentIDAndName(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes only a name, with no parent id, and returns the service's Folder unchanged. Its
        /// timing and error logs use their own tag, so they can be told apart from the
        /// parent-scoped lookup.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetRootFolderByName");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetRootFolderByName(userContext, folderName, null, null);
                return client.EndGetRootFolderByName(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends the path string as given, with no trimming, splitting or separator handling on the
        /// client. Its format is interpreted entirely by the service.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderByPath");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetFolderByPath(userContext, folderPath, null, null);
                return client.EndGetFolderByPath(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes the same path argument as GetFolderByPath but returns a FolderForTree. The two are
        /// separate remote operations with separate profiler entries, not a conversion done here.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderForTreeByPath");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                return client.EndGetFolderForTreeByPath(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Looks up a FolderForTree by folder id rather than by path. Each tree lookup builds its
        /// own channel, so calling both in sequence opens two clients.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderForTreeById");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return client.EndGetFolderForTreeById(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// A path lookup with no access check of its own on the client side. It returns the Folder
        /// exactly as the service's End call yields it.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderByPathIfHaveAccess");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                return client.EndGetFolderByPathIfHaveAccess(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the service's bool for a path and the given user context. As with the other bool
        /// methods, a transport or service error comes back as an exception after logging, never as
        /// false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "VerifyFolderPathExistsAndHaveAccess");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                return client.EndVerifyFolderPathExistsAndHaveAccess(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Passes one FolderPermission value with a folder id and returns the service's answer. The
        /// enum is sent unmodified, and nothing on this side interprets or combines permission
        /// values.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "VerifyIHavePermissionToFolder");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return client.EndVerifyIHavePermissionToFolder(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns a SubFolderData array for a path, untouched. Callers must handle whatever
        /// length, or null, the service produces.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFoldersByPath");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginGetFoldersByPath(userContext, path, null, null);
                return client.EndGetFoldersByPath(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Forwards a caller-supplied folder id, a name and a behaviour type string to the service.
        /// It returns the string the End call yields, and no value is validated or generated on the
        /// client side.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "CreateRootFolder");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return client.EndCreateRootFolder(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes the same three values as CreateRootFolder plus a parent folder id, sent last to
        /// match the Begin call's parameter order. Swapping folderId and parentFolderId would still
        /// compile, since both are strings.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "CreateSubFolder");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                ClientsProfiler.CallingApi(callReference);
                // Arguments are forwarded positionally. Any reordering of this method's parameters
                // must keep this call in the same order as BeginCreateSubFolder expects.
                var response = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return client.EndCreateSubFolder(response);
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends a folder id, an account id and a FolderPermission to the service. As with the
        /// other void operations, finishing without an exception is the only success signal.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "AddAccountPermission");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                client.EndAddAccountPermission(response);
                return;
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Mirrors AddAccountPermission with a group id in place of the account id. The two are
        /// distinct remote operations, so this client does not detect a group id passed here or an
        /// account id passed there.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "AddGroupPermission");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                // The End call is required here just as in AddAccountPermission. Without it, a
                // fault from the service would not reach the catch block or the caller.
                client.EndAddGroupPermission(response);
                return;
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends only the folder and account ids, with no FolderPermission argument, so no single
        /// permission value can be named from this client.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            string callReference = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "RevokeAccountPermission");
            var binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            var url = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            IRackService client = new RackServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                ClientsProfiler.CallingApi(callReference);
                var response = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                // Completes the remote call and rethrows any fault before the explicit return; the
                // finally block then closes the channel as in every other method.
                client.EndRevokeAccountPermission(response);
                return;
            } catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callReference);
                CloseClient(client);
            }
        }
    }
}
