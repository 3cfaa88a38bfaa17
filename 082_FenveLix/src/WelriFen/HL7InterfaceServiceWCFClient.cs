/*
 * Exposes a remote folder, entity, action and permission service through the asynchronous
 * Begin/End pattern, and every member forwards its arguments unchanged to the channel that
 * System.ServiceModel.ClientBase supplies. Operations are split into a Begin method, which starts
 * the call and returns an IAsyncResult, and an End method, which takes that same IAsyncResult and
 * yields the reply, or only completion for void operations. All members are explicit interface
 * implementations, so callers must hold the client as IHL7InterfaceService to reach them. No state
 * is kept here beyond what ClientBase holds, so the open, faulted or closed lifetime of that one
 * channel governs every operation at once.
 */
using System;

namespace WelriFen {
    
    
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<IHL7InterfaceService>, IHL7InterfaceService {
        
        /// <summary>
        /// Starts the tag search without blocking. userContext and tagToSearch go to the channel as
        /// given. WCF invokes callback when the reply or a failure arrives, and asyncState comes
        /// back to the caller as IAsyncResult.AsyncState.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            // Channel is the proxy object that ClientBase creates for the contract, not this
            // instance, so the call reaches the transport and does not recurse into this explicit
            // implementation.
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginSearchTaggedEntities, not one from
        /// another Begin call. If the operation is still running, this call blocks until it
        /// completes.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IHL7InterfaceService.EndSearchTaggedEntities(System.IAsyncResult result) {
            // A fault or communication error from the remote call surfaces here as an exception,
            // not in the Begin call, so error handling has to wrap the End call.
            return base.Channel.EndSearchTaggedEntities(result);
        }
        
