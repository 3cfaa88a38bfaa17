/*
 * Client-side channel proxy that turns calls on the fixture service contract into WCF asynchronous
 * exchanges using the Begin/End pattern. Each Begin method copies its service arguments into an
 * object array in contract order and passes it to ChannelBase.BeginInvoke with the operation name,
 * the caller's callback and the caller's state, then returns the IAsyncResult. The matching End
 * method must later be given that same IAsyncResult. It calls EndInvoke with the same operation
 * name and an empty array, then casts the returned object to the contract's result type. The class
 * holds no fields or shared state, so the only ordering rule is that one call's Begin comes before
 * its End.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.ContextData;
    
    
    public partial class FixtureServiceWCFClient : ClientBase<IFixtureService>, IFixtureService {
        
        private partial class FixtureServiceClientChannel : ChannelBase<IFixtureService>, IFixtureService {
            
            /// <summary>
            /// Completes a GetDescriptionAndActionsForAnyEntity exchange. The result argument must
            /// be the IAsyncResult produced by starting that same operation. If the reply has not
            /// arrived yet, EndInvoke waits for it. A fault from the service is thrown here, not
            /// when the call was started.
            /// </summary>
            public EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
                // This empty array is the buffer EndInvoke fills with out/ref values; it has zero
                // length because the operation returns data only through its return value.
                object[] _args = new object[0];
                // This is a reference cast: a reply of another type throws InvalidCastException,
                // while a null reply passes through and is returned as null.
                EntityDescriptionAndActions _result = ((EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderUrl without waiting and sends the arguments in the order
            /// userContext, folderId. The returned IAsyncResult is the only handle for collecting
            /// the URL through EndGetFolderUrl.
            /// </summary>
            public System.IAsyncResult BeginGetFolderUrl(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // The array length equals the number of contract parameters, two here. WCF matches
                // the values by position, not name, so swapping indexes would send folderId where
                // the context is expected.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The literal must match the operation name on IFixtureService exactly, and the
                // End call must use the same literal. The callback fires when the exchange
                // completes, possibly on another thread, and asyncState comes back through
                // IAsyncResult.AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the string produced by GetFolderUrl and waits for the reply if it is still
            /// outstanding.
            /// </summary>
            public string EndGetFolderUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply stays null; a non-string reply throws InvalidCastException at this
                // cast.
                string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetHistoryFolderId with three positional arguments: the context at index 0,
            /// then entityId, then entityTypeName.
            /// </summary>
            public System.IAsyncResult BeginGetHistoryFolderId(AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the string result of GetHistoryFolderId. The IAsyncResult passed in must
            /// come from BeginGetHistoryFolderId, because the operation name given to EndInvoke has
            /// to match the one used to start the call.
            /// </summary>
            public string EndGetHistoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts HasHistoryFolder and sends the same three arguments, in the same order, as
            /// GetHistoryFolderId.
            /// </summary>
            public System.IAsyncResult BeginHasHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the boolean answer of HasHistoryFolder. Unlike the reference-typed End
            /// methods, this one cannot pass a null reply through.
            /// </summary>
            public bool EndHasHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This is an unboxing cast: a null reply object throws NullReferenceException, and
                // a boxed value of any type other than bool throws InvalidCastException.
                bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateHistoryFolder with four arguments. folderBehaviorType goes last, after
            /// entityTypeName.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string result of CreateHistoryFolder once the exchange completes.
            /// </summary>
            public string EndCreateHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateDefaultHistoryFolder. It takes the CreateHistoryFolder arguments minus
            /// folderBehaviorType, so the array shrinks to three slots.
            /// </summary>
            public System.IAsyncResult BeginCreateDefaultHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = entityTypeName;
                System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the string result of CreateDefaultHistoryFolder.
            /// </summary>
            public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateHistoryFolderWithId. Here historyFolderId occupies index 2, between
            /// entityId and entityTypeName, which pushes entityTypeName to index 3 and
            /// folderBehaviorType to index 4; this differs from the layout used by
            /// CreateHistoryFolder.
            /// </summary>
            public System.IAsyncResult BeginCreateHistoryFolderWithId(AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                // Five slots are needed for the five contract parameters. A shorter array would
                // make the indexed writes below throw IndexOutOfRangeException.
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
            /// Collects the string result of CreateHistoryFolderWithId.
            /// </summary>
            public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFoldersByBehaviorType with the parent folder id and the behavior type name
            /// after the context.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByBehaviorType(AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderBehaviorTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Folder[]; a null reply passes through as null.
            /// </summary>
            public Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetCreateRootFolderActions. The whole actionTypes array is stored in a single
            /// slot, so the service receives it as one parameter rather than as spread-out
            /// elements.
            /// </summary>
            public System.IAsyncResult BeginGetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the BaseActionType[] produced by GetCreateRootFolderActions.
            /// </summary>
            public BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                BaseActionType[] _result = ((BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetCreateSubFolderActions. It takes the same arguments as the root-folder
            /// variant, plus folderId appended at index 2.
            /// </summary>
            public System.IAsyncResult BeginGetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the BaseActionType[] produced by GetCreateSubFolderActions.
            /// </summary>
            public BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                BaseActionType[] _result = ((BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CommitAdditionalFolderData. The DataPair array travels as the single third
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginCommitAdditionalFolderData(AbstractUserContext userContext, string folderId, DataPair[] data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation returns nothing, yet End must still be called. Calling it completes
            /// the exchange and surfaces any fault the service raised.
            /// </summary>
            public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The return value of EndInvoke is deliberately not used here.
                base.EndInvoke("CommitAdditionalFolderData", _args, result);
            }
            
            /// <summary>
            /// Starts GetTaggedEntities with the context and a tag name.
            /// </summary>
            public System.IAsyncResult BeginGetTaggedEntities(AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the EntityHeaderData[] produced by GetTaggedEntities.
            /// </summary>
            public EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityHeaderData[] _result = ((EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchTaggedEntities. Its argument layout matches GetTaggedEntities, but the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginSearchTaggedEntities(AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = tagToSearch;
                System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the EntityHeaderData[] produced by SearchTaggedEntities.
            /// </summary>
            public EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityHeaderData[] _result = ((EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteFolder. preserveSubFolders is boxed into the object array at index 2.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolder(AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = preserveSubFolders;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteFolder. A deletion failure reported by the service is thrown here,
            /// even though there is no result to return.
            /// </summary>
            public void EndDeleteFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolder", _args, result);
            }
            
            /// <summary>
            /// Starts DeleteFolderMoveChildFoldersToNewFolder with the folder to delete at index 1
            /// and the new parent id at index 2.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = newParentFolderID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteFolderMoveChildFoldersToNewFolder and surfaces any fault it raised.
            /// </summary>
            public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
            }
            
            /// <summary>
            /// Starts EnsureFolderName with four arguments; the boolean isRootFolder is boxed at
            /// index 3.
            /// </summary>
            public System.IAsyncResult BeginEnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = name;
                _args[3] = isRootFolder;
                System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the boolean result of EnsureFolderName. The unbox on the next line throws
            /// if the reply is null or not a bool.
            /// </summary>
            public bool EndEnsureFolderName(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts MoveAsRootFolder with only the context and the folder id.
            /// </summary>
            public System.IAsyncResult BeginMoveAsRootFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes MoveAsRootFolder; there is no result to return.
            /// </summary>
            public void EndMoveAsRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveAsRootFolder", _args, result);
            }
            
            /// <summary>
            /// Starts SetFolderState. The state travels as a plain string at index 2.
            /// </summary>
            public System.IAsyncResult BeginSetFolderState(AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = state;
                System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetFolderState and rethrows any service fault.
            /// </summary>
            public void EndSetFolderState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetFolderState", _args, result);
            }
            
            /// <summary>
            /// Starts GetFolderEntitySummaries for one folder id.
            /// </summary>
            public System.IAsyncResult BeginGetFolderEntitySummaries(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the FolderEntitySummaryData[] produced by GetFolderEntitySummaries.
            /// </summary>
            public FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderEntitySummaryData[] _result = ((FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts AddRootNodeFolder. isEnabled is boxed at index 2.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = isEnabled;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddRootNodeFolder.
            /// </summary>
            public void EndAddRootNodeFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }
            
            /// <summary>
            /// Starts AddRootNodeFolderObject, which passes a whole RootNodeFolder instead of an id
            /// and a flag. WCF serializes that object as the second argument.
            /// </summary>
            public System.IAsyncResult BeginAddRootNodeFolderObject(AbstractUserContext userContext, RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rootNodeFolder;
                System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddRootNodeFolderObject.
            /// </summary>
            public void EndAddRootNodeFolderObject(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }
            
            /// <summary>
            /// Starts GetRootNodeByFolderId for one folder id.
            /// </summary>
            public System.IAsyncResult BeginGetRootNodeByFolderId(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single RootNodeFolder, not an array; a null reply is returned
            /// as null.
            /// </summary>
            public RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RootNodeFolder _result = ((RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllEnabledRootNodeFolders. The context is the only argument, so the array
            /// has length one.
            /// </summary>
            public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the RootNodeFolder[] produced by GetAllEnabledRootNodeFolders.
            /// </summary>
            public RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                RootNodeFolder[] _result = ((RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSubFolderInfo for one folder id.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolderInfo(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the SubFolderInfo[] produced by GetSubFolderInfo.
            /// </summary>
            public SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                SubFolderInfo[] _result = ((SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderPath for one folder id.
            /// </summary>
            public System.IAsyncResult BeginGetFolderPath(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the path string produced by GetFolderPath.
            /// </summary>
            public string EndGetFolderPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchEntitiesWithFilters with five arguments. The types array and
            /// filterNames array each occupy a single slot, and textToSearch sits at index 3,
            /// between folderId and filterNames.
            /// </summary>
            public System.IAsyncResult BeginSearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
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
            /// Collects the EntityHeaderData[] produced by SearchEntitiesWithFilters.
            /// </summary>
            public EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityHeaderData[] _result = ((EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntitiesWithFilters. It drops textToSearch from the search variant, so
            /// filterNames moves up to index 3 and the array shrinks to four slots.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the EntityHeaderData[] produced by GetEntitiesWithFilters.
            /// </summary>
            public EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityHeaderData[] _result = ((EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetRootFoldersWithFilters. There is no folder id, so filterNames sits at
            /// index 2.
            /// </summary>
            public System.IAsyncResult BeginGetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Folder[] produced by GetRootFoldersWithFilters.
            /// </summary>
            public Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSubFoldersWithFilters. It uses the same layout as GetEntitiesWithFilters:
            /// types, then folderId, then filterNames.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Folder[] produced by GetSubFoldersWithFilters.
            /// </summary>
            public Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FilterEntity for a single entity id and a set of filter names.
            /// </summary>
            public System.IAsyncResult BeginFilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the boolean result of FilterEntity. As with the other bool End methods, a
            /// null or non-bool reply throws at the unboxing cast.
            /// </summary>
            public bool EndFilterEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderSummary for one folder id.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummary(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the FolderSummary[] produced by GetFolderSummary.
            /// </summary>
            public FolderSummary[] EndGetFolderSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderSummary[] _result = ((FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderStateSummary for one folder id.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummary(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the FolderStateSummary[] produced by GetFolderStateSummary.
            /// </summary>
            public FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderStateSummary[] _result = ((FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderSummaryByVisibility. This is the GetFolderSummary layout plus a
            /// boxed includeHidden flag at index 2.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the FolderSummary[] produced by GetFolderSummaryByVisibility.
            /// </summary>
            public FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderSummary[] _result = ((FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderStateSummaryByVisibility with the boxed includeHidden flag at index
            /// 2.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the FolderStateSummary[] produced by GetFolderStateSummaryByVisibility.
            /// </summary>
            public FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderStateSummary[] _result = ((FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllMyFolders. The context is the only argument sent.
            /// </summary>
            public System.IAsyncResult BeginGetAllMyFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Folder[] produced by GetAllMyFolders.
            /// </summary>
            public Folder[] EndGetAllMyFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllFoldersByAccountId with the account id at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllFoldersByAccountId(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Folder[] produced by GetAllFoldersByAccountId.
            /// </summary>
            public Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetRootFolders with only the context.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Folder[] produced by GetRootFolders.
            /// </summary>
            public Folder[] EndGetRootFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMyRootFolders with only the context.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Folder[] produced by GetMyRootFolders.
            /// </summary>
            public Folder[] EndGetMyRootFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMyRootFoldersForTree with only the context.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFoldersForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderForTree[], a different element type from the Folder[]
            /// returned by GetMyRootFolders.
            /// </summary>
            public FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderForTree[] _result = ((FolderForTree[])(base.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSubFolders. The parameter named id is sent as the second positional
            /// argument, after the context.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolders(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
