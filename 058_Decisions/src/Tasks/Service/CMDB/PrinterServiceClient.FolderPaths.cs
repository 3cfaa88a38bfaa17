/*
 * Passes folder lookups, folder creation and folder permission changes on to the operations of the
 * IPrinterService contract over WCF, with one blocking request per method. Every method builds a
 * new PrinterServiceWCFClient for its call. The binding and address come from the instance Binding
 * and Url when they are set, or else from the ServiceClientFactory binding and its base URL with
 * "PrinterService" appended. The call runs as a Begin/End pair issued back to back, so the calling
 * thread waits on End. Around it, each method registers the call with ClientsProfiler, logs the
 * start and the elapsed seconds, logs and rethrows any failure, and hands the client to
 * CloseClient in its finally block.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class PrinterServiceClient
    {
        /// <summary>
        /// Fetches the global action headers for the given action types and returns the array
        /// exactly as the End call yields it. Nothing is filtered or cached on the client side, so
        /// the contents depend only on the service's reply. Every other method in this class
        /// repeats the same setup, call and teardown steps with its own operation name and
        /// arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The handle is built from the contract name and the operation name. The same handle
            // goes to CallingApi and later to Done, so the profiler sees a matched start and end
            // for this one operation.
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGlobalActionHeaders");
            // A Binding set on this instance takes precedence over the shared factory binding.
            // Leaving it null means every call made through this instance uses the factory
            // default.
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            // The base URL and "PrinterService" are joined as they are, with no separator added.
            // Whatever BaseUrl ends with therefore decides the final endpoint path, and a Url set
            // on the instance replaces the whole result.
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            // The channel is a local created on every call and never stored on the instance. Two
            // calls running at once on one PrinterServiceClient therefore each have their own
            // channel, with nothing shared between them.
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken before the try block so that the finally block can always
            // compute an elapsed time, including when the call throws.
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                // This sits inside the try block. Even if the call here throws, the finally block
                // still calls Done with the same handle and closes the client.
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // No completion callback or state object is passed. The returned IAsyncResult is
                // used only as the token for End on the next line, which turns the asynchronous
                // pair into a blocking call.
                var callback = sw.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                // End waits for the operation to finish and either returns the deserialized result
                // or throws whatever error the operation produced. That error then reaches the
                // catch block below.
                return sw.EndGetGlobalActionHeaders(callback);
            }
            catch (Exception ex)
            {
                // The exception is logged together with the operation name. The bare throw
                // rethrows the same exception object with its original stack trace, so callers see
                // the failure itself and not a wrapper.
                log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally
            {
                // The duration is rounded to two decimal places before logging. For example, a
                // call taking 1.234 seconds is logged as "1.23s", and one taking 0.004 seconds is
                // logged as "0s".
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + elapsed + "s");
                // Done runs on success and on failure alike, closing the profiler entry that
                // CallingApi opened for this handle.
                global::TorveNor.ClientsProfiler.Done(api);
                // The client is closed last, after the timing log and the profiler update. This
                // happens on both the return path and the rethrow path, so no channel created by
                // this method is left unclosed by any path through it.
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Attaches subFolderId under parentFolderId. The method returns nothing, so the caller
        /// learns of success only because no exception is thrown.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "AddSubFolder");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The parent folder id comes before the sub folder id here. Both are strings, so
                // swapping them would still compile and would send the ids the wrong way round.
                var callback = sw.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                // End is called even though there is no return value. It is what waits for the
                // operation to finish and surfaces any error raised by it.
                sw.EndAddSubFolder(callback);
                // The explicit return still runs the finally block, so the timing log, the Done
                // call and CloseClient happen before control goes back to the caller.
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Looks up one folder by its parent id and its name. What comes back when no such folder
        /// exists is whatever the End call yields; this method adds no null check or default.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderByParentIDAndName");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The argument order is parent id first, then name, the same order as
                // ExistsFolderByParentIDAndName uses.
                var callback = sw.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return sw.EndGetFolderByParentIDAndName(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// The yes/no counterpart of GetFolderByParentIDAndName with the same two keys. The bool is
        /// returned exactly as the service answers it.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "ExistsFolderByParentIDAndName");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                var callback = sw.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return sw.EndExistsFolderByParentIDAndName(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Unlike the parent-and-name lookups, only a folder name is sent, with no parent id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetRootFolderByName");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                var callback = sw.BeginGetRootFolderByName(userContext, folderName, null, null);
                return sw.EndGetRootFolderByName(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// The path string is passed through unchanged. Any handling of separators, case or empty
        /// input is left to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderByPath");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The caller's user context travels with every request. Any result therefore
                // reflects what the service decides for that context, not anything computed here.
                var callback = sw.BeginGetFolderByPath(userContext, folderPath, null, null);
                return sw.EndGetFolderByPath(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Takes the same path input as GetFolderByPath but returns a FolderForTree instead of a
        /// Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderForTreeByPath");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // A failure here is logged under the GetFolderForTreeByPath name. This keeps it
                // apart from the by-path Folder lookup in the logs even though the input is the
                // same.
                var callback = sw.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                return sw.EndGetFolderForTreeByPath(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// The by-id form of GetFolderForTreeByPath, which returns a FolderForTree for the given
        /// folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderForTreeById");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                var callback = sw.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return sw.EndGetFolderForTreeById(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Any access check behind this lookup happens in the service operation with the given user
        /// context. The client side applies no filtering of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderByPathIfHaveAccess");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The result is returned as the End call gives it, so callers must handle whatever
                // the service yields when access is denied or the path does not exist.
                var callback = sw.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                return sw.EndGetFolderByPathIfHaveAccess(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// A single bool answers both whether the path exists and whether the context has access. A
        /// false result does not tell the caller which of the two failed.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "VerifyFolderPathExistsAndHaveAccess");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                var callback = sw.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                return sw.EndVerifyFolderPathExistsAndHaveAccess(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Checks one FolderPermission value for the given folder id under the caller's context.
        /// The enum value is forwarded unchanged.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "VerifyIHavePermissionToFolder");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // Unlike VerifyFolderPathExistsAndHaveAccess, this check takes a folder id, not a
                // path, and names the permission to test.
                var callback = sw.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return sw.EndVerifyIHavePermissionToFolder(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Returns an array of SubFolderData for the given path. An empty or null result is passed
        /// straight through to the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFoldersByPath");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The parameter here is named path, not folderPath, but it is forwarded the same
                // way as in the other path-based methods.
                var callback = sw.BeginGetFoldersByPath(userContext, path, null, null);
                return sw.EndGetFoldersByPath(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Creates a folder with no parent. The caller supplies the folder id, name and behavior
        /// type as strings, and the string that End returns goes back to the caller unchanged.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "CreateRootFolder");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // folderBehaviorType is sent as plain text, so it is not checked on the client
                // side before the call.
                var callback = sw.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                return sw.EndCreateRootFolder(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Creates a folder under parentFolderId and returns the string from End. The parent id is
        /// the last argument here but the first in AddSubFolder. Every id is a string, so mixing up
        /// the positions would not be caught at compile time.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "CreateSubFolder");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The four string arguments are forwarded in declaration order: folder id, name,
                // behavior type, then parent id.
                var callback = sw.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return sw.EndCreateSubFolder(callback);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Grants the given FolderPermission on a folder to one account. The method returns
        /// nothing, so an exception from End is the only sign of failure.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "AddAccountPermission");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                // The account id comes after the folder id, the same order AddGroupPermission uses
                // for its group id.
                var callback = sw.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                sw.EndAddAccountPermission(callback);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// The group counterpart of AddAccountPermission. It takes the same folder id and
        /// permission type, with a group id in place of the account id.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "AddGroupPermission");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                var callback = sw.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                // End must still be called for this void operation, because that is how a failure
                // of the grant reaches the catch block and the caller.
                sw.EndAddGroupPermission(callback);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                CloseClient(sw);
            }
        }
        /// <summary>
        /// Removes an account's permission on a folder. No permission type is passed, so the
        /// request names only the folder and the account.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            var api = global::TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "RevokeAccountPermission");
            var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
            var url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + @"PrinterService";
            IPrinterService sw = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var dtStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                global::TorveNor.ClientsProfiler.CallingApi(api);

                var callback = sw.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                // As with the other void operations, the result of End is not used. Its job is to
                // block until completion and to throw if the revoke failed.
                sw.EndRevokeAccountPermission(callback);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                var elapsed = Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2);
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + elapsed + "s");
                global::TorveNor.ClientsProfiler.Done(api);
                // This is the last step on both paths, so each call made through this method ends
                // by handing its own channel to CloseClient.
                CloseClient(sw);
            }
        }
    }
}
