/*
 * Implements the asynchronous Begin/End pairs of the ICellPhoneService contract on a WCF client
 * channel nested inside CellPhoneServiceWCFClient. Each Begin method copies its contract
 * arguments, in declaration order, into an object array and passes it with the operation name to
 * ChannelBase.BeginInvoke. It returns the IAsyncResult that the caller later hands to the matching
 * End method. Each End method calls EndInvoke with the same operation name and an empty argument
 * array, then casts the returned object to the operation's result type or drops it for void
 * operations. Callback and asyncState pass straight through to the base class, and no other state
 * is kept.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class CellPhoneServiceWCFClient : System.ServiceModel.ClientBase<ICellPhoneService>, ICellPhoneService {
        
        private partial class CellPhoneServiceClientChannel : System.ServiceModel.ClientBase<ICellPhoneService>.ChannelBase<ICellPhoneService>, ICellPhoneService{
            
            /// <summary>
            /// Starts ClearGroupDefaultFolder without blocking. userContext goes to slot 0 and
            /// groupId to slot 1, because the base class maps array positions onto the operation's
            /// parameters in order. callback runs when the call completes, and asyncState comes
            /// back as the AsyncState of the returned IAsyncResult. A null groupId is stored as
            /// null, since nothing here checks it.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                // The array has exactly one slot per contract parameter. callback and asyncState
                // are not counted because they belong to the asynchronous pattern, not to the
                // message sent.
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(groupId));
                // The base class finds the contract operation by this name string, so it must
                // match the ICellPhoneService method name exactly. If the contract method is
                // renamed and this literal is not, the failure shows up at run time rather than at
                // compile time.
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the call started by BeginClearGroupDefaultFolder, and result must be the
            /// IAsyncResult that method returned. If the reply has not arrived yet, this waits for
            /// it. Faults and communication errors from the call are raised here, not in the Begin
            /// method. The operation returns nothing, so the value from EndInvoke is ignored.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                // Empty because the operation has no out or ref parameters for EndInvoke to fill.
                // Any such parameter would need its own slot in this array.
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }

            /// <summary>
            /// Same shape as BeginClearGroupDefaultFolder, but it targets ClearAccountDefaultFolder
            /// and puts accountId in slot 1. Pair it with EndClearAccountDefaultFolder, since each
            /// End method passes its own operation name to EndInvoke.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(accountId));
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion. Calling it is still the only way to learn whether the clear failed,
            /// because errors surface only through EndInvoke.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }

            /// <summary>
            /// Packs four arguments by position. For folderId "f1", name "Reports" and description
            /// "Monthly totals", _args becomes {userContext, "f1", "Reports", "Monthly totals"}.
            /// name and description are both strings in an object array, so swapping their slots
            /// would still compile but would send each value as the other parameter.
            /// </summary>
            public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                _args[2] = ((string)(name));
                _args[3] = ((string)(description));
                System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns nothing, but the caller must still call it to observe a failed update and to
            /// finish the asynchronous operation.
            /// </summary>
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetNameAndDescription", _args, result);
            }

            /// <summary>
            /// Builds six slots for SearchForActionsForAnyEntity. Two are arrays (actionTypes at 1,
            /// searchActionText at 4) and two are plain strings (typeName at 2, entityID at 3).
            /// searchType is an enum, so storing it in the object array boxes it, and the base
            /// class reads it back by its position at index 5.
            /// </summary>
            public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Actions.EntityActionType[])(actionTypes));
                _args[2] = ((string)(typeName));
                _args[3] = ((string)(entityID));
                _args[4] = ((string[])(searchActionText));
                _args[5] = ((TorveNor.ServiceLayer.Actions.ActionSearchType)(searchType));
                System.IAsyncResult _result = base.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke returns object, and this cast turns it into BaseActionType[]. A null reply
            /// casts to null and reaches the caller as null, so callers must handle a null array as
            /// well as an empty one.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes the first four arguments of BeginSearchForActionsForAnyEntity in the same
            /// slots, without the search text and search type. The result describes one entity
            /// instead of a list of actions.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Actions.EntityActionType[])(actionTypes));
                _args[2] = ((string)(typeName));
                _args[3] = ((string)(entityID));
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The result is a single EntityDescriptionAndActions object rather than an array. A
            /// null reply casts to null and is returned as is.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots: userContext, then the folderId whose URL the service is asked for.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// A string reply casts directly, and a null reply is returned as null rather than as
            /// an empty string.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }

            /// <summary>
            /// entityId goes in slot 1 and entityTypeName in slot 2. Both are strings, so a swap
            /// compiles silently; the order must match the contract's parameter order.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(entityId));
                _args[2] = ((string)(entityTypeName));
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the folder id string from the reply as is, including null.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Uses the same three arguments, in the same order, as BeginGetHistoryFolderId. Only
            /// the operation name and the reply type differ.
            /// </summary>
            public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(entityId));
                _args[2] = ((string)(entityTypeName));
                System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The (bool) cast unboxes the object from EndInvoke. Unlike the reference-type End
            /// methods, a null reply cannot pass through here: unboxing null throws
            /// NullReferenceException in the caller's thread.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Adds folderBehaviorType in slot 3 after the entity id and type name. It is passed as
            /// a plain string, with no check of its value here.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(entityId));
                _args[2] = ((string)(entityTypeName));
                _args[3] = ((string)(folderBehaviorType));
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string from the reply unchanged, and a null reply yields null.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three arguments as BeginHasHistoryFolder, with no behavior type. The variant
            /// chosen is fixed by the operation name CreateDefaultHistoryFolder, not by any
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(entityId));
                _args[2] = ((string)(entityTypeName));
                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string produced by CreateDefaultHistoryFolder, cast from the object that
            /// EndInvoke gives back.
            /// </summary>
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Five slots, with historyFolderId placed between entityId and entityTypeName. For
            /// entityId "e7", historyFolderId "h7", entityTypeName "Phone" and folderBehaviorType
            /// "Standard", _args is {userContext, "e7", "h7", "Phone", "Standard"}. This order
            /// differs from BeginCreateHistoryFolder, which has no id slot, so copying code between
            /// the two must shift the indexes.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(entityId));
                _args[2] = ((string)(historyFolderId));
                _args[3] = ((string)(entityTypeName));
                _args[4] = ((string)(folderBehaviorType));
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// String result of CreateHistoryFolderWithId, passed through unchanged, including
            /// null.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }

            /// <summary>
            /// parentFolderId goes in slot 1 and folderBehaviorTypeName in slot 2, both as strings.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(parentFolderId));
                _args[2] = ((string)(folderBehaviorTypeName));
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to Folder[]. A null reply comes back as null, not as an empty array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Only two slots, because creating root folder actions needs no folder id, unlike
            /// BeginGetCreateSubFolderActions.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Actions.EntityActionType[])(actionTypes));
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the BaseActionType[] reply of GetCreateRootFolderActions, cast from object.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same as BeginGetCreateRootFolderActions plus folderId in slot 2, after the action
            /// types.
            /// </summary>
            public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Actions.EntityActionType[])(actionTypes));
                _args[2] = ((string)(folderId));
                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Same cast as EndGetCreateRootFolderActions, keyed to GetCreateSubFolderActions so
            /// that EndInvoke matches this operation.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// data is a DataPair array stored by reference in slot 2. The values it holds at the
            /// time the message is built are what the service receives.
            /// </summary>
            public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                _args[2] = ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])(data));
                System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion. Any failure to commit the folder data is raised here.
            /// </summary>
            public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }

            /// <summary>
            /// Sends the tag name as a single string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(tagName));
                System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to EntityHeaderData[], passing null through.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same argument shape as BeginGetTaggedEntities. The operation name literal is
            /// the only thing that makes this call a search rather than an exact tag lookup.
            /// </summary>
            public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(tagToSearch));
                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must use "SearchTaggedEntities" to match its Begin method. Using the other tag
            /// operation's name would not match the call that was started.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// preserveSubFolders is boxed into slot 2. The service decides what happens to child
            /// folders based on that flag.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                _args[2] = ((bool)(preserveSubFolders));
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion of DeleteFolder. Deletion errors reach the caller only through this
            /// call.
            /// </summary>
            public void EndDeleteFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolder", _args, result);
            }

            /// <summary>
            /// folderID in slot 1 is the folder to delete, and newParentFolderID in slot 2 is where
            /// its child folders go. Both are strings, so their order is enforced only by position.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                _args[2] = ((string)(newParentFolderID));
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion. Any failure of the delete-and-move surfaces here.
            /// </summary>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }

            /// <summary>
            /// isRootFolder is boxed into slot 3 after parentFolderId and name.
            /// </summary>
            public System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(parentFolderId));
                _args[2] = ((string)(name));
                _args[3] = ((bool)(isRootFolder));
                System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unboxes the bool reply. As in EndHasHistoryFolder, a null reply throws rather than
            /// yielding false.
            /// </summary>
            public bool EndEnsureFolderName(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Only the folder id is sent with the user context.
            /// </summary>
            public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion of MoveAsRootFolder.
            /// </summary>
            public void EndMoveAsRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }

            /// <summary>
            /// The state is sent as a free-form string in slot 2, so nothing on this side restricts
            /// its values.
            /// </summary>
            public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                _args[2] = ((string)(state));
                System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion; errors from SetFolderState surface here.
            /// </summary>
            public void EndSetFolderState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }

            /// <summary>
            /// Two slots, user context and folderId, for GetFolderEntitySummaries.
            /// </summary>
            public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to FolderEntitySummaryData[], and null passes through unchanged.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a folder id and a boxed isEnabled flag. BeginAddRootNodeFolderObject instead
            /// sends a whole RootNodeFolder object.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                _args[2] = ((bool)(isEnabled));
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion of AddRootNodeFolder.
            /// </summary>
            public void EndAddRootNodeFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }

            /// <summary>
            /// The RootNodeFolder object is serialized into the message from slot 1, so the caller
            /// builds the full object instead of passing an id and a flag.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(rootNodeFolder));
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion of AddRootNodeFolderObject.
            /// </summary>
            public void EndAddRootNodeFolderObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }

            /// <summary>
            /// Looks up by folderID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a single RootNodeFolder. A null reply becomes null, so callers must check it
            /// before use.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }

            /// <summary>
            /// The array has one slot, since only userContext is sent, but it must still be an
            /// array because BeginInvoke takes arguments that way.
            /// </summary>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to RootNodeFolder[], keeping null as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, user context and folderId, for GetSubFolderInfo.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to SubFolderInfo[], with null passing through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderId, and the service builds the path from it.
            /// </summary>
            public System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderId));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the path string exactly as received, including null.
            /// </summary>
            public string EndGetFolderPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Five slots: userContext, the EntityTypeInfo array, folderId, textToSearch and the
            /// filterNames array. With types T, folderId "f2", text "pixel" and filters {"active"},
            /// _args is {userContext, T, "f2", "pixel", {"active"}}.
            /// </summary>
            public System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[])(types));
                _args[2] = ((string)(folderId));
                _args[3] = ((string)(textToSearch));
                _args[4] = ((string[])(filterNames));
                System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to EntityHeaderData[], with null passed through.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same as BeginSearchEntitiesWithFilters without textToSearch. filterNames therefore
            /// moves from index 4 to index 3, and the array shrinks to four slots.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[])(types));
                _args[2] = ((string)(folderId));
                _args[3] = ((string[])(filterNames));
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Same result type as EndSearchEntitiesWithFilters, keyed to the
            /// GetEntitiesWithFilters operation name.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// No folderId, because root folders are requested. filterNames sits at index 2 in a
            /// three-slot array.
            /// </summary>
            public System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[])(types));
                _args[2] = ((string[])(filterNames));
                System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to Folder[], and null stays null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Uses the same slot layout as BeginGetEntitiesWithFilters, but names the
            /// GetSubFoldersWithFilters operation.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[])(types));
                _args[2] = ((string)(folderId));
                _args[3] = ((string[])(filterNames));
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the Folder[] reply for the sub-folder query, cast from object.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// entityId in slot 1 and the filterNames array in slot 2.
            /// </summary>
            public System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(entityId));
                _args[2] = ((string[])(filterNames));
                System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unboxes the bool reply. A null reply throws NullReferenceException instead of giving
            /// false.
            /// </summary>
            public bool EndFilterEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderID. The ByVisibility variant further down adds an includeHidden flag to
            /// the same call.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is an array of FolderSummary, even though the operation name is singular.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same arguments as BeginGetFolderSummary, but it asks for state summaries.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to FolderStateSummary[], passing null through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Adds includeHidden, boxed in slot 2, after folderID.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                _args[2] = ((bool)(includeHidden));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Same FolderSummary[] result as EndGetFolderSummary, keyed to the ByVisibility
            /// operation name.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// Mirrors BeginGetFolderSummaryByVisibility for state summaries, using the same
            /// three-slot layout.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                _args[1] = ((string)(folderID));
                _args[2] = ((bool)(includeHidden));
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the FolderStateSummary[] reply for the visibility-filtered call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// Only userContext is sent. The folders returned are chosen by the service from that
            /// context, since no other argument is passed.
            /// </summary>
            public System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((TorveNor.ServiceLayer.Utilities.AbstractUserContext)(userContext));
                // As in every Begin method here, the IAsyncResult returned must be kept and handed
                // to the End method with the same operation name.
                System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
