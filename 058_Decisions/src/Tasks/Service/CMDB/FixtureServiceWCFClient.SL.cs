/*
 * Implements the asynchronous side of IFixtureService on a WCF ClientBase proxy. Each BeginX and
 * EndX method forwards its arguments unchanged to the matching method on base.Channel, the typed
 * channel that ClientBase supplies for the contract. A caller starts an operation with BeginX,
 * passing an AsyncCallback and a state object, and gets back an IAsyncResult. That same
 * IAsyncResult must later go to the matching EndX, which waits for the call to finish and then
 * either yields its result or throws its error. No argument is checked, converted or defaulted
 * here, and these members hold no fields of their own. Every member is an explicit interface
 * implementation, so the methods can only be called through an IFixtureService reference, not on
 * the client type directly.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class FixtureServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IFixtureService>, Decisions.Tasks.Service.CMDB.IFixtureService {
        
        /// <summary>
        /// Returns as soon as the channel has started the call. Keep the IAsyncResult it gives
        /// back, because EndDeleteFolderMoveChildFoldersToNewFolder needs that exact object.
        /// folderID and newParentFolderID are passed through as given, so a null value or two equal
        /// ids are not caught here; any rejection only appears when the End call runs.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// This method returns nothing but must still be called. A fault from the remote operation
        /// is only thrown to the caller from here, and if the call is skipped any failure goes
        /// unnoticed.
        /// </summary>
        void IFixtureService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// isRootFolder is sent alongside parentFolderId with no check that the two make sense
        /// together. Whatever combination the caller supplies is exactly what the channel receives.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// For example, r = BeginEnsureFolderName(ctx, p, n, false, cb, s) starts the call. Inside
        /// cb, EndEnsureFolderName(r) returns the channel's bool, and r.AsyncState is s. Nothing
        /// here stops a caller from passing an IAsyncResult that came from a different Begin
        /// method.
        /// </summary>
        bool IFixtureService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// callback runs once the channel finishes the call. asyncState comes back on the
        /// IAsyncResult's AsyncState property, which lets a caller carry context such as folderId
        /// into that callback.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Call this from the callback, or after waiting on the IAsyncResult's AsyncWaitHandle. If
        /// it is called earlier, it blocks the calling thread until the remote call completes.
        /// </summary>
        void IFixtureService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is a free-form string that is passed on unchanged. This client does not enforce
        /// any set of allowed values.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the state change and rethrows any error it produced. Nothing is returned.
        /// </summary>
        void IFixtureService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Only the user context and folderId are sent. The summaries are built entirely from what
        /// the channel sends back.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's array as it is. If the channel gives an empty array or null, that
        /// is exactly what the caller receives, so callers should handle both.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IFixtureService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// folderID and isEnabled are passed on without any check. Compare
        /// BeginAddRootNodeFolderObject, which sends a whole RootNodeFolder instead.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BeginAddRootNodeFolder and surfaces any remote error. There is no return value.
        /// </summary>
        void IFixtureService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Takes a complete RootNodeFolder instead of an id and a flag. The caller's reference is
        /// handed straight to the channel, and no null check is made.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with the IAsyncResult from BeginAddRootNodeFolderObject. Errors are
        /// thrown from here rather than from the Begin call.
        /// </summary>
        void IFixtureService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Looks up by folder id only. The channel's result becomes available later through
        /// EndGetRootNodeByFolderId.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a single RootNodeFolder. If the channel returns null for an id it has no match
        /// for, null is passed straight through.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IFixtureService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// No argument besides the user context goes over the channel, so any selection of folders
        /// depends only on that context.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the channel's RootNodeFolder array unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IFixtureService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// folderId is forwarded as is. Results arrive through EndGetSubFolderInfo.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns SubFolderInfo items, which is a different element type from the Folder arrays
        /// returned by EndGetSubFolders and EndGetSubFoldersWithFilters.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IFixtureService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Starts a path lookup for one folder id. The path string is only available once
        /// EndGetFolderPath is called.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the path string exactly as the channel produced it. No trimming or separator
        /// handling happens here.
        /// </summary>
        string IFixtureService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// types, folderId, textToSearch and filterNames are all passed through unchecked. Null or
        /// empty arrays reach the channel as they are.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Yields EntityHeaderData items from the ORMapper namespace rather than a folder type.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IFixtureService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Uses the same parameters as BeginSearchEntitiesWithFilters except that textToSearch is
        /// missing.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetEntitiesWithFilters and returns the channel's array unchanged.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IFixtureService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// There is no folder id parameter, only types and filterNames. The remote side receives
        /// these arrays by the same reference the caller holds.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Folder items, not the FolderForTree type used by the ForTree methods.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Uses the same type and filter arguments as BeginGetRootFoldersWithFilters, plus
        /// folderId.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSubFoldersWithFilters and yields its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends one entityId together with an array of filter names. The array is not copied here
        /// before it is handed to the channel.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the bool from the channel's End call. Any fault is thrown here rather than
        /// reported as false.
        /// </summary>
        bool IFixtureService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// This is the one-argument form; BeginGetFolderSummaryByVisibility adds includeHidden.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderSummary items, while the State variants return FolderStateSummary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IFixtureService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }

        /// <summary>
        /// Same arguments as BeginGetFolderSummary, but it is paired with EndGetFolderStateSummary
        /// and a different result type.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetFolderStateSummary, not from
        /// BeginGetFolderSummary, because the two are separate channel operations.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IFixtureService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// includeHidden is passed through as given. Any default visibility applied by the
        /// one-argument form is not set here.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderSummaryByVisibility and returns the channel's FolderSummary
        /// array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IFixtureService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// The state summary form that takes includeHidden, passed on unchanged.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        /// <summary>
        /// Pairs only with BeginGetFolderStateSummaryByVisibility.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IFixtureService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Sends just the user context, so the set of folders returned depends on that context
        /// alone.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the channel's Folder array unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// accountId is a separate argument from userContext. Both are sent and neither is checked
        /// here.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllFoldersByAccountId.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Sends only the user context, like BeginGetMyRootFolders; the two differ only in which
        /// channel operation they call.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Folder items for BeginGetRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Shares its signature with BeginGetRootFolders but calls a different channel operation.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetMyRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// The tree form of BeginGetMyRootFolders, answered with FolderForTree items.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderForTree items, so the caller cannot feed this result into code that
        /// expects Folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IFixtureService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// The parameter here is named id, where other methods use folderId. It is forwarded the
        /// same way.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSubFolders and returns the channel's array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// searchFor, rootfolderId and matchType are passed on unchanged. How matchType shapes the
        /// search is decided by the channel's operation, not by this code.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the Folder array for BeginSearchSubFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// This search has the same shape as BeginSearchSubFolders, but it sends a
        /// folderBehaviorType string in place of a root folder id.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSearchForSameFolderBehaviorType.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// The tree form of BeginGetSubFolders. It takes the same single id.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderForTree items for BeginGetSubFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IFixtureService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Sends one id. The parent chain comes back from EndGetParentFolders.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ParentFolderData items in the order the channel provides. No reordering happens
        /// here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IFixtureService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Sends one id and gets back EntityHeaderData items at the End call.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEntities.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IFixtureService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// typeName and entityID are sent as two separate strings with no validation.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the description string exactly as the channel produced it.
        /// </summary>
        string IFixtureService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// actionTypes is forwarded by reference together with typeName and entityID. An empty or
        /// null array is not replaced with a default.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Yields BaseActionType items for one entity.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IFixtureService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Works on several entities at once: entities is an array of EntityTypeAndId, passed on
        /// with actionTypes.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// Returns GroupAction items rather than BaseActionType.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IFixtureService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Has no entity or folder argument, only actionTypes and the user context.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGlobalActions with full BaseActionType items.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IFixtureService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetGlobalActions, but answered with ActionHeader items instead.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetGlobalActionHeaders.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] IFixtureService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Takes two existing ids, parentFolderId and subFolderId. Compare BeginCreateSubFolder,
        /// which also takes a name and a behavior type.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any error from linking the folders. There is no return value.
        /// </summary>
        void IFixtureService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// The lookup is by parent id and name. Nothing here trims or changes the case of
        /// folderName.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Yields one Folder, or whatever the channel returns when no folder matches, including
        /// null.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IFixtureService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetFolderByParentIDAndName, but the answer is a bool instead of a
        /// Folder.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginExistsFolderByParentIDAndName.
        /// </summary>
        bool IFixtureService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Sends only a name, with no parent id.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetRootFolderByName and returns the channel's single Folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IFixtureService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// folderPath is sent as a raw string. Separators are not split or normalized here.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IFixtureService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// The tree form of BeginGetFolderByPath, answered with one FolderForTree.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetFolderForTreeByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IFixtureService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// Looks up by folderId instead of by path, with the same FolderForTree result type as
        /// BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderForTreeById.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IFixtureService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Same signature as BeginGetFolderByPath, but it calls a different channel operation.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderByPathIfHaveAccess and returns the channel's Folder unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IFixtureService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Takes only a path string. The answer is a bool available from the End call.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the channel's bool. A remote fault is thrown here and is not turned into false.
        /// </summary>
        bool IFixtureService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// permission is a FolderPermission value passed on unchanged along with folderId.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginVerifyIHavePermissionToFolder.
        /// </summary>
        bool IFixtureService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Takes a path and returns SubFolderData items. BeginGetFolderByPath, by contrast, returns
        /// one Folder.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFoldersByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IFixtureService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType, and none of them is generated
        /// here.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the channel's EndCreateRootFolder produces.
        /// </summary>
        string IFixtureService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginCreateRootFolder plus parentFolderId, in that order.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string for BeginCreateSubFolder.
        /// </summary>
        string IFixtureService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Sends folderId, accountId and a FolderPermission value. The Add, Set and Revoke account
        /// methods are independent calls, and nothing here orders or combines them.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        /// <summary>
        /// Throws any failure from granting the permission.
        /// </summary>
        void IFixtureService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }

        /// <summary>
        /// The group counterpart of BeginAddAccountPermission, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        /// <summary>
        /// Completes BeginAddGroupPermission.
        /// </summary>
        void IFixtureService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }

        /// <summary>
        /// Takes no permission value, only the folder and account ids.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        /// <summary>
        /// Completes BeginRevokeAccountPermission and surfaces any remote error.
        /// </summary>
        void IFixtureService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        /// <summary>
        /// The group counterpart of BeginRevokeAccountPermission.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        /// <summary>
        /// Completes BeginRevokeGroupPermission.
        /// </summary>
        void IFixtureService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Same arguments as BeginAddAccountPermission, but it calls a different channel operation.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        /// <summary>
        /// Completes BeginSetAccountPermission.
        /// </summary>
        void IFixtureService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }

        /// <summary>
        /// The group counterpart of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginSetGroupPermission and rethrows any remote error.
        /// </summary>
        void IFixtureService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }

        /// <summary>
        /// Reads the permission for one folder and account pair. The value comes back at
        /// EndGetAccountPermission.
        /// </summary>
        System.IAsyncResult IFixtureService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// Returns the FolderPermission value that the channel yields.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
    }
}
