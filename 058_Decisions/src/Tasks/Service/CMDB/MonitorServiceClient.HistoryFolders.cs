/*
 * Wraps each MonitorService operation in a blocking client call that resolves the connection
 * settings, builds a fresh WCF client, runs the operation and then tears the client down. Every
 * method follows the same path. It registers the call with ClientsProfiler, takes the instance
 * Binding and Url or falls back to the ServiceClientFactory values, and starts a timer. It then
 * issues the Begin call and waits on the matching End call. In finally it logs the elapsed
 * seconds, marks the profiler call done and closes the client. Failures are logged and rethrown
 * unchanged, and the only members read between calls are Binding and Url, so setting them
 * redirects every later call.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor;
using TorveNor.Utilities;
using System.ServiceModel.Channels;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using System.ServiceModel;

namespace Decisions.Tasks.Service.CMDB
{
    ///<summary>
    /// Client for MonitorService. 
    ///            This client can be used to adjust the way the WCF works.
    ///            The general part of it is what usually should not be modified, and the methods after which contain actual method calls and parameters. This is the part that can be adjusted:
    ///            Url - sets the service URL for it at runtime.
    ///            Binding - sets and overrides WCF binding, which contains details about the connection.
    ///</summary>
    public partial class MonitorServiceClient
    {
        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual void SetNameAndDescription(AbstractUserContext userContext, String folderId, String name, String description)
        {
            // The profiler call ID is created before any connection work and is the handle later
            // passed to CallingApi and Done; each method builds it from the IMonitorService
            // contract name plus its own operation name, the same name that appears in brackets in
            // its log messages.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SetNameAndDescription");
            // An instance Binding overrides the factory one; when it is null the factory binding
            // is read at call time, so a change to the factory binding reaches every client whose
            // own Binding is unset, starting with its next call.
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            // The default address is the factory base URL with "MonitorService" appended directly
            // and no separator inserted, so the base value must already end where the service name
            // can follow; a non-null Url is used verbatim.
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            // A new WCF client is built for each call and never reused, so no channel state
            // carries over between calls, and a channel that fails in one call cannot affect the
            // next.
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	// The start time is taken after the client is built, so the logged duration covers the
        	// remote call and the profiler bookkeeping, not client construction.
        	var ___start = DateUtilities.Now();
            try
            {
            	// This entry marks the start of the call, and the END entry written in finally
            	// carries the duration.
            	log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                ClientsProfiler.CallingApi(callID);
                // Null callback and state mean nothing runs on completion; the End call that
                // follows blocks this thread until the service answers, so the wrapper is
                // synchronous for its caller even though the contract is asynchronous.
                var asyncResult = b.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                // End is still called although nothing is returned, because it is where completion
                // is awaited and where a service fault surfaces as an exception.
                b.EndSetNameAndDescription(asyncResult);
            }
            catch (Exception ex)
            {
            	// The exception is logged here once, so callers that also log it will see it
            	// twice.
            	log.LogError(null, ex, "[CLIENT] [SetNameAndDescription] error calling");
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service or transport failure itself rather than a wrapper.
                throw;
             }
             finally
             {
             	// The finally block runs on success, on return and on failure alike, so the timing
             	// log, profiler completion and client close happen for every call that entered the
             	// try.
             	var ___end = DateUtilities.Now();
             	// Elapsed time is rounded to two decimals, for example a call lasting 1.23456
             	// seconds logs as "1.23s" and one lasting 0.004 seconds logs as "0s".
             	log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                // Closing comes last, after the profiler is told the call is done, so the client
                // is released whether the call returned normally or threw.
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID, String[] searchActionText, ActionSearchType searchType)
        {
            // Follows the same sequence as SetNameAndDescription; only the operation name and the
            // forwarded arguments differ.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SearchForActionsForAnyEntity");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(callID);
                // All six arguments pass straight through in declaration order; the arrays
                // actionTypes and searchActionText are handed over as given, with no null or empty
                // check on this side.
                var asyncResult = b.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                // The action array from End is returned as received, including null or an empty
                // array; the value is fixed before finally runs, so closing the client afterwards
                // does not change what the caller gets.
                return b.EndSearchForActionsForAnyEntity(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                // The client is closed even when the search itself threw, so a failed search does
                // not leave the connection open.
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID)
        {
            // Same pattern as above, for a call that returns a single description object instead
            // of an array.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetDescriptionAndActionsForAnyEntity");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(callID);
                // Takes the same action types, type name and entity ID as the search above, but no
                // search text or search type.
                var asyncResult = b.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                // Whatever End yields, including null, reaches the caller without any check here.
                return b.EndGetDescriptionAndActionsForAnyEntity(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual String GetFolderUrl(AbstractUserContext userContext, String folderId)
        {
            // Same pattern; only the folder ID is sent besides the user context.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFolderUrl");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                ClientsProfiler.CallingApi(callID);
                // Only the folder ID and the context are forwarded, with no check of either on
                // this side.
                var asyncResult = b.BeginGetFolderUrl(userContext, folderId, null, null);
                // The string is returned exactly as the service sends it; no URL building or
                // validation happens on the client side.
                return b.EndGetFolderUrl(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetFolderUrl] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual String GetHistoryFolderId(AbstractUserContext userContext, String entityId, String entityTypeName)
        {
            // Same pattern, keyed by an entity ID and entity type name.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetHistoryFolderId");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                ClientsProfiler.CallingApi(callID);
                // entityId goes before entityTypeName, the same order used by HasHistoryFolder and
                // CreateDefaultHistoryFolder; both are strings, so swapping them would still
                // compile and only fail at the service.
                var asyncResult = b.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                // The folder ID string is returned unchanged, so a null or empty value from the
                // service is not turned into an exception here.
                return b.EndGetHistoryFolderId(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual Boolean HasHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName)
        {
            // Same pattern, returning a Boolean.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "HasHistoryFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                ClientsProfiler.CallingApi(callID);
                // Takes the same two strings in the same order as GetHistoryFolderId.
                var asyncResult = b.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // A transport or service failure surfaces as a rethrown exception, never as false,
                // so a caller cannot mistake a failed call for a missing folder.
                return b.EndHasHistoryFolder(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual String CreateHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName, String folderBehaviorType)
        {
            // Same pattern, with a folder behavior type added to the entity arguments.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "CreateHistoryFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                ClientsProfiler.CallingApi(callID);
                // folderBehaviorType is the fourth argument after the context; all four parameters
                // after the context are strings, so only their position keeps them apart.
                var asyncResult = b.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                // Returns the string the service produces for the new folder without checking it.
                return b.EndCreateHistoryFolder(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual String CreateDefaultHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName)
        {
            // Same pattern as CreateHistoryFolder, with no behavior type argument.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "CreateDefaultHistoryFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                ClientsProfiler.CallingApi(callID);
                // Forwards the same entity arguments as CreateHistoryFolder but omits the behavior
                // type, so any behavior choice is left to the service.
                var asyncResult = b.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // The returned string is passed to the caller unchanged.
                return b.EndCreateDefaultHistoryFolder(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual String CreateHistoryFolderWithId(AbstractUserContext userContext, String entityId, String historyFolderId, String entityTypeName, String folderBehaviorType)
        {
            // Same pattern, adding a caller-chosen history folder ID to the CreateHistoryFolder
            // arguments.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "CreateHistoryFolderWithId");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                ClientsProfiler.CallingApi(callID);
                // historyFolderId sits between entityId and entityTypeName here, unlike
                // CreateHistoryFolder, where entityTypeName follows entityId directly; every
                // argument after the context is a string, so a reordering mistake would compile.
                var asyncResult = b.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                // The string from End is returned as is; this wrapper does not compare it with the
                // historyFolderId it sent.
                return b.EndCreateHistoryFolderWithId(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual Folder[] GetFoldersByBehaviorType(AbstractUserContext userContext, String parentFolderId, String folderBehaviorTypeName)
        {
            // Same pattern, returning an array of Folder objects.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetFoldersByBehaviorType");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                ClientsProfiler.CallingApi(callID);
                // parentFolderId is sent before folderBehaviorTypeName; both are strings and are
                // forwarded without checks.
                var asyncResult = b.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                // The Folder array is returned as received, so callers should allow for null or an
                // empty array.
                return b.EndGetFoldersByBehaviorType(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual BaseActionType[] GetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            // Same pattern, with only action types forwarded.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetCreateRootFolderActions");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                ClientsProfiler.CallingApi(callID);
                // Unlike GetCreateSubFolderActions, no folder ID is sent, only the context and the
                // action types.
                var asyncResult = b.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                // The action array from End goes back to the caller unchanged.
                return b.EndGetCreateRootFolderActions(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual BaseActionType[] GetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, String folderId)
        {
            // Same pattern as GetCreateRootFolderActions, plus a folder ID.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetCreateSubFolderActions");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                ClientsProfiler.CallingApi(callID);
                // folderId follows actionTypes, matching the parameter order of this method.
                var asyncResult = b.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                // The returned actions are passed through without filtering or copying here.
                return b.EndGetCreateSubFolderActions(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, String folderId, DataPair[] data)
        {
            // Same pattern for a call with no result.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "CommitAdditionalFolderData");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                ClientsProfiler.CallingApi(callID);
                // The DataPair array is forwarded as given; no null, empty or duplicate check is
                // made on this side.
                var asyncResult = b.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                // End is called so the method does not return until the commit finishes, and a
                // failed commit is thrown rather than silently ignored.
                b.EndCommitAdditionalFolderData(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual EntityHeaderData[] GetTaggedEntities(AbstractUserContext userContext, String tagName)
        {
            // Same pattern, looking entities up by a tag name.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "GetTaggedEntities");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                ClientsProfiler.CallingApi(callID);
                // Only the tag name and context are sent.
                var asyncResult = b.BeginGetTaggedEntities(userContext, tagName, null, null);
                // The header array is returned as received from the service.
                return b.EndGetTaggedEntities(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual EntityHeaderData[] SearchTaggedEntities(AbstractUserContext userContext, String tagToSearch)
        {
            // Same pattern as GetTaggedEntities, with its own operation name for profiling and
            // logs.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SearchTaggedEntities");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                ClientsProfiler.CallingApi(callID);
                // Forwards tagToSearch in the same position that GetTaggedEntities uses for
                // tagName; the two differ only in which service operation is called.
                var asyncResult = b.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                // Results come back unchanged, including an empty or null array.
                return b.EndSearchTaggedEntities(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual void DeleteFolder(AbstractUserContext userContext, String folderID, Boolean preserveSubFolders)
        {
            // Same pattern for a call with no result.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "DeleteFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                ClientsProfiler.CallingApi(callID);
                // preserveSubFolders is forwarded exactly as given; this wrapper does not act on
                // it.
                var asyncResult = b.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                // Waiting on End means the method returns only after the service has finished the
                // delete, or throws if it failed.
                b.EndDeleteFolder(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [DeleteFolder] error calling");
                // The rethrow means a caller that gets no exception can take the delete as
                // completed by the service.
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                CloseClient(b);
             }
        }

        /// <summary>
        /// Wrapper for the service method which can be async or sync. Code is generated.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, String folderID, String newParentFolderID)
        {
            // Same pattern for a call with no result, taking a second folder ID.
            string callID = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "DeleteFolderMoveChildFoldersToNewFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            String url = Url == null ? ServiceClientFactory.BaseUrl + "MonitorService" : Url;
            IMonitorService b = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
        	var ___start = DateUtilities.Now();
            try
            {
            	log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                ClientsProfiler.CallingApi(callID);
                // folderID is sent before newParentFolderID; both are strings, so swapping them
                // would compile and act on the wrong folder.
                var asyncResult = b.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                // End is called so completion and any service fault are seen before this method
                // returns.
                b.EndDeleteFolderMoveChildFoldersToNewFolder(asyncResult);
            }
            catch (Exception ex)
            {
            	log.LogError(null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
             }
             finally
             {
             	var ___end = DateUtilities.Now();
             	log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((___end - ___start).TotalSeconds, 2) + "s"); 
                ClientsProfiler.Done(callID);
                // As in every wrapper here, the per-call client is closed last, after timing and
                // profiler completion.
                CloseClient(b);
             }
        }
    }
}
