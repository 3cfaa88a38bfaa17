/*
 * Forwards folder, default-folder, history-folder, tag, action-search and root-node operations of
 * the task service over a WCF channel, using the asynchronous Begin/End pattern. Each Begin method
 * packs its parameters into an object array in contract order and passes that array, the operation
 * name, the callback and the caller's state to ChannelBase.BeginInvoke, returning the IAsyncResult
 * the caller must later hand to the matching End method. Each End method calls EndInvoke with the
 * same operation name and an empty argument array, then casts the returned object to the declared
 * result type, or drops it when the operation returns nothing. Nothing is shared between calls
 * except the IAsyncResult that links a Begin to its End. Warning 1591, which reports public
 * members without XML documentation, is switched off for the rest of the file so these
 * undocumented members build without that warning.
 */
#pragma warning disable 1591

namespace Decisions.TaskTracking.Service {
    
    
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
        
        private partial class TaskServiceOf_BasicTaskDataClientChannel : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.ChannelBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
            /// <summary>
            /// Completes the FavoritesIsEmpty exchange whose IAsyncResult is passed in. EndInvoke
            /// returns the reply as an object, and the unboxing cast to bool throws
            /// NullReferenceException if that object is null, so a missing value cannot silently
            /// read as false. Exceptions or faults raised while the operation ran are rethrown
            /// here, not at the Begin call.
            /// </summary>
            public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
                // EndInvoke fills this array with the operation's out and ref values, so its
                // length must equal their count. This operation has none, so the array is empty;
                // every End method in this class follows the same rule.
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts MoveToFolder without blocking; the reply is collected later by
            /// EndMoveToFolder. The callback runs when the exchange completes, and asyncState comes
            /// back unchanged as IAsyncResult.AsyncState, so a caller can use it to tell concurrent
            /// moves apart.
            /// </summary>
            public System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
                // The length, 4, counts only the contract parameters; callback and asyncState
                // travel outside the message and are never placed in the array.
                object[] _args = new object[4];
                _args[0] = userContext;
                // Index order is what binds values to contract parameters, not the local names.
                // Here entityTypeName sits at index 1 and entityId at index 2, the reverse of the
                // history-folder methods further down, so swapping them would send each value
                // under the other parameter.
                _args[1] = entityTypeName;
                _args[2] = entityId;
                _args[3] = folderId;
                // The operation name is matched against the contract only at run time. Renaming an
                // operation in the contract therefore means changing this string and the string
                // given to EndMoveToFolder's EndInvoke together.
                System.IAsyncResult _result = base.BeginInvoke("MoveToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// MoveToFolder returns nothing, so the object from EndInvoke is ignored. This method
            /// must still be called with the IAsyncResult from BeginMoveToFolder: that call waits
            /// for completion and rethrows any failure from the service.
            /// </summary>
            public void EndMoveToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveToFolder", _args, result);
            }
            
            /// <summary>
            /// Sends only the caller context and the folder id, packed at indexes 0 and 1. The call
            /// completes through EndEnablePermissionInheritance, which returns nothing.
            /// </summary>
            public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has no result to cast; it exists to wait for completion and to surface any failure
            /// from EnablePermissionInheritance.
            /// </summary>
            public void EndEnablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginEnablePermissionInheritance with the same two-slot array; only the
            /// operation name differs, so the two requests carry identical data and the server
            /// tells them apart by name.
            /// </summary>
            public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DisablePermissionInheritance. It must be given the IAsyncResult from the
            /// matching Begin call, since EndInvoke is tied to that specific pending exchange.
            /// </summary>
            public void EndDisablePermissionInheritance(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisablePermissionInheritance", _args, result);
            }
            
