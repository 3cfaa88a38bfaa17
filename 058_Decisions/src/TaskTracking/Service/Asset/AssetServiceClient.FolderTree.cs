/*
 * Wraps the asset service's folder, entity and action operations as blocking client methods that
 * each return the service's result directly. Every method runs the same sequence: open a
 * ClientsProfiler entry, pick the binding and endpoint address, build a fresh
 * AssetServiceWCFClient, issue a Begin call and wait on the matching End call, then log the
 * elapsed time, close the profiler entry and close the proxy in a finally block. Failures are
 * logged and rethrown unchanged, so callers see the service or transport exception itself. The
 * only shared state is the Binding, Url and log members, which the methods read but never write.
 * The methods are independent of each other and need no call order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.Json;
using System.Runtime.Serialization.Json;
using Decisions.TaskTracking.Data.Folder;
using Decisions.TaskTracking.Service.Asset;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ResourceManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.SL;
namespace Decisions.TaskTracking.Service.Asset  {
    public partial class AssetServiceClient
    {
        /// <summary>
        /// Returns folder summaries for folderID, passing includeHidden through unchanged. The
        /// client does no filtering, so which folders come back is decided entirely by the service.
        /// Every other method in this file repeats this shape, so a change to the logging, timing
        /// or cleanup here has to be copied into each of them to keep them consistent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)
        {
            // The interface name and method name label the call for ClientsProfiler. The returned
            // id ties this entry to the later CallingApi and Done calls in the same method.
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderSummaryByVisibility");
            // The instance Binding wins whenever it is set, and a null Binding falls back to the
            // factory default. It is read again on every call, so assigning Binding affects the
            // next call, not one already in progress.
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            // The address is chosen the same way as the binding. The fallback joins BaseUrl and
            // "AssetService" by plain concatenation. A BaseUrl ending in a slash gives a path
            // ending in /AssetService, while one without a trailing slash runs the two parts
            // together.
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            // A new WCF client is built on every call and is released in the finally block. No
            // channel or state is shared between calls or between methods.
            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            // The start time is taken after the client is built, so the logged duration covers the
            // debug log, the profiler mark and the Begin/End round trip. It excludes client
            // construction and the closing steps that follow the end log line.
            DateTime start = DateUtilities.Now();
            // Because the try starts here, the finally block runs only for calls that got this
            // far. The binding, address and client steps above sit outside the try.
            try
            {
                // Paired with the [END] line in the finally block by the shared method tag, so the
                // two can be matched in a debug log.
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
                // Marks the moment the request is about to be sent, which falls between
                // CreateApiCall and Done for the same id.
                ClientsProfiler.CallingApi(apiCallID);
                // No callback and no state object are passed. The IAsyncResult is handed straight
                // to the End call instead of being completed on another thread.
                IAsyncResult result = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null); 
                // The End call waits for the operation started by Begin, then returns its array or
                // throws the failure. Because it sits inside the try, the finally block finishes
                // before the array reaches the caller.
                return client.EndGetFolderSummaryByVisibility(result); 
            }
            catch (Exception ex)
            {
                // Transport errors, timeouts and faults raised by the service all land here. Each
                // one is logged together with the exception object before it propagates.
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                // A bare throw rethrows the same exception object with its stack trace intact. No
                // value is returned on failure, and the finally block still runs after this line.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals, so a 1.23789 second call logs
                // "1.24s". Math.Round rounds midpoints to even by default, so 0.125 logs as 0.12.
                // This line is written after both success and failure.
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall. Being in finally, it pairs
                // with every call that entered the try, whether that call returned or threw.
                ClientsProfiler.Done(apiCallID);
                // Runs last so that logging and profiling finish before the client is released.
                // Nothing touches the client after this point.
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Same sequence as GetFolderSummaryByVisibility, but it returns FolderStateSummary
        /// elements. folderID and includeHidden are forwarded as given, so a null folderID reaches
        /// the service unchecked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            // This client lives only until the finally block below. A result array returned to the
            // caller does not depend on it staying open.
            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // Arguments are sent in the same order as the service signature: userContext,
                // folderID, includeHidden. The two trailing nulls are the callback and the state
                // object.
                IAsyncResult result = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null); 
                return client.EndGetFolderStateSummaryByVisibility(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                // Logged even when the End call threw, so an error line for this method is always
                // followed by its duration.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// userContext is the only input, so the folder list returned depends entirely on the
        /// context the caller supplies.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // There are no arguments beyond userContext, followed by the null callback and
                // state, just as in the other context-only methods.
                IAsyncResult result = client.BeginGetAllMyFolders(userContext, null, null); 
                return client.EndGetAllMyFolders(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                // The proxy is closed even if the profiler call just before it completes, because
                // both sit in the same finally and run in order.
                CloseProxy(client);
            }
        }

        /// <summary>
        /// accountId is forwarded without any check, so null or an unknown id reaches the service
        /// as given. Whatever the service returns or throws for such a value passes straight
        /// through.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // accountId is the only argument added to the user context.
                IAsyncResult result = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null); 
                return client.EndGetAllFoldersByAccountId(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                // The [GetAllFoldersByAccountId] tag matches the calling and error lines, so all
                // three entries for one call can be grouped.
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Takes only userContext and returns a Folder array, in the same shape as GetAllMyFolders
        /// and GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetRootFolders");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // The End call blocks this thread until the service replies or the binding's
                // timeout produces an exception.
                IAsyncResult result = client.BeginGetRootFolders(userContext, null, null); 
                return client.EndGetRootFolders(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// A context-only call that returns Folder elements. It differs from GetRootFolders only in
        /// the service operation it invokes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetMyRootFolders(userContext, null, null); 
                // The returned array is passed on as the service produced it, with no copy, sort
                // or null check here.
                return client.EndGetMyRootFolders(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns FolderForTree elements rather than Folder, the same element type that
        /// GetSubFoldersForTree returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetMyRootFoldersForTree(userContext, null, null); 
                // An empty array or a null result from the service reaches the caller unchanged.
                return client.EndGetMyRootFoldersForTree(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns the Folder array for the folder whose id is given. The id is forwarded without
        /// validation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSubFolders");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // id is sent as the single argument after userContext.
                IAsyncResult result = client.BeginGetSubFolders(userContext, id, null, null); 
                return client.EndGetSubFolders(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// searchFor, rootfolderId and matchType are forwarded in that order with no checks here.
        /// Any comparison or scoping they imply is applied by the service, not by this client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // Four service arguments precede the null callback and state; their order must
                // follow the Begin signature of the service contract.
                IAsyncResult result = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null); 
                return client.EndSearchSubFolders(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// It has the same form as SearchSubFolders, but the third argument is folderBehaviorType
        /// instead of a root folder id. It also passes a QueryMatchType through untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // searchFor, folderBehaviorType and matchType are sent exactly as received,
                // including null or empty values.
                IAsyncResult result = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null); 
                return client.EndSearchForSameFolderBehaviorType(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// The single id argument selects the folder whose FolderForTree children are returned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetSubFoldersForTree(userContext, id, null, null); 
                // The result is returned as received, in whatever order the service supplies.
                return client.EndGetSubFoldersForTree(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns ParentFolderData elements for the given id. Their order is whatever the service
        /// supplies, because the client does no sorting.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetParentFolders");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetParentFolders(userContext, id, null, null); 
                // Waits on the Begin result and returns the service's array directly.
                return client.EndGetParentFolders(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Returns EntityHeaderData elements from the ORMapper namespace rather than folder types,
        /// keyed by a single id argument.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEntities");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetAllEntities(userContext, id, null, null); 
                // Failures here follow the same log-and-rethrow path as every other method.
                return client.EndGetAllEntities(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Unlike most methods here, it returns a single string rather than an array. typeName and
        /// entityID are forwarded in that order.
        /// </summary>
        public virtual System.String GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName, System.String entityID)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null); 
                // The returned string, null included, is passed back without change.
                return client.EndGetDescriptionForAnyEntity(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// The actionTypes array is sent to the service as given, and typeName and entityID follow
        /// it. An empty or null array is not replaced or checked here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null); 
                // The result is a BaseActionType array, the same element type GetGlobalActions
                // returns.
                return client.EndGetActionsForAnyEntity(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Sends both arrays, actionTypes and entities, in one request and returns GroupAction
        /// elements. Neither array is inspected or copied before sending.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                ClientsProfiler.CallingApi(apiCallID);
                // The array arguments come after userContext and before the null callback and
                // state, matching the Begin signature.
                IAsyncResult result = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null); 
                return client.EndGetGroupActionsForEntities(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                CloseProxy(client);
            }
        }

        /// <summary>
        /// Takes only the context and the actionTypes array, with no entity identifiers, and
        /// returns BaseActionType elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null) binding = Binding;
            else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url!=null)
                url = Url;
            else url = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService";

            IAssetService client =
                new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                ClientsProfiler.CallingApi(apiCallID);
                IAsyncResult result = client.BeginGetGlobalActions(userContext, actionTypes, null, null); 
                // Any exception from the End call goes to the catch below and is rethrown after
                // logging.
                return client.EndGetGlobalActions(result); 
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallID);
                // As in every method above, the client built at the start of this method is closed
                // here and is not reused by any later call.
                CloseProxy(client);
            }
        }

        
    }
}
