namespace Decisions.TestManager.Service
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfAccountGroupData", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Account")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfAccountGroupData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfAccountUserData", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Account")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfAccountUserData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfFileResourceMetaData", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Files")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfFileResourceMetaData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfSubFolderData", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Folder")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfSubFolderData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderBehaviorType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Folder")]
    public enum FolderBehaviorType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = -2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMessages = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DecisionEngine = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Forms = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderPermission", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Folder")]
    public enum FolderPermission : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GoList = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Write = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Own = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessStatus", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Security")]
    public enum AccessStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administrator = -2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwningUser = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessGranted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoAccessToSysResource = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoAccessToPermission = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartialAccessToPermission = 3,
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfNameValueData", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Servi" +
        "ces.Utilities.Data")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfNameValueData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfTestCaseResultData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TestManager.TestCaseResult" +
        "s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfTestCaseResultData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfTestCaseData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TestManager.TestCases")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ArrayOfTestCaseData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TestManager.Service.ITestCaseService")]
    public interface ITestCaseService
    {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/AddSubFolder", ReplyAction="http://tempuri.org/ITestCaseService/AddSubFolderResponse")]
        System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState);
        
        void EndAddSubFolder(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetFolderByParentIDAndName", ReplyAction="http://tempuri.org/ITestCaseService/GetFolderByParentIDAndNameResponse")]
        System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/ExistsFolderByParentIDAndName", ReplyAction="http://tempuri.org/ITestCaseService/ExistsFolderByParentIDAndNameResponse")]
        System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState);
        
        bool EndExistsFolderByParentIDAndName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetRootFolderByName", ReplyAction="http://tempuri.org/ITestCaseService/GetRootFolderByNameResponse")]
        System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetFolderByPath", ReplyAction="http://tempuri.org/ITestCaseService/GetFolderByPathResponse")]
        System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetFolderForTreeByPath", ReplyAction="http://tempuri.org/ITestCaseService/GetFolderForTreeByPathResponse")]
        System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetFolderForTreeById", ReplyAction="http://tempuri.org/ITestCaseService/GetFolderForTreeByIdResponse")]
        System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetFolderByPathIfHaveAccess", ReplyAction="http://tempuri.org/ITestCaseService/GetFolderByPathIfHaveAccessResponse")]
        System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/VerifyFolderPathExistsAndHaveAccess", ReplyAction="http://tempuri.org/ITestCaseService/VerifyFolderPathExistsAndHaveAccessRespons" +
            "e")]
        System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState);
        
        bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/VerifyIHavePermissionToFolder", ReplyAction="http://tempuri.org/ITestCaseService/VerifyIHavePermissionToFolderResponse")]
        System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState);
        
        bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/GetFoldersByPath", ReplyAction="http://tempuri.org/ITestCaseService/GetFoldersByPathResponse")]
        System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/CreateRootFolder", ReplyAction="http://tempuri.org/ITestCaseService/CreateRootFolderResponse")]
        System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState);
        
        string EndCreateRootFolder(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/CreateSubFolder", ReplyAction="http://tempuri.org/ITestCaseService/CreateSubFolderResponse")]
        System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState);
        
        string EndCreateSubFolder(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/AddAccountPermission", ReplyAction="http://tempuri.org/ITestCaseService/AddAccountPermissionResponse")]
        System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);
        
        void EndAddAccountPermission(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/AddGroupPermission", ReplyAction="http://tempuri.org/ITestCaseService/AddGroupPermissionResponse")]
        System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState);
        
        void EndAddGroupPermission(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/RevokeAccountPermission", ReplyAction="http://tempuri.org/ITestCaseService/RevokeAccountPermissionResponse")]
        System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState);
        
        void EndRevokeAccountPermission(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestCaseService/RevokeGroupPermission", ReplyAction="http://tempuri.org/ITestCaseService/RevokeGroupPermissionResponse")]
        System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState);
        
        void EndRevokeGroupPermission(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ITestCaseServiceChannel : Decisions.TestManager.Service.ITestCaseService, System.ServiceModel.IClientChannel
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TestManager.Service.ITestCaseService>, Decisions.TestManager.Service.ITestCaseService
    {
        
        public TestCaseServiceWCFClient(System.ServiceModel.Channels.Binding service, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(service, remoteAddress)
        {
        }

        public System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, callback, asyncState);
        }
        
        public void EndAddSubFolder(System.IAsyncResult result)
        {
            base.Channel.EndAddSubFolder(result);
        }

        public System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByParentIDAndName(result);
        }

        public System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, callback, asyncState);
        }
        
        public bool EndExistsFolderByParentIDAndName(System.IAsyncResult result)
        {
            return base.Channel.EndExistsFolderByParentIDAndName(result);
        }

        public System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRootFolderByName(userContext, folderName, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result)
        {
            return base.Channel.EndGetRootFolderByName(result);
        }

        public System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPath(userContext, folderPath, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPath(result);
        }

        public System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeByPath(userContext, folderPath, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeByPath(result);
        }

        public System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderForTreeById(userContext, folderId, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderForTreeById(result);
        }

        public System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderByPathIfHaveAccess(result);
        }

        public System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, callback, asyncState);
        }
        
        public bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyFolderPathExistsAndHaveAccess(result);
        }

        public System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, callback, asyncState);
        }
        
        public bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result)
        {
            return base.Channel.EndVerifyIHavePermissionToFolder(result);
        }

        public System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetFoldersByPath(result);
        }

        public System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        public string EndCreateRootFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateRootFolder(result);
        }

        public System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        public string EndCreateSubFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateSubFolder(result);
        }

        public System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        public void EndAddAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddAccountPermission(result);
        }

        public System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        public void EndAddGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndAddGroupPermission(result);
        }

        public System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        public void EndRevokeAccountPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeAccountPermission(result);
        }

        public System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        public void EndRevokeGroupPermission(System.IAsyncResult result)
        {
            base.Channel.EndRevokeGroupPermission(result);
        }
    }
}
