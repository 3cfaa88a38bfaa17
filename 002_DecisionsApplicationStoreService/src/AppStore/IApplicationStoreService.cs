/*
 * Declares the WCF service contract for application store items. It covers creating an item,
 * attaching, reading and replacing its module and beta module files, and managing its icon. It
 * also lists items, documents and knowledge base articles, and sends a demo request email. Because
 * it extends IExtensibleFolderService<ApplicationStoreData>, the inherited folder operations
 * belong to the same contract. Each operation declared here takes the caller's AbstractUserContext
 * as its first argument.
 */
using System.ServiceModel;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.KnowledgeBase;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// WCF exposes a method to clients only when ServiceContract is on the interface and
    /// OperationContract is on the member, so a member added here without OperationContract cannot
    /// be called remotely.
    /// </summary>
    [ServiceContract]
    public interface IApplicationStoreService
        : IExtensibleFolderService<ApplicationStoreData>
    {
        [OperationContract]
        string CreateAppStoreItem(AbstractUserContext userContext, ApplicationStoreData appStoreData);
        /// <summary>
        /// A module file is attached as a TitleDescriptionAndFile against an entity id, read back
        /// as FileData by application store id, and replaced by passing FileData for a file id. The
        /// beta module methods below follow the same pattern.
        /// </summary>
        [OperationContract]
        void AddModuleFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file);
        [OperationContract]
        FileData GetModuleFile(AbstractUserContext userContext, string applicationStoreId);
        [OperationContract]
        void UpdateModuleFile(AbstractUserContext userContext, string betaModuleFileId, FileData data);
        [OperationContract]
        void AddBetaModuleFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file);
        [OperationContract]
        FileData GetBetaModuleFile(AbstractUserContext userContext, string applicationStoreId);
        [OperationContract]
        void UpdateBetaModuleFile(AbstractUserContext userContext, string betaModuleFileId, FileData data);
        [OperationContract]
        ApplicationStoreData[] GetAllApplicationStoreItems(AbstractUserContext abstractUserContext);
        [OperationContract]
        ApplicationStoreData GetApplicationStoreItemById(AbstractUserContext userContext, string applicationId);
        [OperationContract]
        ApplicationStoreData GetApplicationStoreItemByName(AbstractUserContext userContext, string applicationName);
        [OperationContract]
        FileData GetIconData(AbstractUserContext userContext, string applicationId);
        [OperationContract]
        void AddIconFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file);
        /// <summary>
        /// Icons can be added, read and deleted here, but this contract has no operation to update
        /// one.
        /// </summary>
        [OperationContract]
        void DeleteItemIcon(AbstractUserContext userContext, string applicationId);
        [OperationContract]
        ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(AbstractUserContext userContext);
        [OperationContract]
        ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(AbstractUserContext userContext, string folderId);
        [OperationContract]
        KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(AbstractUserContext userContext, string folderId);
        [OperationContract]
        void SendRequestDemoEmail(AbstractUserContext userContext, string fromAddress, string applicationName, string comments);
        [OperationContract]
        string[] GetSalesGroupEmails(AbstractUserContext userContext);
    }
}
