/*
 * Exposes the folder, entity-search, action and folder-permission operations of the
 * IIPPhoneService contract as asynchronous Begin/End pairs. Each method passes its arguments
 * unchanged to the channel proxy that ClientBase supplies, and returns whatever that proxy
 * returns. A caller starts an operation with a Begin method, keeps the IAsyncResult it gets back,
 * and later hands that same object to the matching End method to collect the result or the
 * failure. This part of the class holds no state of its own beyond the base channel. Every member
 * is an explicit interface implementation, so it can only be reached through an IIPPhoneService
 * reference, not through a variable typed as the client class.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>, Decisions.Tasks.Service.CMDB.IIPPhoneService {
        
        /// <summary>
        /// Completes a SearchTaggedEntities call. The result argument must be the IAsyncResult
        /// returned by BeginSearchTaggedEntities on this same client. The end call blocks until the
        /// reply arrives if it has not come yet, and returns the channel's EntityHeaderData array
        /// unchanged, with no filtering or copying here.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }
        
        /// <summary>
        /// Starts a DeleteFolder call. userContext, folderID and preserveSubFolders go to the
        /// channel exactly as given, so what happens to child folders for true or false is decided
        /// by the service. The callback runs when the call completes; asyncState comes back as
        /// result.AsyncState. For example, passing "row7" lets the callback read "row7" without a
        /// closure.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value, but EndDeleteFolder must still be called with the
        /// Begin result. Faults and communication errors from the remote call surface only here, so
        /// skipping this call hides a failed delete from the caller.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }
        
        /// <summary>
        /// Starts DeleteFolderMoveChildFoldersToNewFolder with both folder identifiers passed
        /// through untouched. No check is made here that newParentFolderID differs from folderID or
        /// exists; any such rule is enforced, if at all, by the service and reported through the
        /// matching End call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete-and-move call started above; like the other void End methods, its
        /// only output is an exception when the remote operation failed.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Starts EnsureFolderName. parentFolderId, name and isRootFolder are sent as a group, so a
        /// caller that sets isRootFolder to true still supplies a parentFolderId argument, and this
        /// client does not reconcile the two.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean the service produced for EnsureFolderName. What true or false means
        /// is defined remotely; the client adds no interpretation.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IIPPhoneService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Starts MoveAsRootFolder for a single folderId. Only the identifier and context travel
        /// with the request, so any target position is determined by the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends MoveAsRootFolder. Call it from the callback or after waiting on
        /// result.AsyncWaitHandle; calling it earlier simply blocks the calling thread until the
        /// reply arrives.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// Starts SetFolderState. state is a free-form string here with no validation on the client
        /// side, so an unrecognised value is only rejected, if at all, when EndSetFolderState
        /// rethrows the service's fault.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetFolderState; it must receive the IAsyncResult from BeginSetFolderState on
        /// this client, not one from a different operation.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }
        
        /// <summary>
        /// Starts GetFolderEntitySummaries for one folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Hands back the FolderEntitySummaryData array exactly as the channel deserialised it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// Starts AddRootNodeFolder by identifier plus an isEnabled flag. Compare
        /// BeginAddRootNodeFolderObject, which sends a whole RootNodeFolder object instead of these
        /// two values.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }
        
        /// <summary>
        /// Completes AddRootNodeFolder and surfaces any remote failure.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Starts AddRootNodeFolderObject. The rootNodeFolder instance is serialised by the channel
        /// when the request is sent, so changes made to it after this call are not reflected in the
        /// request already in flight.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Completes AddRootNodeFolderObject; void, so its only effect is rethrowing a remote
        /// fault.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Starts GetRootNodeByFolderId, the lookup counterpart of the two add calls above, keyed
        /// by the same kind of folder identifier.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootNodeByFolderId(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single RootNodeFolder the channel produced.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetRootNodeByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Starts GetAllEnabledRootNodeFolders. It takes only the user context, so any filtering by
        /// enabled state happens on the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEnabledRootNodeFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RootNodeFolder array for the enabled-root-node query unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Starts GetSubFolderInfo for the given folderId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolderInfo(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SubFolderInfo array from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetSubFolderInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Starts GetFolderPath, which sends a folder identifier; BeginGetFolderByPath goes the
        /// other way, from a path string to a folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderPath(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the path string the service built; its format is not shaped by this client.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Starts SearchEntitiesWithFilters. The types array, folderId, textToSearch and
        /// filterNames are all forwarded as they are, so an empty types or filterNames array
        /// reaches the service as empty rather than being replaced with a default here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the matching EntityHeaderData array from the filtered text search.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndSearchEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Starts GetEntitiesWithFilters. It takes the same arguments as the search method above
        /// except textToSearch, so it asks for a folder's entities under the filters without a
        /// search term.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array for GetEntitiesWithFilters.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetEntitiesWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Starts GetRootFoldersWithFilters. No folderId is sent, only entity types and filter
        /// names, so the scope is chosen by the service.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for the filtered root query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetRootFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Starts GetSubFoldersWithFilters, the folder-scoped counterpart of the root query above,
        /// with folderId added between types and filterNames.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for the filtered sub-folder query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetSubFoldersWithFilters(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Starts FilterEntity for one entityId against the named filters.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFilterEntity(userContext, entityId, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean verdict for FilterEntity without change.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IIPPhoneService.EndFilterEntity(System.IAsyncResult result) {
            return base.Channel.EndFilterEntity(result);
        }
        
        /// <summary>
        /// Starts GetFolderSummary. It has no visibility flag; BeginGetFolderSummaryByVisibility
        /// sends an explicit includeHidden value instead.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderSummary array for GetFolderSummary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Starts GetFolderStateSummary for one folderID.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummary(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderStateSummary array for GetFolderStateSummary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderStateSummary(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// Starts GetFolderSummaryByVisibility. includeHidden is forwarded as given, so true and
        /// false become two different remote requests.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderSummary array for the visibility-aware summary call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Starts GetFolderStateSummaryByVisibility, pairing the state summary with the same
        /// includeHidden flag.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderStateSummary array for the visibility-aware state summary.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Starts GetAllMyFolders. Only userContext is sent, so the result depends on the identity
        /// that context carries.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMyFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for GetAllMyFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetAllMyFolders(System.IAsyncResult result) {
            return base.Channel.EndGetAllMyFolders(result);
        }
        
        /// <summary>
        /// Starts GetAllFoldersByAccountId. The accountId is sent alongside userContext, so the
        /// account whose folders are requested can differ from the calling context.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByAccountId(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for GetAllFoldersByAccountId.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetAllFoldersByAccountId(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByAccountId(result);
        }
        
        /// <summary>
        /// Starts GetRootFolders with only the context.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for GetRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolders(result);
        }
        
        /// <summary>
        /// Starts GetMyRootFolders, which sends the same single context argument as GetRootFolders
        /// but names a different remote operation.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for GetMyRootFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetMyRootFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFolders(result);
        }
        
        /// <summary>
        /// Starts GetMyRootFoldersForTree; its End returns FolderForTree items rather than Folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree array for GetMyRootFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetMyRootFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootFoldersForTree(result);
        }
        
        /// <summary>
        /// Starts GetSubFolders; id is the parent folder identifier passed through unchanged.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for GetSubFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetSubFolders(System.IAsyncResult result) {
            return base.Channel.EndGetSubFolders(result);
        }
        
        /// <summary>
        /// Starts SearchSubFolders. matchType, a QueryMatchType value, travels with searchFor and
        /// rootfolderId, so how searchFor is compared is chosen by the caller and applied remotely.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for SearchSubFolders.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndSearchSubFolders(System.IAsyncResult result) {
            return base.Channel.EndSearchSubFolders(result);
        }
        
        /// <summary>
        /// Starts SearchForSameFolderBehaviorType with the same searchFor and matchType pair as
        /// SearchSubFolders, but scoped by a folderBehaviorType string instead of a root folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder array for SearchForSameFolderBehaviorType.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndSearchForSameFolderBehaviorType(result);
        }
        
        /// <summary>
        /// Starts GetSubFoldersForTree, the FolderForTree variant of GetSubFolders.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubFoldersForTree(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree array for GetSubFoldersForTree.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetSubFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetSubFoldersForTree(result);
        }
        
        /// <summary>
        /// Starts GetParentFolders for the folder id given.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentFolders(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ParentFolderData array; its order is whatever the service sends.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetParentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetParentFolders(result);
        }
        
        /// <summary>
        /// Starts GetAllEntities for the folder id given.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEntities(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array for GetAllEntities.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetAllEntities(System.IAsyncResult result) {
            return base.Channel.EndGetAllEntities(result);
        }
        
        /// <summary>
        /// Starts GetDescriptionForAnyEntity. typeName and entityID are both needed because the
        /// request names the entity by type and id together.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the description string produced remotely.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// Starts GetActionsForAnyEntity. The actionTypes array selects which kinds of action are
        /// asked for, and the entity is named by typeName and entityID as in the description call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the BaseActionType array for GetActionsForAnyEntity.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Starts GetGroupActionsForEntities for several entities at once, each given as an
        /// EntityTypeAndId, with the same actionTypes selector as the single-entity call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GroupAction array for the multi-entity request.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetGroupActionsForEntities(System.IAsyncResult result) {
            return base.Channel.EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Starts GetGlobalActions. No entity is named, only the action types.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the BaseActionType array for GetGlobalActions.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetGlobalActions(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Starts GetGlobalActionHeaders. It takes the same arguments as GetGlobalActions, but its
        /// End yields ActionHeader items.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalActionHeaders(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ActionHeader array for GetGlobalActionHeaders.
        /// </summary>
        TorveNor.ServiceLayer.Actions.ActionHeader[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetGlobalActionHeaders(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// Starts AddSubFolder, linking subFolderId under parentFolderId. Both must be existing
        /// identifiers as far as this client is concerned, since nothing is created or checked
        /// here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes AddSubFolder and rethrows any remote fault.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndAddSubFolder(System.IAsyncResult result) {
            base.Channel.EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Starts GetFolderByParentIDAndName. BeginExistsFolderByParentIDAndName below takes the
        /// same arguments and answers only with a boolean.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single Folder from the channel for the parent-and-name lookup.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Starts ExistsFolderByParentIDAndName with the same pair of arguments as the lookup
        /// above.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the existence flag from the service.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IIPPhoneService.EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Starts GetRootFolderByName; only a name is sent, with no parent identifier.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder for GetRootFolderByName.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetRootFolderByName(System.IAsyncResult result) {
            return base.Channel.EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// Starts GetFolderByPath. folderPath is sent as raw text, with no splitting or normalising
        /// of separators in this client.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder resolved from the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Starts GetFolderForTreeByPath, the FolderForTree variant of the path lookup.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree for the path lookup.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderForTreeByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// Starts GetFolderForTreeById, the identifier-keyed twin of the path-based tree lookup.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderForTree for the identifier lookup.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderForTreeById(System.IAsyncResult result) {
            return base.Channel.EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Starts GetFolderByPathIfHaveAccess, which sends the same folderPath argument as
        /// GetFolderByPath to a separate remote operation.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Folder for GetFolderByPathIfHaveAccess as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Starts VerifyFolderPathExistsAndHaveAccess for one path string.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean for the path-and-access check.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IIPPhoneService.EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// Starts VerifyIHavePermissionToFolder. The FolderPermission value to test is passed with
        /// the folderId, and the identity comes from userContext.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the permission check result exactly as the service reports it.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IIPPhoneService.EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Starts GetFoldersByPath. Unlike GetFolderByPath, its End yields an array of
        /// SubFolderData.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SubFolderData array for GetFoldersByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] Decisions.Tasks.Service.CMDB.IIPPhoneService.EndGetFoldersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Starts CreateRootFolder with a caller-supplied folderId, name and folderBehaviorType.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service gives back for the new root folder, which may not equal
        /// the folderId passed to Begin.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IIPPhoneService.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Starts CreateSubFolder. It takes the same arguments as CreateRootFolder plus
        /// parentFolderId, which is placed last in the call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of CreateSubFolder from the channel.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IIPPhoneService.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Starts AddAccountPermission, granting permissionType on folderId to accountId as the
        /// service defines it.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes AddAccountPermission. Faults from the grant appear only here.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Starts AddGroupPermission, the group counterpart of AddAccountPermission with groupId in
        /// place of accountId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes AddGroupPermission.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Starts RevokeAccountPermission. No FolderPermission argument is sent, so the request
        /// names only the folder and the account.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes RevokeAccountPermission and surfaces any remote failure.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Starts RevokeGroupPermission, which mirrors the account revoke with a groupId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes RevokeGroupPermission.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Starts SetAccountPermission. It sends the same argument list as AddAccountPermission but
        /// calls a different remote operation, so the choice between the two is made by which Begin
        /// the caller uses.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IIPPhoneService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetAccountPermission. As with every Begin/End pair here, the IAsyncResult
        /// passed in must come from the matching Begin on this client.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IIPPhoneService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
    }
}
