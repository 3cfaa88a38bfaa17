/*
 * Starts asynchronous calls to the folder, default-folder, history-folder, tagging, root-node and
 * filtered-search operations of the ISoftwareService contract, using the Begin/End pattern of a
 * ChannelBase channel. Each Begin method copies its parameters into an object array in declared
 * order and passes it, with the operation name as a string, to ChannelBase.BeginInvoke, which
 * starts the call and returns an IAsyncResult. Each End method takes that IAsyncResult back, calls
 * EndInvoke with the same name string and an empty argument array, and casts the returned object
 * to the contract's result type when there is one. No method here reads or writes a field, so the
 * only link between a Begin and its End is the IAsyncResult the caller carries from one to the
 * other.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Data.ORMapper;
    using System.ServiceModel.Channels;
    
    
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<ISoftwareService>, ISoftwareService {
        private partial class SoftwareServiceClientChannel : System.ServiceModel.ClientBase<ISoftwareService>.ChannelBase<ISoftwareService>, ISoftwareService {
            /// <summary>
            /// Sends two inputs, userContext at index 0 and folderId at index 1. ChannelBase maps
            /// array slots onto the operation's inputs by position, so the order must follow the
            /// contract's parameter order. The string "SetMyDefaultFolder" selects the operation by
            /// name, independent of this C# method's name, so it must match the contract operation
            /// exactly. callback and asyncState travel as separate arguments and take no slot in
            /// the array.
            /// </summary>
            public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the call that BeginSetMyDefaultFolder started, and must be given the
            /// IAsyncResult that Begin returned. The zero-length array means the operation has no
            /// out or ref values to copy back. Nothing is returned because the operation is void,
            /// but a service fault comes out of EndInvoke, so skipping this call would hide a
            /// failure.
            /// </summary>
            public void EndSetMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Three slots: userContext, accountId, folderId. Both ids are strings, so swapping
            /// indexes 1 and 2 would still compile but would send the folder id as the account id;
            /// only the array order keeps them apart.
            /// </summary>
            public System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion, so it only rethrows any service failure; the empty array reflects
            /// that the operation has no out parameters.
            /// </summary>
            public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Same three-slot layout as the account variant, with groupId at index 1 and folderId
            /// at index 2. The name string "SetGroupDefaultFolder" is the only thing that routes it
            /// to a different operation.
            /// </summary>
            public System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = groupId;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the group default-folder update, and is where a fault from the service
            /// comes out.
            /// </summary>
            public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Uses the same two-slot layout as SetMyDefaultFolder, with userContext then folderId.
            /// Only the operation name "SetPortalDefaultFolder" selects the portal-level operation
            /// instead of the caller-level one.
            /// </summary>
            public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for the portal default folder; call it with the IAsyncResult from
            /// BeginSetPortalDefaultFolder.
            /// </summary>
            public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPortalDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Only userContext is sent, so the array has a single slot. No folder id is passed
            /// because this operation clears the default folder rather than setting one.
            /// </summary>
            public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the clear; the empty array again means there are no out values to copy
            /// back.
            /// </summary>
            public void EndClearMyDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearMyDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Two slots, userContext and groupId. Compared with BeginSetGroupDefaultFolder,
            /// folderId is dropped, so groupId stays at index 1.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the group clear, called with the result from
            /// BeginClearGroupDefaultFolder.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Mirrors the group clear with accountId at index 1. Both operations send a context
            /// and one string id, so only the name string tells them apart.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the account clear.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearAccountDefaultFolder", _args, result);
            }
            
            /// <summary>
            /// Four slots in the order userContext, folderId, name, description. Name and
            /// description are both strings, so exchanging indexes 2 and 3 would silently swap the
            /// folder's name and description.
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
            
            /// <summary>
            /// Void completion; an update the service rejects shows up as an exception here.
            /// </summary>
            public void EndSetNameAndDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetNameAndDescription", _args, result);
            }
            
            /// <summary>
            /// Six inputs. The arrays actionTypes and searchActionText each go into one slot
            /// (indexes 1 and 4) as whole arrays, not spread element by element. The enum
            /// searchType is boxed into index 5, which makes the array size 6 even though the
            /// method takes eight parameters, because callback and asyncState are passed
            /// separately.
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
            /// EndInvoke returns object. The cast restores the contract's BaseActionType[] return
            /// type, and it throws InvalidCastException if the returned object has any other type.
            /// A null result passes the cast unchanged.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same first four slots as BeginSearchForActionsForAnyEntity, but without the search
            /// text and search type. The array is therefore sized 4 and ends at entityID.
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
            /// Casts the single result object to EntityDescriptionAndActions, which carries both
            /// the description and the actions from one round trip.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, userContext and folderId; the URL comes back only through
            /// EndGetFolderUrl.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A reference cast to string, so a null reply stays null instead of throwing.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots with entityId at index 1 ahead of entityTypeName at index 2. The
            /// history-folder lookups and creators here keep that pair in the same order, except
            /// that the WithId variant puts historyFolderId between them.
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
            /// Returns the history folder id as a string; a null reply passes through the cast as
            /// null.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same three inputs as BeginGetHistoryFolderId, but the reply is a yes/no
            /// answer rather than an id.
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
            /// The cast unboxes the object to bool. A null reply would throw NullReferenceException
            /// here rather than become false.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots. folderBehaviorType is passed as a plain string at index 3 after entityId
            /// and entityTypeName.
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
            /// The created folder's identifier comes back as a string through a reference cast.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots with no behavior type, unlike BeginCreateHistoryFolder. Choosing a
            /// behavior type is left to the service.
            /// </summary>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the id string from the default-history-folder creation.
            /// </summary>
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots: userContext, entityId, historyFolderId, entityTypeName,
            /// folderBehaviorType. Inserting historyFolderId at index 2 shifts entityTypeName to
            /// index 3, so this layout differs from the other history operations and must not be
            /// copied from them.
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
            /// Returns a string from the create-with-id operation through a reference cast.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: userContext, parentFolderId, folderBehaviorTypeName. The behavior type
            /// is again identified by a name string.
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
            /// Casts the reply to a Folder[] array; a null reply stays null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, userContext and the actionTypes array as one element. No folder id is
            /// sent because the actions concern root-level creation.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same BaseActionType[] cast as the other action queries.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds folderId at index 2 after actionTypes, so the returned actions relate to
            /// creating children of that folder.
            /// </summary>
            public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType[], matching the root-folder variant.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots. The DataPair[] array goes in whole at index 2, paired with the target
            /// folderId at index 1.
            /// </summary>
            public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Void completion of the commit; faults surface here.
            /// </summary>
            public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }

            /// <summary>
            /// Two slots, userContext and tagName.
            /// </summary>
            public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts to EntityHeaderData[], the same type used by the tagged-search and
            /// filtered-entity replies.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-slot shape as BeginGetTaggedEntities. Only the operation name
            /// "SearchTaggedEntities" and the parameter meaning (tagToSearch) differ.
            /// </summary>
            public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagToSearch;
                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EntityHeaderData[] cast, identical in form to EndGetTaggedEntities.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots. The bool preserveSubFolders is boxed into index 2 and is the only input
            /// that changes how child folders are handled.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = preserveSubFolders;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the delete.
            /// </summary>
            public void EndDeleteFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolder", _args, result);
            }
            
            /// <summary>
            /// Three slots: userContext, folderID, newParentFolderID. Both ids are strings, so
            /// their order decides which folder is deleted and which receives the children.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = newParentFolderID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion; it must be paired with the IAsyncResult from
            /// BeginDeleteFolderMoveChildFoldersToNewFolder.
            /// </summary>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }
            
            /// <summary>
            /// Four slots, with the bool isRootFolder boxed at index 3 after parentFolderId and
            /// name.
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
            /// Unboxing cast to bool; a null reply would throw rather than count as false.
            /// </summary>
            public bool EndEnsureFolderName(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, userContext and folderId, with no target parent because the folder is
            /// moved to the root.
            /// </summary>
            public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the move.
            /// </summary>
            public void EndMoveAsRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }
            
            /// <summary>
            /// Three slots. state is sent as a string at index 2, so the set of accepted values is
            /// decided by the service, not by this type.
            /// </summary>
            public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = state;
                System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the state change.
            /// </summary>
            public void EndSetFolderState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }
            
            /// <summary>
            /// Two slots, userContext and folderId.
            /// </summary>
            public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderEntitySummaryData[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots, with isEnabled boxed at index 2 next to folderID.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = isEnabled;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of adding a root node by id.
            /// </summary>
            public void EndAddRootNodeFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }
            
            /// <summary>
            /// Sends a whole RootNodeFolder object at index 1 instead of a folder id and a flag.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rootNodeFolder;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion of the object-based add.
            /// </summary>
            public void EndAddRootNodeFolderObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }
            
            /// <summary>
            /// Two slots; the lookup key is folderID.
            /// </summary>
            public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single RootNodeFolder; a null reply stays null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only userContext is sent; any selection of enabled nodes happens in the service.
            /// </summary>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a RootNodeFolder[] array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, userContext and folderId.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to SubFolderInfo[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots; the path comes back as a string through EndGetFolderPath.
            /// </summary>
            public System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reference cast to string; null passes through unchanged.
            /// </summary>
            public string EndGetFolderPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Five slots: userContext, the EntityTypeInfo[] types array, folderId, textToSearch,
            /// and the filterNames array. Both arrays travel as single elements.
            /// </summary>
            public System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = textToSearch;
                _args[4] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to EntityHeaderData[].
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same as BeginSearchEntitiesWithFilters but without textToSearch, so filterNames
            /// moves from index 4 to index 3 and the array is sized 4.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EntityHeaderData[] cast, matching the search variant.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots with no folderId. filterNames therefore sits at index 2, directly after
            /// types.
            /// </summary>
            public System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots. folderId returns at index 2 between types and filterNames, matching
            /// BeginGetEntitiesWithFilters.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[], like the root-folder variant.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: userContext, entityId, and the filterNames array as one element.
            /// </summary>
            public System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxing cast to bool; a null reply throws instead of reading as false.
            /// </summary>
            public bool EndFilterEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, userContext and folderID.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to an array of FolderSummary, not a single instance.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots, userContext and folderID, the same layout as BeginGetFolderSummary. Only
            /// the name "GetFolderStateSummary" selects the state-summary operation.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
