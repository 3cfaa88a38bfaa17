/*
 * Turns the asynchronous Begin/End operations of the IUPSService contract into blocking calls for
 * folder handling, root node folders, folder summaries and filtered lookups of entities and
 * folders. Every method follows the same path. It opens a profiler entry and takes the instance
 * Binding and Url, or the shared ServiceClientFactory values when those are null. It then builds a
 * fresh UPSServiceWCFClient, logs and starts the request, and blocks on the matching End call.
 * Failures are logged and rethrown unchanged, and the finally block always logs elapsed seconds,
 * closes the profiler entry and hands the client to CloseProxy. Nothing is kept between calls
 * except the Binding, Url and factory settings, which are read again each time.
 */
using TorveNor;
using System;
using System.Windows;
using System.ServiceModel.Channels;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.RootNodes;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;


namespace Decisions.Tasks.Service.CMDB
{
    public partial class UPSServiceClient
    {
        /// <summary>
        /// Calls EnsureFolderName() through WCF
        /// </summary>
        
        public virtual bool EnsureFolderName(AbstractUserContext userContext , System.String parentFolderId , System.String name , System.Boolean isRootFolder)
        {
            // The profile key is created before anything else so that CallingApi and Done below
            // can report against the same API entry. The interface name is written out in full and
            // must match the service contract this client talks to.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "EnsureFolderName");
            // Both locals start unassigned. Each if/else pair below assigns one of them on every
            // path, so both hold a value before the client is constructed.
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            // A Binding set on this instance takes precedence over the factory default. This lets
            // a single client be pointed at a different transport without changing the shared
            // ServiceClientFactory settings.
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            // A non-null Url is used as the complete endpoint address. The fallback joins BaseUrl
            // and "UPSService" with no separator, so a BaseUrl of "base/" gives "base/UPSService",
            // and a BaseUrl without a trailing slash would run the two parts together.
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            // A new WCF client is built on every call. A change to Binding, Url or the factory
            // settings therefore takes effect on the next call, with no cached channel to reset.
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            // The start time is taken outside the try block so that the finally block can always
            // compute the elapsed time, even when the call throws.
            var startTime = DateUtilities.Now();
            // The client and its EndpointAddress are built before this try. An exception thrown
            // while building them, such as an address that is not a valid URI, reaches the caller
            // without the error log, the END log, the profiler Done or CloseProxy.
            try
            {
               // The "[CLIENT] [EnsureFolderName]" prefix is the same on the calling, error and
               // END lines, so all the entries for one call can be matched in the log by this
               // text.
               log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
               // CallingApi is recorded just before the request is sent, so the profiler measures
               // the remote call rather than the time spent setting up the binding.
               ClientsProfiler.CallingApi(profileKey);
               // The callback and the state are both null because the result is collected directly
               // by the End call on the next line, not through a completion handler.
               IAsyncResult asyncResult = wcfClientClass.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
               // The End call blocks the current thread until the service replies or fails. This
               // turns the asynchronous contract into a synchronous method for callers. A fault
               // raised by the service surfaces here as an exception.
               System.Boolean returnResult = wcfClientClass.EndEnsureFolderName(asyncResult);
               // Returning from inside try still runs the finally block before control leaves the
               // method. The END log, the profiler Done and CloseProxy therefore all happen before
               // the caller receives the Boolean.
               return returnResult;
            }
            catch (Exception e)
            {
               // The error is logged here with the method name because the rethrow leaves handling
               // to the caller. Without this line, a failure that is swallowed further up the
               // stack would leave no trace in the log.
               log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
               // A bare throw keeps the original stack trace and exception type, so callers can
               // still catch specific WCF exceptions such as FaultException.
               throw;
            }
            finally
            {
               // This runs on both success and failure. The elapsed time is rounded to two
               // decimals, so a call taking 1.23456 seconds is logged as "1.23s".
               log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               // Done pairs with CreateApiCall above. Because it sits in finally, a failed call is
               // still closed off in the profiler instead of being left open.
               ClientsProfiler.Done(profileKey);
               // CloseProxy comes last, after timing and profiling, and runs on both success and
               // failure. Each call creates its own client, so it only ever closes the client that
               // this call built.
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls MoveAsRootFolder() through WCF
        /// </summary>
        
        public virtual void MoveAsRootFolder(AbstractUserContext userContext , System.String folderId)
        {
            // The operation name given to the profiler names the same operation as the Begin and
            // End pair below. When this block is copied for another operation, the name string,
            // the log prefix and both calls must all be changed together.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "MoveAsRootFolder");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            // The binding is chosen again on every call. Setting Binding back to null on this
            // instance makes the next call use the factory default again.
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            // Url follows the same rule as Binding. Null means the factory BaseUrl plus
            // "UPSService", and any other value is used as the whole address.
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            // The client is held through the IUPSService interface, so only contract members can
            // be reached. The Begin/End pair below is the only exchange this method has with the
            // service.
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
               ClientsProfiler.CallingApi(profileKey);
               // No value is returned, but End must still be called. That is where a server fault
               // is raised, and it also makes the method wait until the move has finished.
               IAsyncResult asyncResult = wcfClientClass.BeginMoveAsRootFolder(userContext, folderId, null, null);
               // End returns nothing here. A normal return only means that End raised no fault,
               // and callers that need to know the move took place rely on that.
               wcfClientClass.EndMoveAsRootFolder(asyncResult);
            }
            catch (Exception e)
            {
               // The full exception object goes to the log, then it is rethrown. No cleanup is
               // done in catch, because the finally block handles cleanup on both paths.
               log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
               throw;
            }
            finally
            {
               // On failure this END line is written after the error line from catch. The finally
               // block runs once the rethrow leaves the catch block, so the log shows the error
               // first and then the elapsed time.
               log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls SetFolderState() through WCF
        /// </summary>
        
        public virtual void SetFolderState(AbstractUserContext userContext , System.String folderId , System.String state)
        {
            // The folder state is sent as a plain string. This client does not check, trim or map
            // it, so any value, including null, goes to the service unchanged.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetFolderState");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            // Each call builds its own client object. Two calls running at the same time on one
            // UPSServiceClient instance do not share a WCF client, and they only read Binding and
            // Url in common.
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
               ClientsProfiler.CallingApi(profileKey);
               // Begin starts the request and returns at once. With a null callback and null state
               // nothing runs on completion, and the End call that follows is what waits for the
               // outcome.
               IAsyncResult asyncResult = wcfClientClass.BeginSetFolderState(userContext, folderId, state, null, null);
               // End is called even though there is no result, so that failures surface to the
               // caller and the method returns only after the service has finished.
               wcfClientClass.EndSetFolderState(asyncResult);
            }
            catch (Exception e)
            {
               // A failure is logged under SetFolderState before it is rethrown, so the log names
               // the operation even when a caller higher up catches and ignores the exception.
               log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
               throw;
            }
            finally
            {
               // The elapsed time is rounded to two decimals, so a call that takes 0.004 seconds
               // is logged as "0s". Very fast calls cannot be told apart in this line.
               log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetFolderEntitySummaries() through WCF
        /// </summary>
        
        public virtual FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext , System.String folderId)
        {
            // The array produced by EndGetFolderEntitySummaries is returned as it stands. This
            // method adds no copy, filter, sort or null check of its own.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
               ClientsProfiler.CallingApi(profileKey);
               // Only userContext and folderId are sent. The two trailing nulls are the unused
               // completion callback and state, since the result is collected by the End call on
               // the next line.
               IAsyncResult asyncResult = wcfClientClass.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
               // The result is stored in a local and then returned. The finally block does not
               // touch it, so the caller gets exactly what End returned.
               FolderEntitySummaryData[] returnResult = wcfClientClass.EndGetFolderEntitySummaries(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               // The rethrow after this log leaves the exception type intact, so a caller can
               // still tell a service fault from a transport or timeout error.
               log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls AddRootNodeFolder() through WCF
        /// </summary>
        
        public virtual void AddRootNodeFolder(AbstractUserContext userContext , System.String folderID , System.Boolean isEnabled)
        {
            // Sends a folder id and an enabled flag. AddRootNodeFolderObject below sends a whole
            // RootNodeFolder instead, and the two are separate contract operations with separate
            // profiler and log names.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
               ClientsProfiler.CallingApi(profileKey);
               // isEnabled is passed through as given. This client does no filtering on it, so any
               // effect the flag has on later lookups comes from the service.
               IAsyncResult asyncResult = wcfClientClass.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
               // Calling End is what makes this void method wait for the service. Without it the
               // method would return before the root node folder had been added, and a fault would
               // never reach the caller.
               wcfClientClass.EndAddRootNodeFolder(asyncResult);
            }
            catch (Exception e)
            {
               // Failures are logged under AddRootNodeFolder and then rethrown. The caller decides
               // whether a failed add is retried or reported.
               log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls AddRootNodeFolderObject() through WCF
        /// </summary>
        
        public virtual void AddRootNodeFolderObject(AbstractUserContext userContext , RootNodeFolder rootNodeFolder)
        {
            // Carries the whole root node folder rather than separate fields. Every value the
            // object holds therefore goes into one request.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
               ClientsProfiler.CallingApi(profileKey);
               // The RootNodeFolder travels inside the request, so its data must be serializable
               // under the contract. A null rootNodeFolder is not rejected here and is passed on
               // as it is.
               IAsyncResult asyncResult = wcfClientClass.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
               // End waits for the add to finish on the service. Any fault about the object raised
               // during the call surfaces here, where the catch below logs and rethrows it.
               wcfClientClass.EndAddRootNodeFolderObject(asyncResult);
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetRootNodeByFolderId() through WCF
        /// </summary>
        
        public virtual RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext , System.String folderID)
        {
            // Looks up one root node folder by folderID. The id is passed through without any
            // check for null or empty values.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
               ClientsProfiler.CallingApi(profileKey);
               IAsyncResult asyncResult = wcfClientClass.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
               // If End returns null, that null is returned unchanged. This method does not turn a
               // missing root node into an exception, so callers must handle null themselves.
               RootNodeFolder returnResult = wcfClientClass.EndGetRootNodeByFolderId(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetAllEnabledRootNodeFolders() through WCF
        /// </summary>
        
        public virtual RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
        {
            // Takes only the user context. The Begin call below therefore carries no arguments
            // apart from userContext and the unused callback and state.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
               ClientsProfiler.CallingApi(profileKey);
               // No folder id or filter is sent. Any selection of which root node folders count as
               // enabled is made entirely by the service.
               IAsyncResult asyncResult = wcfClientClass.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
               RootNodeFolder[] returnResult = wcfClientClass.EndGetAllEnabledRootNodeFolders(asyncResult);
               // The array is returned as End produced it. Whether it may be null or empty when no
               // folders qualify depends on the service, so callers should allow for both.
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetSubFolderInfo() through WCF
        /// </summary>
        
        public virtual SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext , System.String folderId)
        {
            // Returns the sub-folder information for one folderId as an array, one call per parent
            // folder. Walking a deeper tree needs one round trip for each level.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetSubFolderInfo");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
               ClientsProfiler.CallingApi(profileKey);
               IAsyncResult asyncResult = wcfClientClass.BeginGetSubFolderInfo(userContext, folderId, null, null);
               // Every call creates and closes a new client. Repeated calls in a loop, for example
               // over the children of a folder, pay the full setup cost each time.
               SubFolderInfo[] returnResult = wcfClientClass.EndGetSubFolderInfo(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetFolderPath() through WCF
        /// </summary>
        
        public virtual System.String GetFolderPath(AbstractUserContext userContext , System.String folderId)
        {
            // Returns a single path string for folderId. This method adds no parsing, splitting or
            // formatting, so the text is exactly what the service sends.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderPath");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
               ClientsProfiler.CallingApi(profileKey);
               IAsyncResult asyncResult = wcfClientClass.BeginGetFolderPath(userContext, folderId, null, null);
               // A null or empty path from End is returned as it stands, because no check is made
               // here.
               System.String returnResult = wcfClientClass.EndGetFolderPath(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls SearchEntitiesWithFilters() through WCF
        /// </summary>
        
        public virtual EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext , EntityTypeInfo[] types , System.String folderId , System.String textToSearch , System.String[] filterNames)
        {
            // Compared with GetEntitiesWithFilters below, this operation adds textToSearch between
            // folderId and filterNames. The two wrappers are otherwise built the same way.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchEntitiesWithFilters");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
               ClientsProfiler.CallingApi(profileKey);
               // Arguments must be passed in the same order that the contract's Begin method
               // declares them, because the parameters are matched by position.
               IAsyncResult asyncResult = wcfClientClass.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
               // The matches come back as EntityHeaderData. The search text and the filter names
               // are applied on the service side, not in this client.
               EntityHeaderData[] returnResult = wcfClientClass.EndSearchEntitiesWithFilters(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetEntitiesWithFilters() through WCF
        /// </summary>
        
        public virtual EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext , EntityTypeInfo[] types , System.String folderId , System.String[] filterNames)
        {
            // Sends the entity types, the folder and the filter names without any search text. The
            // arrays are not copied or checked, so null or empty arrays reach the service as
            // given.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetEntitiesWithFilters");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
               ClientsProfiler.CallingApi(profileKey);
               // Because parameters are matched by position, types, folderId and filterNames must
               // stay in the order declared by BeginGetEntitiesWithFilters. Swapping folderId and
               // an array would not compile, but reordering arguments of the same type would not
               // be caught.
               IAsyncResult asyncResult = wcfClientClass.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
               EntityHeaderData[] returnResult = wcfClientClass.EndGetEntitiesWithFilters(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetRootFoldersWithFilters() through WCF
        /// </summary>
        
        public virtual Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext , EntityTypeInfo[] types , System.String[] filterNames)
        {
            // Takes no folder id, since it asks for root level folders. Only the entity types and
            // filter names narrow the result.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
               ClientsProfiler.CallingApi(profileKey);
               // The same types and filterNames arrays that GetSubFoldersWithFilters accepts are
               // passed here. A caller can therefore pass one filter set to the root level call
               // and then to each sub-folder call.
               IAsyncResult asyncResult = wcfClientClass.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
               Folder[] returnResult = wcfClientClass.EndGetRootFoldersWithFilters(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetSubFoldersWithFilters() through WCF
        /// </summary>
        
        public virtual Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext , EntityTypeInfo[] types , System.String folderId , System.String[] filterNames)
        {
            // Works like GetRootFoldersWithFilters but for the children of folderId. Both return
            // Folder arrays for the same kind of filter input.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
               ClientsProfiler.CallingApi(profileKey);
               // folderId sits between types and filterNames, matching the order that
               // BeginGetSubFoldersWithFilters declares.
               IAsyncResult asyncResult = wcfClientClass.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
               Folder[] returnResult = wcfClientClass.EndGetSubFoldersWithFilters(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls FilterEntity() through WCF
        /// </summary>
        
        public virtual System.Boolean FilterEntity(AbstractUserContext userContext , System.String entityId , System.String[] filterNames)
        {
            // Asks the service about one entityId against a list of filter names and returns a
            // single Boolean. Testing many entities this way costs one round trip per entity.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "FilterEntity");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
               ClientsProfiler.CallingApi(profileKey);
               IAsyncResult asyncResult = wcfClientClass.BeginFilterEntity(userContext, entityId, filterNames, null, null);
               // The Boolean is returned as the service computed it. This method applies no
               // default, so a failure is an exception rather than a false result.
               System.Boolean returnResult = wcfClientClass.EndFilterEntity(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetFolderSummary() through WCF
        /// </summary>
        
        public virtual FolderSummary[] GetFolderSummary(AbstractUserContext userContext , System.String folderID)
        {
            // Returns FolderSummary entries for one folderID. GetFolderStateSummary below has the
            // same shape but returns FolderStateSummary entries.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
               ClientsProfiler.CallingApi(profileKey);
               IAsyncResult asyncResult = wcfClientClass.BeginGetFolderSummary(userContext, folderID, null, null);
               // The summary array is returned without change. Every call is a separate request,
               // so two calls made one after another may see different service data.
               FolderSummary[] returnResult = wcfClientClass.EndGetFolderSummary(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
               throw;
            }
            finally
            {
               log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
        
        /// <summary>
        /// Calls GetFolderStateSummary() through WCF
        /// </summary>
        
        public virtual FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext , System.String folderID)
        {
            // Mirrors GetFolderSummary but returns FolderStateSummary entries. The two are
            // separate contract operations, each with its own profiler name and log prefix.
            var profileKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding usedBinding;
            System.String usedURL;
            
            if (Binding != null)
                usedBinding = Binding;
            else
                usedBinding = ServiceClientFactory.Binding;
            if (Url != null)
                usedURL = Url;
            else
                usedURL = ServiceClientFactory.BaseUrl + "UPSService";
            
            IUPSService wcfClientClass = new UPSServiceWCFClient(usedBinding, new EndpointAddress(usedURL));
            var startTime = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
               ClientsProfiler.CallingApi(profileKey);
               IAsyncResult asyncResult = wcfClientClass.BeginGetFolderStateSummary(userContext, folderID, null, null);
               // The array from End is handed back unchanged, with no null check, sort or copy
               // applied here.
               FolderStateSummary[] returnResult = wcfClientClass.EndGetFolderStateSummary(asyncResult);
               return returnResult;
            }
            catch (Exception e)
            {
               log.LogError(null, e, "[CLIENT] [GetFolderStateSummary] error calling");
               throw;
            }
            finally
            {
               // As in every method of this class, the END line, the profiler Done and CloseProxy
               // run whether the call returned or threw, in that order.
               log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
               ClientsProfiler.Done(profileKey);
               CloseProxy(wcfClientClass);
            }
        }
    }
}
