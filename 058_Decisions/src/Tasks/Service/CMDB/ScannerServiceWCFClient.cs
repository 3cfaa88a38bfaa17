/*
 * Exposes a remote scanner service to callers as an IScannerService by relaying each call to the
 * WCF channel that the ClientBase base class supplies. Every operation here follows the Begin/End
 * asynchronous pattern: a Begin method forwards the user context and arguments and returns the
 * channel's IAsyncResult, and the matching End method takes that same result to yield the
 * service's reply or, for void operations, to finish the call. The members add no logic,
 * validation or state of their own, so all calls on one instance share the base class's channel.
 * Because each member is an explicit interface implementation, callers reach these operations only
 * through a reference typed as IScannerService.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Data.ORMapper;
    
    
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>, Decisions.Tasks.Service.CMDB.IScannerService {
        
        /// <summary>
        /// Starts the delete-and-move operation with the folder ID, new parent ID, callback and
        /// state passed through unchanged. The returned IAsyncResult is the channel's own, so only
        /// EndDeleteFolderMoveChildFoldersToNewFolder on this same client can complete it.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but this call is still needed: a fault or communication error
        /// raised by the operation surfaces here, and leaving it uncalled leaves that failure
        /// unobserved.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Forwards isRootFolder exactly as given; this client enforces no rule tying it to a null
        /// or empty parentFolderId, so any such check lies beyond this method.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// If the operation has not finished yet, this blocks until the reply arrives, then yields
        /// the service's boolean. It must get the IAsyncResult from BeginEnsureFolderName, not from
        /// another operation's Begin.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Only the folder ID travels with the context. A callback, if given, runs once the
        /// operation completes and is the usual place to call EndMoveAsRootFolder with the result
        /// it receives.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once for each BeginMoveAsRootFolder, because each IAsyncResult stands for a
        /// single outstanding call on the channel.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// The state is sent as a plain string, and the client checks it against no list of allowed
        /// values.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// As with the other void End methods here, its only effect for the caller is to finish the
        /// call and rethrow any failure from it.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Whatever is passed as asyncState comes back as the AsyncState of the returned
        /// IAsyncResult. That lets one shared callback tell several concurrent folder requests
        /// apart.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array deserialized from the reply as it stands. This client does not turn a
        /// null array into an empty one, so callers should handle both.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// Takes the folder ID and enabled flag as separate arguments, whereas
        /// BeginAddRootNodeFolderObject below sends a whole RootNodeFolder instance.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception the service reported for the add surfaces here rather than in the Begin
        /// call, so error handling belongs around this method.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Hands the RootNodeFolder reference to the channel unchanged, with no null check of its
        /// own.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Pair this only with the result from BeginAddRootNodeFolderObject; a result from
        /// BeginAddRootNodeFolder belongs to a different operation.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Sends a lookup by folder ID. The RootNodeFolder it finds can be read only through the
        /// End method.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Relays whatever single RootNodeFolder the channel returns, so an unknown folder ID shows
        /// up in whatever form the service gives it, not as a form chosen here.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder Decisions.Tasks.Service.CMDB.IScannerService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Carries nothing but the user context, so the client sends no filter of its own for which
        /// root-node folders are returned.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// The array comes straight from the channel; its order and contents are those of the
        /// reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Asks for information on the subfolders of one folder, identified by folderId and
        /// forwarded unchanged.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed until the reply is in, then returns its SubFolderInfo array without
        /// copying or sorting it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Requests the path of one folder. The path string is built by the remote service; this
        /// client does no string work on it.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the path string exactly as received.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// All five search inputs (types, folderId, textToSearch, filterNames and the user context)
        /// go to the service in one call; empty or null arrays and text are passed on as they are,
        /// not replaced with defaults.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData from the ORMapper library, the same element type that
        /// EndGetEntitiesWithFilters and EndGetAllEntities return, so callers can treat all three
        /// results alike.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Same inputs as BeginSearchEntitiesWithFilters except that no search text is sent.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the filtered entity fetch and returns the reply's array directly.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Unlike BeginGetSubFoldersWithFilters, this sends no folder ID, only the entity types and
        /// filter names.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Folder objects for the root folders that the reply lists.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends the entity types, parent folderId and filter names unchanged in one call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the filtered subfolders as the channel returns them.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends one entity ID and a set of filter names, so a single call covers the whole set of
        /// filters for that entity.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's single boolean for this entity and filter set.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// Requests summaries for one folder. The ByVisibility variant below takes an extra
        /// includeHidden flag; this one sends none.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a FolderSummary array; where it counts or groups things, that work happens
        /// remotely, not in this client.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Requests summaries of folder state; the result type differs from
        /// BeginGetFolderSummary's, so the two End methods cannot be swapped.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderStateSummary array from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Same as BeginGetFolderSummary plus includeHidden, which is forwarded as given.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the visibility-aware summary call; its result is only valid for the
        /// IAsyncResult from BeginGetFolderSummaryByVisibility.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// State-summary call with the includeHidden flag forwarded as-is.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the state summaries for the visibility-aware call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Takes only the user context, so which folders count as the caller's follows from what
        /// that context carries to the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Unlike BeginGetAllMyFolders, this names the account explicitly through accountId instead
        /// of relying on the context alone.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns all folders listed for that account in the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Sends only the context; the client applies no filter.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns root folders as Folder objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Context-only call, the per-caller counterpart of BeginGetRootFolders.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the caller's root folders from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Same request shape as BeginGetMyRootFolders, but the reply is FolderForTree instead of
        /// Folder, so the two results are not interchangeable.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderForTree elements for the caller's root folders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// Takes the parent folder ID in a parameter named id, forwarded unchanged.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the direct replies for the subfolder request without further traversal by this
        /// client.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// matchType is an ORMapper QueryMatchType chosen by the caller, so how searchFor is
        /// matched (for example exact or partial) is set per call, not fixed here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the matching folders found under rootfolderId.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Uses the same search text and matchType scheme as BeginSearchSubFolders but scopes by
        /// folderBehaviorType instead of a root folder ID.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folders the service matched for that behavior type.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of BeginGetSubFolders for the folder named by id.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderForTree elements for the subfolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Requests the parent chain for the folder given by id.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ParentFolderData elements in the order the reply lists them; this client does
        /// not reorder them.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Requests every entity for the given id with no type or filter arguments, unlike
        /// BeginGetEntitiesWithFilters.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData elements straight from the channel.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Identifies the entity by a type name string plus an ID, so both must be given together
        /// for the lookup.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the description string unchanged.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// actionTypes narrows which kinds of actions are asked for; it is sent as given together
        /// with the type name and entity ID.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns BaseActionType elements; their concrete subtypes depend on what the reply
        /// carries.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Sends many entities at once as EntityTypeAndId pairs, along with the action types, in a
        /// single call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// Returns GroupAction elements for the entity set sent in the Begin call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Sends only the context and action types, with no entity, so the actions asked for are
        /// not tied to any one entity.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the global actions as BaseActionType elements.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Same request as BeginGetGlobalActions but the reply holds ActionHeader elements, so use
        /// this End method only with this Begin.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ActionHeader array from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Links an existing subFolderId under parentFolderId; both IDs are passed through with no
        /// check here that they differ.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Any error from the add, such as an ID the service rejects, is raised here.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks up a folder by parent ID and name in one call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single Folder from the reply; this method does not test it for null.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Existence check with the same arguments as BeginGetFolderByParentIDAndName, for callers
        /// that need only a yes or no.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean answer.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Looks up a root folder by name alone, with no parent ID.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder the reply carries.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IScannerService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Sends the path string exactly as given; this client neither splits nor normalizes it.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder for that path from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Same path lookup as BeginGetFolderByPath but with a FolderForTree reply.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one FolderForTree for the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// ID-based counterpart of BeginGetFolderForTreeByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one FolderForTree for the folder ID.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Path lookup variant whose name ties the result to the caller's access; the access test
        /// is made remotely, since this method only relays.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder from the reply for the access-checked path lookup.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Asks in one call whether the path exists and is accessible, returning a single answer
        /// instead of a folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the combined existence-and-access boolean.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// The FolderPermission value is sent unchanged; this client does not compare it with
        /// anything.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean for whether the caller has that permission.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Sends a path and expects SubFolderData elements back instead of a single Folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SubFolderData array from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Sends the caller-chosen folderId, name and behavior type; the End method returns a
        /// string from the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sent back for the new root folder.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Same as BeginCreateRootFolder plus parentFolderId, which places the new folder under an
        /// existing one.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string for the new subfolder.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Grants a permission to one account on one folder; the FolderPermission value is
        /// forwarded as given.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the grant and rethrows any fault from it.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginAddAccountPermission, with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the group grant.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Revokes by folder and account only, with no permission argument, so the request does not
        /// name which permission to remove.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the account revoke.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginRevokeAccountPermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group revoke.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginAddAccountPermission but is a separate remote
        /// operation, so it must be ended with EndSetAccountPermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the account permission set.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group permission set.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Reads one account's permission on one folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission value from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Like BeginGetAccountPermission, this sends folderId and accountId unchanged; the
        /// callback, if given, may run on a worker thread, or on the calling thread when the result
        /// reports CompletedSynchronously.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
    }
}
