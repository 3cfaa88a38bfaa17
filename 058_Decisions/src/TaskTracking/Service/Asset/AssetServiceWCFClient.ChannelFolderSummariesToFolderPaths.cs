namespace Decisions.TaskTracking.Service.Asset {
    
    
    /// <summary>
    /// 
    ///             	This class is the WCF Proxy that communicates with the WCF service. It is derived from System.ServiceModel.ClientBase&lt;T&gt; where T must be the service
    ///             	contract.
    ///             
    /// </summary>
    public partial class AssetServiceWCFClient : global::System.ServiceModel.ClientBase<global::Decisions.TaskTracking.Service.Asset.IAssetService>, global::Decisions.TaskTracking.Service.Asset.IAssetService {
        private partial class AssetServiceClientChannel : global::System.ServiceModel.ClientBase<global::Decisions.TaskTracking.Service.Asset.IAssetService>.ChannelBase<global::Decisions.TaskTracking.Service.Asset.IAssetService>, global::Decisions.TaskTracking.Service.Asset.IAssetService {
            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to SetFolderState.
            ///             
            /// </summary>
            public void EndSetFolderState(global::System.IAsyncResult result) {
                // Operations with no result and no out or ref parameters still pass an empty
                // array, because EndInvoke fills this array with any out values and needs it to be
                // present even when there are none.
                object[] _args = new object[0];
                // The call has no return value, but it must still be made. A fault or
                // communication error from the remote call is raised here and not at Begin.
                base.EndInvoke("SetFolderState", _args, result);
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderEntitySummaries.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderEntitySummaries(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                // The array length must match the number of parameters of the contract operation,
                // here two. A mismatch makes the call fail when the message is built.
                object[] _args = new object[2];
                // The order of slots is positional. It must follow the parameter order of the
                // contract method, so swapping these two assignments would send the folder id as
                // the user context.
                _args[0] = userContext;
                _args[1] = folderId;
                // The name string must match the contract operation exactly, because ChannelBase
                // finds the operation by this name and not by this method's name. Renaming the
                // method alone would not change which operation is called.
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderEntitySummaries.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(global::System.IAsyncResult result) {
                // No out parameters exist, so the empty array is enough. EndInvoke must get the
                // IAsyncResult returned by the matching BeginGetFolderEntitySummaries.
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast back to the contract's array
                // type. A null reply passes through this cast as null, so callers should treat a
                // null array and an empty array as different cases.
                global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to AddRootNodeFolder.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginAddRootNodeFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed: the user context, the folder id and the enabled flag, in
                // contract order.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                // The bool is boxed into the object array. The service receives it as a value, so
                // false is sent explicitly and is never left out.
                _args[2] = isEnabled;
                global::System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to AddRootNodeFolder.
            ///             
            /// </summary>
            public void EndAddRootNodeFolder(global::System.IAsyncResult result) {
                // Void completion. EndAddRootNodeFolder must still be called, because a
                // server-side failure while adding is only reported through this call.
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolder", _args, result);
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to AddRootNodeFolderObject.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginAddRootNodeFolderObject(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed. This overload sends a whole RootNodeFolder object instead
                // of an id and flag.
                object[] _args = new object[2];
                _args[0] = userContext;
                // The object is serialized when the message is sent. Changes made to
                // rootNodeFolder after this point are not expected to reach the service.
                _args[1] = rootNodeFolder;
                global::System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to AddRootNodeFolderObject.
            ///             
            /// </summary>
            public void EndAddRootNodeFolderObject(global::System.IAsyncResult result) {
                // Void completion. EndAddRootNodeFolderObject is required to observe any fault
                // raised by the add.
                object[] _args = new object[0];
                base.EndInvoke("AddRootNodeFolderObject", _args, result);
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetRootNodeByFolderId.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetRootNodeByFolderId(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                // The parameter is named folderID here and folderId elsewhere. Only its position
                // in the array matters, not its spelling.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetRootNodeByFolderId.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The single-object cast can yield null when the service returns no root node for
                // the folder. Callers should check before use.
                global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetAllEnabledRootNodeFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetAllEnabledRootNodeFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                // A single slot is needed. This operation takes only the user context.
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetAllEnabledRootNodeFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The result may be null or empty when no enabled root node folders exist.
                global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetSubFolderInfo.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFolderInfo(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the folder whose subfolder info is
                // requested.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetSubFolderInfo.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The result is an array of SubFolderInfo, not Folder. This is a distinct reply
                // shape from GetSubFolders.
                global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderPath.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the folder id whose path is requested.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderPath.
            ///             
            /// </summary>
            public string EndGetFolderPath(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // A string result. The cast allows null.
                string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to SearchEntitiesWithFilters.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginSearchEntitiesWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                // Five slots are needed. The order must stay context, types, folderId,
                // textToSearch, filterNames to match the contract. The three string-like slots
                // would not fail visibly if swapped in an array-for-array way, but folderId and
                // textToSearch are both strings and would be silently exchanged.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = textToSearch;
                // filterNames is passed by reference into the array and is serialized on send. A
                // null array is sent as null, not as empty.
                _args[4] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to SearchEntitiesWithFilters.
            ///             
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetEntitiesWithFilters.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetEntitiesWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                // Four slots are needed. This is the same as SearchEntitiesWithFilters without the
                // search text, so the folderId slot moves from index 2 to the same index 2 and
                // filterNames moves from 4 to 3.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetEntitiesWithFilters.
            ///             
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetRootFoldersWithFilters.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetRootFoldersWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed. There is no folder id, so filterNames sits at index 2
                // here, unlike the folder-scoped variants.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetRootFoldersWithFilters.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetSubFoldersWithFilters.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFoldersWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                // Four slots are needed, in the same layout as GetEntitiesWithFilters: context,
                // types, folderId, filterNames.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = folderId;
                _args[3] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetSubFoldersWithFilters.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to FilterEntity.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginFilterEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed: the context, a single entity id and the filter names to
                // test it against.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = filterNames;
                global::System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to FilterEntity.
            ///             
            /// </summary>
            public bool EndFilterEntity(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is unboxed to bool. A cast of a null object to bool throws, so this
                // relies on the service always returning a value.
                bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderSummary.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderSummary(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the folder id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderSummary.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderStateSummary.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderStateSummary(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed. This is the same request shape as GetFolderSummary but
                // with a different operation name and result type.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderStateSummary.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to FolderStateSummary[]. Using GetFolderSummary's type here
                // would throw an invalid cast at completion.
                global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderSummaryByVisibility.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderSummaryByVisibility(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed. includeHidden goes last and is boxed.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderSummaryByVisibility.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderStateSummaryByVisibility.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderStateSummaryByVisibility(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed, in the same layout as GetFolderSummaryByVisibility.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderStateSummaryByVisibility.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetAllMyFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetAllMyFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                // A single slot is needed. The folders returned depend on the user context alone.
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetAllMyFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetAllFoldersByAccountId.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetAllFoldersByAccountId(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the account id whose folders are
                // requested.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetAllFoldersByAccountId.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetRootFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetRootFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                // A single slot is needed, the context only.
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetRootFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetMyRootFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetMyRootFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                // A single slot is needed, the context only. This is a separate operation name
                // from GetRootFolders.
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetMyRootFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetMyRootFoldersForTree.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetMyRootFoldersForTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::System.AsyncCallback callback, object asyncState) {
                // A single slot is needed. The reply type is FolderForTree, not Folder.
                object[] _args = new object[1];
                _args[0] = userContext;
                global::System.IAsyncResult _result = base.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetMyRootFoldersForTree.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetSubFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed. The parameter id is the folder whose children are
                // requested.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetSubFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to SearchSubFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginSearchSubFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, global::TorveNor.Data.ORMapper.QueryMatchType matchType, global::System.AsyncCallback callback, object asyncState) {
                // Four slots are needed. matchType is an enum and is boxed into the array and
                // serialized by value.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = rootfolderId;
                _args[3] = matchType;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to SearchSubFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchSubFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to SearchForSameFolderBehaviorType.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginSearchForSameFolderBehaviorType(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, global::TorveNor.Data.ORMapper.QueryMatchType matchType, global::System.AsyncCallback callback, object asyncState) {
                // Four slots are needed. The layout is the same as SearchSubFolders, but the third
                // slot is a behavior type name, not a folder id.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                global::System.IAsyncResult _result = base.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to SearchForSameFolderBehaviorType.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetSubFoldersForTree.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetSubFoldersForTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the parent folder id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetSubFoldersForTree.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetSubFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetParentFolders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetParentFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the id of the folder whose parents are
                // requested.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetParentFolders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])(base.EndInvoke("GetParentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetAllEntities.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetAllEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the folder id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                global::System.IAsyncResult _result = base.BeginInvoke("GetAllEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetAllEntities.
            ///             
            /// </summary>
            public global::TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetAllEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetDescriptionForAnyEntity.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetDescriptionForAnyEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed. typeName comes before entityID, and because both are
                // strings, swapping them would not be caught at compile time.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = typeName;
                _args[2] = entityID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetDescriptionForAnyEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetDescriptionForAnyEntity.
            ///             
            /// </summary>
            public string EndGetDescriptionForAnyEntity(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescriptionForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetActionsForAnyEntity.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetActionsForAnyEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, global::System.AsyncCallback callback, object asyncState) {
                // Four slots are needed: the context, the action types, then typeName and entityID
                // in that order.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                global::System.IAsyncResult _result = base.BeginInvoke("GetActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetActionsForAnyEntity.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((global::TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetActionsForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetGroupActionsForEntities.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetGroupActionsForEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed. The entities are passed as one array, so a single round
                // trip covers all of them.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                global::System.IAsyncResult _result = base.BeginInvoke("GetGroupActionsForEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetGroupActionsForEntities.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Services.Folder.GroupAction[] _result = ((global::TorveNor.ServiceLayer.Services.Folder.GroupAction[])(base.EndInvoke("GetGroupActionsForEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetGlobalActions.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetGlobalActions(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the action types.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                global::System.IAsyncResult _result = base.BeginInvoke("GetGlobalActions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetGlobalActions.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((global::TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetGlobalActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetGlobalActionHeaders.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetGlobalActionHeaders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed. This has the same request shape as GetGlobalActions, but
                // the reply holds ActionHeader items instead of full action types.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                global::System.IAsyncResult _result = base.BeginInvoke("GetGlobalActionHeaders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetGlobalActionHeaders.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Actions.ActionHeader[] EndGetGlobalActionHeaders(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                global::TorveNor.ServiceLayer.Actions.ActionHeader[] _result = ((global::TorveNor.ServiceLayer.Actions.ActionHeader[])(base.EndInvoke("GetGlobalActionHeaders", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to AddSubFolder.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginAddSubFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed. parentFolderId must come before subFolderId. Both are
                // strings, so reversing them would compile and would attach the folders the wrong
                // way round.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = subFolderId;
                global::System.IAsyncResult _result = base.BeginInvoke("AddSubFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to AddSubFolder.
            ///             
            /// </summary>
            public void EndAddSubFolder(global::System.IAsyncResult result) {
                // Void completion. EndAddSubFolder is required to surface a failure of the add.
                object[] _args = new object[0];
                base.EndInvoke("AddSubFolder", _args, result);
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderByParentIDAndName.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderByParentIDAndName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed: the context, the parent id, then the folder name.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetFolderByParentIDAndName.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast can yield null when no folder with that name exists under the parent.
                global::TorveNor.ServiceLayer.Services.Folder.Folder _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByParentIDAndName", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to ExistsFolderByParentIDAndName.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginExistsFolderByParentIDAndName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, global::System.AsyncCallback callback, object asyncState) {
                // Three slots are needed, in the same layout as GetFolderByParentIDAndName.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                global::System.IAsyncResult _result = base.BeginInvoke("ExistsFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to ExistsFolderByParentIDAndName.
            ///             
            /// </summary>
            public bool EndExistsFolderByParentIDAndName(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is unboxed to bool and depends on the service always returning a
                // value.
                bool _result = ((bool)(base.EndInvoke("ExistsFolderByParentIDAndName", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetRootFolderByName.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetRootFolderByName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the folder name.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderName;
                global::System.IAsyncResult _result = base.BeginInvoke("GetRootFolderByName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Completes an async call to GetRootFolderByName.
            ///             
            /// </summary>
            public global::TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(global::System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast can yield null when no root folder has that name.
                global::TorveNor.ServiceLayer.Services.Folder.Folder _result = ((global::TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetRootFolderByName", _args, result)));
                return _result;
            }

            /// <summary>
            /// 
            ///             	Implementation code for WCF service contract counter-part. Initiates an async call to GetFolderByPath.
            ///             
            /// </summary>
            public global::System.IAsyncResult BeginGetFolderByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, global::System.AsyncCallback callback, object asyncState) {
                // Two slots are needed: the context and the folder path string.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                global::System.IAsyncResult _result = base.BeginInvoke("GetFolderByPath", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
