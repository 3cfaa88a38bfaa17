// Stand-in for the platform's type TorveNor.Data.ORMapper.ORM<T>.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Stores, fetches and deletes entities of one type (see <see cref="DynamicORM"/>). A fetch of
    /// a base or abstract type gives the rows of every loaded entity class that derives from it.
    /// </summary>
    public class ORM<T> : DynamicORM
    {
        private static T[] Typed(List<object> entities)
        {
            return entities.OfType<T>().ToArray();
        }

        public T[] Fetch()
        {
            return Typed(FetchObjects(typeof(T), null, 0));
        }

        public T[] Fetch(bool useCache)
        {
            return Fetch();
        }

        public T[] Fetch(bool fetchChildren, bool fetchParents)
        {
            return Fetch();
        }

        public T Fetch(string id)
        {
            object entity = FetchById(typeof(T), id);
            return entity is T ? (T)entity : default(T);
        }

        public T Fetch(string id, bool useCache)
        {
            return Fetch(id);
        }

        public T Fetch(string id, bool useCache, bool includeDeleted)
        {
            return Fetch(id);
        }

        public T[] Fetch(string[] ids)
        {
            List<T> found = new List<T>();
            foreach (string id in ids ?? new string[0])
            {
                T entity = Fetch(id);
                if (entity != null)
                    found.Add(entity);
            }
            return found.ToArray();
        }

        public T[] Fetch(params WhereCondition[] whereConditions)
        {
            return Typed(FetchObjects(typeof(T), whereConditions, 0));
        }

        public T[] Fetch(WhereCondition whereCondition, bool useCache)
        {
            return Fetch(new[] { whereCondition });
        }

        public T[] Fetch(WhereCondition[] whereConditions, bool useCache)
        {
            return Fetch(whereConditions);
        }

        public T[] Fetch(WhereCondition[] whereConditions, bool useCache, bool includeDeleted)
        {
            return Fetch(whereConditions);
        }

        public T[] Fetch(WhereCondition[] whereConditions, int maxCount, bool useCache, bool includeDeleted)
        {
            return Typed(FetchObjects(typeof(T), whereConditions, maxCount));
        }

        public T[] Fetch(WhereCondition whereCondition, bool useCache, bool includeDeleted)
        {
            return Fetch(new[] { whereCondition });
        }

        public T[] Fetch(SelectStatement statement, bool useCache, bool includeDeleted)
        {
            return Fetch(statement);
        }

        /// <summary>The entities that a select of the type's table gives.</summary>
        public T[] Fetch(SelectStatement statement)
        {
            return Typed(FetchBySelect(typeof(T), statement));
        }

        public void Store(T entity)
        {
            StoreEntity(entity);
        }

        public void Store(T entity, bool ignoreCache)
        {
            StoreEntity(entity);
        }

        /// <summary>Stores only the named columns of an entity that is stored already (else the whole entity).</summary>
        public void Store(T entity, bool ignoreCache, bool fetchChildren, params string[] fieldNames)
        {
            StoreEntity(entity, fieldNames);
        }

        public void AutoBatchInsert(T entity, TimeSpan maxWait)
        {
            StoreEntity(entity);
        }

        public void BatchInsert(IEnumerable<T> entities)
        {
            foreach (T entity in entities)
                StoreEntity(entity);
        }

        public void Delete(T entity)
        {
            DeleteEntity(entity);
        }

        /// <summary>Deletes the entity (the stand-in keeps no cache to clear).</summary>
        public void Delete(T entity, bool ignoreCache)
        {
            Delete(entity);
        }

        public void Delete(string id)
        {
            Delete(typeof(T), id);
        }

        /// <summary>Deletes the entity with this key (the stand-in keeps no cache to clear).</summary>
        public void Delete(string id, bool ignoreCache)
        {
            Delete(id);
        }

        public void Delete(params WhereCondition[] whereConditions)
        {
            Delete(typeof(T), whereConditions);
        }

        public bool Exists(string id)
        {
            return Exists(typeof(T), id);
        }

        public bool Exists(string id, bool useCache)
        {
            return Exists(typeof(T), id);
        }

        public bool Exists(string id, bool useCache, bool includeDeleted)
        {
            return Exists(typeof(T), id);
        }

        public long GetCount(params WhereCondition[] whereConditions)
        {
            return GetCount(typeof(T), whereConditions);
        }

        public long GetCount(WhereCondition[] whereConditions, bool useCache)
        {
            return GetCount(typeof(T), whereConditions);
        }

        public long GetCount(bool useCache)
        {
            return GetCount(typeof(T));
        }

        /// <summary>The stand-in keeps no copies of stored entities (each fetch reads the database), so there is nothing to clear.</summary>
        public void ClearCache()
        {
        }
    }
}
