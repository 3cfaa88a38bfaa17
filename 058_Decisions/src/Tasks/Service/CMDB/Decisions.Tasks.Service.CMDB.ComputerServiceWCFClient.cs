/*
 * Exposes the folder, entity, action and permission operations of IComputerService as asynchronous
 * Begin/End pairs, and each method passes its arguments unchanged to the WCF channel inherited
 * from ClientBase. No method adds validation, caching or state of its own, so the inherited
 * channel is the only state the calls share. A caller starts an operation with a Begin method,
 * which returns an IAsyncResult, and later passes that same object to the matching End method to
 * get the reply or see the failure. The members are explicit interface implementations, so they
 * can only be reached through an IComputerService reference, not through a
 * ComputerServiceWCFClient variable.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class ComputerServiceWCFClient : System.ServiceModel.ClientBase<IComputerService>, IComputerService {
        
        /// <summary>
        /// Like every Begin method here, hands userContext, the operation arguments, callback and
        /// asyncState straight to base.Channel and returns the channel's IAsyncResult without
        /// waiting for the reply. If a callback is given, it runs when the call completes, possibly
        /// on another thread. Whatever was passed as asyncState comes back as
        /// IAsyncResult.AsyncState, so the caller can carry its own context into that callback.
        /// </summary>
        System.IAsyncResult IComputerService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginDeleteFolderMoveChildFoldersToNewFolder,
        /// not one from another operation. It returns nothing, but calling it still completes the
        /// call. Any service fault or communication error from the request comes out of this End
        /// call, not out of Begin, so callers who skip it never learn whether the operation failed.
        /// </summary>
        void IComputerService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Sends parentFolderId, name and the isRootFolder flag in one request. The flag is
        /// forwarded as given, so deciding between the root and child case is left entirely to the
        /// service.
        /// </summary>
        System.IAsyncResult IComputerService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives if the operation has not finished yet, and then returns
        /// the service's bool. Calling it from inside the Begin callback avoids that wait, because
        /// the operation is already complete at that point.
        /// </summary>
        bool IComputerService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Takes only the folderId of the folder concerned. No parent is passed, unlike
        /// BeginAddSubFolder or BeginCreateSubFolder.
        /// </summary>
        System.IAsyncResult IComputerService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Void End; call it to complete BeginMoveAsRootFolder and to surface any error the move
        /// produced.
        /// </summary>
        void IComputerService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is sent as a free-form string; no value is checked or constrained on this side, so
        /// any string reaches the service.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetFolderState; because it returns nothing, the only sign of failure is
        /// an exception thrown from this call.
        /// </summary>
        void IComputerService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Requests entity summaries for the single folder named by folderId.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderEntitySummaryData array exactly as the channel gives it back. No null
        /// or empty check is made here, so callers must handle whatever the service sends.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IComputerService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// Identifies the root node by folderID plus an isEnabled flag.
        /// BeginAddRootNodeFolderObject is the variant that sends a whole RootNodeFolder object
        /// instead.
        /// </summary>
        System.IAsyncResult IComputerService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddRootNodeFolder and rethrows any failure from the request.
        /// </summary>
        void IComputerService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Serializes the whole RootNodeFolder object into the request, so every field the contract
        /// carries for that type is sent, not just an id.
        /// </summary>
        System.IAsyncResult IComputerService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddRootNodeFolderObject; returns nothing.
        /// </summary>
        void IComputerService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Looks up by folderID and pairs with EndGetRootNodeByFolderId, which returns a single
        /// RootNodeFolder rather than an array.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one RootNodeFolder as deserialized from the reply; what arrives when no match
        /// exists is decided by the service, not here.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IComputerService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes no filter argument beyond userContext, so the enabled-only selection the name
        /// refers to is not expressed in anything this client sends.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RootNodeFolder array from the reply unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IComputerService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Sends folderId only and receives SubFolderInfo records through EndGetSubFolderInfo.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSubFolderInfo and returns its SubFolderInfo array as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IComputerService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Requests the path string for folderId. BeginGetFolderByPath and
        /// BeginGetFolderForTreeByPath send a path string the other way.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the path string from the service unchanged; no format or separator is applied on
        /// this side.
        /// </summary>
        string IComputerService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Differs from BeginGetEntitiesWithFilters only by the extra textToSearch argument. The
        /// types and filterNames arrays are forwarded as given, so empty or null arrays reach the
        /// service as they are.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData records from the ORMapper namespace, the same element type
        /// EndGetEntitiesWithFilters and EndGetAllEntities return.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Same arguments as BeginSearchEntitiesWithFilters minus textToSearch: types, folderId and
        /// filterNames.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetEntitiesWithFilters and returns its EntityHeaderData array unchanged.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Has no folderId, unlike BeginGetSubFoldersWithFilters, and sends only the types and
        /// filterNames arrays.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Folder objects, the same element type the other folder-listing End methods
        /// return.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends types, folderId and filterNames, so it is BeginGetRootFoldersWithFilters scoped to
        /// one parent folder.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSubFoldersWithFilters and returns its Folder array as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Applies filterNames to one entity named by entityId and completes through
        /// EndFilterEntity, which yields a bool rather than a list.
        /// </summary>
        System.IAsyncResult IComputerService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's bool for the entity and filters sent in BeginFilterEntity.
        /// </summary>
        bool IComputerService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// The four summary calls form a two-by-two set: FolderSummary or FolderStateSummary, each
        /// with or without an includeHidden flag. This one is FolderSummary without the flag.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderSummary and returns its FolderSummary array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IComputerService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Same single folderID argument as BeginGetFolderSummary, but completes with
        /// FolderStateSummary records.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderStateSummary array from BeginGetFolderStateSummary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IComputerService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Adds includeHidden to the BeginGetFolderSummary arguments; the flag is passed through
        /// untouched.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderSummary records, the same type as EndGetFolderSummary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IComputerService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Adds includeHidden to the BeginGetFolderStateSummary arguments.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderStateSummaryByVisibility and returns its FolderStateSummary
        /// array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IComputerService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Sends no account argument, so any choice of whose folders to return can only come from
        /// userContext on the service side. BeginGetAllFoldersByAccountId passes an explicit
        /// accountId instead.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array from BeginGetAllMyFolders unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Passes accountId separately from userContext, so the account queried and the caller's
        /// context can differ.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllFoldersByAccountId and returns its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// One of three argument-free root-folder calls. This one and BeginGetMyRootFolders
        /// complete with Folder arrays, while BeginGetMyRootFoldersForTree completes with
        /// FolderForTree.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array from BeginGetRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Same single userContext argument as BeginGetRootFolders, sent to a different operation
        /// on the channel.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetMyRootFolders and returns its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Matches BeginGetMyRootFolders but completes with FolderForTree records, the type also
        /// used by the other ForTree calls.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree array from BeginGetMyRootFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IComputerService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// The folder identifier parameter here is named id, not folderId, but it is forwarded in
        /// the same position after userContext.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSubFolders and returns its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Sends searchFor, rootfolderId and an ORMapper QueryMatchType value together. The match
        /// type is forwarded as given, so how searchFor is compared is set by the caller's choice
        /// of value.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array matched by BeginSearchSubFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Uses the same searchFor and matchType pair as BeginSearchSubFolders, but sends a
        /// folderBehaviorType string where that call sends rootfolderId.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSearchForSameFolderBehaviorType and returns its Folder array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Same id argument as BeginGetSubFolders, but completes with FolderForTree instead of
        /// Folder.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree array from BeginGetSubFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IComputerService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Sends a single id and completes with ParentFolderData records rather than Folder
        /// objects.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ParentFolderData array unchanged; any ordering of the parents comes from the
        /// service.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IComputerService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Takes one id and completes with EntityHeaderData. Unlike BeginGetEntitiesWithFilters, it
        /// sends no type or filter arrays.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetAllEntities and returns its EntityHeaderData array.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Names the entity by two strings, typeName and entityID, rather than by a typed object.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the description string exactly as received.
        /// </summary>
        string IComputerService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// Combines an EntityActionType array with the typeName and entityID pair used by
        /// BeginGetDescriptionForAnyEntity, and completes with BaseActionType records.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns BaseActionType records, the same element type EndGetGlobalActions returns.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IComputerService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Takes many entities at once as an EntityTypeAndId array, together with the actionTypes
        /// array, and completes with GroupAction records instead of per-entity lists.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGroupActionsForEntities and returns its GroupAction array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IComputerService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Sends only actionTypes, with no entity, and completes with full BaseActionType records.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the BaseActionType array from BeginGetGlobalActions.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] IComputerService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Same actionTypes argument as BeginGetGlobalActions, but completes with ActionHeader
        /// records instead of BaseActionType.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ActionHeader array from BeginGetGlobalActionHeaders.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] IComputerService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Sends parentFolderId and subFolderId together, linking two existing identifiers.
        /// BeginCreateSubFolder is the call that also sends a name and behavior type.
        /// </summary>
        System.IAsyncResult IComputerService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddSubFolder; failures appear only as exceptions from this call.
        /// </summary>
        void IComputerService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks up one folder by the pair parentFolderId and folderName.
        /// BeginExistsFolderByParentIDAndName takes the same pair but completes with a bool.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single Folder; whatever the service sends when no folder matches is returned
        /// unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IComputerService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetFolderByParentIDAndName, but the End call yields only a bool,
        /// so no Folder object comes back over the channel.
        /// </summary>
        System.IAsyncResult IComputerService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from BeginExistsFolderByParentIDAndName.
        /// </summary>
        bool IComputerService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Sends only folderName, with no parent id, and completes with a single Folder.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetRootFolderByName and returns its Folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IComputerService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Sends folderPath as one string and does no splitting or normalization on this side.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single Folder resolved from the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IComputerService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Same folderPath argument as BeginGetFolderByPath, but completes with a FolderForTree.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree resolved from the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IComputerService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// Id-based counterpart of BeginGetFolderForTreeByPath, taking folderId instead of a path.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetFolderForTreeById and returns its FolderForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IComputerService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Same folderPath argument as BeginGetFolderByPath, sent to a separate operation. This
        /// client makes no access check of its own.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder from BeginGetFolderByPathIfHaveAccess unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IComputerService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Sends folderPath and completes with a bool rather than a Folder.
        /// </summary>
        System.IAsyncResult IComputerService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from BeginVerifyFolderPathExistsAndHaveAccess.
        /// </summary>
        bool IComputerService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// Sends folderId with a FolderPermission value and completes with a bool. No account or
        /// group id is passed, so the subject being checked can only come from userContext.
        /// </summary>
        System.IAsyncResult IComputerService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from BeginVerifyIHavePermissionToFolder.
        /// </summary>
        bool IComputerService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Parameter is named path here, not folderPath, and the call completes with SubFolderData
        /// records rather than a single Folder.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SubFolderData array from BeginGetFoldersByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IComputerService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType. EndCreateRootFolder then
        /// returns a string, which the caller should read rather than assume equals the folderId it
        /// sent.
        /// </summary>
        System.IAsyncResult IComputerService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the create call unchanged.
        /// </summary>
        string IComputerService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Same arguments as BeginCreateRootFolder plus parentFolderId, which is sent last.
        /// </summary>
        System.IAsyncResult IComputerService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of BeginCreateSubFolder.
        /// </summary>
        string IComputerService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// The permission calls come in account and group pairs: Add, Revoke and Set each have one
        /// variant taking accountId and one taking groupId. Add and Set also send a
        /// FolderPermission value.
        /// </summary>
        System.IAsyncResult IComputerService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddAccountPermission; returns nothing.
        /// </summary>
        void IComputerService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginAddAccountPermission, sending groupId in the position where
        /// that call sends accountId.
        /// </summary>
        System.IAsyncResult IComputerService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddGroupPermission; returns nothing.
        /// </summary>
        void IComputerService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Unlike the Add and Set calls, sends no FolderPermission value, only folderId and
        /// accountId.
        /// </summary>
        System.IAsyncResult IComputerService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginRevokeAccountPermission; returns nothing.
        /// </summary>
        void IComputerService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginRevokeAccountPermission, also sending no permission value.
        /// </summary>
        System.IAsyncResult IComputerService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginRevokeGroupPermission; returns nothing.
        /// </summary>
        void IComputerService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Same arguments as BeginAddAccountPermission but sent to a distinct Set operation. Any
        /// difference between adding and setting lies in the service.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetAccountPermission; returns nothing.
        /// </summary>
        void IComputerService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginSetAccountPermission.
        /// </summary>
        System.IAsyncResult IComputerService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetGroupPermission; returns nothing.
        /// </summary>
        void IComputerService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Sends folderId and accountId and completes with a single FolderPermission value rather
        /// than an array.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission value for the account and folder sent in
        /// BeginGetAccountPermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IComputerService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Same folderId and accountId arguments as BeginGetAccountPermission, sent to a separate
        /// operation. As with every Begin method here, the returned IAsyncResult must be kept to
        /// complete the call.
        /// </summary>
        System.IAsyncResult IComputerService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
    }
}
