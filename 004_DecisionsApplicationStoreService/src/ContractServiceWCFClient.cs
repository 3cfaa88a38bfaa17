/*
 * Exposes the contract's folder, root-node, entity-action and permission operations through the
 * asynchronous Begin/End pattern, with every method handing its arguments unchanged to the channel
 * that ClientBase<IContractService> manages. Each operation is a pair: Begin starts the remote
 * call and returns an IAsyncResult, and the matching End, given that same IAsyncResult, yields the
 * reply or throws the failure. The class keeps no state of its own; the only thing all the pairs
 * share is the base channel. Because the members are explicit interface implementations, callers
 * must hold the client as IContractService to reach them.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    
    
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {

        #region IContractService Members

        /// <summary>
        /// Starts the root-node lookup for one folder id. The callback runs once the reply or a
        /// failure is ready, and asyncState comes back unchanged as the result's AsyncState, so a
        /// callback can recover its caller's context from it. This method checks nothing itself;
        /// how a null or unknown folderID is treated is decided by the service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginGetRootNodeByFolderId, not one from
        /// another Begin call. A failure of the remote operation is thrown from here, so error
        /// handling belongs around the End call. Called before the operation finishes, End blocks
        /// until it does.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IContractService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes no folder id, only the user context, so which folders come back is decided by the
        /// service for that context. When callback is null, the caller can still finish the call by
        /// waiting on the returned IAsyncResult's AsyncWaitHandle or by calling End directly, which
        /// blocks.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever array the channel produced; this wrapper neither copies, filters nor
        /// sorts it, so any ordering is the service's.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IContractService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Same shape as BeginGetAllEnabledRootNodeFolders, but it is a separate remote operation
        /// whose End returns SpecialRootNodeFolder items. The two results are never merged here, so
        /// a caller needing both must issue both pairs and combine them itself.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledSpecialRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetAllEnabledSpecialRootNodeFolders; calling
        /// EndGetAllEnabledRootNodeFolders on this result is not a valid pairing.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] IContractService.EndGetAllEnabledSpecialRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledSpecialRootNodeFolders(result);
        }
        
        /// <summary>
        /// Example of the full round trip: BeginGetSubFolderInfo(ctx, "f1", cb, null) sends the
        /// request, and inside cb the caller obtains the SubFolderInfo array by calling
        /// EndGetSubFolderInfo with the IAsyncResult cb receives.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception raised while the request was in flight, including a service fault,
        /// surfaces here rather than in the callback's invocation itself.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IContractService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Asks the service for a folder's path as a single string; the path format is produced
        /// remotely and is not parsed or checked by this client.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the path string exactly as received; an empty or null reply is passed through
        /// unchanged.
        /// </summary>
        string IContractService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Starts the summary query for one folder; the result is an array, so a caller should
        /// expect any number of summary entries, including none.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called exactly once per BeginGetFolderSummary result to observe completion and
        /// any failure.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IContractService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Separate from BeginGetFolderSummary: it returns FolderStateSummary items, and the two
        /// calls share nothing but the channel and user context.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderStateSummary and hands back its array without changes.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IContractService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Variant of BeginGetFolderSummary with an includeHidden flag; the flag is forwarded as
        /// is, so all filtering by visibility happens in the service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same element type as EndGetFolderSummary, yet it must only be paired with
        /// BeginGetFolderSummaryByVisibility.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IContractService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// State-summary counterpart of BeginGetFolderSummaryByVisibility; includeHidden is sent
        /// unchanged, and nothing here merges hidden and visible results.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the visibility-filtered state summary; failures from the remote call are
        /// thrown from this method.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IContractService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Needs only the user context; which folders count as the caller's is resolved remotely
        /// from that context.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array as the channel delivered it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Like BeginGetAllMyFolders but with an explicit accountId, so the folders of another
        /// account can be requested; whether the context may see them is left to the service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllFoldersByAccountId; a refusal by the service would surface here as
        /// an exception.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Takes no folder id, unlike the subfolder calls below; the set of root folders is chosen
        /// by the service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the root-folder request and returns its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Context-specific variant of BeginGetRootFolders; the two are independent remote
        /// operations and neither is derived from the other here.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetMyRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Returns FolderForTree items instead of Folder, so tree-building callers use this pair;
        /// converting between the two element types is not done in this class.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetMyRootFoldersForTree and passes its array through untouched.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IContractService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// The id argument names the parent whose subfolders are requested; it is forwarded without
        /// checks.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSubFolders; an unknown id yields whatever the service returns or
        /// throws for it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Text search under a root folder. searchFor, rootfolderId and matchType are all forwarded
        /// unchanged, so the meaning of each QueryMatchType value and any case handling are applied
        /// by the service, not here.
        /// </summary>
        System.IAsyncResult IContractService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the subfolder search; when several searches run at once, each End must receive
        /// the IAsyncResult of its own Begin.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Search that is scoped by folderBehaviorType rather than by a root folder; the type
        /// string is sent as given and is not validated against any list here.
        /// </summary>
        System.IAsyncResult IContractService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSearchForSameFolderBehaviorType and returns the matching folders as
        /// received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of BeginGetSubFolders; the id is again the parent whose children
        /// are requested.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderForTree items for the given parent, unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IContractService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Requests the chain of parent folders for id; the order of the returned ParentFolderData
        /// entries is whatever the service sends.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetParentFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IContractService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Lists entities for the folder id as EntityHeaderData items; no paging is offered by this
        /// pair, so the whole array arrives in one reply.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEntities and returns its array as received.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// The entity is identified by the pair typeName and entityID; both strings are forwarded,
        /// and the service interprets them together.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetDescriptionForAnyEntity and returns the description string as
        /// received, null or empty included.
        /// </summary>
        string IContractService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// actionTypes narrows the request to the given EntityActionType values; the array is sent
        /// as given, so an empty or null array is interpreted by the service, not here.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns BaseActionType items; callers work out their concrete types themselves, as this
        /// method does no casting.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IContractService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Asks for actions that apply to a group of entities at once, each given as an
        /// EntityTypeAndId; the list is forwarded in the caller's order.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGroupActionsForEntities with GroupAction items.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IContractService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Like BeginGetActionsForAnyEntity but with no entity, only the action-type filter.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGlobalActions.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IContractService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Links an existing subFolderId under parentFolderId in one remote call; the Begin call
        /// returns before the service has acted.
        /// </summary>
        System.IAsyncResult IContractService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, yet it must still be called: it is the only place where completion of
        /// the add is observed and where its failure is reported as an exception.
        /// </summary>
        void IContractService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks up one child folder by parent id and name; no list is returned, so duplicates by
        /// name are resolved, or rejected, by the service.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup; the single Folder, or null if the service returns none, is passed
        /// back as is.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IContractService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Boolean counterpart of BeginGetFolderByParentIDAndName, for callers that only need to
        /// know whether the folder is there.
        /// </summary>
        System.IAsyncResult IContractService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the existence check; only a successful call returns true or false, a remote
        /// failure throws instead.
        /// </summary>
        bool IContractService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Finds a root folder by name alone; no parent id is involved.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetRootFolderByName.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IContractService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Resolves a folder from its path string; the string is not split or normalised on this
        /// side.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IContractService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Separate operation from BeginGetFolderByPath; the access check it implies is performed
        /// remotely against userContext.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderByPathIfHaveAccess; whether a lack of access shows as null or as
        /// an exception depends on the service.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IContractService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Checks a path in one call instead of fetching the folder; the path is forwarded
        /// unchanged.
        /// </summary>
        System.IAsyncResult IContractService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the path check and returns its boolean.
        /// </summary>
        bool IContractService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// Resolves a path to SubFolderData entries rather than to one folder, so one request can
        /// yield several results.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFoldersByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IContractService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// folderId, name and folderBehaviorType are sent as given; the created folder's id comes
        /// back from EndCreateRootFolder, so callers should take the id from there instead of
        /// assuming it matches what they sent.
        /// </summary>
        System.IAsyncResult IContractService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the id string produced by the create call.
        /// </summary>
        string IContractService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Same as BeginCreateRootFolder plus parentFolderId; nothing here checks that the parent
        /// exists before the request is sent.
        /// </summary>
        System.IAsyncResult IContractService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the id string from the subfolder create.
        /// </summary>
        string IContractService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Add, set and revoke permission calls are separate remote operations; if a caller starts
        /// several Begin calls for the same folder without waiting on their End, nothing here
        /// orders how they take effect.
        /// </summary>
        System.IAsyncResult IContractService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Void End that must still be called to observe completion and any failure of the add.
        /// </summary>
        void IContractService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginAddAccountPermission, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult IContractService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddGroupPermission.
        /// </summary>
        void IContractService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Takes no permission value; only the folder and account are sent.
        /// </summary>
        System.IAsyncResult IContractService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the revoke; a failure is thrown here.
        /// </summary>
        void IContractService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginRevokeAccountPermission.
        /// </summary>
        System.IAsyncResult IContractService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginRevokeGroupPermission.
        /// </summary>
        void IContractService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Set variant for an account; permissionType is forwarded unchanged, and how it combines
        /// with earlier adds is decided remotely.
        /// </summary>
        System.IAsyncResult IContractService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetAccountPermission.
        /// </summary>
        void IContractService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult IContractService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetGroupPermission.
        /// </summary>
        void IContractService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Reads one account's permission on a folder as a FolderPermission value.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission value exactly as the service reported it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// A separate remote operation from BeginGetAccountPermission; the client never derives one
        /// result from the other, so callers needing both must issue both pairs.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAccountEffectivePermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAccountPermission.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGroupPermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAccountEffectivePermission.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGroupEffectivePermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Lists accounts for the folder filtered by permission; the filter is applied remotely,
        /// and the IDs-only variant below takes the same arguments.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns full Account objects; EndGetAllUsersIDsWithAccess gives only id strings for the
        /// same query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// IDs-only twin of BeginGetAllUsersWithAccess, suited to callers that only need ids.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllUsersIDsWithAccess.
        /// </summary>
        string[] IContractService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Effective-access variant of BeginGetAllUsersWithAccess; its result is not cross-checked
        /// against the direct list here.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEffectiveUsersWithAccess.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// IDs-only twin of BeginGetAllEffectiveUsersWithAccess.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        string[] IContractService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Has no permission filter, unlike BeginGetAllEffectiveUsersWithAccess; only the folder is
        /// sent.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEffectiveUsers.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// IDs-only twin of BeginGetAllEffectiveUsers.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEffectiveUsersIDs.
        /// </summary>
        string[] IContractService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAllUsersWithAccess, filtered by permission on the service
        /// side.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllGroupsWithAccess with Group objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// IDs-only twin of BeginGetAllGroupsWithAccess.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllGroupsIDsWithAccess.
        /// </summary>
        string[] IContractService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unfiltered group listing for the folder; no permission argument is sent.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllGroups.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IContractService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// IDs-only twin of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllGroupsIDs.
        /// </summary>
        string[] IContractService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Unfiltered account listing for the folder.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllUsers.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IContractService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// IDs-only twin of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllUsersIDs.
        /// </summary>
        string[] IContractService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// Path-based form of BeginGetAccountPermission: the folder is named by path instead of id,
        /// and that path is resolved remotely.
        /// </summary>
        System.IAsyncResult IContractService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAccountPermissionByPath and returns the FolderPermission value as the
        /// service reported it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IContractService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        #endregion
    }
}
