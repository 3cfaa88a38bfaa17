/*
 * Each service operation is offered here as an ordinary blocking call. The method starts the
 * operation with the Begin method reached through the IApplicationStoreService interface, then
 * passes the returned IAsyncResult straight to the matching End method, so the calling thread
 * waits until the reply or failure is in. No callback or state object is supplied, so nothing else
 * runs on completion, and the IAsyncResult never leaves the method. These methods read and write
 * no fields, check no argument and keep no order among themselves; each is one self-contained
 * round trip over the channel inherited from ClientBase.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        /// <summary>
        /// Returns the EntityHeaderData array exactly as EndGetTaggedEntities hands it back, with
        /// no substitution of an empty array for null. tagName is forwarded unchanged, so any case
        /// or whitespace handling is left to the receiving side.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            // The two trailing nulls are the completion callback and the state object. With both
            // absent, nothing is notified when the call completes, and the result is only
            // collected by the End call on the next line.
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IApplicationStoreService)(this)).EndGetTaggedEntities(inValue);
        }

        /// <summary>
        /// Follows the same blocking pattern as GetTaggedEntities but targets the search operation
        /// and sends tagToSearch. A null or empty string is passed through unchecked, so its
        /// meaning is decided remotely.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IApplicationStoreService)(this)).EndSearchTaggedEntities(inValue);
        }

        /// <summary>
        /// preserveSubFolders goes out in the same request as folderID, and this method makes no
        /// further call to deal with subfolders itself. Whatever the flag decides happens inside
        /// that single operation.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            // End must still be called on this void operation. It waits for completion and is
            // where a failure of the asynchronous call is rethrown. Dropping it would let the
            // method return before the delete had completed and would silently hide any error.
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolder(inValue);
        }

        /// <summary>
        /// DeleteFolderWithContent, DeleteFolder and DeleteFolderContent differ only in which
        /// Begin/End pair they target. None of them calls another, so the caller chooses which
        /// deletion operation runs.
        /// </summary>
        public virtual void DeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginDeleteFolderWithContent(userContext, folderID, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolderWithContent(inValue);
        }

        /// <summary>
        /// Only the user context and folderID are sent. Because End has returned by the time this
        /// method does, the operation is complete from the client's side before the caller's next
        /// statement.
        /// </summary>
        public virtual void DeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginDeleteFolderContent(userContext, folderID, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolderContent(inValue);
        }

        /// <summary>
        /// Both IDs travel in one request, so the deletion and the move of child folders are not
        /// split into two client calls. If the operation fails, the exception surfaces from the End
        /// call, and nothing here retries or undoes work.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(inValue);
        }

        /// <summary>
        /// Returns the boolean from EndEnsureFolderName unchanged. name, parentFolderId and
        /// isRootFolder are only forwarded, so how parentFolderId is treated when isRootFolder is
        /// true is settled by the service, not here.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IApplicationStoreService)(this)).EndEnsureFolderName(inValue);
        }

        /// <summary>
        /// A single folderId is sent with the user context. The method returns only after End
        /// confirms completion or throws.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndMoveAsRootFolder(inValue);
        }

        /// <summary>
        /// state is a plain string rather than a typed value. Any text, including null or empty, is
        /// forwarded without validation.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IApplicationStoreService)(this)).EndSetFolderState(inValue);
        }

        /// <summary>
        /// Returns the FolderEntitySummaryData array exactly as the End call yields it, for the one
        /// folderId given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderEntitySummaries(inValue);
        }

        /// <summary>
        /// Sends the folder ID and isEnabled as separate values. AddRootNodeFolderObject below
        /// sends a whole RootNodeFolder instead; the two reach different Begin operations and do
        /// not share code.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IApplicationStoreService)(this)).EndAddRootNodeFolder(inValue);
        }

        /// <summary>
        /// The RootNodeFolder instance goes out as one argument. Any of its members left unset are
        /// not filled in here before sending.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IApplicationStoreService)(this)).EndAddRootNodeFolderObject(inValue);
        }

        /// <summary>
        /// Returns whatever EndGetRootNodeByFolderId produces. This method adds no null check, so a
        /// caller must handle a missing result itself.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetRootNodeByFolderId(inValue);
        }

        /// <summary>
        /// Only the user context is sent. Any narrowing to enabled folders therefore happens on the
        /// receiving side, not in this client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEnabledRootNodeFolders(inValue);
        }

        /// <summary>
        /// Blocking round trip for one folderId; the SubFolderInfo array is returned as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFolderInfo(inValue);
        }

        /// <summary>
        /// The path string comes back exactly as built remotely. No separator or formatting is
        /// applied here.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderPath(inValue);
        }

        /// <summary>
        /// Sends four filter inputs in the order the Begin method takes them: types, folderId,
        /// textToSearch, then filterNames. Reordering these arguments would change which value
        /// fills which parameter of the request.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IApplicationStoreService)(this)).EndSearchEntitiesWithFilters(inValue);
        }

        /// <summary>
        /// Same inputs as SearchEntitiesWithFilters minus textToSearch, and it targets a separate
        /// operation. Null arrays are forwarded as they are.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IApplicationStoreService)(this)).EndGetEntitiesWithFilters(inValue);
        }

        /// <summary>
        /// Unlike GetSubFoldersWithFilters below, no folderId is sent. The request carries only the
        /// type list and filter names alongside the user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IApplicationStoreService)(this)).EndGetRootFoldersWithFilters(inValue);
        }

        /// <summary>
        /// Adds folderId to the inputs of GetRootFoldersWithFilters and returns the FolderForTree
        /// array from the End call unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFoldersWithFilters(inValue);
        }

        /// <summary>
        /// The boolean comes straight from EndFilterEntity. The client does not combine or
        /// interpret filterNames itself.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IApplicationStoreService)(this)).EndFilterEntity(inValue);
        }

        /// <summary>
        /// actionTypes, the entity list and specifiedGroupAction are all sent in one request, and a
        /// single GroupAction is returned as the End call yields it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetActionBySpecifiedGroupAction(userContext, actionTypes, entities, specifiedGroupAction, null, null);
            return ((IApplicationStoreService)(this)).EndGetActionBySpecifiedGroupAction(inValue);
        }

        /// <summary>
        /// Returns the FolderSummary array for folderID. The ByVisibility variant further down
        /// differs only by also sending includeHidden.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderSummary(inValue);
        }

        /// <summary>
        /// Targets the state-summary operation for folderID. Its output is FolderStateSummary, a
        /// different element type from GetFolderSummary's.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderStateSummary(inValue);
        }

        /// <summary>
        /// includeHidden is the only input added over GetFolderSummary. Passing false or true
        /// changes nothing in this client beyond the value sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderSummaryByVisibility(inValue);
        }

        /// <summary>
        /// Pairs with GetFolderSummaryByVisibility the same way GetFolderStateSummary pairs with
        /// GetFolderSummary: the same arguments, but a state-summary result type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderStateSummaryByVisibility(inValue);
        }

        /// <summary>
        /// No account ID is sent, only userContext. GetAllFoldersByAccountId below names the
        /// account explicitly in the request instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllMyFolders(inValue);
        }

        /// <summary>
        /// accountId is forwarded unchecked alongside the caller's context. The returned Folder
        /// array is passed back as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllFoldersByAccountId(inValue);
        }

        /// <summary>
        /// Sends only the user context and returns the Folder array from the End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetRootFolders(inValue);
        }

        /// <summary>
        /// Has the same inputs as GetRootFolders but reaches a separate operation. Any difference
        /// between the two results comes from the service, not this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRootFolders(inValue);
        }

        /// <summary>
        /// Same inputs as GetMyRootFolders, but the result element type is FolderForTree rather
        /// than Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRootFoldersForTree(inValue);
        }

        /// <summary>
        /// id is sent as the parent whose subfolders are requested. An unknown id is not detected
        /// here; the outcome is whatever the End call returns or throws.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFolders(inValue);
        }

        /// <summary>
        /// matchType is forwarded with searchFor and rootfolderId. How the text is matched is set
        /// by that enum value on the receiving side, not by any string handling here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchSubFolders(inValue);
        }

        /// <summary>
        /// Like SearchSubFolders, this takes searchFor and matchType, but it sends
        /// folderBehaviorType in place of a root folder ID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchForSameFolderBehaviorType(inValue);
        }

        /// <summary>
        /// FolderForTree counterpart of GetSubFolders, taking the same id argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFoldersForTree(inValue);
        }

        /// <summary>
        /// Returns the ParentFolderData array as received, so the order of its entries is whatever
        /// the reply holds.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetParentFolders(inValue);
        }

        /// <summary>
        /// Sends a single id and returns the EntityHeaderData array from EndGetAllEntities
        /// unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEntities(inValue);
        }

        /// <summary>
        /// typeName and entityID are sent together. The client does not check that they belong
        /// together before the call.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetDescriptionForAnyEntity(inValue);
        }

        /// <summary>
        /// actionTypes narrows the request. The BaseActionType array returned is the one from the
        /// End call, with nothing added or removed here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetActionsForAnyEntity(inValue);
        }

        /// <summary>
        /// Sends the whole entities array in one request and gets back a GroupAction array, instead
        /// of issuing one call per entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupActionsForEntities(inValue);
        }

        /// <summary>
        /// No entity is named, only actionTypes and the user context. The result is a
        /// BaseActionType array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetGlobalActions(inValue);
        }

        /// <summary>
        /// Same inputs as GetGlobalActions, but the result element type is ActionHeader rather than
        /// BaseActionType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetGlobalActionHeaders(inValue);
        }

        /// <summary>
        /// Links subFolderId under parentFolderId in one void round trip. Any failure surfaces from
        /// the End call.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IApplicationStoreService)(this)).EndAddSubFolder(inValue);
        }

        /// <summary>
        /// Returns a single Folder or whatever the reply holds when there is no match. No null
        /// handling is added here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderByParentIDAndName(inValue);
        }

        /// <summary>
        /// Takes the same two inputs as GetFolderByParentIDAndName but returns only the boolean
        /// from the End call.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IApplicationStoreService)(this)).EndExistsFolderByParentIDAndName(inValue);
        }

        /// <summary>
        /// folderName is the only lookup value sent; no parent ID is included.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IApplicationStoreService)(this)).EndGetRootFolderByName(inValue);
        }

        /// <summary>
        /// folderPath is forwarded as a raw string, with no trimming or separator normalisation in
        /// this client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderByPath(inValue);
        }

        /// <summary>
        /// Same path input as GetFolderByPath, with the result typed as FolderForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderForTreeByPath(inValue);
        }

        /// <summary>
        /// ID-based counterpart of GetFolderForTreeByPath, sending folderId in place of a path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderForTreeById(inValue);
        }

        /// <summary>
        /// Sends the same folderPath as GetFolderByPath but targets a separate operation. Any
        /// access check named by the method is done remotely.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderByPathIfHaveAccess(inValue);
        }

        /// <summary>
        /// Returns the service's boolean unchanged. The client makes no separate existence or
        /// permission call to build it.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndVerifyFolderPathExistsAndHaveAccess(inValue);
        }

        /// <summary>
        /// The FolderPermission value is sent as given and the boolean answer is returned directly
        /// from the End call.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndVerifyIHavePermissionToFolder(inValue);
        }

        /// <summary>
        /// Unlike GetFolderByPath, which returns one Folder, this returns a SubFolderData array for
        /// the path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetFoldersByPath(inValue);
        }

        /// <summary>
        /// The string returned is whatever EndCreateRootFolder yields. folderId is also sent in the
        /// request, and this method does not compare the two.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IApplicationStoreService)(this)).EndCreateRootFolder(inValue);
        }

        /// <summary>
        /// Extends CreateRootFolder's inputs with parentFolderId. It also returns the string from
        /// its End call unchanged.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IApplicationStoreService)(this)).EndCreateSubFolder(inValue);
        }

        /// <summary>
        /// Account and permission level are sent together for folderId. AddGroupPermission below
        /// has the same shape with a groupId in place of accountId.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndAddAccountPermission(inValue);
        }

        /// <summary>
        /// Group counterpart of AddAccountPermission, sending groupId with the FolderPermission
        /// value.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndAddGroupPermission(inValue);
        }

        /// <summary>
        /// No permission level is sent, only folderId and accountId, because the operation removes
        /// rather than assigns.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IApplicationStoreService)(this)).EndRevokeAccountPermission(inValue);
        }

        /// <summary>
        /// Group counterpart of RevokeAccountPermission, sending folderId and groupId.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IApplicationStoreService)(this)).EndRevokeGroupPermission(inValue);
        }

        /// <summary>
        /// Takes the same arguments as AddAccountPermission but reaches a separate Set operation.
        /// Which of the two a caller uses changes the operation invoked remotely.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndSetAccountPermission(inValue);
        }

        /// <summary>
        /// Group counterpart of SetAccountPermission; permissionType is forwarded unchanged.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndSetGroupPermission(inValue);
        }

        /// <summary>
        /// Returns the FolderPermission value produced by EndGetAccountPermission for the folder
        /// and account pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAccountPermission(inValue);
        }

        /// <summary>
        /// Has the same inputs as GetAccountPermission but targets the effective-permission
        /// operation. Any difference between the two values comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAccountEffectivePermission(inValue);
        }

        /// <summary>
        /// Group counterpart of GetAccountPermission, reading by folderId and groupId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupPermission(inValue);
        }

        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission, with the same folderId and groupId
        /// inputs as GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupEffectivePermission(inValue);
        }

        /// <summary>
        /// Returns full Account objects for folderId and permission. GetAllUsersIDsWithAccess below
        /// takes the same inputs but returns only ID strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersWithAccess(inValue);
        }

        /// <summary>
        /// Same request shape as GetAllUsersWithAccess, returning a string array of IDs instead of
        /// Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersIDsWithAccess(inValue);
        }

        /// <summary>
        /// Effective counterpart of GetAllUsersWithAccess: the same folderId and permission inputs
        /// sent to a different operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersWithAccess(inValue);
        }

        /// <summary>
        /// Returns ID strings for the effective-access query, mirroring how
        /// GetAllUsersIDsWithAccess relates to GetAllUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDsWithAccess(inValue);
        }

        /// <summary>
        /// No permission filter is sent, only folderId, and the Account array from
        /// EndGetAllEffectiveUsers is returned as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsers(inValue);
        }
    }
}
