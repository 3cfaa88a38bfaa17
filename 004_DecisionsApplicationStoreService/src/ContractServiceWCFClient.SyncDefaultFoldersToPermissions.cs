/*
 * Turns the asynchronous Begin/End pairs of IContractService into blocking calls, covering
 * folders, history folders, root nodes, tags, entity actions and folder permissions. Every method
 * follows the same path: it casts this to IContractService and calls the Begin member with the
 * caller's arguments in the same order, adding null for both the callback and the state. It then
 * hands the returned IAsyncResult straight to the matching End member, which waits for the
 * operation to finish and returns its result or raises its fault. The class has no fields of its
 * own, so the only state the calls share is the channel owned by the ClientBase base class.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {
        
        /// <summary>
        /// Calling through the IContractService cast reaches the Begin and End members however the
        /// class implements them. Whatever EndGetHomeFolderIDForAccount yields, null included, is
        /// returned as is, and being virtual lets a derived client replace this one operation.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // A null callback and a null state mean nothing runs when the work completes. The
            // caller learns the outcome only through the End call on the next line, which holds
            // this thread until the reply arrives.
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IContractService)(this)).EndGetHomeFolderIDForAccount(resut);
        }
        
        /// <summary>
        /// No account id is passed, so the caller is identified to the service only through
        /// userContext. The Begin call therefore carries just that context plus the two nulls.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IContractService)(this)).EndGetMyHomeFolderID(resut);
        }
        
        /// <summary>
        /// Void operations still pair Begin with End. Without the End call the IAsyncResult would
        /// be left unobserved, and a fault sent back by the service would never surface to the
        /// caller.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IContractService)(this)).EndSetMyDefaultFolder(resut);
        }
        
        /// <summary>
        /// The arguments go over as userContext, accountId, folderId. Both ids are strings, so
        /// swapping them at a call site still compiles; callers must keep this order themselves.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IContractService)(this)).EndSetAccountDefaultFolder(resut);
        }
        
        /// <summary>
        /// Same shape as SetAccountDefaultFolder, with groupId in place of accountId. Here too the
        /// two strings can be swapped without a compiler error.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IContractService)(this)).EndSetGroupDefaultFolder(resut);
        }
        
        /// <summary>
        /// Unlike the account and group variants, this takes no owner id. The Begin call carries
        /// only userContext and folderId before the two nulls.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IContractService)(this)).EndSetPortalDefaultFolder(resut);
        }
        
        /// <summary>
        /// Mirrors SetMyDefaultFolder but sends no folder id. The End call returns nothing and
        /// exists only to wait for completion and surface faults.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IContractService)(this)).EndClearMyDefaultFolder(resut);
        }
        
        /// <summary>
        /// The group counterpart of ClearMyDefaultFolder, with groupId as the only extra argument.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IContractService)(this)).EndClearGroupDefaultFolder(resut);
        }
        
        /// <summary>
        /// The account counterpart, with accountId as the only extra argument; the flow is the same
        /// Begin-then-End pair.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IContractService)(this)).EndClearAccountDefaultFolder(resut);
        }
        
        /// <summary>
        /// name and description are forwarded verbatim, even when null or empty. The client does no
        /// checking, so any validation is left to the service side of the contract.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IContractService)(this)).EndSetNameAndDescription(resut);
        }
        
        /// <summary>
        /// Six arguments are relayed in declaration order, with searchActionText as an array and
        /// searchType as an enum value. The array that EndSearchForActionsForAnyEntity yields,
        /// which may be empty or null, is returned without change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IContractService)(this)).EndSearchForActionsForAnyEntity(resut);
        }
        
        /// <summary>
        /// Takes the same actionTypes, typeName and entityID as GetActionsForAnyEntity further
        /// down. It returns one EntityDescriptionAndActions object from a single Begin/End
        /// exchange.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IContractService)(this)).EndGetDescriptionAndActionsForAnyEntity(resut);
        }
        
        /// <summary>
        /// The string from EndGetFolderUrl is returned as given; no URI parsing or building happens
        /// in this client.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetFolderUrl(resut);
        }
        
        /// <summary>
        /// Note the argument order: entityId comes first and entityTypeName second, the reverse of
        /// the typeName, entityID order used by the AnyEntity methods.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IContractService)(this)).EndGetHistoryFolderId(resut);
        }
        
        /// <summary>
        /// The bool comes straight from EndHasHistoryFolder. A false result and a failure are
        /// distinct outcomes, because a fault arrives as an exception from the End call rather than
        /// as false.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IContractService)(this)).EndHasHistoryFolder(resut);
        }
        
        /// <summary>
        /// entityId, entityTypeName and folderBehaviorType are passed in that order, and the string
        /// the service returns is handed back unchanged.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IContractService)(this)).EndCreateHistoryFolder(resut);
        }
        
        /// <summary>
        /// Same as CreateHistoryFolder except that no folderBehaviorType is sent; the Begin call
        /// has one string fewer before the two nulls.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IContractService)(this)).EndCreateDefaultHistoryFolder(resut);
        }
        
        /// <summary>
        /// historyFolderId sits second, between entityId and entityTypeName, in both this signature
        /// and the Begin call. Every argument after userContext is a string, so a reordered call
        /// site would compile without complaint.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IContractService)(this)).EndCreateHistoryFolderWithId(resut);
        }
        
        /// <summary>
        /// parentFolderId is passed before folderBehaviorTypeName; both are plain strings that go
        /// through without checks.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IContractService)(this)).EndGetFoldersByBehaviorType(resut);
        }
        
        /// <summary>
        /// Only userContext and the actionTypes array are sent. The BaseActionType array from the
        /// End call is returned as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IContractService)(this)).EndGetCreateRootFolderActions(resut);
        }
        
        /// <summary>
        /// Differs from GetCreateRootFolderActions only by the folderId that follows actionTypes in
        /// both the signature and the Begin call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IContractService)(this)).EndGetCreateSubFolderActions(resut);
        }
        
        /// <summary>
        /// The DataPair array is passed to Begin just as the caller built it. Only the End call
        /// tells the caller whether the commit finished or failed.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IContractService)(this)).EndCommitAdditionalFolderData(resut);
        }
        
        /// <summary>
        /// tagName is forwarded as the only argument after userContext, and the EntityHeaderData
        /// array is returned unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IContractService)(this)).EndGetTaggedEntities(resut);
        }
        
        /// <summary>
        /// Same round trip as GetTaggedEntities, with tagToSearch in place of tagName; the client
        /// treats both strings identically.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IContractService)(this)).EndSearchTaggedEntities(resut);
        }
        
        /// <summary>
        /// preserveSubFolders is a plain bool forwarded to the service. The client gives it no
        /// meaning, and both values travel the same Begin/End path.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IContractService)(this)).EndDeleteFolder(resut);
        }
        
        /// <summary>
        /// newParentFolderID follows folderID. Both are strings, so the compiler cannot catch them
        /// being swapped.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IContractService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(resut);
        }
        
        /// <summary>
        /// isRootFolder travels alongside parentFolderId, and the client does not relate the two.
        /// The bool answer comes straight from EndEnsureFolderName.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IContractService)(this)).EndEnsureFolderName(resut);
        }
        
        /// <summary>
        /// Only folderId is sent. The End call returns nothing and serves to block until completion
        /// and to raise any fault.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IContractService)(this)).EndMoveAsRootFolder(resut);
        }
        
        /// <summary>
        /// The state is sent as a free-form string, not an enum, so the client cannot reject an
        /// unknown value before the call.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IContractService)(this)).EndSetFolderState(resut);
        }
        
        /// <summary>
        /// The summaries array is returned exactly as EndGetFolderEntitySummaries yields it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetFolderEntitySummaries(resut);
        }
        
        /// <summary>
        /// Adds a root node from a folder id and an isEnabled flag. AddRootNodeFolderObject below
        /// does the same job with a whole RootNodeFolder object instead.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IContractService)(this)).EndAddRootNodeFolder(resut);
        }
        
        /// <summary>
        /// The RootNodeFolder object is passed as is to Begin. Nothing is read from it or filled in
        /// on the client side.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IContractService)(this)).EndAddRootNodeFolderObject(resut);
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder looked up by folderID. If the End call yields null, that
        /// null reaches the caller unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IContractService)(this)).EndGetRootNodeByFolderId(resut);
        }
        
        /// <summary>
        /// Sends only userContext; the array of RootNodeFolder entries is passed through.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetAllEnabledRootNodeFolders(resut);
        }
        
        /// <summary>
        /// The same shape as GetAllEnabledRootNodeFolders, except that the End call returns
        /// SpecialRootNodeFolder elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] GetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAllEnabledSpecialRootNodeFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetAllEnabledSpecialRootNodeFolders(resut);
        }
        
        /// <summary>
        /// One folderId in, and a SubFolderInfo array out, relayed without change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetSubFolderInfo(resut);
        }
        
        /// <summary>
        /// The path string from EndGetFolderPath is returned as is. GetFolderByPath and
        /// GetFoldersByPath below take a path string as input.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IContractService)(this)).EndGetFolderPath(resut);
        }
        
        /// <summary>
        /// Takes no includeHidden flag. GetFolderSummaryByVisibility is the variant that lets the
        /// caller choose.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IContractService)(this)).EndGetFolderSummary(resut);
        }
        
        /// <summary>
        /// A state-summary counterpart of GetFolderSummary with the same single folderID argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IContractService)(this)).EndGetFolderStateSummary(resut);
        }
        
        /// <summary>
        /// includeHidden is placed after folderID in both the signature and the Begin call, and is
        /// sent whether true or false.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IContractService)(this)).EndGetFolderSummaryByVisibility(resut);
        }
        
        /// <summary>
        /// Adds includeHidden to GetFolderStateSummary in the same position used by
        /// GetFolderSummaryByVisibility.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IContractService)(this)).EndGetFolderStateSummaryByVisibility(resut);
        }
        
        /// <summary>
        /// No filter arguments are sent; selection rests on userContext alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetAllMyFolders(resut);
        }
        
        /// <summary>
        /// accountId is the only argument added to userContext; the Folder array is returned
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IContractService)(this)).EndGetAllFoldersByAccountId(resut);
        }
        
        /// <summary>
        /// Sends only userContext, just like GetMyRootFolders below; the two differ only in which
        /// contract operation they reach.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetRootFolders(resut);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRootFolders(resut);
        }
        
        /// <summary>
        /// Returns FolderForTree elements rather than Folder ones, from the same context-only
        /// request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IContractService)(this)).EndGetMyRootFoldersForTree(resut);
        }
        
        /// <summary>
        /// The parent is passed as id; the Folder array from EndGetSubFolders is relayed without
        /// change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IContractService)(this)).EndGetSubFolders(resut);
        }
        
        /// <summary>
        /// searchFor comes before rootfolderId, and matchType is an ORMapper QueryMatchType. The
        /// two leading strings can be swapped without a compiler error.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IContractService)(this)).EndSearchSubFolders(resut);
        }
        
        /// <summary>
        /// Same argument pattern as SearchSubFolders, but with folderBehaviorType in the second
        /// position in place of a root folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IContractService)(this)).EndSearchForSameFolderBehaviorType(resut);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders, taking the same id argument and returning
        /// FolderForTree elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IContractService)(this)).EndGetSubFoldersForTree(resut);
        }
        
        /// <summary>
        /// Returns ParentFolderData elements for the given id, as received from the End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IContractService)(this)).EndGetParentFolders(resut);
        }
        
        /// <summary>
        /// id is the only argument; the EntityHeaderData array is returned unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((IContractService)(this)).EndGetAllEntities(resut);
        }
        
        /// <summary>
        /// Here typeName precedes entityID, the same order as the other AnyEntity methods; the
        /// description string is passed through.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IContractService)(this)).EndGetDescriptionForAnyEntity(resut);
        }
        
        /// <summary>
        /// Takes the same three leading arguments as GetDescriptionAndActionsForAnyEntity but
        /// returns only the action array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IContractService)(this)).EndGetActionsForAnyEntity(resut);
        }
        
        /// <summary>
        /// entities is an array of EntityTypeAndId pairs, sent in one call together with
        /// actionTypes; the result comes back as GroupAction elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IContractService)(this)).EndGetGroupActionsForEntities(resut);
        }
        
        /// <summary>
        /// Sends only actionTypes with the context, with no entity or folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IContractService)(this)).EndGetGlobalActions(resut);
        }
        
        /// <summary>
        /// parentFolderId comes first and subFolderId second; both are strings, so their order
        /// relies on the caller.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IContractService)(this)).EndAddSubFolder(resut);
        }
        
        /// <summary>
        /// Returns a single Folder found by parent id and name. ExistsFolderByParentIDAndName takes
        /// the same arguments but returns only a bool.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IContractService)(this)).EndGetFolderByParentIDAndName(resut);
        }
        
        /// <summary>
        /// The bool from EndExistsFolderByParentIDAndName is returned directly; a failure surfaces
        /// as an exception rather than as false.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IContractService)(this)).EndExistsFolderByParentIDAndName(resut);
        }
        
        /// <summary>
        /// Takes no parent id, only folderName, and returns one Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IContractService)(this)).EndGetRootFolderByName(resut);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndGetFolderByPath(resut);
        }
        
        /// <summary>
        /// Same arguments as GetFolderByPath but reaches a different contract operation; the Folder
        /// from the End call is returned as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndGetFolderByPathIfHaveAccess(resut);
        }
        
        /// <summary>
        /// Returns a single bool for a folderPath. A fault from the service still arrives as an
        /// exception from the End call.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IContractService)(this)).EndVerifyFolderPathExistsAndHaveAccess(resut);
        }
        
        /// <summary>
        /// Returns SubFolderData elements for path, relayed without change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IContractService)(this)).EndGetFoldersByPath(resut);
        }
        
        /// <summary>
        /// The caller supplies folderId together with name and folderBehaviorType. The string
        /// returned by EndCreateRootFolder is handed back unchanged.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IContractService)(this)).EndCreateRootFolder(resut);
        }
        
        /// <summary>
        /// parentFolderId is the last of four strings, after folderBehaviorType; passing it earlier
        /// would still compile.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IContractService)(this)).EndCreateSubFolder(resut);
        }
        
        /// <summary>
        /// permissionType is a FolderPermission value sent after folderId and accountId.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IContractService)(this)).EndAddAccountPermission(resut);
        }
        
        /// <summary>
        /// The group counterpart of AddAccountPermission, with groupId in the account's position.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IContractService)(this)).EndAddGroupPermission(resut);
        }
        
        /// <summary>
        /// Unlike the Add and Set calls, no permissionType is sent, only folderId and accountId.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IContractService)(this)).EndRevokeAccountPermission(resut);
        }
        
        /// <summary>
        /// The group counterpart of RevokeAccountPermission, with the same two string arguments.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IContractService)(this)).EndRevokeGroupPermission(resut);
        }
        
        /// <summary>
        /// Takes the same four arguments as AddAccountPermission but reaches the Set operation
        /// instead.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IContractService)(this)).EndSetAccountPermission(resut);
        }
        
        /// <summary>
        /// The group counterpart of SetAccountPermission; the End call only waits and surfaces
        /// faults.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IContractService)(this)).EndSetGroupPermission(resut);
        }
        
        /// <summary>
        /// Returns the FolderPermission value yielded by EndGetAccountPermission. Being a value
        /// type, it cannot be null here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountPermission(resut);
        }
        
        /// <summary>
        /// Same arguments as GetAccountPermission but reaches the effective-permission operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IContractService)(this)).EndGetAccountEffectivePermission(resut);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupPermission(resut);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IContractService)(this)).EndGetGroupEffectivePermission(resut);
        }
        
        /// <summary>
        /// permission is sent as a FolderPermission value after folderId, and the Account array
        /// from the End call is returned as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resut = ((IContractService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IContractService)(this)).EndGetAllUsersWithAccess(resut);
        }
    }
}
