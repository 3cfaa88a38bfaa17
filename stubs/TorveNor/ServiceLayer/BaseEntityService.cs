// Stand-in for the platform's type TorveNor.ServiceLayer.BaseEntityService.
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>A service that stores one entity type through the ORM.</summary>
    public abstract class BaseEntityService<T> : AuthenticatedService, IBaseEntityService<T> where T : class, IORMEntity
    {
        protected ORM<T> orm = new ORM<T>();

        /// <summary>The actions that create an entity of this service in the folder (none unless a service offers some).</summary>
        public virtual BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            return new BaseActionType[0];
        }

        public virtual bool Exists(AbstractUserContext userContext, string id)
        {
            return orm.Exists(id);
        }

        public virtual T GetByID(AbstractUserContext userContext, string id)
        {
            return orm.Fetch(id);
        }

        public virtual T[] GetAll(AbstractUserContext userContext)
        {
            return orm.Fetch();
        }

        /// <summary>The entities whose folder (entity_folder_id) is the one given.</summary>
        public virtual T[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
            return orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderID));
        }

        /// <summary>The entities whose name (entity_name) matches the text in the way given.</summary>
        public virtual T[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            return orm.Fetch(new FieldWhereCondition("entity_name", matchType, searchFor));
        }

        public virtual void Save(AbstractUserContext userContext, T entity)
        {
            orm.Store(entity);
        }

        public virtual void Delete(AbstractUserContext userContext, string id)
        {
            orm.Delete(id);
        }
    }
}
