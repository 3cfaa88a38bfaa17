/*
 * Sends folder, history-folder, tag, root-node, summary and filtered-search requests to the remote
 * IPrinterService over a WCF channel, using the asynchronous Begin/End pattern. Each Begin method
 * packs its parameters into an object array in the order the operation declares them. It then
 * passes that array, the operation name, the callback and the caller's state to
 * ChannelBase.BeginInvoke, and returns the IAsyncResult it gets back. Each End method passes the
 * same operation name and that IAsyncResult to ChannelBase.EndInvoke, then casts the returned
 * object to the operation's result type. The methods hold no state of their own beyond the channel
 * inherited from ChannelBase, so a caller must pair every Begin with the End of the same name on
 * the same IAsyncResult.
 */
using System;
using System.Windows;
using System.ServiceModel;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<IPrinterService>, IPrinterService
    {

        private partial class PrinterServiceClientChannel : ChannelBase<IPrinterService>, IPrinterService
        {

            /// <summary>
            /// Finishes a GetDescriptionAndActionsForAnyEntity call on this channel. EndInvoke
            /// waits for the reply if it has not arrived yet, and the reply is then cast to
            /// EntityDescriptionAndActions. Because the target is a reference type, a null reply
            /// comes back as null, while a reply of any other type throws InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result)
            {
                // EndInvoke copies out and ref values into this array, and this operation has
                // none, so the array is empty; every End method in this class follows the same
                // rule.
                object[] _args = new object[0];
                // Faults from the service and communication errors surface here, inside EndInvoke,
                // and not in the Begin call that started the request.
                TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetFolderUrl without blocking. The callback runs when the call completes, and
            /// asyncState comes back to the caller through IAsyncResult.AsyncState. The returned
            /// IAsyncResult is the only handle that EndGetFolderUrl accepts for this request.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                // The array length has to equal the operation's parameter count: two here, for
                // userContext and folderId.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The string must name an operation of the IPrinterService contract exactly;
                // BeginInvoke finds the operation by this name, so a misspelling makes the call
                // fail at run time rather than at compile time.
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the service's string unchanged. A null reply passes through the string cast
            /// as null, so callers must allow for it.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends entityId and entityTypeName as elements 1 and 2 after the user context. Both
            /// are strings, so swapping them would still compile, and the array order is the only
            /// thing that keeps them in the right slots of the operation.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                // The operation name passed here and the one passed in EndGetHistoryFolderId must
                // be the same, because both calls refer to one operation.
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetHistoryFolderId and returns the reply cast to string, with null left as
            /// null.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Uses the same three inputs and the same order as BeginGetHistoryFolderId, but sends
            /// them to the HasHistoryFolder operation.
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
            /// Completes HasHistoryFolder. The reply is unboxed to bool, so a null reply throws
            /// NullReferenceException at the cast instead of reading as false.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Unboxing needs the boxed value to be exactly a bool; any other boxed type throws
                // InvalidCastException.
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Adds folderBehaviorType as a fourth element after the three identity values used by
            /// the other history-folder calls. The array size of 4 must grow in step with any new
            /// parameter.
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
            /// Completes CreateHistoryFolder and returns the string result cast from the reply.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the same userContext, entityId and entityTypeName triple as HasHistoryFolder,
            /// with no behaviour type, to the CreateDefaultHistoryFolder operation.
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

            /// <summary>
            /// Completes CreateDefaultHistoryFolder; a null reply comes back as null.
            /// </summary>
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends five values, with historyFolderId at index 2, between entityId and
            /// entityTypeName. This differs from BeginCreateHistoryFolder, where entityTypeName is
            /// at index 2, so the two arrays cannot be copied from one another without reordering.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = entityId;
                // Index 2 here holds historyFolderId, which shifts entityTypeName to index 3 and
                // folderBehaviorType to index 4.
                _args[2] = historyFolderId;
                _args[3] = entityTypeName;
                _args[4] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes CreateHistoryFolderWithId and returns the string from the reply.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends parentFolderId and folderBehaviorTypeName after the user context to
            /// GetFoldersByBehaviorType.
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

            /// <summary>
            /// Casts the reply to a Folder array. An empty array is returned as it is, and a null
            /// reply is returned as null, so callers should check both before they iterate.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }

            /// <summary>
            /// The whole actionTypes array goes in as a single element at index 1; it is not spread
            /// across several slots, so the argument count stays 2 whatever its length.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetCreateRootFolderActions. The reply's type must be BaseActionType[]; an
            /// array of another element type fails the cast.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Works like BeginGetCreateRootFolderActions, with folderId added at index 2 after the
            /// actionTypes array.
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
            /// Completes GetCreateSubFolderActions and returns the BaseActionType array from the
            /// reply.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the DataPair array as a single argument at index 2, after userContext and
            /// folderId.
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
            /// Returns nothing, but it must still be called: EndInvoke is where a fault or
            /// transport error from the commit is rethrown, so a failed commit is never reported if
            /// this call is skipped.
            /// </summary>
            public void EndCommitAdditionalFolderData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }

            /// <summary>
            /// Sends only tagName after the user context.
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
            /// Completes GetTaggedEntities and casts the reply to an EntityHeaderData array; null
            /// stays null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same shape as BeginGetTaggedEntities, but sends tagToSearch to the
            /// SearchTaggedEntities operation.
            /// </summary>
            public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagToSearch;
                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SearchTaggedEntities and returns the EntityHeaderData array from the
            /// reply.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// The preserveSubFolders bool is boxed into the object array at index 2, and the
            /// operation receives it as its third parameter.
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
            /// Waits for DeleteFolder to finish and rethrows any fault. There is no result, so this
            /// call is the only way to learn whether the operation succeeded.
            /// </summary>
            public void EndDeleteFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolder", _args, result);
            }

            /// <summary>
            /// Sends the folder to delete at index 1 and newParentFolderID at index 2. Both are
            /// strings, so only their positions in the array tell them apart.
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
            /// Completes DeleteFolderMoveChildFoldersToNewFolder. Faults surface only here.
            /// </summary>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }

            /// <summary>
            /// Sends four values: userContext, parentFolderId, name and the boxed isRootFolder
            /// flag, in that order.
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

            /// <summary>
            /// Completes EnsureFolderName by unboxing the reply to bool; a null reply throws rather
            /// than yielding false.
            /// </summary>
            public bool EndEnsureFolderName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the folderId after the user context.
            /// </summary>
            public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes MoveAsRootFolder; there is no result, and faults are rethrown here.
            /// </summary>
            public void EndMoveAsRootFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }

            /// <summary>
            /// Sends the state as a plain string at index 2, so any value the type allows is
            /// forwarded without checks on this side.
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

            /// <summary>
            /// Completes SetFolderState and surfaces any fault from the call.
            /// </summary>
            public void EndSetFolderState(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }

            /// <summary>
            /// Requests GetFolderEntitySummaries for one folderId.
            /// </summary>
            public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the FolderEntitySummaryData array from the reply, with null passed through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderID and the boxed isEnabled flag as elements 1 and 2.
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

            /// <summary>
            /// Completes AddRootNodeFolder; faults from the service are rethrown here.
            /// </summary>
            public void EndAddRootNodeFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }

            /// <summary>
            /// Passes the whole RootNodeFolder object as one argument instead of the separate id
            /// and flag used by BeginAddRootNodeFolder.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rootNodeFolder;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes AddRootNodeFolderObject; faults are rethrown here.
            /// </summary>
            public void EndAddRootNodeFolderObject(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }

            /// <summary>
            /// Sends folderID to the GetRootNodeByFolderId operation.
            /// </summary>
            public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to a single RootNodeFolder, so a null reply comes back as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }

            /// <summary>
            /// The array holds one element, because this operation takes only the user context.
            /// </summary>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllEnabledRootNodeFolders and returns the RootNodeFolder array from the
            /// reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderId to the GetSubFolderInfo operation.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the SubFolderInfo array cast from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderId to GetFolderPath.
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
            /// Returns the string reply unchanged; null stays null.
            /// </summary>
            public string EndGetFolderPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends five values: userContext, the types array, folderId, textToSearch and the
            /// filterNames array. The two arrays each take one slot, so the count stays 5 whatever
            /// their lengths.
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

            /// <summary>
            /// Completes SearchEntitiesWithFilters and returns the EntityHeaderData array from the
            /// reply.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Matches BeginSearchEntitiesWithFilters without textToSearch, so filterNames moves
            /// from index 4 to index 3 and the array shrinks to 4.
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

            /// <summary>
            /// Completes GetEntitiesWithFilters and returns the EntityHeaderData array from the
            /// reply.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes no folder id, so filterNames sits at index 2 directly after the types array.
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

            /// <summary>
            /// Completes GetRootFoldersWithFilters and returns the Folder array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Uses the same argument order as BeginGetEntitiesWithFilters: context, types,
            /// folderId, then filterNames at index 3.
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

            /// <summary>
            /// Completes GetSubFoldersWithFilters and casts the reply to a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a single entityId and the filterNames array to FilterEntity.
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
            /// Unboxes the reply to bool; a null or non-bool reply throws at the cast.
            /// </summary>
            public bool EndFilterEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderID to GetFolderSummary.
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
            /// Returns the FolderSummary array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends folderID to GetFolderStateSummary.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the FolderStateSummary array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }


            /// <summary>
            /// Works like BeginGetFolderSummary, with the boxed includeHidden flag added at index 2
            /// and the array size raised to 3.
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

            /// <summary>
            /// Returns a FolderSummary array, the same result type as EndGetFolderSummary.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// Works like BeginGetFolderStateSummary, with includeHidden added at index 2.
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
            /// Returns a FolderStateSummary array, the same result type as
            /// EndGetFolderStateSummary.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the user context; the one-element array must stay in step with the
            /// operation's single parameter.
            /// </summary>
            public System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllMyFolders and returns the Folder array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends accountId at index 1 after the user context.
            /// </summary>
            public System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllFoldersByAccountId; a null reply comes back as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the user context to GetRootFolders.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the Folder array cast from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the user context to GetMyRootFolders.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the Folder array cast from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the user context to GetMyRootFoldersForTree.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to FolderForTree[], not Folder[], so a reply typed as Folder[] would
            /// fail here.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the folder identifier, a parameter simply named id, at index 1 to the
            /// GetSubFolders operation. The IAsyncResult returned here is what the matching End
            /// call for GetSubFolders needs.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
