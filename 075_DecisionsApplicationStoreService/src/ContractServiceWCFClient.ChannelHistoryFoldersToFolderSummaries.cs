/*
 * Implements the asynchronous Begin/End half of IContractService as the channel nested inside
 * ContractServiceWCFClient, covering folder naming and deletion, history folders, root-node
 * folders, tagged-entity and filtered searches, entity actions and folder summaries. Each Begin
 * method copies its parameters into an object array, in the order they are declared and with
 * userContext always in slot 0, then passes that array to ChannelBase.BeginInvoke together with
 * the operation name, callback and state. BeginInvoke returns an IAsyncResult. The matching End
 * method hands that IAsyncResult back to EndInvoke under the same operation name and casts the
 * returned object to the operation's result type, or ignores it for void operations. These methods
 * keep no fields of their own, so each call's progress lives only in the IAsyncResult the caller
 * holds between Begin and End.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {
        
        private partial class ContractServiceClientChannel : System.ServiceModel.ClientBase<IContractService>.ChannelBase<IContractService>, IContractService {
            
            /// <remarks/>
            public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
                // BeginInvoke matches the array to the operation's parameters by position, so the
                // slots follow the declaration order userContext, folderId, name, description;
                // swapping two string slots would still compile but send each value to the wrong
                // parameter, while callback and asyncState stay out of the array and go to
                // BeginInvoke directly.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = description;
                // BeginInvoke returns without waiting for the reply; asyncState comes back as the
                // AsyncState of the returned IAsyncResult, which lets the callback find the
                // caller's context when it runs.
                System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                // EndInvoke takes an array to receive out and ref values; this operation has none,
                // so the array is empty, and the same empty-array pattern appears in every End
                // method here.
                object[] _args = new object[0];
                // Although nothing is returned, EndInvoke must still be called with the
                // IAsyncResult from BeginSetNameAndDescription: it waits if the call is still
                // running and rethrows any fault or communication error, which the Begin side
                // never reports.
                base.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
                // Six slots for six in-parameters; actionTypes and searchActionText are arrays but
                // each fills a single slot as a whole array object, so the count stays six
                // whatever their lengths.
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                _args[4] = searchActionText;
                _args[5] = searchType;
                // The operation name string must be spelled the same here and in
                // EndSearchForActionsForAnyEntity so the reply is read for the operation this call
                // started.
                System.IAsyncResult _result = base.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast to BaseActionType[]; a null reply
                // passes through the cast as null, which callers see as different from an empty
                // array, and a reply of another type would raise InvalidCastException here.
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                // Same leading slots as the search call (userContext, actionTypes, typeName,
                // entityID) but with no search text or search type, giving four slots instead of
                // six.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is a single EntityDescriptionAndActions object rather than an array,
                // so one cast yields the whole result, or null if the reply carried none.
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots: userContext and folderId, the smallest argument shape used by the
                // folder operations here.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A reference cast to string; a null reply returns null instead of failing.
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }

            /// <remarks/>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                // Three slots in the order userContext, entityId, entityTypeName; the same order
                // is reused by HasHistoryFolder and CreateDefaultHistoryFolder, so a change to one
                // layout should be checked against the others.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The folder id comes back as a string; since the cast is a reference cast, a null
                // reply is returned as null.
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                // Same three-slot layout as GetHistoryFolderId, differing only in the operation
                // name passed to BeginInvoke.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public bool EndHasHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                // bool is a value type, so this cast unboxes the reply; a boxed true or false
                // converts directly, but a null reply would throw NullReferenceException rather
                // than return false.
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                // Four slots; folderBehaviorType travels as a plain string after entityTypeName,
                // so it must stay in slot 3 to reach the matching parameter.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndCreateHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The returned string is cast straight from the reply without checks, so a null
                // reply reaches the caller unchanged.
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                // Takes the same three slots as GetHistoryFolderId with no behavior type, unlike
                // CreateHistoryFolder, which carries one more.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                // Five slots where historyFolderId sits between entityId and entityTypeName, so
                // the layout of CreateHistoryFolder cannot be copied here; for example,
                // entityTypeName moves from slot 2 to slot 3 and folderBehaviorType from slot 3 to
                // slot 4.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = historyFolderId;
                _args[3] = entityTypeName;
                _args[4] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Cast to string like the other history-folder creators.
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
                // Three slots: userContext, parentFolderId, folderBehaviorTypeName, with the
                // behavior type again sent as a string.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderBehaviorTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to an array of Folder objects; an empty array and null are
                // both possible results of the cast.
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                // Only two slots, userContext and actionTypes; no folder id is sent for root-level
                // actions.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Same BaseActionType[] cast as the other action queries, so callers can treat the
                // results of all three action operations alike.
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
                // Adds folderId in slot 2 after actionTypes, making three slots compared with two
                // for the root-folder version.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
                // The DataPair array goes into slot 2 as a single object, so the argument count
                // stays three however many pairs it holds.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Void operation: EndInvoke is still required so that completion is observed and
                // errors are rethrown to the caller.
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
                // Two slots, userContext and tagName.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Entity headers come back as an EntityHeaderData array, the same result type used
                // by the search and filter queries further down.
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
                // Same shape as GetTaggedEntities, with tagToSearch in slot 1 and a different
                // operation name.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagToSearch;
                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
                // preserveSubFolders is boxed into slot 2 as an object, since the array holds
                // object values.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = preserveSubFolders;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                // With no return value, the only result of this call is normal completion or a
                // rethrown error.
                base.EndInvoke("DeleteFolder", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginDeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                // Two slots; unlike DeleteFolder there is no preserveSubFolders flag.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithContent", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteFolderWithContent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithContent", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginDeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                // Same two-slot layout as DeleteFolderWithContent under a different operation
                // name, so the name string is the only thing that tells the two calls apart.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderContent", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteFolderContent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderContent", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
                // Three slots, folderID then newParentFolderID; both are strings, so reversing
                // them would compile and send the ids to the wrong parameters.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = newParentFolderID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
                // Four slots ending with isRootFolder, a bool boxed into slot 3.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = name;
                _args[3] = isRootFolder;
                System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public bool EndEnsureFolderName(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The boolean reply is unboxed, so a null reply throws NullReferenceException
                // instead of yielding false.
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, userContext and folderId.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndMoveAsRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
                // Three slots; state is sent as a string after folderId.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = state;
                System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndSetFolderState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, userContext and folderId.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to a FolderEntitySummaryData array; a null reply stays null.
                TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
                // Three slots with the isEnabled bool boxed into slot 2.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = isEnabled;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndAddRootNodeFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
                // The RootNodeFolder object fills slot 1 whole, and its contents are serialized as
                // part of that single argument.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rootNodeFolder;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndAddRootNodeFolderObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A single RootNodeFolder comes back, or null if the reply holds none.
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                // The only Begin method here with a one-slot array: userContext alone, no id or
                // filter.
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Cast to a RootNodeFolder array.
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, userContext and folderId.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Cast to a SubFolderInfo array.
                TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, userContext and folderId.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetFolderPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The path is returned as a single string.
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                // Five slots: types and filterNames are arrays each held in one slot, with
                // folderId and textToSearch between them.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = textToSearch;
                _args[4] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                // Same layout as SearchEntitiesWithFilters without textToSearch, so filterNames
                // moves from slot 4 to slot 3.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                // Three slots: types then filterNames, with no folderId, which matches a
                // root-level query.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetRootFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Cast to a FolderForTree array, the same result type as GetSubFoldersWithFilters.
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                // Four slots, in the same order as GetEntitiesWithFilters: userContext, types,
                // folderId, filterNames.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                // Three slots: userContext, entityId and the filterNames array.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public bool EndFilterEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The boolean reply is unboxed, with the same null rule as the other bool results.
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction, System.AsyncCallback callback, object asyncState) {
                // Four slots; the entities array and the SpecifiedGroupAction value each fill one
                // slot.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                _args[3] = specifiedGroupAction;
                System.IAsyncResult _result = base.BeginInvoke("GetActionBySpecifiedGroupAction", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.GroupAction EndGetActionBySpecifiedGroupAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to a single GroupAction object.
                TorveNor.ServiceLayer.Services.Folder.GroupAction _result = ((TorveNor.ServiceLayer.Services.Folder.GroupAction)(base.EndInvoke("GetActionBySpecifiedGroupAction", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                // Two slots, userContext and folderID.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The result is a FolderSummary array even though a single folderID was sent.
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                // Same two-slot layout as GetFolderSummary under a different operation name.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                // Three slots with the includeHidden bool boxed into slot 2; the rest of the
                // layout matches GetFolderSummary.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                // Same three-slot layout as GetFolderSummaryByVisibility; only the operation name
                // and the result type differ.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Cast to a FolderStateSummary array, matching GetFolderStateSummary.
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }
        }
    }
}
