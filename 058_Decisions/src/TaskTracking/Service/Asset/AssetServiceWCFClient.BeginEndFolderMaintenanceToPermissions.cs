/*
 * Implements the folder, root-node, search, action and permission operations of IAssetService for
 * this WCF client as explicit Begin/End pairs in the .NET asynchronous programming model. Each
 * Begin method passes its arguments unchanged to the same-named method on the channel that
 * ClientBase manages and returns that channel's IAsyncResult. These arguments include the caller's
 * user context, callback and state object. Each End method hands an IAsyncResult back to the
 * channel and returns the service reply, or returns nothing for void operations. No member keeps
 * state of its own, checks its input or catches exceptions, so channel errors reach the caller
 * from whichever call raises them. Callers must pair each Begin with the End of the same operation
 * and pass it the exact IAsyncResult that Begin returned.
 */
namespace Decisions.TaskTracking.Service.Asset {
    using System;
    using System.ServiceModel;
    
    
    public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<IAssetService>, IAssetService {

        /// <summary>
        /// Explicit interface implementation, so this member is reachable only through an
        /// IAssetService reference, not through a variable typed as AssetServiceWCFClient. folderID
        /// and newParentFolderID are both strings, so swapping them still compiles and is sent as
        /// given; the argument order here must match the contract's order.
        /// </summary>
        System.IAsyncResult IAssetService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginDeleteFolderMoveChildFoldersToNewFolder on this
        /// same client. Although it returns nothing, it still has to be called, because this is
        /// where the channel completes the operation and rethrows any fault from the service.
        /// </summary>
        void IAssetService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// parentFolderId, name and isRootFolder are forwarded exactly as given. Nothing here
        /// reconciles isRootFolder with parentFolderId, so any rule linking the two is left to the
        /// service.
        /// </summary>
        System.IAsyncResult IAssetService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is the reply as the channel deserialized it. This method supplies no default:
        /// if the channel throws, no value is returned and the exception propagates to the caller.
        /// </summary>
        bool IAssetService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }

        /// <summary>
        /// The asyncState object is never read by this client. It travels with the call and comes
        /// back to the caller as IAsyncResult.AsyncState, which lets a shared callback tell
        /// concurrent calls apart.
        /// </summary>
        System.IAsyncResult IAssetService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Call this from the callback, or after waiting on the IAsyncResult, to finish the
        /// operation. If it is called before the reply has arrived, it blocks until the reply
        /// arrives.
        /// </summary>
        void IAssetService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// state is a plain string. The client does not check it against any set of values, so an
        /// unexpected value is rejected, if at all, only by the service.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        void IAssetService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }

