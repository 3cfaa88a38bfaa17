/*
 * Wraps each operation of a remote scanner service in a blocking call that opens a fresh WCF
 * channel, runs the operation and tears the channel down. Every method follows one sequence:
 * register the operation with ClientsProfiler, take the instance's Binding and Url or fall back to
 * ServiceClientFactory's shared binding and base address, build a ScannerServiceWCFClient, then
 * call the Begin/End pair back to back so the caller waits for the reply. Failures are logged and
 * rethrown unchanged. A finally block logs the elapsed seconds, closes the profiler entry and
 * closes the client whether the call succeeded or not. Calls share no channel, and each one reads
 * Binding and Url afresh, so changing them affects the next call.
 */
using System;
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.Tasks.Service.CMDB {
    public partial class ScannerServiceClient
    {
        /// <summary>
        /// Fetches the global action headers for the given action types and returns the array
        /// exactly as EndGetGlobalActionHeaders yields it, with no filtering or copying. The method
        /// is virtual, so a subclass can override it to replace the remote call.
        /// </summary>
        public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            // The profiler key is built from string literals naming the contract and the
            // operation, so renaming the method does not update it. The same key must reach both
            // CallingApi and Done.
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetGlobalActionHeaders");
            // A Binding set on this instance wins. The factory-wide binding applies only when that
            // Binding is null.
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            // The service name is appended to BaseUrl with no separator, so BaseUrl must already
            // end in one. A non-null Url is used verbatim and gets no suffix.
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            // A new channel is built for every call and closed in the finally block, so nothing
            // stays open between calls. Because it is created outside the try block, an error
            // while constructing it does not reach the catch below.
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            // The time is taken before the try so that the logged duration covers the debug log,
            // the profiler bookkeeping, the request and the wait for the reply.
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
               ClientsProfiler.CallingApi(profilerKey);
               // No callback or state object is passed. The asynchronous Begin only starts the
               // request, and the next line waits for it.
               IAsyncResult __result = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
               // End blocks until the reply arrives, which makes the method synchronous. The
               // finally block runs after this value is computed and before the caller receives
               // it.
               return client.EndGetGlobalActionHeaders(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetGlobalActionHeaders] error calling");
               // A bare throw rethrows the same exception with its original stack trace, so
               // callers see the channel or service error itself rather than a wrapper.
               throw;
            }
            finally
            {
               // The elapsed time is rounded to two decimals, so a call taking 1.237 seconds logs
               // 1.24s. This line runs on success and on failure alike.
               log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               // Done pairs with CallingApi even when the call throws, so the profiler entry for
               // this key is closed on every path out of the try.
               ClientsProfiler.Done(profilerKey);
               // This also runs after an exception, so a failed call still releases its channel.
               CloseClient(client);
            }
        }

        /// <summary>
        /// Sends the parent id first and the sub-folder id second. CreateSubFolder puts the parent
        /// id last instead. Nothing is returned, so an exception is the only sign of failure.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "AddSubFolder");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
               // End must still be called for a void operation, because it waits for completion
               // and raises any fault from the service as an exception.
               client.EndAddSubFolder(__result);
               return;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Returns whatever Folder the service sends for this parent id and name. No null check is
        /// made here, so a missing folder reaches the caller in whatever form the service reports
        /// it.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderByParentIDAndName");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
               return client.EndGetFolderByParentIDAndName(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Takes the same parent id and name as GetFolderByParentIDAndName but yields only the
        /// service's boolean. A transport or service failure throws rather than returning false.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "ExistsFolderByParentIDAndName");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
               return client.EndExistsFolderByParentIDAndName(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Looks the folder up by name alone, with no parent id, and passes the service's Folder
        /// back untouched.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetRootFolderByName");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetRootFolderByName(userContext, folderName, null, null);
               return client.EndGetRootFolderByName(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Sends the path string unchanged; this method does no splitting, trimming or normalising
        /// of it.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderByPath");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetFolderByPath(userContext, folderPath, null, null);
               return client.EndGetFolderByPath(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Takes the same input as GetFolderByPath, but the reply is a FolderForTree rather than a
        /// Folder. Each lookup opens its own channel, so calling both for one path costs two round
        /// trips.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderForTreeByPath");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
               return client.EndGetFolderForTreeByPath(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderForTreeByPath] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Identifies the folder by id rather than by path and returns the FolderForTree from
        /// EndGetFolderForTreeById as received.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderForTreeById");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
               return client.EndGetFolderForTreeById(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderForTreeById] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Makes no access check of its own. The path and the userContext are sent with the
        /// request, and the Folder that comes back is returned unchanged.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderByPathIfHaveAccess");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
               return client.EndGetFolderByPathIfHaveAccess(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Yields the service's boolean for the path. A communication or service error throws
        /// instead of producing false, so a caller that wants to treat failure as a no must catch
        /// the exception.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "VerifyFolderPathExistsAndHaveAccess");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
               return client.EndVerifyFolderPathExistsAndHaveAccess(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Names the folder by id, unlike the path-based checks above. The FolderPermission value
        /// is forwarded unchanged as the third argument of the Begin call.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "VerifyIHavePermissionToFolder");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
               ClientsProfiler.CallingApi(profilerKey);
               // The argument order here must match the Begin signature exactly. Folder id and
               // permission are different types, so a swap between them would not compile.
               IAsyncResult __result = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
               return client.EndVerifyIHavePermissionToFolder(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the SubFolderData array as the service sent it. Nothing here replaces a null or
        /// empty reply, so callers must handle both.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFoldersByPath");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginGetFoldersByPath(userContext, path, null, null);
               return client.EndGetFoldersByPath(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Sends the caller-supplied folderId, name and folderBehaviorType in that order and
        /// returns the string that EndCreateRootFolder yields. The folder id comes from the caller
        /// and is not generated here.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "CreateRootFolder");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
               return client.EndCreateRootFolder(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Uses the same argument order as CreateRootFolder, with parentFolderId appended last. All
        /// four ids and names are strings, so a swapped argument would still compile; keep this
        /// order aligned with the Begin call.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "CreateSubFolder");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
               return client.EndCreateSubFolder(__result);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Sends the folder id, account id and permission in that order. Nothing is returned, so an
        /// exception from EndAddAccountPermission is the only sign of failure.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "AddAccountPermission");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
               client.EndAddAccountPermission(__result);
               return;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Has the same shape as AddAccountPermission, with a group id in place of the account id.
        /// Both ids are plain strings, so passing one for the other would not be caught at compile
        /// time.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "AddGroupPermission");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
               client.EndAddGroupPermission(__result);
               return;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

        /// <summary>
        /// Takes no permission type, only the folder and account ids, and forwards them to the
        /// service. Like the other void calls, it reports failure only by throwing.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId)
        {
            string profilerKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "RevokeAccountPermission");
            Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "ScannerService";
            IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime callTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
               ClientsProfiler.CallingApi(profilerKey);
               IAsyncResult __result = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
               // Waiting on End before returning means the revoke has either completed or thrown
               // before the caller moves on.
               client.EndRevokeAccountPermission(__result);
               return;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [RevokeAccountPermission] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - callTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profilerKey);
               CloseClient(client);
            }
        }

    }
}
