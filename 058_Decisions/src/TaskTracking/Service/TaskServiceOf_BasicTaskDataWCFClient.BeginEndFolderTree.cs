/*
 * Exposes the task service's folder, tag, root-node, entity-search, action and permission
 * operations through the asynchronous Begin/End pattern, with no logic of its own. Each explicit
 * interface method passes its arguments unchanged to base.Channel, the inner channel that
 * ClientBase supplies for the same contract, and returns that channel's result. All work and every
 * rule on the inputs therefore belong to the service. A caller starts an operation with a Begin
 * method, keeps the returned IAsyncResult, and later hands it to the matching End method on this
 * same client to collect the reply or any fault. The only state involved is the channel held by
 * the ClientBase base, so the client's open, closed or faulted condition governs every call here.
 */
namespace Decisions.TaskTracking.Service {
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
        /// <summary>
        /// Every Begin method here starts the remote call and returns the channel's own
        /// IAsyncResult without waiting. The callback runs once the reply is ready, and asyncState
        /// comes back unchanged as that result's AsyncState. actionTypes and folderId are forwarded
        /// without any local check, so null or empty values reach the service exactly as given.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the channel object created by ClientBase, not this instance. Calling
            // it sends the request out instead of re-entering this explicit interface method, so
            // the forwarding cannot recurse.
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by BeginGetCreateSubFolderActions on this client. If the
        /// reply has not arrived yet, the End call waits for it. A service fault or communication
        /// error for the operation is thrown from here, and the BaseActionType array is whatever
        /// the channel decoded from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetCreateSubFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }
        
        /// <summary>
        /// The data pairs and folderId go to the service as given; nothing in this method filters,
        /// validates or reorders the array.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }
        