        /// <summary>
        /// No check is made on folderID here, and preserveSubFolders is sent exactly as passed, so
        /// any validation happens only on the receiving side.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but still has to be called: it is where completion is confirmed and
        /// where an error from the delete is rethrown.
        /// </summary>
        void IHL7InterfaceService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }
        
        /// <summary>
        /// Takes newParentFolderID where BeginDeleteFolder takes a flag. Both ids are plain strings
        /// sent in the order folderID, newParentFolderID, so swapping them at a call site compiles
        /// and targets the wrong folders.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Finishing without an exception is the only success signal, because the operation has no
        /// return value.
        /// </summary>
        void IHL7InterfaceService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Sends parentFolderId, name and isRootFolder in one request. The boolean reply can only
        /// be read by passing the returned IAsyncResult to EndEnsureFolderName.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the bool that the service returned. Its meaning is defined by the service,
        /// because this method only relays it.
        /// </summary>
        bool IHL7InterfaceService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Needs only a folderId besides the context and async arguments. Success is reported by
        /// EndMoveAsRootFolder returning without an exception.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state travels as a plain string, so this client enforces no set of allowed values. Any
        /// rejection of an unknown value can only come from the service.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the state change, so calling it is required even though it
        /// returns nothing.
        /// </summary>
        void IHL7InterfaceService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Requests the entity summaries of one folder. The array only becomes available through
        /// EndGetFolderEntitySummaries.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// The array is returned as deserialized from the reply, with no conversion of a null reply
        /// into an empty array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IHL7InterfaceService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// Sends folderID and isEnabled as separate values. BeginAddRootNodeFolderObject is the
        /// variant that sends a whole RootNodeFolder instead.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// The complete rootNodeFolder object is passed to the channel as the request body, rather
        /// than the two separate values used by BeginAddRootNodeFolder.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Looks up by folderID. The reply is a single RootNodeFolder, not an array.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one RootNodeFolder. Compare EndGetAllEnabledRootNodeFolders, which returns an
        /// array for the same type.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder IHL7InterfaceService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes no argument but the user context, so any selection of which folders count as
        /// enabled is made remotely and not in this class.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Relays the RootNodeFolder array unchanged. No filtering or sorting is applied on this
        /// side.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] IHL7InterfaceService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// One folderId per request. Reading several folders needs one Begin/End pair each.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns SubFolderInfo entries, a different element type from the Folder arrays returned
        /// by EndGetSubFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] IHL7InterfaceService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Requests the path of a folder by id. The reverse lookup, from a path string to a folder,
        /// is BeginGetFolderByPath.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// The path arrives as a plain string. Its separator format is whatever the service
        /// produces, and the same format is expected by the ByPath lookups.
        /// </summary>
        string IHL7InterfaceService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Sends five request values in a fixed order: userContext, types, folderId, textToSearch,
        /// filterNames. Neither array is checked for null or emptiness before sending.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Yields EntityHeaderData, the same element type as EndSearchTaggedEntities and
        /// EndGetAllEntities, so results from these calls can be handled by the same code.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IHL7InterfaceService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Matches BeginSearchEntitiesWithFilters without textToSearch. folderId sits between the
        /// types array and filterNames.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IHL7InterfaceService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// The only one of the WithFilters calls that sends no folderId; it passes just the types
        /// and filterNames arrays.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Adds folderId to the arguments of BeginGetRootFoldersWithFilters. The reply is read
        /// through EndGetSubFoldersWithFilters.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Folder objects, the same element type as EndGetRootFoldersWithFilters.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Checks one entityId against filterNames. Testing many entities means one round trip
        /// each, unlike the array-returning WithFilters searches.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// The single bool is the service's verdict for that entity and those filters.
        /// </summary>
        bool IHL7InterfaceService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// Requests summaries for folderID with no visibility flag.
        /// BeginGetFolderSummaryByVisibility is the variant that adds includeHidden.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a FolderSummary array. The state-based counterpart, EndGetFolderStateSummary,
        /// returns FolderStateSummary elements instead.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IHL7InterfaceService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetFolderSummary; only the operation invoked and the element type
        /// of the reply differ.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IHL7InterfaceService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Sends folderID together with includeHidden, which is passed through unchanged.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] IHL7InterfaceService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Mirrors BeginGetFolderSummaryByVisibility but ends in
        /// EndGetFolderStateSummaryByVisibility, so the IAsyncResult must go to that End method and
        /// not the FolderSummary one.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] IHL7InterfaceService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Needs only the user context, so which folders count as the caller's is decided from that
        /// context by the service.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Takes an explicit accountId string in place of relying on the user context alone. This
        /// class puts no restriction on whose id is passed.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Requests root folders with no filter arguments. BeginGetRootFoldersWithFilters is the
        /// variant that sends types and filterNames.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Like BeginGetRootFolders with the same arguments, but it invokes a separate remote
        /// operation whose reply goes through EndGetMyRootFolders.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetMyRootFolders. The reply differs in element type,
        /// FolderForTree instead of Folder.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IHL7InterfaceService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// The parameter here is named id, not folderId. It is still sent positionally right after
        /// userContext.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Sends searchFor, rootfolderId and a QueryMatchType, in that order. The enum value
        /// travels as given, so how matching works is decided remotely.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Shares its shape with BeginSearchSubFolders except that folderBehaviorType takes the
        /// place of the root folder id. Both strings are adjacent, so the argument order must be
        /// kept at call sites.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Returns through EndGetSubFoldersForTree with FolderForTree elements, while
        /// BeginGetSubFolders, with identical arguments, yields Folder elements.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IHL7InterfaceService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Requests the parent chain for id. The reply element type, ParentFolderData, is distinct
        /// from Folder.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] IHL7InterfaceService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Takes a single id. No type filter is sent, unlike BeginGetEntitiesWithFilters.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IHL7InterfaceService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// typeName and entityID are both strings and are sent in that order, so passing them
        /// swapped compiles and sends a wrong request.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// Sends the actionTypes array first, then typeName and entityID. The available actions
        /// come back through EndGetActionsForAnyEntity.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IHL7InterfaceService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Batches several entities, as EntityTypeAndId entries, into one request, where
        /// BeginGetActionsForAnyEntity handles a single entity.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] IHL7InterfaceService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Sends only actionTypes besides the context. Like BeginGetGlobalActionHeaders, it names
        /// no entity.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IHL7InterfaceService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetGlobalActions. The reply contains ActionHeader elements
        /// instead of BaseActionType ones.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.ActionHeader[] IHL7InterfaceService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Both ids are strings sent in the order parentFolderId, subFolderId. Reversing them at a
        /// call site would still compile.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Confirms completion or rethrows a failure. Nothing else is returned.
        /// </summary>
        void IHL7InterfaceService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Looks up one folder by parentFolderId and folderName. BeginExistsFolderByParentIDAndName
        /// takes the same arguments but only answers with a bool.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single Folder, relayed as deserialized, without any null substitution on this
        /// side.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder IHL7InterfaceService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetFolderByParentIDAndName, so an existence check costs a
        /// separate round trip from the fetch.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Looks up a root folder by name alone, with no parent id involved.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IHL7InterfaceService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Resolves folderPath to one Folder. The ForTree and IfHaveAccess variants take the same
        /// single path argument.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IHL7InterfaceService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Same input as BeginGetFolderByPath. The result type is FolderForTree.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IHL7InterfaceService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// Id-based counterpart of BeginGetFolderForTreeByPath. Its reply goes through
        /// EndGetFolderForTreeById.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree IHL7InterfaceService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Same argument as BeginGetFolderByPath but a separate remote operation. Any access check
        /// happens on the service side.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IHL7InterfaceService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Asks for a single bool about folderPath, read through
        /// EndVerifyFolderPathExistsAndHaveAccess.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// Sends a FolderPermission value with folderId. The enum is transmitted as given.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// The parameter is named path here, not folderPath. The reply is an array of SubFolderData
        /// rather than one folder.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] IHL7InterfaceService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Sends folderId, name and folderBehaviorType. The folderId travels as given, without
        /// checks here.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sends back. This client does not compare it with the
        /// folderId it passed.
        /// </summary>
        string IHL7InterfaceService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// parentFolderId comes last, after the three values it shares with BeginCreateRootFolder,
        /// so the positional order differs from BeginAddSubFolder.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// As with EndCreateRootFolder, the string reply is passed on unchanged.
        /// </summary>
        string IHL7InterfaceService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Grants permissionType on folderId to accountId. All four request values go to the
        /// channel in declaration order.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Same shape as BeginAddAccountPermission with groupId in place of accountId.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Unlike BeginAddAccountPermission, no FolderPermission value is sent, only folderId and
        /// accountId.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Mirrors BeginRevokeAccountPermission with groupId in place of accountId. No permission
        /// type is passed.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
    }
}
