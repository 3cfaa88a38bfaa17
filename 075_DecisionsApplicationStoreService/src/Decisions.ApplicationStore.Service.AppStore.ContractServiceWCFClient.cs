namespace Decisions.ApplicationStore.Service.AppStore {
    /// <summary>
    /// This module encapsulates the processing for the ContractService.svc End point
    /// </summary>
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IContractService>, Decisions.ApplicationStore.Service.AppStore.IContractService {
        
        #region IContractService Members
        
        /// <summary>
        /// This is the BeginDeleteFolderContent side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginDeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            // Members are explicit interface implementations, so callers reach them only through
            // an IContractService reference. Each call goes through base.Channel, which ClientBase
            // opens on first use. Once that channel has faulted, later calls fail until a new
            // client is built.
            return base.Channel.BeginDeleteFolderContent(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndDeleteFolderContent side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndDeleteFolderContent(System.IAsyncResult result) {
            // End must receive the exact IAsyncResult returned by the matching Begin call. It
            // rethrows any fault or communication error from the remote call, so a void End is
            // still the only place a failed delete surfaces.
            base.Channel.EndDeleteFolderContent(result);
        }
        
        /// <summary>
        /// This is the BeginDeleteFolderMoveChildFoldersToNewFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="newParentFolderID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            // Both folder IDs are passed through unchanged. Any check that the new parent differs
            // from the folder being deleted is left to the service.
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndDeleteFolderMoveChildFoldersToNewFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            // If End is never called, errors from this delete-and-move are lost and the call
            // cannot be observed as finished.
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// This is the BeginEnsureFolderName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="parentFolderId">Contact service operation parameter.</param>
        /// <param name="name">Contact service operation parameter.</param>
        /// <param name="isRootFolder">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            // The four operation arguments are sent in the contract's order. isRootFolder is a
            // plain bool, so swapping it with a neighbouring argument cannot compile wrong, but
            // the two strings can be swapped silently.
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndEnsureFolderName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        bool Decisions.ApplicationStore.Service.AppStore.IContractService.EndEnsureFolderName(System.IAsyncResult result) {
            // The bool comes straight from the service. A transport failure surfaces as an
            // exception here, never as false.
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// This is the BeginMoveAsRootFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // The callback given here runs when the reply arrives, and it may run on a thread
            // other than the caller's. UI updates made from it need to be dispatched.
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndMoveAsRootFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndMoveAsRootFolder(System.IAsyncResult result) {
            // Returning normally is the only sign that the move finished on the service.
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// This is the BeginSetFolderState side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="state">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            // The state is sent as a free string. This client applies no list of allowed values.
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndSetFolderState side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndSetFolderState(System.IAsyncResult result) {
            // A rejected state comes back as an exception from this End call.
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderEntitySummaries side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // asyncState is returned untouched on the IAsyncResult. It lets one callback tell
            // several pending calls apart.
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderEntitySummaries side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            // The array is whatever the service serialized. It may be empty, and callers should
            // not assume it is non-null.
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// This is the BeginAddRootNodeFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="isEnabled">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            // isEnabled travels with the folder ID. Re-adding an existing root node is handled, or
            // refused, by the service alone.
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndAddRootNodeFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndAddRootNodeFolder(System.IAsyncResult result) {
            // Void result. Completion or an exception is the whole outcome.
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// This is the BeginAddRootNodeFolderObject side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="rootNodeFolder">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            // The RootNodeFolder object is serialized when the call is sent. Changes made to it
            // after Begin returns do not reach the service.
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndAddRootNodeFolderObject side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            // Serialization errors for the sent object can surface here rather than at Begin.
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// This is the BeginGetRootNodeByFolderId side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            // The lookup runs entirely on the service.
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetRootNodeByFolderId side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            // A folder with no root node may come back as null rather than as an exception. That
            // depends on the service.
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// This is the BeginGetAllEnabledRootNodeFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Only the user context is sent. The "enabled" filtering happens on the service side.
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetAllEnabledRootNodeFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            // Deserialized fresh on every call. No caching happens in this client.
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// This is the BeginGetSubFolderInfo side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // The sub-folder listing is resolved by the service for the given folder ID.
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetSubFolderInfo side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetSubFolderInfo(System.IAsyncResult result) {
            // May be an empty array for a leaf folder.
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // The path is built on the service. Its separator and format are defined there.
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        string Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderPath(System.IAsyncResult result) {
            // The returned path string is what GetFolderByPath and the other path-taking calls
            // expect as input.
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// This is the BeginSearchEntitiesWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="types">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="textToSearch">Contact service operation parameter.</param>
        /// <param name="filterNames">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            // types and filterNames are serialized as arrays. A null array and an empty array may
            // be treated differently by the service.
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndSearchEntitiesWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            // Results are header records, not full entities.
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// This is the BeginGetEntitiesWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="types">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="filterNames">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            // Same filter inputs as the search call, minus the search text.
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetEntitiesWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            // Header records again. Load full entities through separate calls.
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// This is the BeginGetRootFoldersWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="types">Contact service operation parameter.</param>
        /// <param name="filterNames">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            // No folder ID is sent, because this starts at the roots.
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetRootFoldersWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            // FolderForTree results pair with the sub-folder call below for lazy tree expansion.
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// This is the BeginGetSubFoldersWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="types">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="filterNames">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            // folderId names the node being expanded. The types and filters should match those
            // used for the roots so the tree stays consistent.
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetSubFoldersWithFilters side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            // Children of the given folder only, one level per call.
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// This is the BeginFilterEntity side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="entityId">Contact service operation parameter.</param>
        /// <param name="filterNames">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            // Asks the service whether one entity passes the named filters.
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndFilterEntity side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        bool Decisions.ApplicationStore.Service.AppStore.IContractService.EndFilterEntity(System.IAsyncResult result) {
            // True or false comes from the service's filter evaluation.
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// This is the BeginGetActionBySpecifiedGroupAction side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="actionTypes">Contact service operation parameter.</param>
        /// <param name="entities">Contact service operation parameter.</param>
        /// <param name="specifiedGroupAction">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction, System.AsyncCallback callback, object asyncState) {
            // Three inputs plus the context. The SpecifiedGroupAction is serialized at Begin time.
            return base.Channel.BeginGetActionBySpecifiedGroupAction(userContext, actionTypes, entities, specifiedGroupAction, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetActionBySpecifiedGroupAction side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.GroupAction Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetActionBySpecifiedGroupAction(System.IAsyncResult result) {
            // A single GroupAction, not an array, unlike GetGroupActionsForEntities.
            return base.Channel.EndGetActionBySpecifiedGroupAction(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderSummary side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            // A single folder ID yields an array of summaries.
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderSummary side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderSummary(System.IAsyncResult result) {
            // Each element is a FolderSummary. An empty array is valid.
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderStateSummary side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            // The state variant of the summary call, with the same single-ID input.
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderStateSummary side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderStateSummary(System.IAsyncResult result) {
            // Returns FolderStateSummary, not FolderSummary. Do not mix handlers between the two.
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderSummaryByVisibility side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="includeHidden">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            // includeHidden widens the result. False gives the narrower set.
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderSummaryByVisibility side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            // Same element type as GetFolderSummary.
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderStateSummaryByVisibility side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderID">Contact service operation parameter.</param>
        /// <param name="includeHidden">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            // The state counterpart of the visibility-aware summary.
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderStateSummaryByVisibility side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            // Same element type as GetFolderStateSummary.
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// This is the BeginGetAllMyFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            // "My" is decided by the identity in userContext, not by any separate argument.
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetAllMyFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetAllMyFolders(System.IAsyncResult result) {
            // The folder list is scoped to the caller.
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// This is the BeginGetAllFoldersByAccountId side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="accountId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            // accountId selects another account's folders. The service decides whether the caller
            // may see them.
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetAllFoldersByAccountId side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            // Full Folder records.
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// This is the BeginGetRootFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Unscoped root list, compared with GetMyRootFolders below.
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetRootFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetRootFolders(System.IAsyncResult result) {
            // Full Folder records for every root.
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// This is the BeginGetMyRootFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            // The root list narrowed to the userContext identity.
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetMyRootFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetMyRootFolders(System.IAsyncResult result) {
            // Full Folder records.
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// This is the BeginGetMyRootFoldersForTree side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            // Tree-shaped counterpart of GetMyRootFolders.
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetMyRootFoldersForTree side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            // FolderForTree elements, for feeding a tree view.
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// This is the BeginGetSubFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="id">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            // id is the parent folder ID.
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetSubFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetSubFolders(System.IAsyncResult result) {
            // Direct children as full Folder records.
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// This is the BeginSearchSubFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="searchFor">Contact service operation parameter.</param>
        /// <param name="rootfolderId">Contact service operation parameter.</param>
        /// <param name="matchType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            // matchType controls how searchFor is compared. rootfolderId bounds the search.
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndSearchSubFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndSearchSubFolders(System.IAsyncResult result) {
            // Matching folders. Possibly empty.
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// This is the BeginSearchForSameFolderBehaviorType side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="searchFor">Contact service operation parameter.</param>
        /// <param name="folderBehaviorType">Contact service operation parameter.</param>
        /// <param name="matchType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            // folderBehaviorType limits matches to folders of that behavior type.
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndSearchForSameFolderBehaviorType side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            // Matching folders. Possibly empty.
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// This is the BeginGetSubFoldersForTree side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="id">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            // Tree-shaped children of id.
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetSubFoldersForTree side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            // FolderForTree elements.
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// This is the BeginGetParentFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="id">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            // Walks upward from id on the service.
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetParentFolders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetParentFolders(System.IAsyncResult result) {
            // The order of the parent chain is set by the service.
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// This is the BeginGetAllEntities side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="id">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            // id is a folder ID. Entities are returned as headers.
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetAllEntities side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetAllEntities(System.IAsyncResult result) {
            // Header records only.
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// This is the BeginGetDescriptionForAnyEntity side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="typeName">Contact service operation parameter.</param>
        /// <param name="entityID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            // The type name and entity ID must refer to the same entity. The pair is not checked
            // here.
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetDescriptionForAnyEntity side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        string Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            // A description string from the service.
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// This is the BeginGetActionsForAnyEntity side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="actionTypes">Contact service operation parameter.</param>
        /// <param name="typeName">Contact service operation parameter.</param>
        /// <param name="entityID">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            // actionTypes narrows which actions are returned for the entity.
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetActionsForAnyEntity side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            // Returns the base action type. Callers may need to check the concrete subtype.
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// This is the BeginGetGroupActionsForEntities side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="actionTypes">Contact service operation parameter.</param>
        /// <param name="entities">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            // Group actions for a batch of entities in one round trip.
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetGroupActionsForEntities side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            // One GroupAction per group, as decided by the service.
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// This is the BeginGetGlobalActions side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="actionTypes">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            // Not tied to any entity, only to the action types.
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetGlobalActions side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetGlobalActions(System.IAsyncResult result) {
            // Full action objects.
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// This is the BeginGetGlobalActionHeaders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="actionTypes">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            // A lighter header form of the global actions.
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetGlobalActionHeaders side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Actions.ActionHeader[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            // ActionHeader elements rather than full actions.
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// This is the BeginAddSubFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="parentFolderId">Contact service operation parameter.</param>
        /// <param name="subFolderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            // Links an existing folder under a parent. Both IDs must already exist on the service.
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndAddSubFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndAddSubFolder(System.IAsyncResult result) {
            // Link failures surface here.
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderByParentIDAndName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="parentFolderId">Contact service operation parameter.</param>
        /// <param name="folderName">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            // Name lookup within one parent.
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderByParentIDAndName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            // Whether a missing folder yields null or a fault is decided by the service.
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// This is the BeginExistsFolderByParentIDAndName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="parentFolderId">Contact service operation parameter.</param>
        /// <param name="folderName">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            // Existence check with the same inputs as the lookup above.
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndExistsFolderByParentIDAndName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        bool Decisions.ApplicationStore.Service.AppStore.IContractService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            // Returns false for a missing folder. Transport errors still throw.
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// This is the BeginGetRootFolderByName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderName">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            // Looks up a root folder by name only.
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetRootFolderByName side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetRootFolderByName(System.IAsyncResult result) {
            // A single Folder.
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderByPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderPath">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            // folderPath uses the format returned by GetFolderPath.
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderByPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderByPath(System.IAsyncResult result) {
            // A single Folder.
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderForTreeByPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderPath">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            // A path lookup returning the tree form.
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderForTreeByPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            // FolderForTree.
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderForTreeById side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            // An ID lookup returning the tree form.
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderForTreeById side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderForTreeById(System.IAsyncResult result) {
            // FolderForTree.
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// This is the BeginGetFolderByPathIfHaveAccess side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderPath">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            // Like GetFolderByPath, but the access check runs on the service.
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFolderByPathIfHaveAccess side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            // The result reflects the caller's access as the service judges it.
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// This is the BeginVerifyFolderPathExistsAndHaveAccess side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderPath">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            // Existence and access are checked together in one call.
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndVerifyFolderPathExistsAndHaveAccess side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        bool Decisions.ApplicationStore.Service.AppStore.IContractService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            // False covers both a missing folder and no access. The two cannot be told apart here.
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// This is the BeginVerifyIHavePermissionToFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="permission">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            // permission is the FolderPermission level being tested.
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndVerifyIHavePermissionToFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        bool Decisions.ApplicationStore.Service.AppStore.IContractService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            // The result of the permission check.
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// This is the BeginGetFoldersByPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="path">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            // Returns the folders along a path.
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndGetFoldersByPath side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] Decisions.ApplicationStore.Service.AppStore.IContractService.EndGetFoldersByPath(System.IAsyncResult result) {
            // SubFolderData elements.
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// This is the BeginCreateRootFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="name">Contact service operation parameter.</param>
        /// <param name="folderBehaviorType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            // folderId is sent by the caller. The returned string is the ID the service actually
            // used.
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndCreateRootFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        string Decisions.ApplicationStore.Service.AppStore.IContractService.EndCreateRootFolder(System.IAsyncResult result) {
            // Use this returned ID, not the one passed in, for follow-up calls.
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// This is the BeginCreateSubFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="name">Contact service operation parameter.</param>
        /// <param name="folderBehaviorType">Contact service operation parameter.</param>
        /// <param name="parentFolderId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            // Same as CreateRootFolder, plus the parent ID.
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndCreateSubFolder side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        string Decisions.ApplicationStore.Service.AppStore.IContractService.EndCreateSubFolder(System.IAsyncResult result) {
            // Use the returned ID for follow-up calls.
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// This is the BeginAddAccountPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="accountId">Contact service operation parameter.</param>
        /// <param name="permissionType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            // Adds a permission for an account.
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndAddAccountPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndAddAccountPermission(System.IAsyncResult result) {
            // Void. Errors surface here.
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// This is the BeginAddGroupPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="groupId">Contact service operation parameter.</param>
        /// <param name="permissionType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            // Adds a permission for a group.
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndAddGroupPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndAddGroupPermission(System.IAsyncResult result) {
            // Void. Errors surface here.
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// This is the BeginRevokeAccountPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="accountId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            // No permission type is sent, so the revoke applies to the account as a whole on that
            // folder.
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndRevokeAccountPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndRevokeAccountPermission(System.IAsyncResult result) {
            // Void. Errors surface here.
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// This is the BeginRevokeGroupPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="groupId">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            // The group counterpart of the account revoke. No permission type is sent.
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndRevokeGroupPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndRevokeGroupPermission(System.IAsyncResult result) {
            // Void. Errors surface here.
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// This is the BeginSetAccountPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="accountId">Contact service operation parameter.</param>
        /// <param name="permissionType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            // Set, unlike Add, takes the same arguments. How the two differ is defined by the
            // service.
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndSetAccountPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndSetAccountPermission(System.IAsyncResult result) {
            // Void. Errors surface here.
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// This is the BeginSetGroupPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="userContext">Contact service operation parameter.</param>
        /// <param name="folderId">Contact service operation parameter.</param>
        /// <param name="groupId">Contact service operation parameter.</param>
        /// <param name="permissionType">Contact service operation parameter.</param>
        /// <param name="callback">Contact service operation parameter.</param>
        /// <param name="asyncState">Contact service operation parameter.</param>
        /// <returns>Value returned from the ContractService operation.</returns>
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IContractService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            // The group counterpart of SetAccountPermission.
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// This is the EndSetGroupPermission side of the ContractService method with the same name.
        /// </summary>
        /// <param name="result">Contact service operation parameter.</param>
        void Decisions.ApplicationStore.Service.AppStore.IContractService.EndSetGroupPermission(System.IAsyncResult result) {
            // Void. Errors surface here.
            base.Channel.EndSetGroupPermission(result);
        }
        #endregion
    }
}
