/*
 * Asynchronous Begin/End method pairs on a nested client channel forward folder, folder-tree,
 * entity, action and permission queries to a remote service contract through the channel base's
 * BeginInvoke and EndInvoke. Each Begin method packs the contract's parameters into an object
 * array, in the contract's parameter order, and starts the call under an operation name string,
 * passing the caller's callback and state. It returns an IAsyncResult at once. The caller hands
 * that IAsyncResult to the End method with the same operation name, which calls EndInvoke with an
 * empty out-value array and casts the returned object to the declared result type. No state is
 * kept between calls except what travels inside the IAsyncResult.
 */
namespace Decisions.TaskTracking.Service {
    using System;
    
    
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
        private partial class TaskServiceOf_BasicTaskDataClientChannel : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>.ChannelBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
            /// <summary>
            /// Finishes a GetSubFolderInfo call from the IAsyncResult returned when that operation
            /// was started. If the reply has not arrived yet, the End call waits for it, and an
            /// error raised by the remote operation surfaces here rather than when the call was
            /// started.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result) {
                // EndInvoke receives an array for out and ref values. Its length is zero because
                // this operation returns its data only through the return value.
                object[] _args = new object[0];
                // A null reply stays null through the reference cast. A reply of any other array
                // type would throw InvalidCastException here.
                TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(this.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderPath without waiting and returns the IAsyncResult that
            /// EndGetFolderPath needs. The callback runs when the reply is ready, and asyncState
            /// comes back to it through IAsyncResult.AsyncState.
            /// </summary>
            public System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // The array size counts only the values sent to the service. Of the four method
                // parameters, callback and asyncState stay local, which leaves two slots.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The operation name string picks the contract operation. It is the same literal
                // that EndGetFolderPath passes, so both halves of the pair refer to one operation.
                System.IAsyncResult _result = this.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderPath and returns its reply as a string, or null if the reply is
            /// null.
            /// </summary>
            public string EndGetFolderPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There are seven method parameters. Callback and asyncState are removed, so the
            /// remaining five fill slots 0 to 4 in the order the contract declares them.
            /// </summary>
            public System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                // Each slot index must follow the contract's parameter order, because the values
                // are bound by position, not by name. Swapping, for example, folderId and
                // textToSearch would send each value as the other parameter.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = textToSearch;
                _args[4] = filterNames;
                // A null types or filterNames array is placed in its slot unchanged. How it is
                // treated is left to the remote operation.
                System.IAsyncResult _result = this.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchEntitiesWithFilters and returns the entity headers as an array, cast
            /// from the object that EndInvoke returns.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(this.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameters are the same as in the search variant without textToSearch, so four
            /// slots are used: context, types, folderId and filterNames.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = this.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetEntitiesWithFilters. Its result type is the same entity-header array as
            /// the search variant.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(this.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// There is no folder id here, only context, types and filterNames, so the array holds
            /// three slots.
            /// </summary>
            public System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = this.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRootFoldersWithFilters and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same four-slot layout as GetEntitiesWithFilters, with folderId in slot 2,
            /// but it starts the GetSubFoldersWithFilters operation instead.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                System.IAsyncResult _result = this.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFoldersWithFilters. The result is a folder array rather than entity
            /// headers.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends context, entityId and filterNames, in that order, to the FilterEntity
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = filterNames;
                System.IAsyncResult _result = this.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FilterEntity and returns the service's boolean reply.
            /// </summary>
            public bool EndFilterEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This cast unboxes a value type. It works only when EndInvoke returns a boxed
                // bool; a null object would throw NullReferenceException, and any other boxed type
                // would throw InvalidCastException.
                bool _result = ((bool)(this.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderSummary for one folder id, using two slots: context and folderID.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderSummary and returns an array of FolderSummary objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(this.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same two-slot layout as GetFolderSummary, but starts GetFolderStateSummary,
            /// which has its own result type.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderStateSummary and returns an array of FolderStateSummary objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(this.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the visibility variant of GetFolderSummary. It adds includeHidden as a third
            /// slot after context and folderID.
            /// </summary>
            public System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                // The bool is boxed when it is stored in the object array. Its true or false value
                // reaches the service unchanged.
                _args[2] = includeHidden;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderSummaryByVisibility. It returns the same FolderSummary array type
            /// as the variant without visibility.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(this.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same three-slot layout as GetFolderSummaryByVisibility, with includeHidden
            /// boxed into slot 2, for the state-summary operation.
            /// </summary>
            public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderStateSummaryByVisibility and returns FolderStateSummary objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(this.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the user context, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllMyFolders and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes accountId in slot 1 after the context.
            /// </summary>
            public System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllFoldersByAccountId and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the context, in a single slot, to GetRootFolders.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRootFolders and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the context, in a single slot, to GetMyRootFolders.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRootFolders and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the context, in a single slot, to GetMyRootFoldersForTree, which returns
            /// the tree-shaped folder type.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRootFoldersForTree. The cast targets FolderForTree[] rather than
            /// Folder[], so an IAsyncResult from a Folder[] operation must not be handed in here.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(this.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the folder id in slot 1 to GetSubFolders.
            /// </summary>
            public System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFolders and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetSubFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four values in this order: context, search text, root folder id, and the
            /// match-type enum.
            /// </summary>
            public System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = rootfolderId;
                // The enum value is boxed into the object slot and keeps its underlying numeric
                // value.
                _args[3] = matchType;
                System.IAsyncResult _result = this.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchSubFolders and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("SearchSubFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same four-slot layout as SearchSubFolders, except that slot 2 carries a
            /// behavior-type string rather than a folder id.
            /// </summary>
            public System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                System.IAsyncResult _result = this.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchForSameFolderBehaviorType and returns a folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and folder id to the tree-shaped subfolder query,
            /// GetSubFoldersForTree.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSubFoldersForTree and returns FolderForTree objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(this.EndInvoke("GetSubFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and an id to GetParentFolders.
            /// </summary>
            public System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetParentFolders. The result is ParentFolderData[], not a folder type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])(this.EndInvoke("GetParentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and an id to GetAllEntities.
            /// </summary>
            public System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetAllEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllEntities and returns an entity-header array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(this.EndInvoke("GetAllEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot order is context, typeName, then entityID. Both strings are passed by position,
            /// so reversing them would swap their meaning on the service side.
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = typeName;
                _args[2] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetDescriptionForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetDescriptionForAnyEntity and returns its reply as a string.
            /// </summary>
            public string EndGetDescriptionForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetDescriptionForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The action-type array goes in slot 1, ahead of the type name and entity id, which
            /// makes four slots in total.
            /// </summary>
            public System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetActionsForAnyEntity and returns an array of BaseActionType objects.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(this.EndInvoke("GetActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The array of type-and-id pairs is sent as a single slot, so any number of entities
            /// costs one parameter.
            /// </summary>
            public System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                System.IAsyncResult _result = this.BeginInvoke("GetGroupActionsForEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetGroupActionsForEntities and returns GroupAction objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.GroupAction[] _result = ((TorveNor.ServiceLayer.Services.Folder.GroupAction[])(this.EndInvoke("GetGroupActionsForEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the context and the action-type filter. No entity is named, so the array
            /// has two slots.
            /// </summary>
            public System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetGlobalActions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetGlobalActions and returns full BaseActionType objects.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(this.EndInvoke("GetGlobalActions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same two-slot layout as GetGlobalActions, but starts GetGlobalActionHeaders,
            /// which returns a different result type.
            /// </summary>
            public System.IAsyncResult BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetGlobalActionHeaders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetGlobalActionHeaders. The cast targets ActionHeader[] rather than
            /// BaseActionType[].
            /// </summary>
            public TorveNor.ServiceLayer.Actions.ActionHeader[] EndGetGlobalActionHeaders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.ActionHeader[] _result = ((TorveNor.ServiceLayer.Actions.ActionHeader[])(this.EndInvoke("GetGlobalActionHeaders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the parent id before the subfolder id. The two strings go by position, so
            /// their order decides which folder becomes the child.
            /// </summary>
            public System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = subFolderId;
                System.IAsyncResult _result = this.BeginInvoke("AddSubFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This operation has no return value, yet the End call is still needed. It completes
            /// the call and raises any error the service reported.
            /// </summary>
            public void EndAddSubFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The returned object is discarded, since the method is void.
                this.EndInvoke("AddSubFolder", _args, result);
            }
            
            /// <summary>
            /// Sends three values: context, parent folder id and folder name.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single Folder rather than an array. A null reply passes through the cast
            /// as null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetFolderByParentIDAndName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same three-slot layout as GetFolderByParentIDAndName but starts the
            /// existence check, ExistsFolderByParentIDAndName.
            /// </summary>
            public System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = this.BeginInvoke("ExistsFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply as bool. This needs a boxed bool from EndInvoke, just as
            /// EndFilterEntity does.
            /// </summary>
            public bool EndExistsFolderByParentIDAndName(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("ExistsFolderByParentIDAndName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and a folder name to GetRootFolderByName.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderName;
                System.IAsyncResult _result = this.BeginInvoke("GetRootFolderByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRootFolderByName and returns a single Folder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetRootFolderByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and a folder path string to GetFolderByPath.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderByPath and returns a single Folder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetFolderByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same path argument as GetFolderByPath but starts the operation that returns
            /// the tree-shaped type.
            /// </summary>
            public System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderForTreeByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderForTreeByPath and returns a single FolderForTree.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(this.EndInvoke("GetFolderForTreeByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The id-based counterpart of GetFolderForTreeByPath: it sends the folder id in slot 1
            /// instead of a path.
            /// </summary>
            public System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderForTreeById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderForTreeById and returns a single FolderForTree.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(this.EndInvoke("GetFolderForTreeById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same two-slot layout as GetFolderByPath but starts
            /// GetFolderByPathIfHaveAccess.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderByPathIfHaveAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFolderByPathIfHaveAccess and returns a single Folder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetFolderByPathIfHaveAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context and a folder path to the verification operation,
            /// VerifyFolderPathExistsAndHaveAccess.
            /// </summary>
            public System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("VerifyFolderPathExistsAndHaveAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the boolean result of VerifyFolderPathExistsAndHaveAccess.
            /// </summary>
            public bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("VerifyFolderPathExistsAndHaveAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends three values: context, folder id, and the FolderPermission value, which is
            /// boxed into slot 2.
            /// </summary>
            public System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = this.BeginInvoke("VerifyIHavePermissionToFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the boolean result of VerifyIHavePermissionToFolder. A null object from
            /// EndInvoke would throw NullReferenceException here.
            /// </summary>
            public bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("VerifyIHavePermissionToFolder", _args, result)));
                return _result;
            }
        }
    }
}
