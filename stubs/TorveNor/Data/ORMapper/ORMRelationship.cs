// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMRelationship.

using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>An entity's reference to one other entity, held as the other's key in a column of the entity's table (named by ColumnName) and fetched on first use.</summary>
    public class ORMRelationship<T> : IORMRelationshipField where T : class
    {
        object IORMRelationshipField.LoadedValue
        {
            get { return Fetched ? value : null; }
        }

        private T value;

        public ORMRelationship(string columnName)
            : this(columnName, ORMRelationshipType.ForeignKey, false)
        {
        }

        public ORMRelationship(string columnName, ORMRelationshipType relationshipType)
            : this(columnName, relationshipType, false)
        {
        }

        public ORMRelationship(string columnName, ORMRelationshipType relationshipType, bool cascadeDelete)
        {
            ColumnName = columnName;
            RelationshipType = relationshipType;
            CascadeDelete = cascadeDelete;
        }

        public string ColumnName { get; private set; }

        public ORMRelationshipType RelationshipType { get; private set; }

        public bool CascadeDelete { get; private set; }

        /// <summary>The key of the referred entity, as stored in the column.</summary>
        public string Key { get; set; }

        public bool WasFetched()
        {
            return Fetched;
        }

        public bool Fetched { get; private set; }

        /// <summary>Reads the referred entity by its key.</summary>
        public T Fetch()
        {
            value = string.IsNullOrEmpty(Key) ? null : new DynamicORM().Fetch(typeof(T), Key) as T;
            Fetched = true;
            return value;
        }

        public T Value
        {
            get
            {
                if (!Fetched)
                {
                    Fetch();
                }
                return value;
            }
            set
            {
                this.value = value;
                Fetched = true;
                ORMColumnInfo key = value == null ? null : ORMTypeInfo.Get(value.GetType()).Key;
                Key = key == null ? null : Convert.ToString(key.GetValue(value));
            }
        }
    }
}
