/*
 * Client-side wrappers that send folder, entity and action requests to the test case service over
 * WCF, one remote operation per method. Each method picks its binding and endpoint address when it
 * is called. It prefers the instance's Binding and Url members and falls back to the
 * ServiceClientFactory defaults, then builds a fresh TestCaseServiceWCFClient used for that single
 * call only. The remote call sits between profiler CallingApi and Done markers and between debug
 * logs that record the start and the elapsed seconds. Failures are logged and rethrown unchanged,
 * and the finally block hands the per-call client to CloseClient whether the call returned or
 * threw.
 */
namespace Decisions.TestManager.Service {
    public partial class TestCaseServiceClient
    {
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.FolderForTree[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)        {
            // Builds the profiler key from the contract name and this operation's name. The same
            // apiCall value goes to both CallingApi and Done, so the start and end markers of one
            // call carry the same key. If the operation is renamed, this string and the log tags
            // below must be changed with it.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            // Binding is read again on every call, so assigning it on the instance takes effect on
            // the next call. When it is null, the shared ServiceClientFactory.Binding is used.
            // Binding and URL fall back independently, so a custom Url can be paired with the
            // factory's default binding, and the other way round.
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            // A null Url falls back to BaseUrl with the fixed service name appended by plain
            // string concatenation, with no separator inserted. BaseUrl must therefore already end
            // with whatever separator the address needs. For example, a base ending in a slash
            // gives that base followed by TestCaseService. A non-null Url is used exactly as
            // given.
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // A new client is built for every call and never reused, and it is typed as the
            // ITestCaseService contract. The EndpointAddress constructor parses theUrl here,
            // outside the try. A malformed address therefore throws before the error log, profiler
            // Done or CloseClient can run for that call.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            // Declared without a value. The later return still compiles because the only path that
            // skips the assignment is the catch block, and that block always rethrows.
            TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ret;
            // Start time for the elapsed figure in the finally block. It is taken before the try,
            // so the measured span covers the debug log, the profiler marker and the remote call.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                // The call is marked as started after the debug log and just before the remote
                // call. Done in the finally block runs on every path out of this try, even if this
                // marker call itself throws.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Only userContext is forwarded. Whatever array the channel returns, including
                // null, is handed back to the caller with no check or copying here.
                ret = client.GetMyRootFoldersForTree(userContext);
            }
            catch (System.Exception e) {
                // Logs the exception with the operation tag. The bare throw then rethrows the same
                // exception object with its original stack trace, so callers receive exactly what
                // the channel threw, not a wrapped exception.
                log.LogError(null, e, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally {
                // Elapsed time is rounded to two decimals and given an s suffix; for example,
                // 1.23456 seconds logs as 1.23s. Because this runs in finally, a failing call logs
                // the error line first and this END line second.
                log.LogDebug(null, ("[CLIENT] [GetMyRootFoldersForTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened by CallingApi, using the same apiCall key, on
                // success and on failure alike.
                TorveNor.ClientsProfiler.Done(apiCall);
                // Runs last, after logging and profiling, on both paths. Each client created above
                // is therefore passed to CloseClient exactly once.
                CloseClient(client);
            }
            // Reached only when the remote call returned normally; every failure has already left
            // through the rethrow.
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="id">
        /// id of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.Folder[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)        {
            // Same per-call sequence as the root tree lookup above. Only the operation name in
            // apiCall and in the log tags differs, and these names must match the contract
            // operation this method calls.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFolders");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            // The URL is resolved the same way as in every method here, so all operations in this
            // class go to the same TestCaseService endpoint unless Url is set.
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.Folder[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The id is passed through unchecked. A null or unknown id is left to the service,
                // and the returned array, null included, comes back unchanged.
                ret = client.GetSubFolders(userContext, id);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetSubFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // Cleanup runs before a thrown exception continues to the caller: the catch logs,
                // then this finally closes the client, then the rethrown exception propagates.
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="searchFor">
        /// searchFor of type string
        ///</param>
        /// <param name="rootfolderId">
        /// rootfolderId of type string
        ///</param>
        /// <param name="matchType">
        /// matchType of type TorveNor.Data.ORMapper.QueryMatchType
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.Folder[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)        {
            // Profiler key for the subfolder search. The sequence is unchanged: resolve binding
            // and URL, build a client, mark, call, then log the end, mark done and close.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // A fresh channel is opened for this search alone, even if the caller has just used
            // another method of this instance.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.Folder[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // All four arguments, the QueryMatchType value included, are forwarded as the
                // caller gave them. searchFor is not trimmed or checked for emptiness on this
                // side.
                ret = client.SearchSubFolders(userContext, searchFor, rootfolderId, matchType);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally {
                // Rounding to two places can produce zero. A search that takes 0.004 seconds
                // rounds to 0, and the line ends in 0s.
                log.LogDebug(null, ("[CLIENT] [SearchSubFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="searchFor">
        /// searchFor of type string
        ///</param>
        /// <param name="folderBehaviorType">
        /// folderBehaviorType of type string
        ///</param>
        /// <param name="matchType">
        /// matchType of type TorveNor.Data.ORMapper.QueryMatchType
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.Folder[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)        {
            // Profiler key and log tags for the folder-behaviour search. They must stay identical
            // to the operation name used in the call below.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // Consecutive calls never share a channel, because each method builds its own client
            // here and closes it in its own finally.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.Folder[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // searchFor, folderBehaviorType and matchType go to the service untouched. Any
                // matching rules are applied remotely, not in this method.
                ret = client.SearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType);
            }
            catch (System.Exception e) {
                // After this error log, the finally block still writes the END line, marks the
                // profiler entry done and closes the client before the exception leaves the
                // method.
                log.LogError(null, e, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="id">
        /// id of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.FolderForTree[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)        {
            // Profiler key for the tree-shaped subfolder lookup. It differs from GetSubFolders
            // only in the operation name and in returning FolderForTree items.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            // Binding is resolved again on each call. A Binding assigned between two calls is
            // picked up by the second without rebuilding the instance.
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The id is forwarded unchanged, and the FolderForTree array is returned exactly
                // as the channel produced it.
                ret = client.GetSubFoldersForTree(userContext, id);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally {
                // The logged duration includes the debug log and profiler marker before the call,
                // not just the network round trip, because start was taken before them.
                log.LogDebug(null, ("[CLIENT] [GetSubFoldersForTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="id">
        /// id of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)        {
            // Profiler key for the parent-folder lookup. The call pattern matches the other
            // methods, with ParentFolderData[] as the result type.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetParentFolders");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            // A null Url falls back to the factory's BaseUrl plus the service name. This lookup
            // reaches the same endpoint as the folder and search calls above.
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Whatever parent data the service returns is passed on in the order received. No
                // sorting or filtering happens in this method.
                ret = client.GetParentFolders(userContext, id);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetParentFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // The client is closed in finally so that a failed lookup does not skip cleanup.
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="id">
        /// id of type string
        ///</param>
        /// <returns>TorveNor.Data.ORMapper.EntityHeaderData[]</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)        {
            // Profiler key for the entity listing. The pattern is unchanged; only the operation
            // name and the EntityHeaderData[] result type differ.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEntities");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // The channel is built with the binding and address chosen just above. Both values are
            // fixed for this call once the client exists.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.Data.ORMapper.EntityHeaderData[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The id is sent as given. The header array from the service, null included, is
                // returned unchanged.
                ret = client.GetAllEntities(userContext, id);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAllEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="typeName">
        /// typeName of type string
        ///</param>
        /// <param name="entityID">
        /// entityID of type string
        ///</param>
        /// <returns>string</returns>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID)        {
            // Profiler key for the single-entity description lookup, one of the few operations
            // here that returns a scalar instead of an array.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            // Assigned only inside the try. As in the other methods, the catch always rethrows, so
            // the final return never sees an unassigned value.
            string ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // typeName and entityID are passed through unvalidated. The two strings are
                // forwarded in the order the contract declares.
                ret = client.GetDescriptionForAnyEntity(userContext, typeName, entityID);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            // The string from the service is returned as is. A null or empty description is passed
            // straight to the caller.
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="actionTypes">
        /// actionTypes of type TorveNor.ServiceLayer.Actions.EntityActionType[]
        ///</param>
        /// <param name="typeName">
        /// typeName of type string
        ///</param>
        /// <param name="entityID">
        /// entityID of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Actions.BaseActionType[]</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)        {
            // Profiler key for the per-entity action lookup. The same try, catch and finally order
            // applies as in every method in this class.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // A new client is built per call here too. Callers that need actions for many entities
            // make one remote round trip each through this method; GetGroupActionsForEntities
            // takes a whole array in one call.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Actions.BaseActionType[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The actionTypes array is handed to the channel as the caller passed it, together
                // with typeName and entityID. This method neither copies nor filters it.
                ret = client.GetActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetActionsForAnyEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // Closing happens after Done, so the profiler entry is complete before the client
                // is released.
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="actionTypes">
        /// actionTypes of type TorveNor.ServiceLayer.Actions.EntityActionType[]
        ///</param>
        /// <param name="entities">
        /// entities of type TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.GroupAction[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)        {
            // Profiler key for the batched group-action lookup over several entities at once.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.GroupAction[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Both arrays are forwarded unchanged in one remote call. An empty or null
                // entities array is not intercepted here and goes to the service as given.
                ret = client.GetGroupActionsForEntities(userContext, actionTypes, entities);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetGroupActionsForEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // Cleanup matches the other methods: END log, profiler Done, then CloseClient, in
                // that order on every exit from the try.
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="actionTypes">
        /// actionTypes of type TorveNor.ServiceLayer.Actions.EntityActionType[]
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Actions.BaseActionType[]</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)        {
            // Profiler key for the global action lookup, which takes no entity identifiers, only
            // the user context and action types.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // A client is created per call even for this entity-independent request; no client is
            // cached across calls.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Actions.BaseActionType[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // actionTypes is forwarded unchanged, and the returned BaseActionType[] is passed
                // to the caller as received.
                ret = client.GetGlobalActions(userContext, actionTypes);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetGlobalActions] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="actionTypes">
        /// actionTypes of type TorveNor.ServiceLayer.Actions.EntityActionType[]
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Actions.ActionHeader[]</returns>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)        {
            // Profiler key for the global action header lookup. It shares its arguments with
            // GetGlobalActions but returns ActionHeader[] instead.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Actions.ActionHeader[] ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Same arguments as GetGlobalActions. Only the remote operation and the element
                // type of the result differ.
                ret = client.GetGlobalActionHeaders(userContext, actionTypes);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetGlobalActionHeaders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // The client is released in finally, after the END log and profiler Done.
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="parentFolderId">
        /// parentFolderId of type string
        ///</param>
        /// <param name="subFolderId">
        /// subFolderId of type string
        ///</param>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)        {
            // Profiler key for attaching a subfolder. This is the one operation in this class with
            // no return value.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddSubFolder");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            // No result variable is declared because the operation returns void. Success is
            // signalled only by returning without an exception.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // parentFolderId and subFolderId are forwarded in that order. Swapping the
                // arguments at a call site would not be caught here, since both are plain strings.
                client.AddSubFolder(userContext, parentFolderId, subFolderId);
            }
            catch (System.Exception e) {
                // A failed attach is logged and rethrown. Callers must treat any exception as a
                // failed attach, because this method has no result to inspect.
                log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [AddSubFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="parentFolderId">
        /// parentFolderId of type string
        ///</param>
        /// <param name="folderName">
        /// folderName of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)        {
            // Profiler key for looking up a single folder by parent id and name. It returns one
            // Folder, not an array.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.Folder ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Both identifiers are sent as given. A null result from the service is returned
                // as is, so callers must handle a missing folder themselves.
                ret = client.GetFolderByParentIDAndName(userContext, parentFolderId, folderName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetFolderByParentIDAndName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // The client is closed whether or not a folder was found, since cleanup does not
                // depend on the result.
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="parentFolderId">
        /// parentFolderId of type string
        ///</param>
        /// <param name="folderName">
        /// folderName of type string
        ///</param>
        /// <returns>bool</returns>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)        {
            // Profiler key for the existence check. It takes the same arguments as
            // GetFolderByParentIDAndName but returns only a bool.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            // Has no default value. False is never returned to mean a failure; an error reaches
            // the caller only as the rethrown exception.
            bool ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The bool from the service is returned unchanged. Nothing here turns a fault into
                // a false result.
                ret = client.ExistsFolderByParentIDAndName(userContext, parentFolderId, folderName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="folderName">
        /// folderName of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)        {
            // Profiler key for looking up a root folder by name. It takes only the user context
            // and the name, with no parent id.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.Folder ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // folderName is forwarded untouched, and the single Folder result, null included,
                // is returned unchanged.
                ret = client.GetRootFolderByName(userContext, folderName);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetRootFolderByName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="folderPath">
        /// folderPath of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.Folder</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)        {
            // Profiler key for resolving a folder from a path string.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.Folder ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // folderPath is sent as one string. No splitting, trimming or separator handling
                // happens on this side.
                ret = client.GetFolderByPath(userContext, folderPath);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetFolderByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
            // Returns the Folder exactly as the service resolved it from the path.
            return ret;
        }
        /// <param name="userContext">
        /// userContext of type TorveNor.ServiceLayer.Utilities.AbstractUserContext
        ///</param>
        /// <param name="folderPath">
        /// folderPath of type string
        ///</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.FolderForTree</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)        {
            // Profiler key for the tree-shaped path lookup. It matches GetFolderByPath but returns
            // a FolderForTree.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding theBinding = default (System.ServiceModel.Channels.Binding);
            if ((Binding == null)) {
                theBinding = TorveNor.ServiceClientFactory.Binding;
            } else {
                theBinding = Binding;
            }
            string theUrl = default (string);
            if ((Url == null)) {
                theUrl = (TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
            } else {
                theUrl = Url;
            }
            // A fresh client is built for this last lookup as well, with the same binding and URL
            // fallbacks as every other method here.
            ITestCaseService client = new TestCaseServiceWCFClient(theBinding, new System.ServiceModel.EndpointAddress(theUrl));
            TorveNor.ServiceLayer.Services.Folder.FolderForTree ret;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The path is forwarded unchanged, and the FolderForTree result is returned
                // without a null check.
                ret = client.GetFolderForTreeByPath(userContext, folderPath);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetFolderForTreeByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // As in every method here, CloseClient is the final step of the finally block. It
                // runs after the profiler entry is marked done, on success and on failure.
                CloseClient(client);
            }
            return ret;
        }
    }
}
