/*
 * Wraps the folder, history-folder, action and tag operations of the HL7 interface service
 * contract as blocking calls on the client class. Every method follows one sequence: it gets a
 * profiler call id, picks the binding and address from the instance properties or from the factory
 * defaults, and builds a fresh WCF client. It then calls the Begin operation and at once the
 * matching End operation, so the caller waits for the result. A debug line marks the start, errors
 * are logged and rethrown unchanged, and a finally block logs the elapsed seconds and closes the
 * profiler entry with the same id. No state is kept between calls besides the shared Binding and
 * Url properties, which are read anew each time.
 */
namespace WelriFen
{
    using System;
    
    
    public partial class HL7InterfaceServiceClient
    {
        
        /// <summary>
        /// Sends a folder's new name and description to the service and blocks until the operation
        /// finishes. Nothing is returned, so success shows only as the absence of an exception.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            // Each invocation asks for a fresh id before anything else runs, and that same value
            // must reach CallingApi and then Done in the finally block so the profiler can pair
            // the start and end of this one request.
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding binding;
            // An explicitly set Binding on this instance wins; only when it is null does the
            // shared factory default apply. The property is read on every call, so assigning it
            // later affects the next request, not one already in progress.
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            // With no Url set, the address is the factory BaseUrl with the service name appended
            // directly. No separator is added, so BaseUrl must already end with one for the
            // address to be well formed. A set Url is used verbatim and is not combined with
            // BaseUrl.
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            // A new WCF client is built for each call from the chosen binding and endpoint; it is
            // a local that lives only for this method and is not shared with the other wrappers.
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken before the try so the finally block can compute a duration
            // even when the remote call throws. Failures while choosing the binding or building
            // the client occur before the try, so they bypass the error log, the timing line and
            // Done.
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [SetNameAndDescription] calling"));
                // Called just before Begin, so the binding, address and client setup sit between
                // CreateApiCall and this call rather than after it.
                TorveNor.ClientsProfiler.CallingApi(id);
                // Begin gets null for both callback and state, so completion is never reported
                // through a callback. Calling End right away blocks this thread until the reply
                // arrives and rethrows any fault from the service, which turns the asynchronous
                // contract into a synchronous call.
                System.IAsyncResult webAsyncResponse = service.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                service.EndSetNameAndDescription(webAsyncResponse);
                // Returning from inside the try still runs the finally block, so the end log line
                // and Done happen on success as well.
                return;
            }
            catch (System.Exception error)
            {
                // The log entry carries the exception object; the bare throw then rethrows that
                // same exception with its original stack trace, so callers see the service fault
                // itself, not a wrapper.
                log.LogError(null, error, ("[CLIENT] [SetNameAndDescription] error calling"));
                throw;
            }
            finally
            {
                // The duration is rounded to two decimals before concatenation. A call taking
                // 1.2371 seconds logs as 1.24s, and one under 0.005 seconds logs as 0s. This line
                // runs on success and failure alike.
                log.LogDebug(null, ("[CLIENT] [SetNameAndDescription] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened with the same id; because it sits in finally,
                // it runs whether End returned or threw.
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Asks the service for actions matching the given text for one entity, identified by type
        /// name and id, with the requested action types and searchType. All six arguments are
        /// forwarded unchanged in the order the contract expects, and the client does no validation
        /// or null checks.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            // As in the other wrappers, the client is created per call and released with the
            // method's scope; nothing caches it between SearchForActionsForAnyEntity calls.
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [SearchForActionsForAnyEntity] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                // The array from End is returned as is. If the service returns null or an empty
                // array, the caller receives exactly that, as nothing here substitutes a default.
                return service.EndSearchForActionsForAnyEntity(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                // Exceptions from End, including faults the service reported, land here. They are
                // logged and rethrown without change, so a caller's catch sees the original type.
                log.LogError(null, error, ("[CLIENT] [SearchForActionsForAnyEntity] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Fetches, in one round trip, the description and available actions for a single entity
        /// named by typeName and entityID, limited by actionTypes. It shares every step with the
        /// neighbouring wrappers and differs only in operation name and arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            // The contract and operation names passed here must match this method for profiler
            // entries to be credited to the right operation. Copying this block for a new
            // operation without changing the second string would book its calls under the wrong
            // name.
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                // The return value of End is returned directly; the finally block still runs after
                // it is computed and before control reaches the caller.
                return service.EndGetDescriptionAndActionsForAnyEntity(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Turns a folder id into a URL string supplied by the service. The client neither builds
        /// nor checks that URL; whatever End returns, null included, is passed back.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderUrl");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            // The endpoint here is the service address chosen above, which is unrelated to the
            // folder URL this method returns.
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetFolderUrl] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginGetFolderUrl(userContext, folderId, null, null);
                return service.EndGetFolderUrl(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetFolderUrl] error calling"));
                throw;
            }
            finally
            {
                // The method name inside the log tags links this end line to the matching calling
                // line, which helps when calls to different operations interleave in the same log.
                log.LogDebug(null, ("[CLIENT] [GetFolderUrl] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Looks up the history folder id for an entity given by entityId and entityTypeName. The
        /// order is entity id first, then type name, and it is kept through to Begin; swapping the
        /// two still compiles, since both are strings.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            // History-folder calls use the same endpoint as the folder and action calls; no
            // separate address is chosen per group of operations.
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetHistoryFolderId] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                return service.EndGetHistoryFolderId(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetHistoryFolderId] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetHistoryFolderId] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Asks whether the entity already has a history folder, with the bool taken straight from
        /// End. A caller can pair it with CreateHistoryFolder or CreateDefaultHistoryFolder, but
        /// each of those is its own remote call with its own client and profiler entry.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [HasHistoryFolder] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // A false result and a thrown exception are different outcomes: false means the
                // service answered, while any failure to reach it comes out as an exception
                // through the catch below.
                return service.EndHasHistoryFolder(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [HasHistoryFolder] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [HasHistoryFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Asks the service to create a history folder for the entity with the given
        /// folderBehaviorType and returns the string that End yields; the wrapper does not parse or
        /// check it.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [CreateHistoryFolder] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                // folderBehaviorType is a plain string passed through untouched; the client
                // applies no check to its value before sending.
                System.IAsyncResult webAsyncResponse = service.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                return service.EndCreateHistoryFolder(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [CreateHistoryFolder] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [CreateHistoryFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Same pattern as CreateHistoryFolder but without a behavior type argument, so only the
        /// user context, entity id and entity type name are sent.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [CreateDefaultHistoryFolder] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                return service.EndCreateDefaultHistoryFolder(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [CreateDefaultHistoryFolder] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [CreateDefaultHistoryFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Variant that also sends a caller-chosen historyFolderId. Its four string parameters come
        /// in the order entityId, historyFolderId, entityTypeName, folderBehaviorType. In
        /// CreateHistoryFolder, entityTypeName follows entityId directly, so callers switching
        /// between the two must reorder their arguments.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CreateHistoryFolderWithId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [CreateHistoryFolderWithId] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                // Arguments reach Begin in the same order as the method signature, so that
                // ordering is the contract's own and not a rearrangement made by this wrapper.
                System.IAsyncResult webAsyncResponse = service.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                return service.EndCreateHistoryFolderWithId(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [CreateHistoryFolderWithId] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [CreateHistoryFolderWithId] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Queries folders for a parent folder id and a behavior type name. The Folder array from
        /// End is returned without copying or filtering on the client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetFoldersByBehaviorType] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                return service.EndGetFoldersByBehaviorType(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetFoldersByBehaviorType] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetFoldersByBehaviorType] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Retrieves the actions for creating a root folder, sending only the user context and the
        /// actionTypes filter. Unlike GetCreateSubFolderActions, no folder id is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetCreateRootFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetCreateRootFolderActions] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                return service.EndGetCreateRootFolderActions(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetCreateRootFolderActions] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetCreateRootFolderActions] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Counterpart to GetCreateRootFolderActions that also sends folderId; otherwise the
        /// request and result handling are identical.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetCreateSubFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetCreateSubFolderActions] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                return service.EndGetCreateSubFolderActions(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetCreateSubFolderActions] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetCreateSubFolderActions] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Sends an array of DataPair values for the folder and waits for completion. The whole
        /// array goes in one request without batching. If an exception is thrown, nothing here can
        /// show which pairs, if any, the service applied.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CommitAdditionalFolderData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [CommitAdditionalFolderData] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                service.EndCommitAdditionalFolderData(webAsyncResponse);
                // The explicit return mirrors the value-returning wrappers, and as with them, the
                // finally block still runs.
                return;
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [CommitAdditionalFolderData] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [CommitAdditionalFolderData] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Returns the entity header records the service yields for the given tag name; the array
        /// is passed through as received.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [GetTaggedEntities] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                // tagName is sent as is, so any trimming or case handling has to happen before
                // this call or in the service.
                System.IAsyncResult webAsyncResponse = service.BeginGetTaggedEntities(userContext, tagName, null, null);
                return service.EndGetTaggedEntities(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [GetTaggedEntities] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetTaggedEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Sends tagToSearch to a separate search operation rather than the one GetTaggedEntities
        /// uses. Both take one string and return the same header type, and the client treats them
        /// the same way, so any difference in matching lies in the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [SearchTaggedEntities] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                return service.EndSearchTaggedEntities(webAsyncResponse);
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [SearchTaggedEntities] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [SearchTaggedEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Requests removal of the folder with id folderID. preserveSubFolders is forwarded as
        /// given, and what happens to child folders is decided by the service. Nothing is returned,
        /// so completing without an exception is the only sign of success.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [DeleteFolder] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                // End is still called for this void operation: it waits for the reply and surfaces
                // any service fault, which would otherwise go unobserved.
                service.EndDeleteFolder(webAsyncResponse);
                return;
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [DeleteFolder] error calling"));
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [DeleteFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        
        /// <summary>
        /// Deletes a folder and names newParentFolderID as the target for its child folders, all in
        /// one service call; both ids are sent as given in a single request.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolderMoveChildFoldersToNewFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                url = this.Url;
            }
            WelriFen.IHL7InterfaceService service = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, ("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling"));
                TorveNor.ClientsProfiler.CallingApi(id);
                System.IAsyncResult webAsyncResponse = service.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                service.EndDeleteFolderMoveChildFoldersToNewFolder(webAsyncResponse);
                return;
            }
            catch (System.Exception error)
            {
                log.LogError(null, error, ("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling"));
                // The rethrow leaves the caller to decide whether to retry; the client neither
                // retries nor swallows the error.
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s")));
                // Last step on every path through this method that passes the start of the try,
                // the rethrow above included.
                TorveNor.ClientsProfiler.Done(id);
            }
        }
    }
}
