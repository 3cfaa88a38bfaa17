/*
 * Forwards folder, entity-search, action and permission requests of the ICellPhoneService contract
 * to a WCF channel, using the Begin/End asynchronous pattern. Each Begin method passes its
 * arguments unchanged to base.Channel, which the ClientBase base class supplies, and returns the
 * IAsyncResult the channel produces. Each End method hands that IAsyncResult back to the same
 * channel and returns whatever it yields. The methods keep no state of their own, so the only
 * ordering rule is the pattern's: an End call must receive the IAsyncResult returned by its
 * matching Begin call on this client. Every member is an explicit interface implementation, so
 * callers reach these methods only through an ICellPhoneService reference.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;

    public partial class CellPhoneServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.ICellPhoneService>, Decisions.Tasks.Service.CMDB.ICellPhoneService {
        /// <summary>
        /// Completes a tagged-entity search started by the matching Begin call and returns the
        /// EntityHeaderData array exactly as the channel yields it. If the request is still
        /// running, this call blocks until it finishes. Errors raised during the remote call
        /// surface here rather than at Begin, so a caller that never calls End never sees them.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }

        /// <summary>
        /// Starts the delete and returns at once; folderID and preserveSubFolders go out unchecked.
        /// When the request completes, callback runs with an IAsyncResult whose AsyncState is
        /// asyncState, and that callback is the usual place to call EndDeleteFolder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing, yet it must still be called with the IAsyncResult from
        /// BeginDeleteFolder, because this is where a failed delete is reported as an exception.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }

        /// <summary>
        /// Has the same shape as BeginDeleteFolder, but carries newParentFolderID instead of a
        /// flag. Neither ID is validated here, so null or empty values are forwarded as they are.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }

        /// <summary>
        /// Its only output is an exception when the remote delete-and-move failed, so skipping this
        /// call hides failures.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// Sends parentFolderId, name and isRootFolder in one request. This client does not check
        /// isRootFolder against parentFolderId, so any combination reaches the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }

        /// <summary>
        /// Yields the bool the service produced for the EnsureFolderName request. Calling it before
        /// the request finishes blocks the calling thread until it does.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.ICellPhoneService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }

        /// <summary>
        /// Apart from the user context, only the folder ID is sent; no target parent is passed.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Must be paired with the IAsyncResult from BeginMoveAsRootFolder. An IAsyncResult from
        /// any other Begin method does not belong to this operation.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// state travels as a plain string, so this client forwards any value, including an empty
        /// one, without checking it against a fixed set.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }

        /// <summary>
        /// Completes the state change; a rejected state value can only become visible here, as an
        /// exception.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }

        /// <summary>
        /// Requests summaries for the single folder named by folderId; any depth or filtering is
        /// not chosen by this client.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Hands back the FolderEntitySummaryData array unchanged. No null check is made here, so
        /// callers must handle whatever the service returns.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// Sends the folder ID together with isEnabled, so the enabled flag is fixed at the moment
        /// the folder is added.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }

        /// <summary>
        /// Completes the add; a duplicate or unknown folderID is not detected here and can only
        /// come back from the service as an error at this point.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// Takes a whole RootNodeFolder instead of the ID and flag that BeginAddRootNodeFolder
        /// takes. The object is handed to the channel as given, with no null check.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }

        /// <summary>
        /// Completes the object-based add and rethrows any failure from the remote call.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Looks up one root node by folder ID, unlike the enabled-folders query, which takes no
        /// ID.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Returns a single RootNodeFolder rather than an array. Whether a missing folder yields
        /// null or an error depends on the service, not on this method.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }

        /// <summary>
        /// Has no selector apart from userContext, so which root nodes come back is decided
        /// entirely on the service side.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's array unchanged; an empty array and a null reference are both
        /// passed through as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// Sends only the folder ID; the shape of the sub-folder information is decided by the
        /// service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns SubFolderInfo items, a different type from the Folder arrays returned by
        /// GetSubFolders and GetSubFoldersWithFilters.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }

        /// <summary>
        /// Asks for the textual path of folderId; this is the inverse direction of the
        /// GetFolderByPath calls further down.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns the path as a string, exactly as the service formatted it.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }

        /// <summary>
        /// Sends types, folderId, textToSearch and filterNames together in one request. None of the
        /// arrays is copied or checked here, so null or empty arrays reach the service as they are.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns the matching EntityHeaderData array from the filtered text search.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }

        /// <summary>
        /// Same parameters as BeginSearchEntitiesWithFilters except textToSearch, so it lists
        /// entities by type and filter without a search term.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns EntityHeaderData, the same element type the filtered search returns, so both
        /// results can be handled by the same code.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// Has no folderId, unlike the sub-folder variant, because it targets root folders; types
        /// and filterNames still apply.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns Folder objects, not entity headers, even though the request carries entity
        /// types.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }

        /// <summary>
        /// Adds folderId to the root-folder filter call to scope the query to one parent.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Completes the filtered sub-folder query and returns the Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Checks a single entityId against filterNames; the entity type is not sent.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's bool verdict for the one entity that was checked.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.ICellPhoneService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }

        /// <summary>
        /// Requests summaries for folderID with no visibility flag, unlike
        /// BeginGetFolderSummaryByVisibility.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderSummary items; the state-based variant below returns FolderStateSummary
        /// instead.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }

        /// <summary>
        /// Same request shape as BeginGetFolderSummary, but it selects the state-based summary
        /// operation.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }

        /// <summary>
        /// Completes the state summary request and returns its array unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// includeHidden is the only difference from BeginGetFolderSummary; passing false and
        /// calling that method are not proven to be equivalent here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderSummary, the same type BeginGetFolderSummary produces, so callers can
        /// switch between the two without changing how results are handled.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// Adds includeHidden to the state summary request in the same way.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }

        /// <summary>
        /// Completes the visibility-aware state summary and returns its array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Takes no selector other than userContext; the set of folders returned is not narrowed by
        /// any argument.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder array from the channel without sorting or filtering it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }

        /// <summary>
        /// Names the account explicitly through accountId instead of relying on userContext alone.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }

        /// <summary>
        /// Completes the per-account folder listing.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// Takes no folder ID; it lists folders at the top level.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns root folders as Folder objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }

        /// <summary>
        /// Takes the same arguments as BeginGetRootFolders but calls a separate service operation,
        /// so the results may differ.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }

        /// <summary>
        /// Completes the request and returns Folder items.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }

        /// <summary>
        /// Variant of BeginGetMyRootFolders whose result uses the FolderForTree type.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree items rather than Folder, so callers that build a tree should use
        /// this pair instead of GetMyRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }

        /// <summary>
        /// id names the parent folder whose direct results are requested; no filters are sent.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the sub-folders as Folder objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }

        /// <summary>
        /// matchType is forwarded with searchFor, so how searchFor is compared is chosen by the
        /// caller; rootfolderId scopes where the search runs.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }

        /// <summary>
        /// Completes the sub-folder search and returns the matches.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }

        /// <summary>
        /// Scopes the search by folderBehaviorType instead of a root folder ID; matchType works as
        /// in BeginSearchSubFolders.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder array for the behavior-type search.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }

        /// <summary>
        /// Tree-typed counterpart of BeginGetSubFolders, taking the same id.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree items for the requested parent.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }

        /// <summary>
        /// Sends the id of the starting folder; the ordering of the returned ancestors is set by
        /// the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns ParentFolderData items, a separate type from Folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }

        /// <summary>
        /// id is the only selector besides the user context; no type or filter restriction is
        /// applied.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }

        /// <summary>
        /// Returns every EntityHeaderData the service reports for the id.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }

        /// <summary>
        /// Identifies the entity by typeName plus entityID, so the same call works for any entity
        /// type that the service recognises.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }

        /// <summary>
        /// Returns the description as a single string.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }

        /// <summary>
        /// actionTypes narrows which actions are requested; typeName and entityID pick the entity,
        /// as in the description call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        /// <summary>
        /// Returns BaseActionType items for that one entity.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }

        /// <summary>
        /// Takes a list of EntityTypeAndId pairs, so one request covers many entities instead of
        /// repeating BeginGetActionsForAnyEntity.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }

        /// <summary>
        /// Returns GroupAction items for the whole set of entities.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }

        /// <summary>
        /// Sends only actionTypes, with no entity, so the actions requested are not tied to any
        /// entity.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns full BaseActionType items, like the per-entity call.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }

        /// <summary>
        /// Takes the same arguments as BeginGetGlobalActions but asks for headers instead of full
        /// actions.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }

        /// <summary>
        /// Returns ActionHeader items rather than BaseActionType.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// Links an existing subFolderId under parentFolderId; unlike BeginCreateSubFolder, no name
        /// or behavior type is sent.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }

        /// <summary>
        /// Completes the link and surfaces any failure as an exception.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }

        /// <summary>
        /// Finds one folder by parent ID and name in a single round trip.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns one Folder; how a missing match is reported is up to the service.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Takes the same arguments as BeginGetFolderByParentIDAndName but asks only whether the
        /// folder exists.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns the existence result as a bool without fetching the folder.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.ICellPhoneService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }

        /// <summary>
        /// Looks up a root folder by name alone; no parent ID is involved.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }

        /// <summary>
        /// Returns a single Folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }

        /// <summary>
        /// Resolves a whole folderPath string in one request; the path is not split or normalised
        /// here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder resolved from the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }

        /// <summary>
        /// Tree-typed counterpart of BeginGetFolderByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree for the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }

        /// <summary>
        /// Same result type as the path variant, but the folder is looked up by ID.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// Returns FolderForTree for folderId.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }

        /// <summary>
        /// Takes the same arguments as BeginGetFolderByPath but calls a separate access-aware
        /// operation on the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns the Folder from the access-aware lookup.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }

        /// <summary>
        /// Checks both the existence of the path and the caller's access in one request.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }

        /// <summary>
        /// Returns one bool that covers both checks; it does not say which of the two failed.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.ICellPhoneService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        /// <summary>
        /// permission names the specific FolderPermission being checked on folderId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's bool answer for that permission.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.ICellPhoneService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }

        /// <summary>
        /// Unlike the single-folder path calls, this returns a collection for path.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }

        /// <summary>
        /// Returns SubFolderData items.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] Decisions.Tasks.Service.CMDB.ICellPhoneService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }

        /// <summary>
        /// folderId, name and folderBehaviorType are all supplied by the caller; none is generated
        /// or checked here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }

        /// <summary>
        /// Returns a string result from the service for the created root folder.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.ICellPhoneService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }

        /// <summary>
        /// Same as BeginCreateRootFolder plus parentFolderId, which places the new folder under
        /// that parent.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }

        /// <summary>
        /// Returns a string result for the created sub-folder.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.ICellPhoneService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Grants permissionType on folderId to one account. Whether this adds to or replaces an
        /// existing grant is decided by the service, not here; compare BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes the grant; any failure reaches the caller here as an exception.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }

        /// <summary>
        /// Group counterpart of BeginAddAccountPermission, taking groupId in place of accountId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes the group grant.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }

        /// <summary>
        /// Takes no permission type, so the request names only the account and the folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }

        /// <summary>
        /// Completes the revoke; revoking an account with no grant is not checked here.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }

        /// <summary>
        /// Group counterpart of BeginRevokeAccountPermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Completes the group revoke and rethrows any failure.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }

        /// <summary>
        /// Takes the same arguments as BeginAddAccountPermission but calls a separate set
        /// operation; the two are distinct service operations.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.ICellPhoneService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }

        /// <summary>
        /// Completes the set call; like every void End method here, it must run so that a failed
        /// request is seen.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ICellPhoneService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
    }
}
