namespace Decisions.ApplicationStore.Service.AppStore {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {

        /// <summary>
        /// ChannelBase is the implementation of a typed client channel for your service
        /// </summary>
        private partial class ContractServiceClientChannel : System.ServiceModel.ClientBase<IContractService>.ChannelBase<IContractService>, IContractService
        {
            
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
            
            public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = includeHidden;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = rootfolderId;
                _args[3] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchSubFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetSubFoldersForTree", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])(base.EndInvoke("GetParentFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEntities", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetAllEntities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = typeName;
                _args[2] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDescriptionForAnyEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescriptionForAnyEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetActionsForAnyEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupActionsForEntities", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.GroupAction[] _result = ((TorveNor.ServiceLayer.Services.Folder.GroupAction[])(base.EndInvoke("GetGroupActionsForEntities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetGlobalActions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetGlobalActions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = subFolderId;
                System.IAsyncResult _result = base.BeginInvoke("AddSubFolder", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddSubFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AddSubFolder", _args, result);
            }
            
            public System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByParentIDAndName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = base.BeginInvoke("ExistsFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExistsFolderByParentIDAndName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ExistsFolderByParentIDAndName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderName;
                System.IAsyncResult _result = base.BeginInvoke("GetRootFolderByName", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetRootFolderByName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderByPath", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByPath", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderByPathIfHaveAccess", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetFolderByPathIfHaveAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = base.BeginInvoke("VerifyFolderPathExistsAndHaveAccess", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("VerifyFolderPathExistsAndHaveAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByPath", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.SubFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(base.EndInvoke("GetFoldersByPath", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = base.BeginInvoke("CreateRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateRootFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateRootFolder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                _args[4] = parentFolderId;
                System.IAsyncResult _result = base.BeginInvoke("CreateSubFolder", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateSubFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateSubFolder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("AddAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AddAccountPermission", _args, result);
            }
            
            public System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("AddGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AddGroupPermission", _args, result);
            }
            
            public System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("RevokeAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRevokeAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("RevokeAccountPermission", _args, result);
            }
            
            public System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("RevokeGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRevokeGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("RevokeGroupPermission", _args, result);
            }
            
            public System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("SetAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountPermission", _args, result);
            }
            
            public System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("SetGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupPermission", _args, result);
            }
            
            public System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountEffectivePermission", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermission", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccess", _args, result)));
                return _result;
            }
        }
    }
}
