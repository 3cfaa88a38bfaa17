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

        public T[] AllEntities
        {
            get { return new DynamicORM().Fetch(typeof(T)).OfType<T>().ToArray(); }
        }
    }
}
