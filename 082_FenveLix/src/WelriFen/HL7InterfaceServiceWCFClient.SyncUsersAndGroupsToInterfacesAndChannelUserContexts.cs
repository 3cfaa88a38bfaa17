using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace WelriFen
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<IHL7InterfaceService>, IHL7InterfaceService
    {
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersWithAccess(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsers(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersIDs(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsWithAccess(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsIDsWithAccess(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroups(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsIDs(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllUsers(asyncResult);
        }
        
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllUsersIDs(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAccountPermissionByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAccountEffectivePermissionByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetGroupPermissionByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsByPath(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllGroupsIDsByPath(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllUsersByPath(asyncResult);
        }
        
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAllUsersIDsByPath(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IHL7InterfaceService)(this)).EndSearchEntities(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IHL7InterfaceService)(this)).EndSearchPlatformEntity(asyncResult);
        }
        
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IHL7InterfaceService)(this)).EndGetSystemFolderID(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IHL7InterfaceService)(this)).EndGetFolderViewData(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IHL7InterfaceService)(this)).EndGetEntityByID(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IHL7InterfaceService)(this)).EndGetEntitiesEnsuringPermission(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IHL7InterfaceService)(this)).EndGetEntitiesForFolder(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IHL7InterfaceService)(this)).EndGetElementRegistrationEntitiesForFolder(asyncResult);
        }
        
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((IHL7InterfaceService)(this)).EndGetTypeEntities(asyncResult);
        }
        
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndHasSubFoldersInTree(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((IHL7InterfaceService)(this)).EndGetActionByUniqueName(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyRecentFolders(asyncResult);
        }
        
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, HL7InterfaceData data) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((IHL7InterfaceService)(this)).EndCreate(asyncResult);
        }
        
        public virtual HL7InterfaceData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((IHL7InterfaceService)(this)).EndFetchData(asyncResult);
        }
        
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((IHL7InterfaceService)(this)).EndDeleteFolderWithData(asyncResult);
        }
        
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, HL7InterfaceData data) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((IHL7InterfaceService)(this)).EndSaveFolderWithData(asyncResult);
        }
        
        public virtual void ReProcessReceivedHeader(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, WelriFen.ProcessingStage stage) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginReProcessReceivedHeader(userContext, hl7InterfaceId, receivedMessageheaderId, stage, null, null);
            ((IHL7InterfaceService)(this)).EndReProcessReceivedHeader(asyncResult);
        }
        
        public virtual void ReProcessReceivedHeaderWithEnvelope(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, WelriFen.ProcessingStage stage) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginReProcessReceivedHeaderWithEnvelope(userContext, hl7InterfaceId, receivedMessageheaderId, hl7MessageEnvelope, stage, null, null);
            ((IHL7InterfaceService)(this)).EndReProcessReceivedHeaderWithEnvelope(asyncResult);
        }
        
        public virtual void ProcessTextEnvelopeFromReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, WelriFen.ProcessingStage stage) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginProcessTextEnvelopeFromReceiver(userContext, hl7InterfaceId, hl7MessageEnvelope, receiverId, sourceDescription, stage, null, null);
            ((IHL7InterfaceService)(this)).EndProcessTextEnvelopeFromReceiver(asyncResult);
        }
        
        public virtual void ProcessTextEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, WelriFen.ProcessingStage stage) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginProcessTextEnvelopeFromFlow(userContext, hl7InterfaceId, hl7MessageEnvelope, flowId, sourceDescription, stage, null, null);
            ((IHL7InterfaceService)(this)).EndProcessTextEnvelopeFromFlow(asyncResult);
        }
        
        public virtual void ProcessMessageFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.AbstractMessage hl7Message, string flowId, string sourceDescription, WelriFen.ProcessingStage stage) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginProcessMessageFromFlow(userContext, hl7InterfaceId, hl7Message, flowId, sourceDescription, stage, null, null);
            ((IHL7InterfaceService)(this)).EndProcessMessageFromFlow(asyncResult);
        }
        
        public virtual void ProcessEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, WelriFen.ProcessingStage stage) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginProcessEnvelopeFromFlow(userContext, hl7InterfaceId, hl7MessageEnvelope, flowId, sourceDescription, stage, null, null);
            ((IHL7InterfaceService)(this)).EndProcessEnvelopeFromFlow(asyncResult);
        }
        
        public virtual void ExecuteReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginExecuteReceiver(userContext, receiverId, null, null);
            ((IHL7InterfaceService)(this)).EndExecuteReceiver(asyncResult);
        }
        
        public virtual void ExecuteEmitter(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId, string hl7MessageEnvelope) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginExecuteEmitter(userContext, receiverId, hl7MessageEnvelope, null, null);
            ((IHL7InterfaceService)(this)).EndExecuteEmitter(asyncResult);
        }
        
        public virtual void UpdateReceivedMessageData(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string receivedMessageDataId, string hl7Envelope) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginUpdateReceivedMessageData(user, receivedMessageDataId, hl7Envelope, null, null);
            ((IHL7InterfaceService)(this)).EndUpdateReceivedMessageData(asyncResult);
        }
        
        public virtual void EnableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginEnableInterface(userContext, hl7InterfaceId, null, null);
            ((IHL7InterfaceService)(this)).EndEnableInterface(asyncResult);
        }
        
        public virtual void DisableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginDisableInterface(userContext, hl7InterfaceId, null, null);
            ((IHL7InterfaceService)(this)).EndDisableInterface(asyncResult);
        }
        
        public virtual string GetInterfaceIdByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetInterfaceIdByName(userContext, interfaceName, null, null);
            return ((IHL7InterfaceService)(this)).EndGetInterfaceIdByName(asyncResult);
        }
        
        public virtual HL7InterfaceData GetInterfaceByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetInterfaceByName(userContext, interfaceName, null, null);
            return ((IHL7InterfaceService)(this)).EndGetInterfaceByName(asyncResult);
        }
        
        public virtual void EnableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginEnableAllInterfaces(userContext, null, null);
            ((IHL7InterfaceService)(this)).EndEnableAllInterfaces(asyncResult);
        }
        
        public virtual void DisableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginDisableAllInterfaces(userContext, null, null);
            ((IHL7InterfaceService)(this)).EndDisableAllInterfaces(asyncResult);
        }
        
        public virtual void InitializeInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginInitializeInterface(userContext, hl7InterfaceId, null, null);
            ((IHL7InterfaceService)(this)).EndInitializeInterface(asyncResult);
        }
        
        public virtual void RecordStatsForInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginRecordStatsForInterface(userContext, hl7InterfaceId, null, null);
            ((IHL7InterfaceService)(this)).EndRecordStatsForInterface(asyncResult);
        }
        
        public virtual void RecordStatsForAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginRecordStatsForAllInterfaces(userContext, null, null);
            ((IHL7InterfaceService)(this)).EndRecordStatsForAllInterfaces(asyncResult);
        }
        
        public virtual void PurgeFileReceiversArchive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginPurgeFileReceiversArchive(userContext, null, null);
            ((IHL7InterfaceService)(this)).EndPurgeFileReceiversArchive(asyncResult);
        }
        
        public virtual string[] GetPropertyNamesForSegmentType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string segmentName) {
            System.IAsyncResult asyncResult = ((IHL7InterfaceService)(this)).BeginGetPropertyNamesForSegmentType(userContext, segmentName, null, null);
            return ((IHL7InterfaceService)(this)).EndGetPropertyNamesForSegmentType(asyncResult);
        }
        
        private partial class HL7InterfaceServiceClientChannel : System.ServiceModel.ClientBase<IHL7InterfaceService>.ChannelBase<IHL7InterfaceService>, IHL7InterfaceService
        {
            
            public HL7InterfaceServiceClientChannel(System.ServiceModel.ClientBase<IHL7InterfaceService> client) : 
                    base(client)
            {
            }
            
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
        }
    }
}
