/*
 * Gives blocking, synchronous versions of the folder, entity-search, action and permission
 * operations of the HL7 WCF client, each built on the interface's Begin/End asynchronous pair.
 * Every method casts this client to WelriFen.IHL7InterfaceService and starts the call with its own
 * arguments plus a null callback and null state. It then hands the returned IAsyncResult straight
 * to the matching End method, which waits for completion and yields the result or raises the
 * fault. No fields or shared state live here; the channel comes from the ClientBase base class.
 * Warning CS1591 about missing XML comments is switched off for this file and restored after it,
 * and DebuggerStepThrough makes the debugger step over each wrapper.
 */
#pragma warning disable 1591

namespace WelriFen {
    
    /// <summary>
    /// Class For The Main HL7 WCF
    /// </summary>
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<WelriFen.IHL7InterfaceService>, WelriFen.IHL7InterfaceService {
        /// <summary>
        /// CreateDefaultHistoryFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Starts the operation with a null callback and null state, so nothing is notified on
            // completion and the calling thread must collect the outcome itself through End.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            // End blocks until the operation started above finishes, then returns its string. A
            // fault raised during the call is thrown here rather than from Begin, and the handle
            // given to End has to come from the matching Begin method.
            return ((WelriFen.IHL7InterfaceService)(this)).EndCreateDefaultHistoryFolder(resul);
        }
        