        /// <summary>
        /// If a callback is given, the channel invokes it when the operation completes, and that
        /// may happen on a different thread from the one that called Begin. Code in the callback
        /// that touches UI or shared data must account for this.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderEntitySummaryData array from the channel without copying, filtering or
        /// null-to-empty conversion, so callers see exactly the deserialized reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IAssetService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// This route sends only a folder id and an isEnabled flag. BeginAddRootNodeFolderObject
        /// sends a whole RootNodeFolder instead. Both forward their arguments unchanged and both
        /// have void End methods.
        /// </summary>
        System.IAsyncResult IAssetService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        void IAssetService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// The RootNodeFolder instance is handed to the channel as supplied. It is not cloned or
        /// checked here, and serialization of its contents is left entirely to the channel.
        /// </summary>
        System.IAsyncResult IAssetService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        void IAssetService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Its End counterpart returns a single RootNodeFolder rather than an array. This is the
        /// same type that BeginAddRootNodeFolderObject accepts.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IAssetService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Apart from the callback and state, the user context is the only input, so the contents
        /// of the returned array depend only on the service and that context.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IAssetService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Takes one folderId. Its reply type is SubFolderInfo[], which differs from the Folder[]
        /// returned by BeginGetSubFolders and the FolderForTree[] returned by
        /// BeginGetSubFoldersForTree.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IAssetService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Usage example: var ar = svc.BeginGetFolderPath(ctx, id, null, null); string p =
        /// svc.EndGetFolderPath(ar). With a null callback, the End call simply blocks until the
        /// string reply is available.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        string IAssetService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// null arrays are not turned into empty ones here, and empty search text is not altered.
        /// Whatever the caller passes for types, textToSearch and filterNames is exactly what the
        /// channel serializes.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IAssetService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginSearchEntitiesWithFilters minus textToSearch, in the
        /// same relative order, and yields the same EntityHeaderData[] reply type.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IAssetService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Unlike BeginGetSubFoldersWithFilters, this call has no folderId. It otherwise uses the
        /// same types and filterNames arguments and the same Folder[] reply.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// folderId comes between types and filterNames. Callers moving from
        /// BeginGetRootFoldersWithFilters must insert it in that position, not at the end.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Sends a single entityId together with the filter names. The answer comes back as a bool
        /// from EndFilterEntity.
        /// </summary>
        System.IAsyncResult IAssetService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        bool IAssetService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// Returns FolderSummary[] for one folderID. The ByVisibility variant below takes the same
        /// folderID and adds an includeHidden flag.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IAssetService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Its reply is FolderStateSummary[] rather than FolderSummary[]. Its inputs are the same
        /// as BeginGetFolderSummary's.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IAssetService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// includeHidden is forwarded unchanged. The plain BeginGetFolderSummary has no such flag,
        /// so whatever default the service applies there is not decided on this side.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IAssetService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// This mirrors BeginGetFolderSummaryByVisibility, but its reply type is
        /// FolderStateSummary[].
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IAssetService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// This is one of several parameterless folder queries; the others are GetRootFolders,
        /// GetMyRootFolders and GetMyRootFoldersForTree. Besides the callback and state, only the
        /// user context is sent.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// accountId is a separate argument from userContext. Nothing here ties it to any account
        /// carried by the context; both are forwarded as given.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Its End counterpart yields Folder[]. The same reply type is used by
        /// BeginGetMyRootFolders and the other plain folder listings.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        System.IAsyncResult IAssetService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// The ForTree variants return FolderForTree[] instead of Folder[]. Callers switching
        /// between the two variants must also switch the element type they handle.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IAssetService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// The folder is identified by a parameter named id, not folderId. It is forwarded as is.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// matchType is an ORMapper QueryMatchType enum value passed unchanged. rootfolderId takes
        /// the slot that BeginSearchForSameFolderBehaviorType uses for folderBehaviorType, and both
        /// are strings.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Has the same shape as BeginSearchSubFolders, with a folderBehaviorType string in the
        /// second-to-last data position. Its reply is also Folder[].
        /// </summary>
        System.IAsyncResult IAssetService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IAssetService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Same input as BeginGetSubFolders, but the reply is FolderForTree[] through
        /// EndGetSubFoldersForTree.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IAssetService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Its reply element is ParentFolderData, a type distinct from Folder. It is returned by
        /// EndGetParentFolders exactly as the channel produced it.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IAssetService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Returns EntityHeaderData[], the same element type as the filtered entity queries, so
        /// results from both can be handled by the same code.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IAssetService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// typeName comes before entityID, and both are strings. Reversing them compiles and is
        /// sent as given.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        string IAssetService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// actionTypes comes first after userContext, ahead of typeName and entityID. The reply is
        /// BaseActionType[].
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IAssetService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Sends many entities at once as EntityTypeAndId[], rather than one typeName and entityID
        /// pair. The reply is GroupAction[].
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IAssetService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Needs no entity, only actionTypes. Its reply is BaseActionType[], the same element type
        /// as BeginGetActionsForAnyEntity.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IAssetService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Takes the same input as BeginGetGlobalActions, but the reply is ActionHeader[] instead
        /// of BaseActionType[].
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.ActionHeader[] IAssetService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }

        /// <summary>
        /// parentFolderId comes before subFolderId, and both are strings. BeginCreateSubFolder
        /// takes its parent id last instead, so the two must not be confused.
        /// </summary>
        System.IAsyncResult IAssetService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        void IAssetService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Its End counterpart returns one Folder rather than an array.
        /// BeginExistsFolderByParentIDAndName takes identical arguments but yields a bool.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IAssetService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Takes the same arguments in the same order as BeginGetFolderByParentIDAndName. Its
        /// result comes from EndExistsFolderByParentIDAndName as a bool.
        /// </summary>
        System.IAsyncResult IAssetService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        bool IAssetService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Only a folderName is sent, with no parent id. The End counterpart returns a single
        /// Folder.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IAssetService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// folderPath is a single string passed through untouched. Any separator or format rules
        /// are applied by the service, not here.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IAssetService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Takes the same path input as BeginGetFolderByPath, but the reply is a single
        /// FolderForTree.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IAssetService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// Looks up by folderId, unlike BeginGetFolderForTreeByPath, and returns the same single
        /// FolderForTree type.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IAssetService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Takes the same folderPath input and returns the same Folder type as
        /// BeginGetFolderByPath. Both forward their arguments unchanged.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IAssetService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Sends only the folderPath. The answer is a bool from
        /// EndVerifyFolderPathExistsAndHaveAccess.
        /// </summary>
        System.IAsyncResult IAssetService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        bool IAssetService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// permission is a FolderPermission enum value forwarded as given. The bool reply comes
        /// from EndVerifyIHavePermissionToFolder.
        /// </summary>
        System.IAsyncResult IAssetService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        bool IAssetService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// The parameter is named path, not folderPath. The reply is SubFolderData[], which is
        /// different from the single Folder returned by BeginGetFolderByPath.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IAssetService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// folderId, name and folderBehaviorType are all strings in this order. The End counterpart
        /// returns a string reply rather than void.
        /// </summary>
        System.IAsyncResult IAssetService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        string IAssetService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// parentFolderId is the last data argument, after folderBehaviorType. This is the reverse
        /// of BeginAddSubFolder, where the parent id comes first.
        /// </summary>
        System.IAsyncResult IAssetService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply from the channel unchanged, the same way EndCreateRootFolder
        /// does.
        /// </summary>
        string IAssetService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }

        /// <summary>
        /// Add and Set calls take a FolderPermission permissionType, while the Revoke calls take
        /// none. folderId and accountId are both strings, so their order matters.
        /// </summary>
        System.IAsyncResult IAssetService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Has no result, but must still be called to complete the call and surface any fault
        /// raised by the service.
        /// </summary>
        void IAssetService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Has the same shape as BeginAddAccountPermission, with groupId in place of accountId.
        /// Only the method name tells the two apart, so passing an account id here still compiles.
        /// </summary>
        System.IAsyncResult IAssetService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void IAssetService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// There is no permission argument; only folderId and accountId are sent.
        /// </summary>
        System.IAsyncResult IAssetService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        void IAssetService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Has the group form of BeginRevokeAccountPermission, with the same argument order and a
        /// void End.
        /// </summary>
        System.IAsyncResult IAssetService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        void IAssetService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Takes the same argument list as BeginAddAccountPermission. The two differ only in the
        /// operation name sent to the channel.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        void IAssetService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Has the group form of BeginSetAccountPermission, with groupId in the same position.
        /// </summary>
        System.IAsyncResult IAssetService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void IAssetService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// The End counterpart returns a FolderPermission enum value instead of void.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission value the channel produced. Nothing here maps or defaults
        /// it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IAssetService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Takes the same folderId and accountId as BeginGetAccountPermission. The caller must keep
        /// the returned IAsyncResult to collect the outcome of this operation.
        /// </summary>
        System.IAsyncResult IAssetService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
    }
}
