// Stand-in for the platform's type TorveNor.Data.ORMapper.EntityCache`1.
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// The stored entities of a type, as the platform keeps them at hand. The stand-in keeps no
    /// copy: AllEntities reads them from the database each time, so it is never stale.
    /// </summary>
    public class EntityCache<T> where T : class
    {
        private static readonly EntityCache<T> cache = new EntityCache<T>();

        public static EntityCache<T> GetCache()
        {
            return cache;
        }

        /// <summary>The stored entity with the id, or null.</summary>
        public T GetById(string id)
        {
            return string.IsNullOrEmpty(id) ? null : new DynamicORM().Fetch(typeof(T), id) as T;
        }

        /// <summary>The stored entities that match.</summary>
        public T[] FindAll(System.Predicate<T> match)
        {
            return AllEntities.Where(e => match(e)).ToArray();
        }

        public T[] AllEntities
        {
            get { return new DynamicORM().Fetch(typeof(T)).OfType<T>().ToArray(); }
        }
    }
}