        /// <summary>
        /// CreateHistoryFolderWithId
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            // Five arguments are forwarded in parameter order. entityId, historyFolderId,
            // entityTypeName and folderBehaviorType are all strings, so the compiler would accept
            // a swapped pair without complaint.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            // Waits on the handle and passes the returned string back unchanged; this wrapper
            // neither inspects nor validates it.
            return ((WelriFen.IHL7InterfaceService)(this)).EndCreateHistoryFolderWithId(resul);
        }
        
        /// <summary>
        /// GetFoldersByBehaviorType
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            // Casting to the interface routes the call through the interface mapping rather than
            // through any class member of the same name.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            // Returns whatever Folder array End produces, unchanged. No null or empty check is
            // added here, so callers must handle both.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFoldersByBehaviorType(resul);
        }
        
        /// <summary>
        /// GetCreateRootFolderActions
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // actionTypes is passed through as given, so a null or empty array reaches the service
            // as is.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            // Blocks until the action array arrives and returns it without filtering.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetCreateRootFolderActions(resul);
        }
        
        /// <summary>
        /// GetCreateSubFolderActions
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            // folderId goes after actionTypes, matching the Begin signature rather than the order
            // the method name might suggest.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            // The calling thread stays blocked here for the full round trip.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetCreateSubFolderActions(resul);
        }
        
        /// <summary>
        /// CommitAdditionalFolderData
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            // The void End call that follows is still required: it completes the exchange and is
            // where any fault surfaces. Dropping it would let failures go unnoticed.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndCommitAdditionalFolderData(resul);
        }
        
        /// <summary>
        /// GetTaggedEntities
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            // tagName is forwarded without trimming or any check for null or empty text.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            // Blocks, then returns the entity headers exactly as End gives them.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetTaggedEntities(resul);
        }
        
        /// <summary>
        /// SearchTaggedEntities
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            // Same Begin/End shape as the tag lookup above, with tagToSearch as the only argument
            // besides the user context.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            // The result array is returned directly; nothing is merged or sorted here.
            return ((WelriFen.IHL7InterfaceService)(this)).EndSearchTaggedEntities(resul);
        }
        
        /// <summary>
        /// DeleteFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            // preserveSubFolders is forwarded as a plain bool. This wrapper does not branch on it,
            // so what happens to child folders is not decided in this code.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndDeleteFolder(resul);
        }
        
        /// <summary>
        /// DeleteFolderMoveChildFoldersToNewFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            // Both folder ids go out in one request, so the deletion and the move of children are
            // a single call from the client's side. The End that follows returns only once that
            // call has completed.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(resul);
        }
        
        /// <summary>
        /// EnsureFolderName
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            // isRootFolder travels alongside parentFolderId, and the two are not reconciled here,
            // for example when a parent id is given with isRootFolder set to true.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            // The bool comes straight from End. A transport or service fault is thrown as an
            // exception instead of being turned into false.
            return ((WelriFen.IHL7InterfaceService)(this)).EndEnsureFolderName(resul);
        }
        
        /// <summary>
        /// MoveAsRootFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Only the folder id and context are sent. The End call that follows blocks until the
            // request completes.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndMoveAsRootFolder(resul);
        }
        
        /// <summary>
        /// SetFolderState
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            // state is sent as free text, and no set of allowed values is checked on the client
            // side.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndSetFolderState(resul);
        }
        
        /// <summary>
        /// GetFolderEntitySummaries
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Same blocking Begin/End pattern, keyed by a single folderId.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            // Returns the summary array unchanged, possibly null or empty.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderEntitySummaries(resul);
        }
        
        /// <summary>
        /// AddRootNodeFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            // folderID and isEnabled are sent together; this code does not check whether the
            // folder already exists.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndAddRootNodeFolder(resul);
        }
        
        /// <summary>
        /// AddRootNodeFolderObject
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            // The whole RootNodeFolder object travels as one argument, in contrast to
            // AddRootNodeFolder above, which sends only an id and a flag.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndAddRootNodeFolderObject(resul);
        }
        
        /// <summary>
        /// GetRootNodeByFolderId
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // Looks up by folderID alone, with no enabled flag supplied.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            // A single RootNodeFolder is returned as End yields it, and this wrapper does not
            // treat a missing node specially.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetRootNodeByFolderId(resul);
        }
        
        /// <summary>
        /// GetAllEnabledRootNodeFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Takes only the user context, so any selection rests on that context and the service.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            // Returns the array as is; nothing here filters it a second time by the enabled state.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAllEnabledRootNodeFolders(resul);
        }
        
        /// <summary>
        /// GetSubFolderInfo
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Forwards folderId for the sub-folder query.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            // Blocks, then returns the SubFolderInfo array.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetSubFolderInfo(resul);
        }
        
        /// <summary>
        /// GetFolderPath
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The path is computed remotely; this code does no string assembly.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            // The path string is returned exactly as received, with no separator normalisation.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderPath(resul);
        }
        
        /// <summary>
        /// SearchEntitiesWithFilters
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            // Five arguments in order: context, types, folderId, textToSearch, filterNames.
            // textToSearch and folderId are both strings, so their order matters here.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            // Blocks for the search round trip and returns the matches unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndSearchEntitiesWithFilters(resul);
        }
        
        /// <summary>
        /// GetEntitiesWithFilters
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            // Same as the search above but without textToSearch; types and filterNames arrays are
            // sent as given.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            // Returns the entity headers End produces.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetEntitiesWithFilters(resul);
        }
        
        /// <summary>
        /// GetRootFoldersWithFilters
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            // No folder id is sent, only types and filterNames, so this query is not tied to a
            // parent folder.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            // The Folder array is returned directly.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetRootFoldersWithFilters(resul);
        }
        
        /// <summary>
        /// GetSubFoldersWithFilters
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            // Adds folderId between types and filterNames, following the Begin signature.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            // Waits for and returns the filtered sub-folders.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetSubFoldersWithFilters(resul);
        }
        
        /// <summary>
        /// FilterEntity
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            // One entity id plus the filter names are sent in a single request.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            // The bool answer is returned as is; a fault throws instead of yielding false.
            return ((WelriFen.IHL7InterfaceService)(this)).EndFilterEntity(resul);
        }
        
        /// <summary>
        /// GetFolderSummary
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // Summary request keyed by folderID alone.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            // Returns the FolderSummary array unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderSummary(resul);
        }
        
        /// <summary>
        /// GetFolderStateSummary
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // Parallel to GetFolderSummary but ends in the state-summary End method, which returns
            // a different element type.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            // Blocks, then returns the FolderStateSummary array.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderStateSummary(resul);
        }
        
        /// <summary>
        /// GetFolderSummaryByVisibility
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            // includeHidden is passed straight through; the wrapper holds no default for it.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            // Returns the summaries End gives back.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderSummaryByVisibility(resul);
        }
        
        /// <summary>
        /// GetFolderStateSummaryByVisibility
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            // Same arguments as the visibility-aware summary above, routed to the state-summary
            // pair.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            // The FolderStateSummary array is returned directly.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderStateSummaryByVisibility(resul);
        }
        
        /// <summary>
        /// GetAllMyFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Only the context is sent, so whose folders are meant comes from userContext.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAllMyFolders(userContext, null, null);
            // Returns all folders End yields, with no paging in this code.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAllMyFolders(resul);
        }
        
        /// <summary>
        /// GetAllFoldersByAccountId
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // accountId is sent alongside userContext, so the requested account can differ from
            // the caller in the context.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            // Blocks and returns the Folder array.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAllFoldersByAccountId(resul);
        }
        
        /// <summary>
        /// GetRootFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Context-only request for root folders.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetRootFolders(userContext, null, null);
            // Returns the Folder array unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetRootFolders(resul);
        }
        
        /// <summary>
        /// GetMyRootFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Same context-only shape as GetRootFolders, but it calls a separate Begin method.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetMyRootFolders(userContext, null, null);
            // Blocks until the result arrives.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetMyRootFolders(resul);
        }
        
        /// <summary>
        /// GetMyRootFoldersForTree
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Context-only call that returns FolderForTree elements instead of Folder.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            // The tree-shaped array is returned as received.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetMyRootFoldersForTree(resul);
        }
        
        /// <summary>
        /// GetSubFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // The parameter named id is forwarded as the folder key.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetSubFolders(userContext, id, null, null);
            // Returns the sub-folders End produces.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetSubFolders(resul);
        }
        
        /// <summary>
        /// SearchSubFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // matchType is passed along with the search text and root folder id; no matching
            // happens on the client side.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            // Returns the found folders unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndSearchSubFolders(resul);
        }
        
        /// <summary>
        /// SearchForSameFolderBehaviorType
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // Same argument shape as SearchSubFolders, with a behavior-type string in place of the
            // root folder id.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            // Blocks, then returns the Folder array.
            return ((WelriFen.IHL7InterfaceService)(this)).EndSearchForSameFolderBehaviorType(resul);
        }
        
        /// <summary>
        /// GetSubFoldersForTree
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Tree-shaped counterpart of GetSubFolders, keyed by the same id parameter.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            // Returns FolderForTree elements as received.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetSubFoldersForTree(resul);
        }
        
        /// <summary>
        /// GetParentFolders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Forwards id, and the parent chain comes back from the service.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetParentFolders(userContext, id, null, null);
            // Returns the ParentFolderData array in whatever order End yields; no reordering is
            // done here.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetParentFolders(resul);
        }
        
        /// <summary>
        /// GetAllEntities
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // id is forwarded unchanged for the entity listing.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAllEntities(userContext, id, null, null);
            // Returns the entity headers directly.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAllEntities(resul);
        }
        
        /// <summary>
        /// GetDescriptionForAnyEntity
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            // typeName precedes entityID, matching the Begin signature; both are strings, so
            // swapping them would still compile.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            // The description string is returned as End gives it.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetDescriptionForAnyEntity(resul);
        }
        
        /// <summary>
        /// GetActionsForAnyEntity
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            // Four arguments go out: context, actionTypes, typeName, entityID.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            // Blocks, then returns the BaseActionType array.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetActionsForAnyEntity(resul);
        }
        
        /// <summary>
        /// GetGroupActionsForEntities
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            // The entities array is sent as one request rather than one call per entity.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            // Returns the GroupAction array unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetGroupActionsForEntities(resul);
        }
        
        /// <summary>
        /// GetGlobalActions
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Only context and actionTypes are sent; no entity or folder is named.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            // Returns the global actions as received.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetGlobalActions(resul);
        }
        
        /// <summary>
        /// GetGlobalActionHeaders
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Same arguments as GetGlobalActions, but it goes to the header-returning pair.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            // Returns ActionHeader elements rather than full action types.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetGlobalActionHeaders(resul);
        }
        
        /// <summary>
        /// AddSubFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // Links two existing folder ids; the End call that follows blocks until the request
            // finishes and raises any fault.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndAddSubFolder(resul);
        }
        
        /// <summary>
        /// GetFolderByParentIDAndName
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            // parentFolderId and folderName are sent together for the lookup.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            // A single Folder is returned as End yields it, with no null check here.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderByParentIDAndName(resul);
        }
        
        /// <summary>
        /// ExistsFolderByParentIDAndName
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            // Same arguments as the lookup above, but only existence is asked for.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            // Returns the bool directly; a fault throws instead of yielding false.
            return ((WelriFen.IHL7InterfaceService)(this)).EndExistsFolderByParentIDAndName(resul);
        }
        
        /// <summary>
        /// GetRootFolderByName
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            // Root lookup by name only, with no parent id.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            // Returns the Folder End yields.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetRootFolderByName(resul);
        }
        
        /// <summary>
        /// GetFolderByPath
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // folderPath is sent as given, without splitting or validation on the client.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            // Blocks, then returns the Folder.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderByPath(resul);
        }
        
        /// <summary>
        /// GetFolderForTreeByPath
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // Path lookup that returns the tree-shaped type.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            // Returns the FolderForTree unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderForTreeByPath(resul);
        }
        
        /// <summary>
        /// GetFolderForTreeById
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Id-based counterpart of the path lookup above.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            // Returns the FolderForTree as received.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderForTreeById(resul);
        }
        
        /// <summary>
        /// GetFolderByPathIfHaveAccess
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // Path lookup whose access check is left to the service; the wrapper does none.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            // Returns the Folder End produces, which may differ from GetFolderByPath depending on
            // the caller's access.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFolderByPathIfHaveAccess(resul);
        }
        
        /// <summary>
        /// VerifyFolderPathExistsAndHaveAccess
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            // Sends the path for a combined existence and access check.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            // The bool is returned as is; exceptions from the call propagate to the caller.
            return ((WelriFen.IHL7InterfaceService)(this)).EndVerifyFolderPathExistsAndHaveAccess(resul);
        }
        
        /// <summary>
        /// VerifyIHavePermissionToFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // permission is forwarded as given, with no client-side interpretation.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            // Returns the service's answer unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndVerifyIHavePermissionToFolder(resul);
        }
        
        /// <summary>
        /// GetFoldersByPath
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            // path is sent in full and resolved remotely.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            // Returns the SubFolderData array.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetFoldersByPath(resul);
        }
        
        /// <summary>
        /// CreateRootFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            // folderId, name and folderBehaviorType are all strings, so their order in this call
            // decides which value lands where.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            // Returns the string End yields after creation completes.
            return ((WelriFen.IHL7InterfaceService)(this)).EndCreateRootFolder(resul);
        }
        
        /// <summary>
        /// CreateSubFolder
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            // Same as CreateRootFolder plus parentFolderId as the last argument.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            // Blocks until creation finishes, then returns the string.
            return ((WelriFen.IHL7InterfaceService)(this)).EndCreateSubFolder(resul);
        }
        
        /// <summary>
        /// AddAccountPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            // Adds an account permission on a folder; the End call that follows must run to
            // complete the request and surface faults.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndAddAccountPermission(resul);
        }
        
        /// <summary>
        /// AddGroupPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            // Group counterpart of the account call above, sending groupId instead of accountId.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndAddGroupPermission(resul);
        }
        
        /// <summary>
        /// RevokeAccountPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            // Revokes without a permission argument, sending only the folder and account ids.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndRevokeAccountPermission(resul);
        }
        
        /// <summary>
        /// RevokeGroupPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            // Group counterpart of the revoke above.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndRevokeGroupPermission(resul);
        }
        
        /// <summary>
        /// SetAccountPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            // Same arguments as AddAccountPermission, routed to the Set pair instead.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndSetAccountPermission(resul);
        }
        
        /// <summary>
        /// SetGroupPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            // Group version of the set call, again ending with a void End.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((WelriFen.IHL7InterfaceService)(this)).EndSetGroupPermission(resul);
        }
        
        /// <summary>
        /// GetAccountPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            // Asks for the permission held by one account on one folder.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            // Returns the FolderPermission End yields.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAccountPermission(resul);
        }
        
        /// <summary>
        /// GetAccountEffectivePermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            // Same arguments as GetAccountPermission but a separate effective-permission pair.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            // Returns the effective value unchanged.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAccountEffectivePermission(resul);
        }
        
        /// <summary>
        /// GetGroupPermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            // Group counterpart of the account permission query.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            // Returns the FolderPermission as received.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetGroupPermission(resul);
        }
        
        /// <summary>
        /// GetGroupEffectivePermission
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            // Group effective-permission query with the same arguments as above.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            // Blocks, then returns the value.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetGroupEffectivePermission(resul);
        }
        
        /// <summary>
        /// GetAllUsersWithAccess
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // permission is sent with folderId to select the accounts that come back.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            // Returns Account objects as End yields them.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAllUsersWithAccess(resul);
        }
        
        /// <summary>
        /// GetAllUsersIDsWithAccess
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // Same arguments as GetAllUsersWithAccess, but only ids are requested.
            System.IAsyncResult resul = ((WelriFen.IHL7InterfaceService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            // Returns the id strings unchanged; no de-duplication is done here.
            return ((WelriFen.IHL7InterfaceService)(this)).EndGetAllUsersIDsWithAccess(resul);
        }
    }
}
#pragma warning restore 1591
