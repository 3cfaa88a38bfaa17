namespace WelriFen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7ServiceModel", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.ServicesClients.SL")]
    [System.SerializableAttribute()]
    public partial class HL7ServiceModel : TorveNor.ServiceLayer.Services.Folder.Data_EntityServices_Folder_server_FolderData {
    }
}
namespace WelriFen {
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Actions;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchemaPathInfo", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.ServicesClients.SL")]
    [System.SerializableAttribute()]
    public partial class SchemaPathInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FolderPathInfo HL7FolderPathInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemaPathField;
        
        [global::Microsoft.Practices.Prism.ViewModel.RaisePropertyChangedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::Microsoft.Practices.Prism.ViewModel.RaisePropertyChangedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public FolderPathInfo HL7FolderPathInfo {
            get {
                return this.HL7FolderPathInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.HL7FolderPathInfoField, value) != true)) {
                    this.HL7FolderPathInfoField = value;
                    this.RaisePropertyChanged("HL7FolderPathInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::Microsoft.Practices.Prism.ViewModel.RaisePropertyChangedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string SchemaPath {
            get {
                return this.SchemaPathField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemaPathField, value) != true)) {
                    this.SchemaPathField = value;
                    this.RaisePropertyChanged("SchemaPath");
                }
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace WelriFen {
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Actions;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HL7.IHL7InterfaceService")]
    public interface IHL7InterfaceService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/CommitAdditionalFolderData", ReplyAction="http://tempuri.org/IHL7InterfaceService/CommitAdditionalFolderDataResponse")]
        System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState);
        
        void EndCommitAdditionalFolderData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetTaggedEntities", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetTaggedEntitiesResponse")]
        System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/SearchTaggedEntities", ReplyAction="http://tempuri.org/IHL7InterfaceService/SearchTaggedEntitiesResponse")]
        System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/DeleteFolder", ReplyAction="http://tempuri.org/IHL7InterfaceService/DeleteFolderResponse")]
        System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/DeleteFolderMoveChildFoldersToNew" +
            "Folder", ReplyAction="http://tempuri.org/IHL7InterfaceService/DeleteFolderMoveChildFoldersToNew" +
            "FolderResponse")]
        System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/EnsureFolderName", ReplyAction="http://tempuri.org/IHL7InterfaceService/EnsureFolderNameResponse")]
        System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState);
        
        bool EndEnsureFolderName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/MoveAsRootFolder", ReplyAction="http://tempuri.org/IHL7InterfaceService/MoveAsRootFolderResponse")]
        System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        void EndMoveAsRootFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/SetFolderState", ReplyAction="http://tempuri.org/IHL7InterfaceService/SetFolderStateResponse")]
        System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState);
        
        void EndSetFolderState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetFolderEntitySummaries", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetFolderEntitySummariesResponse")]
        System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/AddRootNodeFolder", ReplyAction="http://tempuri.org/IHL7InterfaceService/AddRootNodeFolderResponse")]
        System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState);
        
        void EndAddRootNodeFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/AddRootNodeFolderObject", ReplyAction="http://tempuri.org/IHL7InterfaceService/AddRootNodeFolderObjectResponse")]
        System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState);
        
        void EndAddRootNodeFolderObject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetRootNodeByFolderId", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetRootNodeByFolderIdResponse")]
        System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetAllEnabledRootNodeFolder" +
            "s", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetAllEnabledRootNodeFolder" +
            "sResponse")]
        System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetSubFolderInfo", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetSubFolderInfoResponse")]
        System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetFolderPath", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetFolderPathResponse")]
        System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        string EndGetFolderPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/SearchEntitiesWithFilters", ReplyAction="http://tempuri.org/IHL7InterfaceService/SearchEntitiesWithFiltersResponse")]
        System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetEntitiesWithFilters", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetEntitiesWithFiltersResponse")]
        System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetRootFoldersWithFilters", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetRootFoldersWithFiltersResponse")]
        System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetSubFoldersWithFilters", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetSubFoldersWithFiltersResponse")]
        System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/FilterEntity", ReplyAction="http://tempuri.org/IHL7InterfaceService/FilterEntityResponse")]
        System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState);
        
        bool EndFilterEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetFolderSummary", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetFolderSummaryResponse")]
        System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetFolderStateSummary", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetFolderStateSummaryResponse")]
        System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetFolderSummaryByVisibilit" +
            "y", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetFolderSummaryByVisibilit" +
            "yResponse")]
        System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetFolderStateSummaryByV" +
            "isibility", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetFolderStateSummaryByV" +
            "isibilityResponse")]
        System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetAllMyFolders", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetAllMyFoldersResponse")]
        System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetAllFoldersByAccountId", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetAllFoldersByAccountIdResponse")]
        System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetRootFolders", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetRootFoldersResponse")]
        System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetMyRootFolders", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetMyRootFoldersResponse")]
        System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetMyRootFoldersForTree", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetMyRootFoldersForTreeResponse")]
        System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetSubFolders", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetSubFoldersResponse")]
        System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/SearchSubFolders", ReplyAction="http://tempuri.org/IHL7InterfaceService/SearchSubFoldersResponse")]
        System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/SearchForSameFolderBehavior" +
            "Type", ReplyAction="http://tempuri.org/IHL7InterfaceService/SearchForSameFolderBehavior" +
            "TypeResponse")]
        System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetSubFoldersForTree", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetSubFoldersForTreeResponse")]
        System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetParentFolders", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetParentFoldersResponse")]
        System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetAllEntities", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetAllEntitiesResponse")]
        System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetDescriptionForAnyEnt" +
            "ity", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetDescriptionForAnyEnt" +
            "ityResponse")]
        System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState);
        
        string EndGetDescriptionForAnyEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetActionsForAnyEntity", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetActionsForAnyEntityResponse")]
        System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetGroupActionsForEntiti" +
            "es", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetGroupActionsForEntiti" +
            "esResponse")]
        System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IHL7InterfaceService/GetGlobalActions", ReplyAction="http://tempuri.org/IHL7InterfaceService/GetGlobalActionsResponse")]
        System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IHL7InterfaceServiceChannel : WelriFen.IHL7InterfaceService, System.ServiceModel.IClientChannel {
    }
}
