/*
 * Forwards folder, history-folder, tag and action-lookup operations to a remote IScannerService
 * over WCF and hands back whatever the service returns. Every method runs the same sequence. It
 * opens a profiler key, then takes the instance Binding and Url or falls back to
 * ServiceClientFactory defaults. It builds a fresh ScannerServiceWCFClient and issues a Begin call
 * followed at once by its End call, so the caller blocks until the reply. Failures are logged and
 * rethrown unchanged. A finally block then logs elapsed time, finishes the profiler key and passes
 * the proxy to CloseClient.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class ScannerServiceClient
    {
        /// <summary>
        /// Sends a new name and description for the folder identified by folderId and returns
        /// nothing, so success is known only by the absence of an exception. The three strings go
        /// to BeginSetNameAndDescription in the same positional order. Because they share a type, a
        /// swapped pair would still compile.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            // The key names the interface and the operation. This same variable is later handed to
            // CallingApi and Done, so all three profiler calls must keep using it.
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            // The timestamp is taken before the binding, address and proxy are prepared. The
            // elapsed figure logged in finally therefore covers proxy construction plus the remote
            // round trip, but not CloseClient, which runs after that log line.
            DateTime time = DateUtilities.Now();
            // Only a null Binding selects the shared factory binding; any instance value is used
            // as it stands.
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            // The fallback address is the factory base with the service name appended by plain
            // concatenation, so the base must already end in a separator. A base ending in a slash
            // gives ".../ScannerService"; one without it glues the name onto its last segment.
            // Only null triggers this, so an empty Url is passed through unchanged to
            // EndpointAddress.
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            // A new proxy is built for each call and never reused. Construction sits outside the
            // try, so an exception from the proxy or the EndpointAddress escapes before the error
            // log, the timing log, Done or CloseClient can run.
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Callback and state are both null, so nothing is notified on completion; the
                    // End call on the next line is what waits for the reply.
                    var asyncResult = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                    // End blocks until the operation finishes, and it is where a server fault or
                    // transport failure surfaces as an exception. Without it the method would
                    // return before the service answered and any error would go unseen.
                    client.EndSetNameAndDescription(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                // FaultException is caught ahead of the general handler because it is the more
                // specific type. Both branches log the same message, so the split only matters if
                // one of them is changed.
                log.LogError(null, faultException, "[CLIENT] [SetNameAndDescription] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see exactly what the proxy raised.
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally 
            {
                // This runs on success and on failure. Math.Round to two digits uses
                // round-half-to-even, so a 1.2345 s call logs 1.23 and a 0.125 s call logs 0.12.
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                // The proxy reaches CloseClient on every path that entered the try. In the
                // returning methods this happens after the return value has already been computed.
                CloseClient(client);
            }
        }
        /// <summary>
        /// Asks for the actions available on any entity given by typeName and entityID. The lookup
        /// is restricted to the requested actionTypes and filtered by searchActionText under the
        /// chosen searchType. The BaseActionType array from the End call is returned directly, with
        /// no filtering or null check on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            // The operation name in the key matches the method and the log tag, so profiler and
            // log entries for one request can be matched by name.
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Six arguments are forwarded in declaration order; typeName and entityID are
                    // both strings, so their order is not compiler-checked.
                    var asyncResult = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                    // Returning from inside the try still runs the finally block. The result is
                    // computed first, then timing is logged, the profiler key is finished and the
                    // proxy is closed, all before the caller receives the array.
                    return client.EndSearchForActionsForAnyEntity(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Addresses an entity the same way as the action search, but without search text. Returns
        /// the single EntityDescriptionAndActions object the service sends back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            // Each call builds its own proxy against the resolved address, so concurrent calls on
            // one ScannerServiceClient do not share a channel; they share only the Binding object
            // and the log.
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                    return client.EndGetDescriptionAndActionsForAnyEntity(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                // The bracketed operation name is the only thing that tells these near-identical
                // log lines apart, so it has to change along with any rename of the operation.
                log.LogError(null, faultException, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the string the service reports for folderId. The value is passed back unaltered,
        /// so a null or empty result reaches the caller as is.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFolderUrl");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            // Every method resolves the address independently, so changing the service name here
            // leaves each other operation still using its own copy of the string.
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginGetFolderUrl(userContext, folderId, null, null);
                    // The URL string is not parsed or validated on the client side; it is returned
                    // exactly as received from the End call.
                    return client.EndGetFolderUrl(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Looks up the history folder for the entity named by entityId and entityTypeName and
        /// returns the id string the service gives. HasHistoryFolder takes the same pair, and the
        /// three Create methods below make such a folder. Each of these goes out as a separate
        /// request with nothing coordinating them.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // entityId comes before entityTypeName here and in the sibling history-folder
                    // calls, matching the Begin signature; both are strings.
                    var asyncResult = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                    return client.EndGetHistoryFolderId(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the service's boolean for whether the entity already has a history folder. A
        /// check followed by a create is two separate round trips on two different proxies, with
        /// nothing held between them.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                    // The boolean comes straight from the End call; no default is substituted, so
                    // if the call fails the exception propagates instead of returning false.
                    return client.EndHasHistoryFolder(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Asks the service to create a history folder for the entity with the given
        /// folderBehaviorType. The string the service sends back is returned without being checked
        /// or converted.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // folderBehaviorType is forwarded as an opaque string; no validation or
                    // mapping of the name is done on the client side.
                    var asyncResult = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                    return client.EndCreateHistoryFolder(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// A variant of CreateHistoryFolder with no behavior type argument. Any default applied is
        /// decided by the service, not by this method.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Only two identifying strings are sent here, in entityId then entityTypeName
                    // order, the same as the lookup methods above.
                    var asyncResult = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                    return client.EndCreateDefaultHistoryFolder(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Creates a history folder using a caller-chosen historyFolderId. The parameter order is
        /// entityId, historyFolderId, entityTypeName, folderBehaviorType, which inserts the id in
        /// second place compared with CreateHistoryFolder. Call sites moved over from that method
        /// must shift their arguments to match.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "CreateHistoryFolderWithId");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Four string arguments sit in a row, so their positions must match the Begin
                    // signature exactly, since a reorder still compiles.
                    var asyncResult = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                    // The returned string comes back from the service as is; it is not compared
                    // with the historyFolderId that was passed in.
                    return client.EndCreateHistoryFolderWithId(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the Folder array the service lists under parentFolderId for the given behavior
        /// type name, exactly as the End call delivers it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // parentFolderId precedes folderBehaviorTypeName; both are strings and must
                    // stay in this order to match the Begin call.
                    var asyncResult = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                    return client.EndGetFoldersByBehaviorType(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Fetches the actions for creating top-level folders, filtered by actionTypes, and returns
        /// them as sent. Unlike GetCreateSubFolderActions, it takes no folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetCreateRootFolderActions");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                    // An empty or null array from the service is passed straight through; callers
                    // must handle either.
                    return client.EndGetCreateRootFolderActions(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// The counterpart to GetCreateRootFolderActions that scopes the action lookup to folderId.
        /// actionTypes is forwarded before folderId, matching the Begin signature.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetCreateSubFolderActions");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                    return client.EndGetCreateSubFolderActions(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends the DataPair array for folderId to the service and returns nothing. The array is
        /// handed to the proxy as given, with no null or empty check on this side.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "CommitAdditionalFolderData");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                    // The End call is still required for this void operation. It waits for
                    // completion and raises any fault, which is the only way the caller learns the
                    // commit failed.
                    client.EndCommitAdditionalFolderData(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the EntityHeaderData array the service gives for tagName, unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetTaggedEntities");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginGetTaggedEntities(userContext, tagName, null, null);
                    return client.EndGetTaggedEntities(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Has the same return type as GetTaggedEntities but sends tagToSearch to the search
        /// operation. Which matching rule applies is decided by the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SearchTaggedEntities");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                    // The search result array is returned straight from End through the finally
                    // block, with no client-side filtering.
                    return client.EndSearchTaggedEntities(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Requests deletion of folderID and forwards preserveSubFolders as given; the flag's
        /// effect is applied by the service. Nothing is returned, so a call that completes without
        /// an exception is the only success signal.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "DeleteFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [DeleteFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                    // Waiting on End means the method returns only after the service has finished
                    // the deletion or reported a failure.
                    client.EndDeleteFolder(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Deletes folderID and names newParentFolderID as the destination for its child folders.
        /// Both ids are strings in the order folderID then newParentFolderID, so swapping them
        /// compiles and sends the request for the other folder.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "DeleteFolderMoveChildFoldersToNewFolder");
            System.ServiceModel.Channels.Binding finalBinding;
            String finalUrl;
            IScannerService client;
            DateTime time = DateUtilities.Now();
            if (Binding == null) 
                finalBinding = ServiceClientFactory.Binding;
            else 
                finalBinding = Binding;
            if (Url == null)
                finalUrl = ServiceClientFactory.BaseUrl + "ScannerService";
            else 
                finalUrl = Url;
            client = new ScannerServiceWCFClient(finalBinding, new System.ServiceModel.EndpointAddress(finalUrl));
            try {
                log.LogDebug(null,"[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var asyncResult = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                    // As with the other void operations, End is the point where a server-side
                    // refusal of the move or delete reaches this client as an exception.
                    client.EndDeleteFolderMoveChildFoldersToNewFolder(asyncResult);
            }
            catch (System.ServiceModel.FaultException faultException)
            {
                log.LogError(null, faultException, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            catch (Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - time).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                CloseClient(client);
            }
        }
    }
}
