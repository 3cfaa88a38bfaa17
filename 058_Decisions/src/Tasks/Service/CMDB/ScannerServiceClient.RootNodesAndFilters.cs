/*
 * Makes remote folder, root-node and filter operations callable as blocking methods on this
 * partial client class. Each public method follows the same path: it opens a profiler entry, picks
 * a binding and an endpoint from the instance's Binding and Url or falls back to
 * ServiceClientFactory defaults, and builds a new ScannerServiceWCFClient. It then starts the
 * operation with its Begin method and waits on its End method at once. A failure is logged and
 * rethrown, and a finally block logs the elapsed seconds, closes the profiler entry and passes the
 * channel to CloseClient, so a channel is used for one call only. The instance members these
 * methods read are Url, Binding, log and CloseClient.
 */
using System;
using System.ServiceModel;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class ScannerServiceClient
    {
        /// <summary>
        /// Returns the bool produced by the remote EnsureFolderName. parentFolderId, name and
        /// isRootFolder are forwarded in that order after userContext, so the order here must match
        /// the Begin signature of IScannerService. The method is virtual, so a subclass can replace
        /// the whole remote round trip.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            // The profiler handle is created before the try block, so the same handle is there for
            // CallingApi inside the try and for Done in the finally. The interface name and method
            // name strings label the profiler entry and are not used to route the call.
            var Decisions__Tasks__Service__CMDB__IScannerService__EnsureFolderName__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "EnsureFolderName");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            // Binding_is_Null copies Url_is_Null, so the URL fallback below depends only on Url
            // and the binding fallback only on Binding. Example: Url set and Binding null gives
            // the factory's default binding with the caller's Url.
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            // A null instance Binding means the shared ServiceClientFactory.Binding is used; any
            // non-null Binding set on this instance takes priority.
            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            // With Url null, the address is BaseUrl with "ScannerService" appended and no
            // separator added, so a BaseUrl of "X/" yields "X/ScannerService" and a BaseUrl
            // without a trailing slash would run the two parts together.
            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            // A new channel is built for every call and no client is cached. It is built outside
            // the try block, so an exception from the constructor reaches the caller without the
            // error log, the profiler Done or CloseClient.
            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            // The start time is taken after the channel is built, so the logged duration covers
            // the remote call and the logging inside try, not channel construction.
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [EnsureFolderName] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__EnsureFolderName__CreateApiCall);

                // Null is passed for both the AsyncCallback and the state object, so no callback
                // runs on completion; the returned IAsyncResult is only used as the handle for
                // End.
                var clientAsyncResults=client.BeginEnsureFolderName(
                    userContext                    , parentFolderId                    , name                    , isRootFolder                    , null                    , null
                );           
                             
                // End blocks the calling thread until the reply arrives and raises any fault or
                // communication error here, which makes this method synchronous despite the
                // Begin/End pair.
                return client.EndEnsureFolderName(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [EnsureFolderName] error calling" );
                // A bare throw rethrows the same exception with its stack trace, after the error
                // is logged with the exception attached.
                throw;
            } finally {
                // The finally block runs on success and on failure. The elapsed time is rounded to
                // two decimals: a call lasting 1.23456 seconds is logged as "1.23s".
                log.LogDebug( null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__EnsureFolderName__CreateApiCall);
				// CloseClient runs last, after the timing log and the profiler Done, so closing
				// time is not counted in the logged duration.
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Changes server-side state and returns nothing; a failure reaches the caller only as an
        /// exception raised by EndMoveAsRootFolder.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__MoveAsRootFolder__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "MoveAsRootFolder");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            // As in every method here, the endpoint fallback follows the Url check, because
            // Binding_is_Null holds the result of this.Url == null.
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            // The channel is created per call, so two calls on the same instance in parallel each
            // get their own channel.
            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [MoveAsRootFolder] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__MoveAsRootFolder__CreateApiCall);

                var clientAsyncResults=client.BeginMoveAsRootFolder(
                    userContext                    , folderId                    , null                    , null
                );           
                             
                // Even though there is no return value, End must still be called: it waits for
                // completion and surfaces server faults that Begin does not report.
                client.EndMoveAsRootFolder(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [MoveAsRootFolder] error calling" );
                throw;
            } finally {
                // The duration is logged whether the move succeeded or threw, so a failed call
                // still leaves a "[END]" line after its error line.
                log.LogDebug( null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__MoveAsRootFolder__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Sends folderId and a state string to the service. The string is forwarded as given, with
        /// no check for null or empty values on this side.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__SetFolderState__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetFolderState");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            // Url decides between the caller's address and BaseUrl + "ScannerService"; Binding
            // decides the binding independently, so all four combinations of set and unset are
            // possible.
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [SetFolderState] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__SetFolderState__CreateApiCall);

                // The two trailing nulls are the callback and the async state required by the
                // Begin pattern; the real arguments come first in declaration order.
                var clientAsyncResults=client.BeginSetFolderState(
                    userContext                    , folderId                    , state                    , null                    , null
                );           
                             
                // Blocks until the server confirms the state change or raises an error, so the
                // caller can rely on the call having finished when this returns.
                client.EndSetFolderState(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [SetFolderState] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__SetFolderState__CreateApiCall);
				// The channel is handed to CloseClient even when End threw, so a failed call does
				// not leave the channel open on this side.
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Returns the FolderEntitySummaryData array exactly as EndGetFolderEntitySummaries
        /// produces it; nothing here filters, copies or replaces a null result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetFolderEntitySummaries__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderEntitySummaries");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            // The fallback checks are computed once at the top, so changing Url or Binding while
            // the call runs does not affect this call.
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            // The endpoint is wrapped in an EndpointAddress built from localUrl; a URL string that
            // EndpointAddress cannot parse throws here, before the try.
            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetFolderEntitySummaries] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderEntitySummaries__CreateApiCall);

                var clientAsyncResults=client.BeginGetFolderEntitySummaries(
                    userContext                    , folderId                    , null                    , null
                );           
                             
                // The return happens inside try, so the finally block runs after the result is
                // obtained but before it reaches the caller.
                return client.EndGetFolderEntitySummaries(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling" );
                // The error log carries only the operation name, not folderId, so the folder that
                // failed must be found from the exception or from the caller.
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderEntitySummaries__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Registers a folder as a root node by ID with an enabled flag. The parameter is spelled
        /// folderID here but is passed in the same position as folderId elsewhere.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__AddRootNodeFolder__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "AddRootNodeFolder");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            // Same selection rule as the other methods: a null Url chooses the factory base
            // address, regardless of whether Binding is set.
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [AddRootNodeFolder] calling" );

				// CallingApi is the first profiler step inside the try, after the debug log, so an
				// exception from the debug log would be followed by Done without a matching
				// CallingApi.
				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__AddRootNodeFolder__CreateApiCall);

                // userContext, folderID and isEnabled are passed positionally ahead of the null
                // callback and null state.
                var clientAsyncResults=client.BeginAddRootNodeFolder(
                    userContext                    , folderID                    , isEnabled                    , null                    , null
                );           
                             
                // The void End call still completes the async operation and raises any server
                // fault from adding the root node.
                client.EndAddRootNodeFolder(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [AddRootNodeFolder] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__AddRootNodeFolder__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Sends a whole RootNodeFolder object instead of the ID and flag taken by
        /// AddRootNodeFolder; the object is serialized by the WCF channel as it is when End runs.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__AddRootNodeFolderObject__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "AddRootNodeFolderObject");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            // Url_is_Null drives both the address choice and the Binding_is_Null variable, so Url
            // is checked once and its result used twice.
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [AddRootNodeFolderObject] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__AddRootNodeFolderObject__CreateApiCall);

                // The object reference is passed to Begin together with userContext; only two real
                // arguments precede the null callback and null state.
                var clientAsyncResults=client.BeginAddRootNodeFolderObject(
                    userContext                    , rootNodeFolder                    , null                    , null
                );           
                             
                // Waits for the service to accept the object, or raises the fault it returned.
                client.EndAddRootNodeFolderObject(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__AddRootNodeFolderObject__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Fetches a RootNodeFolder by folder ID. The result is whatever EndGetRootNodeByFolderId
        /// produces, and this method adds no handling for a missing folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetRootNodeByFolderId__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetRootNodeByFolderId");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            // The client is typed as IScannerService, so only the interface's Begin/End methods
            // are used on it before it is passed to CloseClient.
            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetRootNodeByFolderId] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetRootNodeByFolderId__CreateApiCall);

                var clientAsyncResults=client.BeginGetRootNodeByFolderId(
                    userContext                    , folderID                    , null                    , null
                );           
                             
                // The value returned by End is returned directly, with no change or caching on the
                // client side.
                return client.EndGetRootNodeByFolderId(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetRootNodeByFolderId__CreateApiCall);
				// Closing follows Done, so the profiler entry ends before any time spent closing
				// the channel.
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Takes only the user context; any selection of enabled root nodes is done by the service,
        /// not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetAllEnabledRootNodeFolders__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllEnabledRootNodeFolders");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetAllEnabledRootNodeFolders__CreateApiCall);

                // With no other arguments, the Begin call gets userContext followed by the null
                // callback and null async state.
                var clientAsyncResults=client.BeginGetAllEnabledRootNodeFolders(
                    userContext                    , null                    , null
                );           
                             
                // Returns the array of RootNodeFolder values produced by the End call.
                return client.EndGetAllEnabledRootNodeFolders(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling" );
                throw;
            } finally {
                // The debug lines share the "[CLIENT] [GetAllEnabledRootNodeFolders]" prefix,
                // which ties the start, error and end lines of one call together in the log.
                log.LogDebug( null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetAllEnabledRootNodeFolders__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Returns SubFolderInfo entries for folderId as produced by the service, with no sorting
        /// or filtering on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetSubFolderInfo__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetSubFolderInfo");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            // If Url is set, it is used as the full endpoint address and "ScannerService" is not
            // appended.
            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetSubFolderInfo] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetSubFolderInfo__CreateApiCall);

                var clientAsyncResults=client.BeginGetSubFolderInfo(
                    userContext                    , folderId                    , null                    , null
                );           
                             
                // End may raise a fault for an unknown folderId; it is logged by the catch below
                // and then reaches the caller.
                return client.EndGetSubFolderInfo(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetSubFolderInfo] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetSubFolderInfo__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Returns the path string for folderId as the service computes it; this method does not
        /// join or format any path parts itself.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetFolderPath__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderPath");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            // Each call builds its own channel from the chosen binding, so a binding shared
            // through ServiceClientFactory.Binding is reused across channels while the channels
            // are not.
            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetFolderPath] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderPath__CreateApiCall);

                var clientAsyncResults=client.BeginGetFolderPath(
                    userContext                    , folderId                    , null                    , null
                );           
                             
                // The string from End is returned unchanged, including a null or empty value if
                // that is what the service sent.
                return client.EndGetFolderPath(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetFolderPath] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderPath__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Takes entity types, a folder, a search text and filter names, all forwarded unchanged;
        /// the search and filtering themselves run on the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__SearchEntitiesWithFilters__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SearchEntitiesWithFilters");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [SearchEntitiesWithFilters] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__SearchEntitiesWithFilters__CreateApiCall);

                // The argument order is types, folderId, textToSearch, filterNames. That differs
                // from GetEntitiesWithFilters only by the added textToSearch, so a maintainer
                // editing one should check the other's order.
                var clientAsyncResults=client.BeginSearchEntitiesWithFilters(
                    userContext                    , types                    , folderId                    , textToSearch                    , filterNames                    , null                    , null
                );           
                             
                // Returns the EntityHeaderData array from the End call without paging or trimming
                // it.
                return client.EndSearchEntitiesWithFilters(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling" );
                throw;
            } finally {
                // Search calls may take longer than lookups, and this line records their time
                // rounded to two decimals, e.g. 12.3456 seconds is logged as "12.35s".
                log.LogDebug( null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__SearchEntitiesWithFilters__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Same as SearchEntitiesWithFilters but without a text term: only types, folderId and
        /// filterNames are sent.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetEntitiesWithFilters__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetEntitiesWithFilters");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            // The channel is created before startTime is read, so slow channel setup does not
            // appear in the logged seconds for this call.
            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetEntitiesWithFilters] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetEntitiesWithFilters__CreateApiCall);

                var clientAsyncResults=client.BeginGetEntitiesWithFilters(
                    userContext                    , types                    , folderId                    , filterNames                    , null                    , null
                );           
                             
                // The array returned by End is passed straight back to the caller.
                return client.EndGetEntitiesWithFilters(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetEntitiesWithFilters__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Requests root folders for the given entity types and filter names; no folder ID is sent,
        /// since the call starts at the roots.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetRootFoldersWithFilters__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetRootFoldersWithFilters");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetRootFoldersWithFilters] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetRootFoldersWithFilters__CreateApiCall);

                // types and filterNames follow userContext directly, ahead of the two null async
                // arguments.
                var clientAsyncResults=client.BeginGetRootFoldersWithFilters(
                    userContext                    , types                    , filterNames                    , null                    , null
                );           
                             
                // The Folder array returned by End is returned as is.
                return client.EndGetRootFoldersWithFilters(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetRootFoldersWithFilters__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Same inputs as GetRootFoldersWithFilters plus folderId, which is passed between types
        /// and filterNames.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetSubFoldersWithFilters__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetSubFoldersWithFilters");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetSubFoldersWithFilters] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetSubFoldersWithFilters__CreateApiCall);

                var clientAsyncResults=client.BeginGetSubFoldersWithFilters(
                    userContext                    , types                    , folderId                    , filterNames                    , null                    , null
                );           
                             
                // Returns the child Folder array produced by End for the given folder and filters.
                return client.EndGetSubFoldersWithFilters(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetSubFoldersWithFilters__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Returns the bool the service computes for entityId against filterNames; the test itself
        /// runs on the service.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__FilterEntity__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "FilterEntity");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [FilterEntity] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__FilterEntity__CreateApiCall);

                // entityId is passed before filterNames, followed by the null callback and null
                // state.
                var clientAsyncResults=client.BeginFilterEntity(
                    userContext                    , entityId                    , filterNames                    , null                    , null
                );           
                             
                // The bool comes straight from End; on a server fault the catch below logs and
                // rethrows instead of returning false.
                return client.EndFilterEntity(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [FilterEntity] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__FilterEntity__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Returns FolderSummary entries for folderID as produced by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetFolderSummary__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderSummary");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetFolderSummary] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderSummary__CreateApiCall);

                var clientAsyncResults=client.BeginGetFolderSummary(
                    userContext                    , folderID                    , null                    , null
                );           
                             
                // The array from End is returned directly, and the finally block then logs, ends
                // profiling and closes the channel.
                return client.EndGetFolderSummary(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetFolderSummary] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderSummary__CreateApiCall);
				CloseClient(client);
            }            
            
        }

        /// <summary>
        /// Returns FolderStateSummary entries for folderID as produced by the service; it has the
        /// same shape as GetFolderSummary but a different remote operation and return type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            var Decisions__Tasks__Service__CMDB__IScannerService__GetFolderStateSummary__CreateApiCall=TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderStateSummary");

            var Url_is_Null=this.Url == null;
            var Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null=Binding == null;
            var Binding_is_Null=Url_is_Null;

            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;

            if(Decisions__Tasks__Service__CMDB__ScannerService__Binding_is_Null)localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else localBinding = Binding;

            if(Binding_is_Null)localUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
            else localUrl = this.Url;

            IScannerService client = new ScannerServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug( null, "[CLIENT] [GetFolderStateSummary] calling" );

				TorveNor.ClientsProfiler.CallingApi(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderStateSummary__CreateApiCall);

                var clientAsyncResults=client.BeginGetFolderStateSummary(
                    userContext                    , folderID                    , null                    , null
                );           
                             
                // Returns the state summary array produced by End; this client does no aggregation
                // of its own.
                return client.EndGetFolderStateSummary(clientAsyncResults);
            } catch ( Exception ex ) {
                log.LogError( null, ex, "[CLIENT] [GetFolderStateSummary] error calling" );
                throw;
            } finally {
                log.LogDebug( null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s" ); 
				TorveNor.ClientsProfiler.Done(Decisions__Tasks__Service__CMDB__IScannerService__GetFolderStateSummary__CreateApiCall);
				// The channel is released here as in every method, so each GetFolderStateSummary
				// call opens and closes its own channel.
				CloseClient(client);
            }            
            
        }
    }
}
