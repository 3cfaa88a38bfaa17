// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMOneToManyRelationship.
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>An entity's list of other entities that refer back to it through a key column of their table (named by ColumnName).</summary>
    public class ORMOneToManyRelationship<T> : IORMOneToManyField where T : class
    {
        object[] IORMOneToManyField.LoadedItems
        {
            get { return items; }
        }

        private T[] items;

        public ORMOneToManyRelationship(string columnName, bool cascadeDelete)
        {
            ColumnName = columnName;
            CascadeDelete = cascadeDelete;
        }

        public string ColumnName { get; private set; }

        public bool CascadeDelete { get; private set; }

        /// <summary>Whether the items are read on first use rather than with the owner.</summary>
        public bool Lazy { get; set; }

        /// <summary>The key of the owning entity, which the items hold in ColumnName.</summary>
        public string OwnerKey { get; set; }

        public bool WasFetched()
        {
            return items != null;
        }

        public T[] Fetch()
        {
            items = string.IsNullOrEmpty(OwnerKey)
                ? new T[0]
                : DynamicORM.FetchOwnedItems(typeof(T), ColumnName, OwnerKey).Cast<T>().ToArray();
            return items;
        }

        public T[] Items
        {
            get { return items ?? Fetch(); }
            set { items = value; }
        }

        public T[] Value
        {
            get { return Items; }
            set { Items = value; }
        }
    }
}