        /// <summary>
        /// Although it returns nothing, EndCommitAdditionalFolderData must still be called with the
        /// matching IAsyncResult. It completes the operation and is where a failed commit shows up
        /// as an exception. Skipping it leaves such an error unobserved.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndCommitAdditionalFolderData(System.IAsyncResult result) {
            base.Channel.EndCommitAdditionalFolderData(result);
        }
        
        /// <summary>
        /// Sends the context and tagName only. The matching EndGetTaggedEntities yields
        /// EntityHeaderData entries as returned by the service.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }
        
        /// <summary>
        /// Only an IAsyncResult from BeginGetTaggedEntities fits here. Passing the result of a
        /// different Begin method, such as BeginSearchTaggedEntities, does not match this End
        /// call's operation.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTaggedEntities(result);
        }
        
        /// <summary>
        /// Same shape as BeginGetTaggedEntities, a context plus one string, and its End also yields
        /// EntityHeaderData[]. The two differ only in which service operation the channel invokes,
        /// so callers must pair each Begin with its own End.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }
        
        /// <summary>
        /// The search result arrives here as EntityHeaderData[], the same element type used by the
        /// tagged-entity and filter queries in this client.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }
        
        /// <summary>
        /// preserveSubFolders is passed through untouched, so how subfolders are treated is decided
        /// by the service. BeginDeleteFolderMoveChildFoldersToNewFolder takes a destination folder
        /// ID in place of this flag.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete started by BeginDeleteFolder. Because there is no return value, the
        /// only way to learn that the delete failed is the exception this call raises.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }
        
        /// <summary>
        /// Unlike BeginDeleteFolder, this carries a second folder ID, newParentFolderID, next to
        /// the folder being removed. Both IDs are forwarded as plain strings in that order, so
        /// swapping them at the call site is not caught here.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion for the delete-and-move call. Faults from either part of the server-side
        /// work surface through this one End call.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Forwards parentFolderId, name and isRootFolder in that order. The boolean answer is only
        /// available from EndEnsureFolderName once the call completes.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is the service's decoded reply. A failed call throws here instead of returning
        /// false, so callers should not read false as the error case.
        /// </summary>
        bool Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Only a context and folderId are sent; the move itself, and any check that the folder
        /// exists, happens on the service side.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion; call it to finish the move and to observe any fault it produced.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is forwarded as a free-form string. This client neither restricts nor normalises
        /// its value.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetFolderState; an unaccepted state value can only be detected through an
        /// exception raised here.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Takes one folderId. The matching End yields FolderEntitySummaryData[], which is a
        /// different type from the FolderSummary[] returned by BeginGetFolderSummary's pair.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the summaries exactly as the channel decodes them; no sorting or filtering is
        /// applied here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// Registers a root node by folder ID plus an isEnabled flag. BeginAddRootNodeFolderObject
        /// sends a whole RootNodeFolder instead, so callers holding such an object use that form.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion of the ID-and-flag form; faults appear here.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// The RootNodeFolder argument is serialized into the request by the channel when the call
        /// is made. This method does nothing else with it.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion of the object form; call it with the IAsyncResult from
        /// BeginAddRootNodeFolderObject.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Looks up a root node by folderID, pairing with EndGetRootNodeByFolderId.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a single RootNodeFolder rather than an array, unlike
        /// EndGetAllEnabledRootNodeFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes only the user context, so any narrowing to enabled root nodes is done by the
        /// service, not by this client.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Forwards one folderId; the End counterpart returns SubFolderInfo[], a different element
        /// type from the Folder[] of BeginGetSubFolders.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Example: calling BeginGetFolderPath(ctx, id, cb, s) returns an IAsyncResult ar. When cb
        /// later runs with ar, ar.AsyncState is s, and EndGetFolderPath(ar) hands back the path
        /// string.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// The path string comes straight from the service reply; this method does not parse or
        /// split it.
        /// </summary>
        string Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Search form of the filtered entity query. It carries textToSearch between folderId and
        /// filterNames. Without that string, the otherwise identical BeginGetEntitiesWithFilters
        /// applies.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Result entries use the same EntityHeaderData type as the unfiltered and tagged queries,
        /// so callers can handle them uniformly.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Same inputs as BeginSearchEntitiesWithFilters minus the search text. types and
        /// filterNames are arrays passed through without a local check for null or empty.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Root-level variant of the filtered folder query. It has no folderId parameter, while
        /// BeginGetSubFoldersWithFilters adds one to name the parent.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// types, folderId and filterNames are forwarded in that order. The Folder[] result is
        /// collected by EndGetSubFoldersWithFilters.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends one entityId and the filter names. The answer is a single bool from
        /// EndFilterEntity rather than a list.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// The bool comes from the service; a failed call throws instead of yielding false.
        /// </summary>
        bool Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// Summary by folderID. BeginGetFolderSummaryByVisibility is the same call with an added
        /// includeHidden flag, and both End methods return FolderSummary[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// State-summary counterpart of BeginGetFolderSummary. Its End returns FolderStateSummary[]
        /// for the same folderID input.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// includeHidden is the only input beyond those of BeginGetFolderSummary. It is forwarded
        /// unchanged, and its effect is up to the service.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Visibility-aware form of BeginGetFolderStateSummary; includeHidden is forwarded as
        /// given.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Needs only the user context, so which folders count as the caller's is resolved on the
        /// service side from that context.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Takes an explicit accountId string in addition to the context. The result type is the
        /// same Folder[] as BeginGetAllMyFolders.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Context-only call like BeginGetMyRootFolders; the two differ only in the service
        /// operation the channel invokes.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Returns Folder[] through EndGetMyRootFolders. BeginGetMyRootFoldersForTree has identical
        /// inputs but yields FolderForTree[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Tree-shaped variant of BeginGetMyRootFolders. Its End returns FolderForTree[] instead of
        /// Folder[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// id is the folder whose children are requested. The plain Folder[] form pairs with
        /// EndGetSubFolders, while BeginGetSubFoldersForTree returns FolderForTree[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Forwards searchFor, rootfolderId and a QueryMatchType. How the text is matched is set by
        /// the matchType value, which this client passes through unchanged.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Same shape as BeginSearchSubFolders, except that the second string is folderBehaviorType
        /// rather than a root folder ID. Both return Folder[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Tree variant of BeginGetSubFolders; same id input, FolderForTree[] result.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Sends one id; the End counterpart returns ParentFolderData[], a type distinct from
        /// Folder.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// id is forwarded as the only argument besides the context. The EntityHeaderData[] result
        /// is read through EndGetAllEntities.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Takes a typeName plus an entityID, so entities of any type can be described. The string
        /// answer is obtained from EndGetDescriptionForAnyEntity.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        string Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// Combines the actionTypes filter with a typeName and entityID pair. All three are
        /// forwarded in declaration order.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Batch form of the action query. It takes an array of EntityTypeAndId instead of one type
        /// and ID, and its End yields GroupAction[] rather than BaseActionType[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Only actionTypes narrows this query; no entity or folder is named.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetGlobalActions, but its End returns ActionHeader[] instead of
        /// BaseActionType[].
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.ActionHeader[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// parentFolderId comes before subFolderId. Both are plain strings, so an order mistake at
        /// the call site is not detected here.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion of BeginAddSubFolder; a rejected link between the two folders can only
        /// be seen as an exception from this call.
        /// </summary>
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks up a folder by parent ID and name. BeginExistsFolderByParentIDAndName takes
        /// identical inputs but answers with a bool instead of a Folder.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Existence check with the same arguments as BeginGetFolderByParentIDAndName. Its End
        /// yields only a bool.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        bool Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Name-only lookup among root folders; a single Folder comes back from
        /// EndGetRootFolderByName.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// folderPath is sent unchanged. The plain Folder result pairs with EndGetFolderByPath, and
        /// the FolderForTree form is BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Tree-shaped lookup by path, pairing with EndGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// Tree-shaped lookup by folderId instead of path; both lookups return a single
        /// FolderForTree.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Access-aware path lookup. The context and folderPath are the only inputs, so the access
        /// decision rests with the service.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Pairs with EndVerifyFolderPathExistsAndHaveAccess. The answer is one bool covering both
        /// conditions named in the operation.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        bool Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// FolderPermission is forwarded as given together with folderId. The check itself is
        /// performed remotely.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is the service's reply. If the call fails, this method throws instead of
        /// returning false, so a false result and a failed call must be handled separately.
        /// </summary>
        bool Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
    }
}
