/*
 * Forwards folder, root-node, tag and entity-filter operations of the rack service contract over a
 * WCF channel, using the Begin/End asynchronous pattern. Each Begin method copies its parameters,
 * in declaration order, into an object array sized to their count. It hands that array, the
 * operation name, the callback and the state to the channel base's BeginInvoke and returns the
 * resulting IAsyncResult. The matching End method passes the same name and that IAsyncResult to
 * EndInvoke with an empty argument array, because these operations have no out or ref parameters.
 * It then casts the returned object to the contract's return type, or discards it for void
 * operations. A caller must give each End method the IAsyncResult returned by the Begin method of
 * the same operation.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class RackServiceWCFClient : global::System.ServiceModel.ClientBase<IRackService>, IRackService {
        
        private partial class RackServiceClientChannel : global::System.ServiceModel.ClientBase<IRackService>.ChannelBase<IRackService>, IRackService {
            /// <summary>
            /// Completes a CreateDefaultHistoryFolder call. EndInvoke waits for the reply if it has
            /// not arrived and rethrows any fault or communication error raised for the call. Its
            /// object result is then cast to string, so a null reply comes back as null.
            /// </summary>
            public string EndCreateDefaultHistoryFolder(global::System.IAsyncResult result) {
                // This array is where EndInvoke would write out and ref values; the operation
                // declares none, so a zero-length array matches its signature.
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts CreateHistoryFolderWithId without waiting for the reply. The callback, when
            /// given, is invoked once the call completes, possibly on a thread other than the
            /// caller's, and asyncState travels on the returned IAsyncResult. That same
            /// IAsyncResult must be passed to EndCreateHistoryFolderWithId to obtain the string
            /// result.
            /// </summary>
            public global::System.IAsyncResult BeginCreateHistoryFolderWithId(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, global::System.AsyncCallback callback, object asyncState) {
                // Five slots, one per contract parameter; callback and asyncState are not counted.
                // The order must follow the operation's parameter list, since the channel maps
                // slots to message parts by position: swapping entityId and historyFolderId here
                // would send each value under the other's name.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = historyFolderId;
                _args[3] = entityTypeName;
                _args[4] = folderBehaviorType;
                // The string names the contract operation to invoke. The End method uses the
                // identical name, so a typo in either place breaks the pairing even though the
                // code still compiles.
                global::System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes CreateHistoryFolderWithId. The reply is cast to string, a reference cast,
            /// so a null reply passes through as null instead of throwing.
            /// </summary>
            public string EndCreateHistoryFolderWithId(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFoldersByBehaviorType with three slots: context, then parentFolderId, then
            /// the behavior type name, all passed to the channel as they are.
            /// </summary>
            public global::System.IAsyncResult BeginGetFoldersByBehaviorType(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderBehaviorTypeName;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFoldersByBehaviorType. The cast to Folder[] checks the whole array
            /// type: null yields null, and a reply of any other type throws InvalidCastException.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetCreateRootFolderActions. The actionTypes array occupies a single slot, so
            /// the array reference itself is placed there rather than its elements spread across
            /// slots; an empty array and null are both stored unchanged.
            /// </summary>
            public global::System.IAsyncResult BeginGetCreateRootFolderActions(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                global::System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetCreateRootFolderActions. The reply is cast to BaseActionType[], which
            /// is a different element type from the EntityActionType[] sent in the request.
            /// </summary>
            public global::TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((global::TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetCreateSubFolderActions. It has the same leading slots as the root-folder
            /// variant, plus folderId in the third slot; the name string is what selects this
            /// operation over the other.
            /// </summary>
            public global::System.IAsyncResult BeginGetCreateSubFolderActions(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetCreateSubFolderActions and casts the reply to BaseActionType[], with a
            /// null reply passing through as null.
            /// </summary>
            public global::TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((global::TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CommitAdditionalFolderData. The DataPair array goes in the third slot, after
            /// the context and folderId.
            /// </summary>
            public global::System.IAsyncResult BeginCommitAdditionalFolderData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = data;
                global::System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes CommitAdditionalFolderData. There is no return value, but calling this
            /// still matters: it ends the call and is where a fault from the service surfaces.
            /// </summary>
            public void EndCommitAdditionalFolderData(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The object EndInvoke returns is ignored because the operation is void.
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }
            
            /// <summary>
            /// Starts GetTaggedEntities with two slots: the context and the tag name.
            /// </summary>
            public global::System.IAsyncResult BeginGetTaggedEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagName;
                global::System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTaggedEntities and casts the reply to an EntityHeaderData array.
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchTaggedEntities. Its argument shape is the same as GetTaggedEntities;
            /// only the operation name differs, so that string alone decides which service
            /// operation runs.
            /// </summary>
            public global::System.IAsyncResult BeginSearchTaggedEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagToSearch;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchTaggedEntities and casts the reply to an EntityHeaderData array.
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteFolder. preserveSubFolders is a value type, so storing it in the object
            /// array boxes it; the slot holds true or false, never null.
            /// </summary>
            public global::System.IAsyncResult BeginDeleteFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = preserveSubFolders;
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteFolder. The void result is discarded, while any fault raised by the
            /// call is rethrown here.
            /// </summary>
            public void EndDeleteFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolder", _args, result);
            }
            
            /// <summary>
            /// Starts DeleteFolderMoveChildFoldersToNewFolder. folderID and newParentFolderID are
            /// both strings, so the compiler cannot catch them being swapped; their slot order must
            /// match the contract.
            /// </summary>
            public global::System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = newParentFolderID;
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteFolderMoveChildFoldersToNewFolder; the result is discarded, but
            /// faults surface here.
            /// </summary>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }
            
            /// <summary>
            /// Starts EnsureFolderName with four slots. The isRootFolder flag is boxed into the
            /// last slot, after parentFolderId and name.
            /// </summary>
            public global::System.IAsyncResult BeginEnsureFolderName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = name;
                _args[3] = isRootFolder;
                global::System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes EnsureFolderName. The cast unboxes the reply, so the reply must be a boxed
            /// bool; a null reply throws NullReferenceException rather than yielding false.
            /// </summary>
            public bool EndEnsureFolderName(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts MoveAsRootFolder with just the context and folderId.
            /// </summary>
            public global::System.IAsyncResult BeginMoveAsRootFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes MoveAsRootFolder; nothing is returned, but faults from the call are raised
            /// here.
            /// </summary>
            public void EndMoveAsRootFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }

            /// <summary>
            /// Starts SetFolderState. The state is passed as a plain string in the third slot, with
            /// no conversion or check made here.
            /// </summary>
            public global::System.IAsyncResult BeginSetFolderState(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = state;
                global::System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetFolderState; the void result is discarded.
            /// </summary>
            public void EndSetFolderState(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }
            
            /// <summary>
            /// Starts GetFolderEntitySummaries for one folderId.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderEntitySummaries(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderEntitySummaries and casts the reply to a FolderEntitySummaryData
            /// array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts AddRootNodeFolder. It takes the folder by ID plus an isEnabled flag, which is
            /// boxed into the third slot.
            /// </summary>
            public global::System.IAsyncResult BeginAddRootNodeFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = isEnabled;
                global::System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddRootNodeFolder; the void result is discarded.
            /// </summary>
            public void EndAddRootNodeFolder(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }
            
            /// <summary>
            /// Starts AddRootNodeFolderObject. Unlike AddRootNodeFolder, it puts a whole
            /// RootNodeFolder object in the second slot instead of an ID and a flag.
            /// </summary>
            public global::System.IAsyncResult BeginAddRootNodeFolderObject(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rootNodeFolder;
                global::System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddRootNodeFolderObject; faults raised by the call surface here.
            /// </summary>
            public void EndAddRootNodeFolderObject(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }
            
            /// <summary>
            /// Starts GetRootNodeByFolderId with the context and folderID.
            /// </summary>
            public global::System.IAsyncResult BeginGetRootNodeByFolderId(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRootNodeByFolderId. The reply is cast to a single RootNodeFolder, not
            /// an array, and a null reply stays null.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllEnabledRootNodeFolders. The operation takes only the user context, so
            /// the array has exactly one slot.
            /// </summary>
            public global::System.IAsyncResult BeginGetAllEnabledRootNodeFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllEnabledRootNodeFolders and casts the reply to a RootNodeFolder
            /// array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSubFolderInfo for one folderId.
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFolderInfo(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFolderInfo and casts the reply to a SubFolderInfo array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderPath for one folderId.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderPath. The path comes back as a single string, with null passing
            /// through the reference cast.
            /// </summary>
            public string EndGetFolderPath(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchEntitiesWithFilters with five slots in this order: context, types,
            /// folderId, textToSearch, filterNames. Both array arguments are stored by reference.
            /// </summary>
            public global::System.IAsyncResult BeginSearchEntitiesWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = textToSearch;
                _args[4] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchEntitiesWithFilters and casts the reply to an EntityHeaderData
            /// array.
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntitiesWithFilters. It has the same slots as SearchEntitiesWithFilters
            /// minus textToSearch, so filterNames moves from index 4 to index 3 and the array
            /// shrinks to four.
            /// </summary>
            public global::System.IAsyncResult BeginGetEntitiesWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetEntitiesWithFilters and casts the reply to an EntityHeaderData array.
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetRootFoldersWithFilters. It has no folderId, so filterNames sits at index 2
            /// in a three-slot array.
            /// </summary>
            public global::System.IAsyncResult BeginGetRootFoldersWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRootFoldersWithFilters and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSubFoldersWithFilters. The slot layout is the same as
            /// GetEntitiesWithFilters, with folderId at index 2; only the operation name separates
            /// the two.
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFoldersWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFoldersWithFilters and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts FilterEntity with one entityId and the filterNames array.
            /// </summary>
            public global::System.IAsyncResult BeginFilterEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FilterEntity. The reply is unboxed to bool, so a null or non-bool reply
            /// throws instead of giving false.
            /// </summary>
            public bool EndFilterEntity(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderSummary for one folderID.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderSummary(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderSummary and casts the reply to a FolderSummary array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderStateSummary. Its arguments match GetFolderSummary; the operation
            /// name and the End cast differ.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderStateSummary(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderStateSummary and casts the reply to a FolderStateSummary array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderSummaryByVisibility. It adds an includeHidden flag, boxed into the
            /// third slot, to the GetFolderSummary arguments.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderSummaryByVisibility(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderSummaryByVisibility, giving the same FolderSummary array type as
            /// GetFolderSummary.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderStateSummaryByVisibility, with includeHidden boxed into the third
            /// slot.
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderStateSummaryByVisibility(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderStateSummaryByVisibility and casts the reply to a
            /// FolderStateSummary array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetAllMyFolders. The user context is the only argument, so any selection of
            /// folders is left to the service.
            /// </summary>
            public global::System.IAsyncResult BeginGetAllMyFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllMyFolders and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllFoldersByAccountId, which passes an explicit accountId alongside the
            /// context.
            /// </summary>
            public global::System.IAsyncResult BeginGetAllFoldersByAccountId(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllFoldersByAccountId and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetRootFolders with a one-slot array holding only the context.
            /// </summary>
            public global::System.IAsyncResult BeginGetRootFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRootFolders and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMyRootFolders with the same single-slot shape as GetRootFolders; only the
            /// name string differs.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyRootFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRootFolders and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMyRootFoldersForTree. The request is the same as GetMyRootFolders, but the
            /// End method expects a different element type.
            /// </summary>
            public global::System.IAsyncResult BeginGetMyRootFoldersForTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRootFoldersForTree. The reply must be a FolderForTree array; a Folder
            /// array would fail this cast with InvalidCastException.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetSubFolders for the folder given by id.
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFolders and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchSubFolders. matchType is an enum, so it is boxed into the fourth slot
            /// after searchFor and rootfolderId.
            /// </summary>
            public global::System.IAsyncResult BeginSearchSubFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, global::TorveNor.Data.ORMapper.QueryMatchType matchType, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = rootfolderId;
                _args[3] = matchType;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchSubFolders and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchSubFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchForSameFolderBehaviorType. It has the same slot shape as
            /// SearchSubFolders, but the third slot carries a behavior type name instead of a root
            /// folder ID.
            /// </summary>
            public global::System.IAsyncResult BeginSearchForSameFolderBehaviorType(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, global::TorveNor.Data.ORMapper.QueryMatchType matchType, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchForSameFolderBehaviorType and casts the reply to Folder[].
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSubFoldersForTree. The request is the same as GetSubFolders; its End
            /// method expects a FolderForTree array instead.
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFoldersForTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFoldersForTree and casts the reply to a FolderForTree array.
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetSubFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetParentFolders for the folder given by id. The returned IAsyncResult is
            /// what identifies this call when its result is later collected with the same operation
            /// name.
            /// </summary>
            public global::System.IAsyncResult BeginGetParentFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
