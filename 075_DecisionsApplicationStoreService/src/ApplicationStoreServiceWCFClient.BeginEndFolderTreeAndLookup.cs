/*
 * Forwards every asynchronous operation of IApplicationStoreService to the WCF channel owned by
 * ClientBase, using the Begin/End asynchronous pattern. Each Begin method passes its arguments,
 * the completion callback and the caller's state object to the matching Begin method on
 * base.Channel, then returns the IAsyncResult that call produced. Each End method passes that
 * IAsyncResult to the matching End method on the channel and returns its value, or nothing for
 * void operations. No member holds state of its own, so all calls made through one client instance
 * share the single channel kept by the base class.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        #region IApplicationStoreService Members
        /// <summary>
        /// The members are explicit interface implementations, so they can be reached only through
        /// a reference typed as IApplicationStoreService, not through the class type. Nothing is
        /// checked here: a null userContext or tagToSearch reaches the channel exactly as given.
        /// When the call finishes, the channel invokes callback with an IAsyncResult whose
        /// AsyncState is the asyncState passed in, so a caller can carry its own context to the
        /// completion without extra fields.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }
        /// <summary>
        /// The result can be read only by calling End with the IAsyncResult that the matching Begin
        /// returned. If the operation is still running, End waits for it. Faults and communication
        /// errors are raised here, not by Begin, so error handling has to wrap the End call. The
        /// array returned is whatever the channel produced, unchanged by this method.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IApplicationStoreService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }
        /// <summary>
        /// preserveSubFolders is forwarded as a plain bool in third position. This client does not
        /// act on it, so whether subfolders are kept depends only on what the channel and service
        /// do with the flag.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }
        /// <summary>
        /// No value comes back, yet End must still be called once for each Begin. It is the only
        /// point where a failed delete is reported, and leaving it uncalled means a failure goes
        /// unseen.
        /// </summary>
        void IApplicationStoreService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }
        /// <summary>
        /// This is one of several delete variants. They differ only in which channel operation they
        /// invoke and in their parameters: this one takes folderID alone, with no flag, and
        /// forwards it without any check.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithContent(userContext, folderID, callback, asyncState);
        }
        /// <summary>
        /// Like the other void End methods, this completes the operation and lets any fault from
        /// the channel propagate to the caller. It returns nothing, so success is shown only by the
        /// absence of an exception.
        /// </summary>
        void IApplicationStoreService.EndDeleteFolderWithContent(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithContent(result);
        }
        /// <summary>
        /// This has the same signature shape as BeginDeleteFolderWithContent. The only difference
        /// is the channel operation called, so swapping one for the other at a call site compiles
        /// without warning but invokes a different service operation.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderContent(userContext, folderID, callback, asyncState);
        }
        void IApplicationStoreService.EndDeleteFolderContent(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderContent(result);
        }
        /// <summary>
        /// folderID and newParentFolderID are both strings and are forwarded in that order. Passing
        /// them reversed would still compile, so callers must follow the parameter order of the
        /// interface.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        /// <summary>
        /// The IAsyncResult passed in must come from BeginDeleteFolderMoveChildFoldersToNewFolder
        /// on this same client. A result from a different operation's Begin does not belong to this
        /// End call.
        /// </summary>
        void IApplicationStoreService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        /// <summary>
        /// parentFolderId, name and isRootFolder are forwarded unchanged and side by side. Nothing
        /// here checks that they agree with each other, for example a parent id supplied together
        /// with isRootFolder set to true. Both combinations simply go to the channel.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        /// <summary>
        /// The bool is available only once the operation has completed. For example,
        /// BeginEnsureFolderName(ctx, "p1", "Reports", false, cb, s) returns ar. When cb(ar) runs,
        /// calling EndEnsureFolderName(ar) inside it returns the bool without blocking, because the
        /// operation has already finished.
        /// </summary>
        bool IApplicationStoreService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        /// <summary>
        /// Only the folder id is sent. The folder's new position is not given as a parameter, so it
        /// follows from the operation chosen rather than from any argument.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        void IApplicationStoreService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        /// <summary>
        /// state travels as a free-form string. This client does not validate or restrict its
        /// value, so any restriction on allowed states lies outside this method.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        void IApplicationStoreService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        /// <summary>
        /// This is a read operation with the same shape as the other single-folder queries: user
        /// context, folder id, callback and state. Only the channel operation invoked differs.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        /// <summary>
        /// The result is an array of summaries from the channel. Whether an empty folder yields an
        /// empty array or null is decided by the channel, not by this method.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IApplicationStoreService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        /// <summary>
        /// This takes a folder id plus an isEnabled flag. BeginAddRootNodeFolderObject below
        /// carries the same kind of data as one RootNodeFolder object instead.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        void IApplicationStoreService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        /// <summary>
        /// The RootNodeFolder reference is handed straight to the channel. This method makes no
        /// copy of it and sets no fields on it.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        void IApplicationStoreService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        /// <summary>
        /// This is the lookup counterpart of the two add operations above. It uses the same
        /// folderID string form as BeginAddRootNodeFolder.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        /// <summary>
        /// This returns a single RootNodeFolder, where EndGetAllEnabledRootNodeFolders returns an
        /// array. Callers that receive a null here get it directly from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IApplicationStoreService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        /// <summary>
        /// Apart from the user context, no input selects which folders are returned. The callback
        /// and state are forwarded as in every other Begin method.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IApplicationStoreService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IApplicationStoreService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        /// <summary>
        /// This returns the path as a single string. BeginGetFolderByPath and the related methods
        /// further down take such a path string as their input.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        string IApplicationStoreService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        /// <summary>
        /// This has the widest filter input: type list, folder id, search text and filter names.
        /// The arrays are forwarded as given, and this method makes no copy of them.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        TorveNor.Data.ORMapper.EntityHeaderData[] IApplicationStoreService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        /// <summary>
        /// This is the same as BeginSearchEntitiesWithFilters except that textToSearch is absent.
        /// The remaining arguments keep their relative order.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        TorveNor.Data.ORMapper.EntityHeaderData[] IApplicationStoreService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        /// <summary>
        /// This shares the types and filterNames pair with the entity queries but takes no folder
        /// id. BeginGetSubFoldersWithFilters adds the folder id between the two arrays.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IApplicationStoreService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IApplicationStoreService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        /// <summary>
        /// Filters are applied to a single entity id here instead of a folder. The verdict arrives
        /// as a bool from EndFilterEntity.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        bool IApplicationStoreService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        /// <summary>
        /// This has the longest parameter list in the client. actionTypes, entities and
        /// specifiedGroupAction are forwarded in exactly this order, ahead of the callback and
        /// state that end every Begin signature.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionBySpecifiedGroupAction(userContext, actionTypes, entities, specifiedGroupAction, callback, asyncState);
        }
        /// <summary>
        /// This returns one GroupAction, while EndGetGroupActionsForEntities returns an array for
        /// the same kind of entity input.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction IApplicationStoreService.EndGetActionBySpecifiedGroupAction(System.IAsyncResult result) {
            return base.Channel.EndGetActionBySpecifiedGroupAction(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IApplicationStoreService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IApplicationStoreService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        /// <summary>
        /// This is the visibility-aware form of BeginGetFolderSummary. The extra includeHidden flag
        /// is forwarded unchanged, and the result type matches the plain form.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IApplicationStoreService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        /// <summary>
        /// This pairs with BeginGetFolderStateSummary the way BeginGetFolderSummaryByVisibility
        /// pairs with BeginGetFolderSummary: the same result type, plus includeHidden.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IApplicationStoreService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        /// <summary>
        /// Apart from the user context, no argument selects the folders.
        /// BeginGetAllFoldersByAccountId takes an explicit accountId string instead.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        /// <summary>
        /// This returns FolderForTree items rather than Folder items. The tree-oriented methods,
        /// GetSubFoldersForTree and GetFolderForTreeById and ByPath, use this same type.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IApplicationStoreService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        /// <summary>
        /// The matchType enum value from TorveNor.Data.ORMapper is forwarded unchanged alongside
        /// searchFor and rootfolderId. No default is applied here.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        /// <summary>
        /// This has the same shape as BeginSearchSubFolders, but the second string is
        /// folderBehaviorType instead of a root folder id. Both are strings, so passing one in
        /// place of the other would still compile.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IApplicationStoreService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        /// <summary>
        /// The id names the starting folder. The result comes back as ParentFolderData items from
        /// EndGetParentFolders.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IApplicationStoreService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        TorveNor.Data.ORMapper.EntityHeaderData[] IApplicationStoreService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        /// <summary>
        /// typeName and entityID are both strings and are forwarded in that order.
        /// BeginGetActionsForAnyEntity uses the same pair after its actionTypes array.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        string IApplicationStoreService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        TorveNor.ServiceLayer.Actions.BaseActionType[] IApplicationStoreService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        /// <summary>
        /// This takes arrays of action types and entity references and produces an array of
        /// GroupAction from End. The arrays are forwarded as given.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IApplicationStoreService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        TorveNor.ServiceLayer.Actions.BaseActionType[] IApplicationStoreService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        /// <summary>
        /// This has the same input as BeginGetGlobalActions. The End method returns ActionHeader
        /// items instead of BaseActionType items.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        TorveNor.ServiceLayer.Actions.ActionHeader[] IApplicationStoreService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        /// <summary>
        /// parentFolderId comes before subFolderId. Both are strings, so the compiler cannot catch
        /// them being passed in the wrong order.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        void IApplicationStoreService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder IApplicationStoreService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        /// <summary>
        /// This has the same inputs as BeginGetFolderByParentIDAndName. The End method returns only
        /// a bool rather than the Folder itself.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        bool IApplicationStoreService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder IApplicationStoreService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder IApplicationStoreService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IApplicationStoreService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IApplicationStoreService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        /// <summary>
        /// This is the path lookup that takes access into account. Its End method returns a Folder
        /// just like EndGetFolderByPath, so the two results have the same type.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.Folder IApplicationStoreService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        /// <summary>
        /// The answer is a bool from End. A fault raised by End is a separate outcome from a false
        /// result, and callers need to handle both.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        bool IApplicationStoreService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        /// <summary>
        /// The FolderPermission value is forwarded with the folder id. The bool verdict is
        /// available only after the matching End call.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        bool IApplicationStoreService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        System.IAsyncResult IApplicationStoreService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IApplicationStoreService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        /// <summary>
        /// folderId, name and folderBehaviorType are three strings in a row. Their order has to
        /// match the interface, because the compiler cannot tell them apart.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        /// <summary>
        /// This returns a string from the channel once the creation completes. A caller that needs
        /// this value must call End, even if it already supplied folderId to Begin.
        /// </summary>
        string IApplicationStoreService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        /// <summary>
        /// parentFolderId comes last among the four strings, after folderBehaviorType. This
        /// ordering differs from BeginAddSubFolder, where the parent id comes first.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        /// <summary>
        /// The same pairing rule applies as for every operation above: call this exactly once with
        /// the IAsyncResult from BeginCreateSubFolder, and expect any failure to be raised here.
        /// </summary>
        string IApplicationStoreService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        #endregion
    }
}
