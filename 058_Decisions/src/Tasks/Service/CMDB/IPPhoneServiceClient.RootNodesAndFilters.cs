/*
 * Forwards folder, root-node and filter requests to the remote IIPPhoneService endpoint, with one
 * blocking round trip per method call. Every method follows the same path: it picks the binding
 * and URL (the instance values, or the ServiceClientFactory defaults when they are null), builds a
 * new IPPhoneServiceWCFClient for that endpoint, starts the operation with Begin and waits on End
 * before returning. Around the call, each method creates a profiler key, logs the start, any
 * failure and the elapsed seconds, and in finally reports Done and hands the client to
 * CloseClient. No client is kept between calls; the only instance state read is Binding, Url and
 * log.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using Decisions.Tasks.Service.CMDB;
    using TorveNor;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    using TorveNor.Data.ORMapper;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.CodeDom.Compiler;


    
    public partial class IPPhoneServiceClient
    {
        
        
        /// <summary>
        /// Forwards userContext, folderID and newParentFolderID unchanged, nulls included, to the
        /// DeleteFolderMoveChildFoldersToNewFolder operation, and returns only after the service
        /// has finished or the call has thrown.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            // The key joins the service interface name with the operation name, and the same value
            // is later given to CallingApi and Done, which pairs those two calls; a copied method
            // must change this name together with its log tags, or its timings and errors are
            // booked to the wrong operation.
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","DeleteFolderMoveChildFoldersToNewFolder");
            System.ServiceModel.Channels.Binding useBinding;
            // Binding and Url are read afresh on every call, so setting either between calls
            // affects only later calls; a null Binding falls back to the factory-wide default.
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                // With no Url set, the endpoint is the factory BaseUrl with the service name
                // appended directly and no separator added, so BaseUrl must already end in one; a
                // BaseUrl ending in /Services/ gives an endpoint ending in
                // /Services/IPPhoneService.
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
// A new client is built for every call and never shared. This line and the clock read below sit
// before the try, so an exception from EndpointAddress (such as a malformed URL) or from the
// constructor escapes without the error log, without Done and without CloseClient.
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
// Starts the span reported in finally; it covers the logging, the round trip and the wait, but not
// the endpoint setup above.
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                // The null callback and state mean nothing runs on completion; End on the next
                // line blocks this thread until the reply arrives, so the asynchronous pair acts
                // as a plain synchronous call.
                System.IAsyncResult beginCallResult = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                client.EndDeleteFolderMoveChildFoldersToNewFolder(beginCallResult);
                // Returning from inside try still runs finally, so the end log, Done and
                // CloseClient happen on success as well as on failure.
                return;
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                // A bare throw keeps the original exception object and stack trace, so callers see
                // the same exception type that End raised; the error is logged here and may be
                // logged again by the caller.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places with Math.Round's default to-even
                // rule, so 1.23456 gives 1.23 and 0.125 gives 0.12; the double becomes text in the
                // current culture, so the decimal mark may be a comma.
                this.log.LogDebug(null, ("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				// Done runs after the end log and before CloseClient, and it runs even when the
				// failure came before CallingApi was reached, such as in the first LogDebug.
				TorveNor.ClientsProfiler.Done(apiString);
				// The client is handed to CloseClient last, exactly once per call, on every exit
				// path from the try.
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Forwards parentFolderId, name and isRootFolder to the EnsureFolderName operation and
        /// returns the bool the service replies with; a failed call throws rather than returning
        /// false.
        /// </summary>
        public virtual bool EnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","EnsureFolderName");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                // The value from End is returned as it is, and returning here does not skip the
                // finally block below.
                return client.EndEnsureFolderName(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [EnsureFolderName] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Forwards a single folderId to MoveAsRootFolder and returns nothing, so success shows
        /// only as the absence of an exception.
        /// </summary>
        public virtual void MoveAsRootFolder(AbstractUserContext userContext, string folderId)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","MoveAsRootFolder");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                // Begin takes the service arguments first and then the callback and state, both
                // null here, so the argument order must match the IIPPhoneService contract
                // exactly.
                System.IAsyncResult beginCallResult = client.BeginMoveAsRootFolder(userContext, folderId, null, null);
                client.EndMoveAsRootFolder(beginCallResult);
                return;
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [MoveAsRootFolder] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sends folderId and the state string to SetFolderState; the state text is not checked
        /// here, so an empty or unknown value is judged only by the service.
        /// </summary>
        public virtual void SetFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","SetFolderState");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginSetFolderState(userContext, folderId, state, null, null);
                client.EndSetFolderState(beginCallResult);
                return;
            }
            catch (System.Exception e)
            {
                // The log entry carries the exception object itself, so its details are recorded
                // before it is rethrown unchanged.
                this.log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [SetFolderState] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the FolderEntitySummaryData array that the service produces for folderId without
        /// changing it, so a null or empty reply reaches the caller exactly as sent.
        /// </summary>
        public virtual FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, string folderId)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                return client.EndGetFolderEntitySummaries(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally
            {
                // The elapsed time includes the whole Begin/End wait, so a slow service shows up
                // in this entry even when the call succeeds.
                this.log.LogDebug(null, ("[CLIENT] [GetFolderEntitySummaries] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Forwards folderID together with the isEnabled flag to AddRootNodeFolder, whereas
        /// AddRootNodeFolderObject below sends a whole RootNodeFolder instead of these two values.
        /// </summary>
        public virtual void AddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","AddRootNodeFolder");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                client.EndAddRootNodeFolder(beginCallResult);
                return;
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [AddRootNodeFolder] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sends the rootNodeFolder argument to the service as given, null included, with no check
        /// in this method, and returns nothing.
        /// </summary>
        public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, RootNodeFolder rootNodeFolder)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                // rootNodeFolder is the only payload besides the context; as elsewhere, the wait
                // for completion happens in End rather than in a callback.
                System.IAsyncResult beginCallResult = client.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                client.EndAddRootNodeFolderObject(beginCallResult);
                return;
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [AddRootNodeFolderObject] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Forwards folderID to GetRootNodeByFolderId and returns whatever RootNodeFolder the
        /// service sends back, with no null check on the reply in this method.
        /// </summary>
        public virtual RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, string folderID)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return client.EndGetRootNodeByFolderId(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetRootNodeByFolderId] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes only the user context, so Begin receives userContext followed by the null callback
        /// and state; the returned array is passed back untouched.
        /// </summary>
        public virtual RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                return client.EndGetAllEnabledRootNodeFolders(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the SubFolderInfo array for folderId exactly as End yields it.
        /// </summary>
        public virtual SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, string folderId)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetSubFolderInfo");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return client.EndGetSubFolderInfo(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetSubFolderInfo] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the path string the service gives for folderId; no formatting or trimming is
        /// done on this side.
        /// </summary>
        public virtual string GetFolderPath(AbstractUserContext userContext, string folderId)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderPath");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetFolderPath(userContext, folderId, null, null);
                // The string from End is returned directly, including a null or empty string.
                return client.EndGetFolderPath(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderPath] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Passes the type list, folderId, search text and filter names to the service in that
        /// order and returns the resulting EntityHeaderData array; none of the arrays or strings is
        /// checked here.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","SearchEntitiesWithFilters");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                // Five service arguments come before the null callback and state; swapping
                // folderId and textToSearch would still compile, since both are strings, yet would
                // send the wrong values.
                System.IAsyncResult beginCallResult = client.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return client.EndSearchEntitiesWithFilters(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [SearchEntitiesWithFilters] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Works like SearchEntitiesWithFilters without the search text: types, folderId and
        /// filterNames are forwarded, and the EntityHeaderData array is returned unchanged.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetEntitiesWithFilters");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return client.EndGetEntitiesWithFilters(beginCallResult);
            }
            catch (System.Exception e)
            {
                // Logged under the tag GetEntitiesWithFilters, so failures of the two similar
                // entity queries can be told apart in the log.
                this.log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetEntitiesWithFilters] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes no folder id: only types and filterNames are sent, and the Folder array from the
        /// service is returned.
        /// </summary>
        public virtual Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                // Begin gets types and then filterNames, followed by the null callback and state.
                System.IAsyncResult beginCallResult = client.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return client.EndGetRootFoldersWithFilters(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetRootFoldersWithFilters] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Adds folderId to the arguments that GetRootFoldersWithFilters sends, and returns the
        /// Folder array the service gives for that folder.
        /// </summary>
        public virtual Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                // types, folderId and filterNames go out in the contract's order, and both arrays
                // are sent as the caller built them, null included.
                System.IAsyncResult beginCallResult = client.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return client.EndGetSubFoldersWithFilters(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetSubFoldersWithFilters] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Forwards entityId and filterNames to FilterEntity and returns the bool the service gives
        /// back; a transport or service error surfaces as an exception, not as false.
        /// </summary>
        public virtual bool FilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","FilterEntity");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                // If End throws, no value is returned and the catch below logs and rethrows.
                return client.EndFilterEntity(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [FilterEntity] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the FolderSummary array for folderID; like every method here, it builds and
        /// closes its own client, so each call pays the cost of creating one.
        /// </summary>
        public virtual FolderSummary[] GetFolderSummary(AbstractUserContext userContext, string folderID)
        {
            string apiString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderSummary");
            System.ServiceModel.Channels.Binding useBinding;
            if ((Binding == null))
            {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                useBinding = Binding;
            }
            string useUrl;
            if ((Url == null))
            {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else
            {
                useUrl = Url;
            }
IIPPhoneService client = new IPPhoneServiceWCFClient(useBinding, new EndpointAddress(useUrl));
DateTime methodStart  = DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(apiString);
                System.IAsyncResult beginCallResult = client.BeginGetFolderSummary(userContext, folderID, null, null);
                return client.EndGetFolderSummary(beginCallResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderSummary] [END] : " 
                                + (Math.Round((DateUtilities.Now() - methodStart).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(apiString);
				// Closing comes after Done, so the profiler span reported by Done does not include
				// closing the client.
				CloseClient(client);
            }
        }
    }
}