            /// <summary>
            /// The actionTypes array goes into one slot, _args[2], rather than being spread over
            /// several slots, so a three-element actionTypes still yields a three-slot _args. A
            /// null actionTypes is stored as null and sent as is.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderViewDataForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast to FolderViewData is a reference cast, so a null reply comes back as null
            /// instead of throwing, unlike the bool End methods. Callers should check for null
            /// before using the view data.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same request as the ForAccount variant without the account id. The array shrinks
            /// from 3 to 2 slots, and actionTypes moves from index 2 to index 1.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the FolderViewData reply of GetMyDefaultFolderViewData; a null reply passes
            /// through the reference cast as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the caller context and the account id in two slots; the folder id comes back
            /// as a string from EndGetDefaultFolderIDForAccount.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply cast to string; null stays null, so callers must handle the case
            /// where no id is returned.
            /// </summary>
            public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the caller context, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetMyDefaultFolderID to string; a null reply is returned as null
            /// without an exception.
            /// </summary>
            public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks for the home folder id of a given account; the same two-slot layout as
            /// BeginGetDefaultFolderIDForAccount, under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply of GetHomeFolderIDForAccount as a string, or null when the reply
            /// is null.
            /// </summary>
            public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single-slot request holding only the caller context; it is completed by
            /// EndGetMyHomeFolderID.
            /// </summary>
            public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMyHomeFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sets a default folder for the calling context only. The account and group variants
            /// below add their target id at index 1 and push folderId to index 2.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// No value comes back, so success is shown only by this call returning without an
            /// exception.
            /// </summary>
            public void EndSetMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// The account id at index 1 comes before the folder id at index 2; both are strings,
            /// so swapping them would still compile but would send each value under the other
            /// parameter.
            /// </summary>
            public System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Same layout as BeginSetAccountDefaultFolder, with a group id at index 1 in place of
            /// the account id.
            /// </summary>
            public System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = groupId;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Needs no target id beyond the folder, so the request is a two-slot array like
            /// BeginSetMyDefaultFolder.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Clearing takes no folder id; the request holds only the caller context and is
            /// completed by EndClearMyDefaultFolder.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Identifies the group whose default folder is cleared; the group id goes at index 1.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Clears an account's default folder; the layout matches BeginClearGroupDefaultFolder,
            /// with the account id at index 1.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Sends name and description together in one request, at indexes 2 and 3, so both
            /// values reach the service in the same call rather than through two separate calls.
            /// </summary>
            public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = description;
                System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <summary>
            /// The widest request in the class: six slots. The enum value searchType is boxed into
            /// _args[5], and searchActionText goes as a single string array in _args[4] rather than
            /// one slot per search term.
            /// </summary>
            public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                _args[4] = searchActionText;
                _args[5] = searchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of BaseActionType. A null reply stays null, so callers
            /// cannot rely on getting an empty array when nothing matches.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same first four slots as BeginSearchForActionsForAnyEntity, without the
            /// search text and search type, so the layout is userContext, actionTypes, typeName,
            /// entityID.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one EntityDescriptionAndActions object, cast from the reply, or null if the
            /// service sent null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-slot request; the URL comes back as a string from EndGetFolderUrl.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The history-folder methods put entityId at index 1 and entityTypeName at index 2,
            /// the reverse of BeginMoveToFolder. Keep this order when adding parameters.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the history folder id as a string, or null if the reply is null.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three-slot layout as BeginGetHistoryFolderId; only the operation name and the
            /// result type differ.
            /// </summary>
            public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The unboxing cast to bool throws NullReferenceException on a null reply, so a result
            /// returned here is always an actual value from the service.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds folderBehaviorType as a fourth slot after the three values shared with the
            /// other history-folder calls.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string the service sends back for CreateHistoryFolder, cast from the
            /// reply.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like BeginCreateHistoryFolder without folderBehaviorType, so the array has three
            /// slots instead of four.
            /// </summary>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Caller supplies the history folder id. It sits at index 2, between entityId and
            /// entityTypeName, so the five slots are userContext, entityId, historyFolderId,
            /// entityTypeName, folderBehaviorType.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = historyFolderId;
                _args[3] = entityTypeName;
                _args[4] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of CreateHistoryFolderWithId to string and returns it unchanged.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Filters folders under parentFolderId by a behavior type name, both passed as plain
            /// strings at indexes 1 and 2.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderBehaviorTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an array of Folder objects cast from the reply; a null reply is returned as
            /// null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots: the caller context and the action-type filter array.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same request as BeginGetCreateRootFolderActions with a folder id appended at index 2
            /// to name the parent folder.
            /// </summary>
            public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The DataPair array travels as one slot, _args[2]; its elements are sent as given,
            /// and a null array is sent as null.
            /// </summary>
            public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }
            
            /// <summary>
            /// Looks up entities by an exact tag name passed at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of EntityHeaderData; null stays null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two-slot layout as BeginGetTaggedEntities; only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagToSearch;
                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The bool preserveSubFolders is boxed into _args[2]; the service receives it as a
            /// boolean parameter.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = preserveSubFolders;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolder", _args, result);
            }
            
            /// <summary>
            /// The folder being deleted is at index 1 and the new parent for its child folders at
            /// index 2; both are strings, so their order must be kept.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = newParentFolderID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }
            
            /// <summary>
            /// Four slots; the bool isRootFolder is boxed into the last one.
            /// </summary>
            public System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = name;
                _args[3] = isRootFolder;
                System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, which throws NullReferenceException if the reply is null.
            /// </summary>
            public bool EndEnsureFolderName(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Needs only the folder id besides the caller context.
            /// </summary>
            public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMoveAsRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }
            
            /// <summary>
            /// The state is sent as a free-form string at index 2; nothing here checks it before
            /// sending.
            /// </summary>
            public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = state;
                System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetFolderState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }
            
            /// <summary>
            /// Two-slot request; the summaries come back from EndGetFolderEntitySummaries as an
            /// array.
            /// </summary>
            public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Array cast of the reply; a null reply is returned as null rather than as an empty
            /// array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Registers a root-node folder by id and passes the enabled flag as a boxed bool at
            /// index 2.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = isEnabled;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddRootNodeFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }
            
            /// <summary>
            /// Sends a whole RootNodeFolder object in one slot instead of a folder id and a flag,
            /// so the service receives whatever the object holds.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rootNodeFolder;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddRootNodeFolderObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }
            
            /// <summary>
            /// Looks up the root-node entry for a folder id; completed by EndGetRootNodeByFolderId.
            /// </summary>
            public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the RootNodeFolder cast from the reply, or null when the reply is null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the caller context.
            /// </summary>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an array of RootNodeFolder cast from the reply; null stays null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-slot request for sub-folder information about one folder; the caller keeps the
            /// returned IAsyncResult to collect the reply later.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
