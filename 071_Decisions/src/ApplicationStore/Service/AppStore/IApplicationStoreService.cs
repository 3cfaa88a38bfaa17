/*
 * Declares the WCF contract for application store items. Every operation takes the caller's
 * AbstractUserContext first and finds items by string id, name or folder id. The generic base
 * IExtensibleFolderService<ApplicationStoreData> adds further folder operations, and icons,
 * documents, articles and demo emails each have calls separate from the item lookups.
 */
using System.ServiceModel;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.KnowledgeBase;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// ServiceContract, together with OperationContract on each member, is what exposes these
    /// methods over WCF; a new method added without OperationContract would not be callable
    /// remotely.
    /// </summary>
    [ServiceContract]
    public interface IApplicationStoreService : IExtensibleFolderService<ApplicationStoreData>
    {
        [OperationContract]
        string CreateAppStoreItem(AbstractUserContext userContext, ApplicationStoreData appStoreData);

        [OperationContract]
        ApplicationStoreData[] GetAllApplicationStoreItems(AbstractUserContext abstractUserContext);

        [OperationContract]
        ApplicationStoreData GetApplicationStoreItemById(AbstractUserContext userContext, string applicationId);

        [OperationContract]
        ApplicationStoreData GetApplicationStoreItemByName(AbstractUserContext userContext, string applicationName);

        /// <summary>
        /// Icon data is read, added and deleted apart from the item itself, keyed by application
        /// id, or by entityId when adding.
        /// </summary>
        [OperationContract]
        FileData GetIconData(AbstractUserContext userContext, string applicationId);

        [OperationContract]
        void AddIconFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file);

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

        [OperationContract]
        void DeleteHostingModule(AbstractUserContext userContext, string moduleId);
    }
}
