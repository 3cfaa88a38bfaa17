/*
 * Wraps folder, entity and action queries of the remote IScannerService contract in blocking,
 * virtual methods on the partial ScannerServiceClient. Each method builds its own
 * ScannerServiceWCFClient from this instance's Binding and Url, or from the ServiceClientFactory
 * defaults when either is null, so no channel is shared between calls. It then starts the
 * operation with the Begin method and at once waits on the matching End method. The call is
 * logged, timed and bracketed by ClientsProfiler calls. Errors are logged and rethrown, and once
 * the try block is entered the finally block logs the elapsed seconds, closes the profiler entry
 * and passes the client to CloseClient.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.CompilerServices;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class ScannerServiceClient
    {

        /// <summary>
        /// Forwards folderID and includeHidden to the service unchanged. Nothing is checked on the
        /// client side, so a null or empty folderID reaches the server as is, and any failure it
        /// causes surfaces as an exception from the End call.
        /// </summary>
        public virtual FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            // The profiler handle is created first so the same value can be given to CallingApi
            // and later to Done in the finally block. The two strings name the contract and the
            // operation, so a copied method keeps correct profiler entries only if the second
            // string is changed with it.
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderSummaryByVisibility");
            // A Binding set on this instance wins, and the factory-wide binding is used only when
            // it is null. The choice is made per call, so changing Binding affects the next call
            // without rebuilding anything.
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // Url, when set, is taken as the complete endpoint address. Otherwise BaseUrl is
            // joined to the service name with no separator inserted, so a base ending in a slash
            // gives base/ScannerService, while a base without the slash runs the two together.
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            // A new WCF client is built for every call and handed to CloseClient in finally, so no
            // channel state carries over between calls. This line and the ones above it run
            // outside the try, so an invalid address or a failed construction propagates without
            // the error log entry, the profiler Done call or CloseClient.
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            // Start time for the duration logged in finally. Because it is read just before the
            // try, the measurement covers the logging, the remote call and the wait for its
            // result.
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(callStackString);
                // Begin gets no callback and no state object because the result is collected
                // synchronously on the next line rather than through a completion callback.
                IAsyncResult asyncResult = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                // End blocks the calling thread until the remote operation finishes, then returns
                // its result or throws the error the call produced, which the catch below logs.
                // The finally block runs after the return value is computed, so the caller gets
                // the value only after logging, profiling and client closing are done.
                return client.EndGetFolderSummaryByVisibility(asyncResult);
            }
            catch (Exception ex)
            {
                // The log entry carries the exception object and the operation name. Nothing is
                // swallowed or wrapped here.
                this.log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the service or communication error itself. The log entry is the only
                // side effect added.
                throw;
            }
            finally
            {
                // Elapsed time is the difference of two DateUtilities.Now() readings, in seconds,
                // rounded to two places. For example, 1.23456 s is logged as 1.23s, and a 4.5 ms
                // call shows as 0s. This line runs on both success and failure.
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                // Done closes the profiler entry opened by CreateApiCall and CallingApi. It runs
                // even when the call threw, so entries stay paired for every call that reached the
                // try.
                ClientsProfiler.Done(callStackString);
                // The client built above is handed to CloseClient once, whether the call succeeded
                // or failed.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Follows the same call sequence as the method above, with the same folderID and
        /// includeHidden arguments, but invokes a different operation that returns
        /// FolderStateSummary records. Only the profiler operation name, the log text and the
        /// Begin/End pair differ.
        /// </summary>
        public virtual FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderStateSummaryByVisibility");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(callStackString);
                // As elsewhere, End is reached immediately, so the thread waits for the full round
                // trip before anything is returned.
                IAsyncResult asyncResult = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return client.EndGetFolderStateSummaryByVisibility(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Takes only the user context. With no id argument, which folders come back is decided by
        /// the service from the context it is given.
        /// </summary>
        public virtual Folder[] GetAllMyFolders(AbstractUserContext userContext)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllMyFolders");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                ClientsProfiler.CallingApi(callStackString);
                // This Begin overload takes just the context before the null callback and null
                // state arguments, matching the single-parameter signature.
                IAsyncResult asyncResult = client.BeginGetAllMyFolders(userContext, null, null);
                return client.EndGetAllMyFolders(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// accountId is passed through as given. An empty or unknown id is not rejected here, and
        /// whatever array the service returns goes back to the caller.
        /// </summary>
        public virtual Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, string accountId)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllFoldersByAccountId");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
                return client.EndGetAllFoldersByAccountId(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Gets the root folder(s)
        /// </summary>
        public virtual Folder[] GetRootFolders(AbstractUserContext userContext)
        {
            // A context-only call like GetAllMyFolders. The profiler, binding and address steps
            // are copied rather than shared, so a change to that pattern has to be repeated in
            // each method.
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetRootFolders");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetRootFolders(userContext, null, null);
                // The Folder array from End is returned directly, without filtering on the client.
                return client.EndGetRootFolders(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns Folder records from its own operation. Binding and Url are resolved again on
        /// each call, so two concurrent calls each get their own client.
        /// </summary>
        public virtual Folder[] GetMyRootFolders(AbstractUserContext userContext)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyRootFolders");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetMyRootFolders(userContext, null, null);
                return client.EndGetMyRootFolders(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Same shape as GetMyRootFolders, but the contract returns FolderForTree records. A caller
        /// that needs both forms makes two separate remote calls, each with its own client and
        /// profiler entry.
        /// </summary>
        public virtual FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyRootFoldersForTree");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetMyRootFoldersForTree(userContext, null, null);
                return client.EndGetMyRootFoldersForTree(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Gets the direct subfolders by parent folder id
        /// </summary>
        public virtual Folder[] GetSubFolders(AbstractUserContext userContext, string id)
        {
            // The parent id is sent unchanged. A null id is neither replaced nor validated before
            // the Begin call.
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetSubFolders");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetSubFolders(userContext, id, null, null);
                return client.EndGetSubFolders(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// searchFor, rootfolderId and matchType are forwarded in that order. The Begin call's
        /// argument order must keep matching the contract, because the two string parameters would
        /// still compile if swapped.
        /// </summary>
        public virtual Folder[] SearchSubFolders(AbstractUserContext userContext, string searchFor, string rootfolderId, QueryMatchType matchType)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SearchSubFolders");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
                return client.EndSearchSubFolders(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Also takes two strings followed by a QueryMatchType, so the same ordering rule applies:
        /// searchFor comes first, then folderBehaviorType.
        /// </summary>
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, QueryMatchType matchType)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SearchForSameFolderBehaviorType");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
                return client.EndSearchForSameFolderBehaviorType(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Gets the direct subfolders by parent folder id
        /// </summary>
        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id)
        {
            // Tree-form counterpart of GetSubFolders. The id goes to a separate operation that
            // returns FolderForTree records.
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetSubFoldersForTree");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetSubFoldersForTree(userContext, id, null, null);
                // The result of End is returned as received, and its elements are not altered
                // here.
                return client.EndGetSubFoldersForTree(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns ParentFolderData records for the given id. Like the other lookups, it makes one
        /// blocking round trip and opens and closes its own client.
        /// </summary>
        public virtual ParentFolderData[] GetParentFolders(AbstractUserContext userContext, string id)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetParentFolders");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetParentFolders(userContext, id, null, null);
                return client.EndGetParentFolders(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// The id is the only argument sent besides the context, and the EntityHeaderData array
        /// from the service is returned as is.
        /// </summary>
        public virtual EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, string id)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllEntities");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetAllEntities(userContext, id, null, null);
                return client.EndGetAllEntities(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Unlike the other methods here, this one returns a single string rather than an array.
        /// typeName and entityID travel in that order, and a null result from the service is passed
        /// back unchanged.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetDescriptionForAnyEntity");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                // A failure from the service for an unknown type or id arrives as an exception
                // from End and goes through the same log-and-rethrow path.
                return client.EndGetDescriptionForAnyEntity(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// The actionTypes array and both strings are forwarded without checks, so an empty or null
        /// actionTypes array reaches the service as given.
        /// </summary>
        public virtual BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetActionsForAnyEntity");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return client.EndGetActionsForAnyEntity(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends one request for several entities. actionTypes and the EntityTypeAndId array go
        /// together, so a list of entities costs one round trip and one client rather than one per
        /// entity.
        /// </summary>
        public virtual GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, EntityActionType[] actionTypes, EntityTypeAndId[] entities)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetGroupActionsForEntities");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
                return client.EndGetGroupActionsForEntities(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Takes action types but no entity. The profiler entry, the timing log and the CloseClient
        /// call in finally follow the same pattern as every other method in this file.
        /// </summary>
        public virtual BaseActionType[] GetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            var callStackString = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetGlobalActions");
            var currentBinding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var currentUrl = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url;
            IScannerService client = new ScannerServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            var callStart = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                ClientsProfiler.CallingApi(callStackString);
                IAsyncResult asyncResult = client.BeginGetGlobalActions(userContext, actionTypes, null, null);
                // The BaseActionType array comes straight back from End. Exceptions raised here
                // are logged and rethrown by the catch below.
                return client.EndGetGlobalActions(asyncResult);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callStackString);
                CloseClient(client);
            }
        }
    }
}
