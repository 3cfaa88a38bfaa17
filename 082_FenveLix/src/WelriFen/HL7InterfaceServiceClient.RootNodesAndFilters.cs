/*
 * Forwards folder, root-node and filter operations to a remote HL7InterfaceService endpoint
 * through a WCF channel client, with one wrapper method per service operation. Every method
 * follows the same sequence: open a profiler entry, pick the binding and address from the
 * instance's Binding and Url or else from the shared ServiceClientFactory defaults, build a new
 * client, then call the Begin/End pair back to back so that the call blocks until the reply
 * arrives. Failures are logged and rethrown unchanged, and a finally block logs the elapsed
 * seconds and closes the profiler entry. The instance members read are Binding, Url and log, and
 * they are read again on every call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.RootNodes;
using TorveNor;
namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// Sends parentFolderId, name and isRootFolder unchanged to the service's EnsureFolderName
        /// operation and returns its bool as received. The client adds no validation, so null or
        /// empty arguments reach the service as they are. A failed call never yields false here,
        /// because the exception is logged and rethrown. Every method below repeats this structure,
        /// so a change to the call pattern has to be made in each of them.
        /// </summary>
        public virtual bool EnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            // The profiler entry is created outside the try block, so the finally block always has
            // an id to pass to Done. If anything before the try throws, neither the error log nor
            // Done runs for this call.
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnsureFolderName");
            System.ServiceModel.Channels.Binding binding;
            // A Binding assigned on this instance wins; otherwise the shared default from
            // ServiceClientFactory is used. The choice is made on each call, so assigning Binding
            // between calls affects only later calls.
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            // The default address is plain string concatenation with no separator added, so the
            // base must already end in one: a base of "svc/" gives "svc/HL7InterfaceService",
            // while "svc" would give "svcHL7InterfaceService".
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            // A new channel client is built for every call from the chosen binding and address,
            // and no client is kept between calls. A Url that is not a valid absolute URI makes
            // the EndpointAddress constructor throw here, before the try block is entered.
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken before the try, so the finally block can report the full
            // duration, failed calls included.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                // The profiler is notified after the client is built and just before the request
                // is sent, using the same id that Done receives in finally.
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                // Begin is called with no callback and no state object. End is called at once on
                // the returned IAsyncResult and waits for the reply, so the asynchronous contract
                // pair acts as a blocking call. The method returns only after the service has
                // answered or the call has failed.
                var asyncResult = client.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                return client.EndEnsureFolderName(asyncResult);
            }
            catch (System.Exception ex)
            {
                // Every exception thrown by the Begin or End call is logged here with its details
                // before it leaves the method.
                log.LogError(null, ex, "[CLIENT] [EnsureFolderName] error calling");
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the same exception type they would get without this wrapper.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so a call lasting 1.2345 seconds is
                // logged as 1.23s. This runs on success and failure alike, and the measured time
                // also covers the error log.
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done closes the profiler entry opened by CreateApiCall. Because it runs in
                // finally, every entry that reaches the try block is paired with exactly one Done.
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Forwards folderId to the MoveAsRootFolder operation and returns nothing. Success shows
        /// only as the absence of an exception, since any failure from End is logged and rethrown.
        /// </summary>
        public virtual void MoveAsRootFolder(AbstractUserContext userContext, string folderId)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "MoveAsRootFolder");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginMoveAsRootFolder(userContext, folderId, null, null);
                // End is still called even though there is no result, because it waits for
                // completion and surfaces any failure of the void operation.
                client.EndMoveAsRootFolder(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Passes folderId and the state string unchanged to SetFolderState. The state value is not
        /// checked here, so the service alone decides which values are accepted. Like the other
        /// void wrappers, it completes normally only when End returns without throwing.
        /// </summary>
        public virtual void SetFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetFolderState");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                // The state string comes after folderId. Both are strings, so swapping them at
                // this call site would still compile but would send the wrong values.
                var asyncResult = client.BeginSetFolderState(userContext, folderId, state, null, null);
                client.EndSetFolderState(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Returns the FolderEntitySummaryData array for folderId exactly as End delivers it. No
        /// empty array is substituted, so a null from the service reaches the caller as null.
        /// </summary>
        public virtual FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, string folderId)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                return client.EndGetFolderEntitySummaries(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Sends a folder id and an isEnabled flag to AddRootNodeFolder. The parameter is spelled
        /// folderID here but folderId in several sibling methods. It is forwarded by position, so
        /// the spelling has no effect on the request.
        /// </summary>
        public virtual void AddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                client.EndAddRootNodeFolder(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Sends a whole RootNodeFolder instance instead of a separate id and flag. RootNodeFolder
        /// is also the return type of GetRootNodeByFolderId, so an object read there can be passed
        /// back here. The object is serialized into the request, and the call has finished by the
        /// time this method returns.
        /// </summary>
        public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, RootNodeFolder rootNodeFolder)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                client.EndAddRootNodeFolderObject(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Looks up a single RootNodeFolder by folderID and returns what End yields. Whatever the
        /// service returns when no root node matches arrives here unchanged.
        /// </summary>
        public virtual RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, string folderID)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return client.EndGetRootNodeByFolderId(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// This is the only method here that takes nothing but the user context. It returns the
        /// RootNodeFolder array from the service with no filtering or sorting on the client side.
        /// </summary>
        public virtual RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                return client.EndGetAllEnabledRootNodeFolders(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Returns the SubFolderInfo entries for folderId as delivered by the service, with no
        /// post-processing here.
        /// </summary>
        public virtual SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, string folderId)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFolderInfo");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return client.EndGetSubFolderInfo(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Returns the path string that the service builds for folderId. The client does no
        /// formatting or splitting of it, so its separators and shape are whatever the service
        /// produces.
        /// </summary>
        public virtual string GetFolderPath(AbstractUserContext userContext, string folderId)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderPath");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetFolderPath(userContext, folderId, null, null);
                return client.EndGetFolderPath(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Search counterpart of GetEntitiesWithFilters: it takes the same types, folderId and
        /// filterNames plus textToSearch. The arrays are forwarded as given, with no null or empty
        /// check here.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchEntitiesWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                // Argument order must match the Begin signature: types, folderId, textToSearch,
                // filterNames, then the null callback and state. Swapping the two string arguments
                // would compile but send each value in the other's place.
                var asyncResult = client.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return client.EndSearchEntitiesWithFilters(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Does the same as SearchEntitiesWithFilters without the search text. Both return
        /// EntityHeaderData arrays exactly as End yields them.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntitiesWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return client.EndGetEntitiesWithFilters(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Takes entity types and filter names but no folder id, and returns Folder objects from
        /// the service's GetRootFoldersWithFilters operation unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return client.EndGetRootFoldersWithFilters(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Counterpart of GetRootFoldersWithFilters that adds a folderId and returns the same
        /// Folder type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                // Here folderId sits between types and filterNames, the same position it takes in
                // GetEntitiesWithFilters.
                var asyncResult = client.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return client.EndGetSubFoldersWithFilters(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Sends one entityId and a list of filter names and returns the service's bool as
        /// received. A communication failure throws instead of returning false, so a false result
        /// always comes from the service itself.
        /// </summary>
        public virtual bool FilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "FilterEntity");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                // filterNames is forwarded after entityId without inspection, so a null or empty
                // array goes to the service as it is.
                var asyncResult = client.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                return client.EndFilterEntity(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Returns the FolderSummary entries for folderID from the service, unchanged.
        /// </summary>
        public virtual FolderSummary[] GetFolderSummary(AbstractUserContext userContext, string folderID)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetFolderSummary(userContext, folderID, null, null);
                return client.EndGetFolderSummary(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
        /// <summary>
        /// Returns the FolderStateSummary entries for folderID. SetFolderState is the method in
        /// this class that sends a state string for a folder.
        /// </summary>
        public virtual FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext, string folderID)
        {
            string profilerExecId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                url = this.Url;
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerExecId);
                var asyncResult = client.BeginGetFolderStateSummary(userContext, folderID, null, null);
                return client.EndGetFolderStateSummary(asyncResult);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally
            {
                // As in every method, this timing log and the Done call below run even when the
                // request fails.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerExecId);
            }
        }
    }
}
