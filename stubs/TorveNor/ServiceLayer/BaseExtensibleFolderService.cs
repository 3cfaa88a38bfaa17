// Stand-in for the platform's type TorveNor.ServiceLayer.BaseExtensibleFolderService.
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>A service whose entities are folders of behaviour B carrying extension data of type T.</summary>
    public abstract class BaseExtensibleFolderService<T, B> : AuthenticatedService, IExtensibleFolderService<T>, IInitializableService
        where T : AbstractEntityExtensionData
        where B : IFolderBehavior
    {
        /// <summary>The ORM of the service's folders (093 fetches folders through it; its base DynamicORM serves the extension data).</summary>
        protected ORM<Folder> orm = new ORM<Folder>();

        /// <summary>Runs when the platform starts the module.</summary>
        public virtual void Initialize()
        {
        }

        /// <summary>The actions that create a folder of this service under the folder (none unless a service offers some).</summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            return new TorveNor.ServiceLayer.Actions.BaseActionType[0];
        }

        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, T data)
        {
            string folderId = FolderService.Instance.CreateSubFolder(context, null, name, typeof(B).FullName, parentFolderID, data);
            Folder folder = FolderService.Instance.GetByID(context, folderId);
            if (folder != null && description != null)
            {
                folder.EntityDescription = description;
                FolderService.Instance.Save(context, folder);
            }
            if (data != null)
            {
                SaveFolderWithData(context, folderId, data);
            }
            return folderId;
        }

        /// <summary>The folder (an entity of the service).</summary>
        public virtual Folder GetByID(AbstractUserContext context, string folderId)
        {
            return FolderService.Instance.GetByID(context, folderId);
        }

        public virtual Folder[] GetSubFolders(AbstractUserContext userContext, string id)
        {
            return FolderService.Instance.GetSubFolders(userContext, id);
        }

        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            return FolderService.Instance.GetFolderByParentIDAndName(userContext, parentFolderId, folderName);
        }

        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id)
        {
            return FolderService.Instance.GetSubFoldersForTree(userContext, id);
        }

        public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityId)
        {
            return FolderService.Instance.GetEntityByID(userContext, entityId);
        }

        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount)
        {
            return FolderService.Instance.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
        }

        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            return FolderService.Instance.GetFolderViewData(userContext, folderID, actionTypes);
        }

        public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            FolderService.Instance.CommitAdditionalFolderData(userContext, folderId, data);
        }

        public virtual bool Exists(AbstractUserContext context, string folderId)
        {
            return FolderService.Instance.Exists(context, folderId);
        }

        /// <summary>The folders of the service's behaviour.</summary>
        public virtual Folder[] GetAll(AbstractUserContext context)
        {
            return new ORM<Folder>().Fetch(new FieldWhereCondition("folder_behavior_type", QueryMatchType.Equals, typeof(B).FullName));
        }

        /// <summary>The folders of the service's behaviour in the folder.</summary>
        public virtual Folder[] GetByFolderID(AbstractUserContext context, string folderID)
        {
            return new ORM<Folder>().Fetch(new FieldWhereCondition("folder_behavior_type", QueryMatchType.Equals, typeof(B).FullName), new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderID));
        }

        /// <summary>The folders of the service's behaviour whose name matches.</summary>
        public virtual Folder[] Search(AbstractUserContext context, string searchFor, QueryMatchType matchType)
        {
            return new ORM<Folder>().Fetch(new FieldWhereCondition("folder_behavior_type", QueryMatchType.Equals, typeof(B).FullName), new FieldWhereCondition("entity_name", matchType, searchFor));
        }

        public virtual void Delete(AbstractUserContext context, string folderId)
        {
            DeleteFolderWithData(context, folderId);
        }

        /// <summary>Stores the folder and its extension data.</summary>
        public virtual void Save(AbstractUserContext context, Folder folder)
        {
            FolderService.Instance.Save(context, folder);
        }

        public virtual T FetchData(AbstractUserContext context, string folderEntityID)
        {
            return orm.Fetch(typeof(T), folderEntityID) as T;
        }

        public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID)
        {
            T data = FetchData(context, folderEntityID);
            if (data != null)
            {
                orm.Delete(data);
            }
            FolderService.Instance.Delete(context, folderEntityID);
        }

        public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, T data)
        {
            data.EntityId = folderEntityID;
            orm.Store(data);
        }
    }
}
