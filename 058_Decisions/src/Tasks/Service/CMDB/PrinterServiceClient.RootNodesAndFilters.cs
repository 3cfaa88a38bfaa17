/*
 * Wraps the folder, root-node-folder and filtered-lookup operations of the IPrinterService
 * contract, with one client method per remote operation. Every method runs the same sequence:
 * create a profiler handle, choose the binding and endpoint address, build a new
 * PrinterServiceWCFClient, start the operation with Begin and wait for it with End. The instance's
 * Binding and Url are used when set; otherwise the shared ServiceClientFactory values are used.
 * Failures are logged and rethrown unchanged. A finally block logs the elapsed time, marks the
 * profiler call done and closes the client, so no channel is kept between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization.Json;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using System.Data;
using TorveNor;
using System.Security.Cryptography;
using TorveNor.Utilities;
using TorveNor.Data.Messaging;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage;
using System.Xml.Serialization;
using System.Xml.XPath;
using TorveNor.ServiceLayer.Services.RootNodes;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class PrinterServiceClient
    {
        #region DataMethods

        /// <summary>
        /// Sends the parent folder id, name and root flag to the service and returns its boolean
        /// reply unchanged. Nothing is checked locally, so null or empty arguments go to the proxy
        /// as given.
        /// </summary>
        public virtual bool EnsureFolderName(AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder )
        {
            // The handle is keyed by the contract name plus the operation name. It is created
            // before the try, and finally passes it to ClientsProfiler.Done, so it is only marked
            // done once execution has entered the try block.
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "EnsureFolderName");
            Binding binding;
            // Binding is read again on every call, so assigning it on this instance takes effect
            // from the next call on. While it is null, the factory's shared binding is used.
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            // The default address is BaseUrl with "PrinterService" appended by plain concatenation
            // and no separator added, so BaseUrl must already end where the service name belongs.
            // A non-null Url replaces the whole address.
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            // A new proxy is built on each call. Both it and the EndpointAddress are built outside
            // the try, so an exception here reaches the caller without the error log line, the
            // timing line, Done or CloseClient.
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            // Start time is taken just before the try, so the logged duration covers the debug
            // log, the profiler call and the full remote round trip.
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                // The callback and the state object are both null, so nothing is notified
                // asynchronously. The returned handle is only used to pair this call with End on
                // the next line.
                System.IAsyncResult result = client.BeginEnsureFolderName(userContext,parentFolderId,name,isRootFolder,null,null);
                // End blocks until the reply arrives, which makes the method synchronous for its
                // callers. Faults raised by the service or the channel are thrown from this call.
                return client.EndEnsureFolderName(result);
            }
            catch (Exception e)
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the service or channel exception type, not a wrapper.
                log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
                throw;    
            }
            finally
			{
				// Runs on both success and failure. Elapsed seconds are rounded to two places, so
				// 1.2345 s logs as "1.23s"; Math.Round with no mode argument rounds exact
				// midpoints to the even digit.
				log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				// The client is closed last, after logging and profiler bookkeeping, and on every
				// exit from the try, including when End throws.
				CloseClient(client);
			}
        }
		/// <summary>
		/// Takes only a folder id and returns nothing. The caller learns of a failure only through
		/// an exception.
		/// </summary>
		public virtual void MoveAsRootFolder(AbstractUserContext userContext, System.String folderId )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "MoveAsRootFolder");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginMoveAsRootFolder(userContext,folderId,null,null);
                // End is still called although there is no result value. It waits for the
                // operation to complete and rethrows any failure; without it the method would
                // return before the service had finished.
                client.EndMoveAsRootFolder(result);
				
				
                // The explicit return leaves the try, but the finally block still runs before
                // control reaches the caller.
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Passes the folder id and state string through untouched. No value of state is checked
		/// here, so any string, null included, reaches the service.
		/// </summary>
		public virtual void SetFolderState(AbstractUserContext userContext, System.String folderId, System.String state )
        {
            // The operation name is a literal and is not taken from the method. Renaming the
            // method keeps profiler entries under the old name unless this string changes too.
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetFolderState");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            // This proxy is local to this call and is closed in finally, so concurrent calls on
            // the same instance each use their own channel.
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                // Arguments follow the Begin signature: context, folderId, state, then the
                // callback and the APM state object. The trailing null is that state object and
                // has nothing to do with the folder state parameter.
                System.IAsyncResult result = client.BeginSetFolderState(userContext,folderId,state,null,null);
                client.EndSetFolderState(result);
				
				
                return;
            }
            catch (Exception e)
            {
                // The error log carries the operation tag and the exception object, which gives
                // the one record of the failure on the client side before it propagates.
                log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Returns the summary array exactly as End produces it. This method does not swap a null
		/// reply for an empty array, so callers must handle both.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, System.String folderId )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderEntitySummaries");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetFolderEntitySummaries(userContext,folderId,null,null);
                // The return value is computed first; then finally logs, calls Done and closes the
                // client before the caller receives it. Closing therefore happens after End has
                // already produced the array.
                return client.EndGetFolderEntitySummaries(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Sends a folder id and an enabled flag as two plain values, where AddRootNodeFolderObject
		/// sends a whole RootNodeFolder instead.
		/// </summary>
		public virtual void AddRootNodeFolder(AbstractUserContext userContext, System.String folderID, System.Boolean isEnabled )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "AddRootNodeFolder");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginAddRootNodeFolder(userContext,folderID,isEnabled,null,null);
                // Called for completion and error propagation only, since this operation returns
                // nothing to the caller.
                client.EndAddRootNodeFolder(result);
				
				
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Hands the caller's RootNodeFolder to the proxy for sending. Because the method returns
		/// nothing, any value the service assigns is not given back through this call.
		/// </summary>
		public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "AddRootNodeFolderObject");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginAddRootNodeFolderObject(userContext,rootNodeFolder,null,null);
                // Waits for the add to finish, so when this method returns without an exception
                // the service has completed the request.
                client.EndAddRootNodeFolderObject(result);
				
				
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Looks up one RootNodeFolder by folder id. Whatever End yields for an unknown id, a null
		/// or an exception, is passed straight to the caller with no local default.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, System.String folderID )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetRootNodeByFolderId");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetRootNodeByFolderId(userContext,folderID,null,null);
                // Returns the single object from End directly; the client is closed in finally
                // after this value is obtained.
                return client.EndGetRootNodeByFolderId(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Takes only the user context, so the service alone decides which folders count as
		/// enabled. Begin gets the context plus the two APM nulls.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEnabledRootNodeFolders");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            // The same per-call proxy pattern applies here even though no folder argument is sent.
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetAllEnabledRootNodeFolders(userContext,null,null);
                return client.EndGetAllEnabledRootNodeFolders(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Forwards one folder id and returns the SubFolderInfo array from the service without
		/// sorting or filtering it here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, System.String folderId )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetSubFolderInfo");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetSubFolderInfo(userContext,folderId,null,null);
                return client.EndGetSubFolderInfo(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Returns the path string built by the service. No separator or formatting is applied on
		/// this side.
		/// </summary>
		public virtual System.String GetFolderPath(AbstractUserContext userContext, System.String folderId )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderPath");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetFolderPath(userContext,folderId,null,null);
                // A null or empty path from the service is returned as is, since the value is not
                // inspected before returning.
                return client.EndGetFolderPath(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Forwards five inputs in declaration order: context, type list, folder id, search text
		/// and filter names. Both arrays go to the proxy as given; a null array is sent as null,
		/// not turned into an empty one.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String textToSearch, System.String[] filterNames )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchEntitiesWithFilters");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                // Argument order here must match the Begin signature exactly. Swapping folderId
                // and textToSearch would still compile, since both are strings, but would send
                // each value in the other's place.
                System.IAsyncResult result = client.BeginSearchEntitiesWithFilters(userContext,types,folderId,textToSearch,filterNames,null,null);
                return client.EndSearchEntitiesWithFilters(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Same inputs as SearchEntitiesWithFilters minus the search text. It returns
		/// EntityHeaderData rows for the given types and folder, filtered by the named filters.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetEntitiesWithFilters");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                // Four arguments plus the two APM nulls; folderId and filterNames keep the same
                // positions they have in the search variant.
                System.IAsyncResult result = client.BeginGetEntitiesWithFilters(userContext,types,folderId,filterNames,null,null);
                return client.EndGetEntitiesWithFilters(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Takes no folder id, so the request is not tied to a specific folder. It sends only the
		/// type list and filter names and returns Folder objects.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetRootFoldersWithFilters");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                // The two arrays are the only inputs besides the context. Their order is types
                // first, then filterNames.
                System.IAsyncResult result = client.BeginGetRootFoldersWithFilters(userContext,types,filterNames,null,null);
                return client.EndGetRootFoldersWithFilters(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Like GetRootFoldersWithFilters but with a parent folderId placed between the types and
		/// the filter names.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetSubFoldersWithFilters");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                // The folderId argument sits between the two arrays, matching this method's
                // parameter order.
                System.IAsyncResult result = client.BeginGetSubFoldersWithFilters(userContext,types,folderId,filterNames,null,null);
                return client.EndGetSubFoldersWithFilters(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Sends one entity id and a set of filter names and returns the service's boolean verdict.
		/// Nothing is cached, so each check makes a new remote call.
		/// </summary>
		public virtual System.Boolean FilterEntity(AbstractUserContext userContext, System.String entityId, System.String[] filterNames )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "FilterEntity");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginFilterEntity(userContext,entityId,filterNames,null,null);
                // The boolean from End is returned directly. A failure raises an exception and
                // never yields a default false.
                return client.EndFilterEntity(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Requests FolderSummary rows for one folder id. The caller receives the array as
		/// returned, with no merging or ordering done here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(AbstractUserContext userContext, System.String folderID )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderSummary");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetFolderSummary(userContext,folderID,null,null);
                // The returned array passes through finally, which closes the client, before it
                // reaches the caller.
                return client.EndGetFolderSummary(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
        }
		/// <summary>
		/// Same shape as GetFolderSummary but returns FolderStateSummary rows for the given folder
		/// id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext, System.String folderID )
        {
            var api = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderStateSummary");
            Binding binding;
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;
            String realUrl;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
            else
                realUrl = Url;
            IPrinterService client = new PrinterServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
			
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(api);
                System.IAsyncResult result = client.BeginGetFolderStateSummary(userContext,folderID,null,null);
                // As elsewhere, End blocks until the reply arrives, and any fault propagates
                // through the catch below.
                return client.EndGetFolderStateSummary(result);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;    
            }
            finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				// Closing here ends the last operation in this group; like every method above, the
				// client is closed whether the call succeeded or threw.
				CloseClient(client);
			}
        }

        #endregion

    }
}
