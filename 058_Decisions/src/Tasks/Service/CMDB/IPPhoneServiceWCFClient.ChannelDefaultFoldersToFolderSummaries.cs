/*
 * Implements the asynchronous Begin/End pairs of IIPPhoneService on the client's inner channel
 * class, each pair forwarding one named operation to the service through the WCF ChannelBase
 * plumbing. Every Begin method copies its contract parameters, in declaration order, into a fresh
 * object array and passes that array with the operation name, the callback and the state object to
 * BeginInvoke, returning the IAsyncResult it gets back. Every End method hands that IAsyncResult
 * to EndInvoke under the same operation name with an empty argument array and, where the operation
 * returns something, casts the returned object to the declared type. The methods share no fields;
 * the only coupling is that a caller must finish each call with the End method whose operation
 * name matches the Begin method, passing the IAsyncResult that Begin returned.
 */
namespace Decisions.Tasks.Service.CMDB
{

    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<IIPPhoneService>, IIPPhoneService
    {
        
        private partial class IPPhoneServiceClientChannel : System.ServiceModel.ClientBase<IIPPhoneService>.ChannelBase<IIPPhoneService>, IIPPhoneService
        {

            /// <summary>
            /// Starts ClearGroupDefaultFolder without blocking the calling thread; callback and
            /// asyncState go to BeginInvoke as separate arguments and are not part of the request,
            /// which is why the array has two slots for four method parameters.
            /// </summary>
            public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState)
            {

                // One slot per contract parameter, in the order the contract declares them; WCF
                // matches values to message parts by position, so this order must not be changed
                // independently of the contract.
                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = groupId;

                // The operation name is a plain string looked up at run time, so a misspelling
                // here still compiles and only shows up as a failure when the method is called.
                System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);

                // This token is what the caller later passes to EndClearGroupDefaultFolder, either
                // from inside the callback or after waiting on it.
                return _result;

            }


            /// <summary>
            /// Completes the call begun by BeginClearGroupDefaultFolder; it waits if the reply has
            /// not arrived yet, and a service fault or communication error is raised here rather
            /// than in the Begin method.
            /// </summary>
            public void EndClearGroupDefaultFolder(System.IAsyncResult result)
            {

                // Empty because the operation has no out or ref parameters for EndInvoke to write
                // back into.
                object[] _args = new object[0];

                // The name must match the one used in the Begin method; the result is discarded
                // because the operation returns nothing, so returning normally is the only sign of
                // success.
                base.EndInvoke("ClearGroupDefaultFolder", _args, result);

            }


            /// <summary>
            /// Same two-slot pattern as the group variant, with the account identifier in the
            /// second position.
            /// </summary>
            public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = accountId;

                System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Waits for ClearAccountDefaultFolder to finish and surfaces any service error;
            /// nothing is returned.
            /// </summary>
            public void EndClearAccountDefaultFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("ClearAccountDefaultFolder", _args, result);

            }


            /// <summary>
            /// Sends folder identifier, name and description together in one request, so both text
            /// values are changed by a single operation rather than two separate calls.
            /// </summary>
            public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState)
            {

                // Four slots for the four contract parameters; callback and asyncState again stay
                // outside the array.
                object[] _args = new object[4];

                _args[0] = userContext;

                _args[1] = folderId;

                _args[2] = name;

                _args[3] = description;

                System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Finishes SetNameAndDescription; as with the other void operations, an exception here
            /// is the only way a failed update becomes visible to the caller.
            /// </summary>
            public void EndSetNameAndDescription(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("SetNameAndDescription", _args, result);

            }


            /// <summary>
            /// Of the eight method parameters only the first six are sent; the two arrays and the
            /// search type enum are stored as they are and serialized by the channel when the
            /// message is built.
            /// </summary>
            public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState)
            {

                // Slot order is userContext, actionTypes, typeName, entityID, searchActionText,
                // searchType, mirroring the method signature exactly.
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
            /// Returns the action list for the search started by BeginSearchForActionsForAnyEntity,
            /// blocking until the reply is available.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // EndInvoke yields a plain object, so the cast restores the array type; a null
                // reply passes through a reference cast as null, so callers should check before
                // iterating.
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));

                return _result;

            }


            /// <summary>
            /// Like the search variant but without the text and search type, so the array holds
            /// four values.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[4];

                _args[0] = userContext;

                _args[1] = actionTypes;

                _args[2] = typeName;

                _args[3] = entityID;

                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns a single EntityDescriptionAndActions object rather than an array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // Reference cast of the returned object; a null reply stays null instead of
                // throwing.
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));

                return _result;

            }


            /// <summary>
            /// Sends only the user context and the folder identifier.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderId;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// The reply is cast to string; a null reply is returned as null.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));

                return _result;

            }


            /// <summary>
            /// Entity identifier comes before entity type name in both the signature and the array;
            /// both are strings, so swapping them would compile but send the values to the wrong
            /// parameters.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = entityId;

                _args[2] = entityTypeName;

                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns the string identifier produced by GetHistoryFolderId.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));

                return _result;

            }


            /// <summary>
            /// Uses the same three-value argument layout as BeginGetHistoryFolderId, differing only
            /// in operation name.
            /// </summary>
            public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = entityId;

                _args[2] = entityTypeName;

                System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Completes HasHistoryFolder and returns its boolean answer.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // This cast unboxes a value type, so unlike the string and array casts elsewhere,
                // a null reply would throw a NullReferenceException instead of producing false.
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));

                return _result;

            }


            /// <summary>
            /// The behavior type travels as a string in the fourth slot, after the entity
            /// identifier and type name.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[4];

                _args[0] = userContext;

                _args[1] = entityId;

                _args[2] = entityTypeName;

                _args[3] = folderBehaviorType;

                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns the string reply of CreateHistoryFolder, cast from the object EndInvoke
            /// returns.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));

                return _result;

            }


            /// <summary>
            /// Three-value layout without a behavior type, otherwise identical to
            /// BeginCreateHistoryFolder.
            /// </summary>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = entityId;

                _args[2] = entityTypeName;

                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);

                return _result;

            }


            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));

                return _result;

            }


            /// <summary>
            /// Five values in the order entityId, historyFolderId, entityTypeName,
            /// folderBehaviorType; the caller-chosen history folder identifier sits between the
            /// entity identifier and the type name, not at the end.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
            {

                // Five slots for five contract parameters; all but the user context are strings,
                // so only position distinguishes them.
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
            /// Returns the string reply of CreateHistoryFolderWithId.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));

                return _result;

            }


            /// <summary>
            /// Sends the parent folder identifier and a behavior type name.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = parentFolderId;

                _args[2] = folderBehaviorTypeName;

                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // Array cast of the reply; a null reply stays null.
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));

                return _result;

            }


            /// <summary>
            /// Two slots only, since this operation takes no folder identifier.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = actionTypes;

                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));

                return _result;

            }


            /// <summary>
            /// Adds the target folder identifier after the action types, giving three slots.
            /// </summary>
            public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = actionTypes;

                _args[2] = folderId;

                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns the action list for GetCreateSubFolderActions once the reply is available.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));

                return _result;

            }


            /// <summary>
            /// The DataPair array is placed in the third slot as a single value; the whole array is
            /// serialized as one parameter.
            /// </summary>
            public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderId;

                _args[2] = data;

                System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Finishes CommitAdditionalFolderData; a service fault is raised here.
            /// </summary>
            public void EndCommitAdditionalFolderData(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("CommitAdditionalFolderData", _args, result);

            }


            /// <summary>
            /// Sends the tag name as the only value besides the user context.
            /// </summary>
            public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = tagName;

                System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns entity headers for GetTaggedEntities, cast from the EndInvoke result.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));

                return _result;

            }


            /// <summary>
            /// Same argument layout as BeginGetTaggedEntities, sent under the SearchTaggedEntities
            /// operation name.
            /// </summary>
            public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = tagToSearch;

                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));

                return _result;

            }


            /// <summary>
            /// The boolean preserveSubFolders is boxed into its object slot; the service receives
            /// it as the third parameter.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderID;

                _args[2] = preserveSubFolders;

                System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Completes DeleteFolder; with no return value, only an exception signals that the
            /// deletion did not happen.
            /// </summary>
            public void EndDeleteFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("DeleteFolder", _args, result);

            }


            /// <summary>
            /// Third slot carries the folder that receives the child folders, after the identifier
            /// of the folder being deleted.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderID;

                _args[2] = newParentFolderID;

                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Finishes DeleteFolderMoveChildFoldersToNewFolder and surfaces any service error.
            /// </summary>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);

            }


            /// <summary>
            /// Four values: parent folder identifier, name, and the boxed isRootFolder flag last.
            /// </summary>
            public System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[4];

                _args[0] = userContext;

                _args[1] = parentFolderId;

                _args[2] = name;

                _args[3] = isRootFolder;

                System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);

                return _result;

            }


            public bool EndEnsureFolderName(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // Unboxing cast; a null reply would throw rather than read as false.
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));

                return _result;

            }


            /// <summary>
            /// Two slots: user context and the folder identifier to move.
            /// </summary>
            public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderId;

                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);

                return _result;

            }


            public void EndMoveAsRootFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("MoveAsRootFolder", _args, result);

            }


            /// <summary>
            /// Folder state is passed as a string in the third slot.
            /// </summary>
            public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderId;

                _args[2] = state;

                System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);

                return _result;

            }


            public void EndSetFolderState(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("SetFolderState", _args, result);

            }


            /// <summary>
            /// Sends the folder identifier whose entity summaries are requested.
            /// </summary>
            public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderId;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // Array cast of the reply; null passes through unchanged.
                TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));

                return _result;

            }


            /// <summary>
            /// The isEnabled flag is boxed into the third slot after the folder identifier.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderID;

                _args[2] = isEnabled;

                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);

                return _result;

            }


            public void EndAddRootNodeFolder(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("AddRootNodeFolder", _args, result);

            }


            /// <summary>
            /// The whole RootNodeFolder object occupies one slot and is serialized by the channel
            /// as a single parameter.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = rootNodeFolder;

                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);

                return _result;

            }


            public void EndAddRootNodeFolderObject(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                base.EndInvoke("AddRootNodeFolderObject", _args, result);

            }


            /// <summary>
            /// Two slots: user context and folder identifier.
            /// </summary>
            public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderID;

                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // Reference cast to RootNodeFolder; a null reply is returned as null.
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));

                return _result;

            }


            /// <summary>
            /// The array holds a single value because the user context is the only contract
            /// parameter.
            /// </summary>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[1];

                _args[0] = userContext;

                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns the RootNodeFolder array from GetAllEnabledRootNodeFolders.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));

                return _result;

            }


            /// <summary>
            /// Sends the folder identifier whose sub-folder information is requested.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderId;

                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));

                return _result;

            }


            /// <summary>
            /// Same two-slot layout as BeginGetSubFolderInfo, under the GetFolderPath operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderId;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns the path as a string, or null if the reply is null.
            /// </summary>
            public string EndGetFolderPath(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));

                return _result;

            }


            /// <summary>
            /// Five values in the order user context, type list, folder identifier, search text,
            /// filter names; the two string-bearing slots sit apart, separated by the folder
            /// identifier.
            /// </summary>
            public System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[5];

                _args[0] = userContext;

                _args[1] = types;

                _args[2] = folderId;

                _args[3] = textToSearch;

                _args[4] = filterNames;

                System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));

                return _result;

            }


            /// <summary>
            /// Like the search variant without search text, so the filter names move up to the
            /// fourth slot.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[4];

                _args[0] = userContext;

                _args[1] = types;

                _args[2] = folderId;

                _args[3] = filterNames;

                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));

                return _result;

            }


            /// <summary>
            /// No folder identifier here, so the filter names occupy the third slot.
            /// </summary>
            public System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = types;

                _args[2] = filterNames;

                System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));

                return _result;

            }


            /// <summary>
            /// Same four-value layout as BeginGetEntitiesWithFilters, sent under
            /// GetSubFoldersWithFilters.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[4];

                _args[0] = userContext;

                _args[1] = types;

                _args[2] = folderId;

                _args[3] = filterNames;

                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));

                return _result;

            }


            /// <summary>
            /// Sends one entity identifier and the filter names to test it against.
            /// </summary>
            public System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = entityId;

                _args[2] = filterNames;

                System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns the boolean result of FilterEntity for the call started by
            /// BeginFilterEntity.
            /// </summary>
            public bool EndFilterEntity(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                // Unboxing cast, so a null reply would throw a NullReferenceException rather than
                // give false.
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));

                return _result;

            }


            /// <summary>
            /// Two slots: user context and the folder identifier to summarize.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderID;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns FolderSummary entries as an array even though a single folder identifier was
            /// sent.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));

                return _result;

            }


            /// <summary>
            /// Same layout as BeginGetFolderSummary, sent under the GetFolderStateSummary operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[2];

                _args[0] = userContext;

                _args[1] = folderID;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));

                return _result;

            }


            /// <summary>
            /// Adds the boxed includeHidden flag as the third value after the folder identifier.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderID;

                _args[2] = includeHidden;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);

                return _result;

            }


            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));

                return _result;

            }


            /// <summary>
            /// Same three-value layout as BeginGetFolderSummaryByVisibility, sent under the state
            /// summary operation name.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[3];

                _args[0] = userContext;

                _args[1] = folderID;

                _args[2] = includeHidden;

                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);

                return _result;

            }


            /// <summary>
            /// Returns FolderStateSummary entries, cast from the object EndInvoke produces.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result)
            {

                object[] _args = new object[0];

                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));

                return _result;

            }


            /// <summary>
            /// Only the user context is sent; the returned IAsyncResult is the token that
            /// identifies this call when its reply is collected through EndInvoke under the
            /// GetAllMyFolders operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {

                object[] _args = new object[1];

                _args[0] = userContext;

                System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);

                return _result;

            }
        }
    }
}
