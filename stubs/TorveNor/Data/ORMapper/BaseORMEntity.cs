// Stand-in for the platform's type TorveNor.Data.ORMapper.BaseORMEntity.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Base of stored entities: hooks the ORM calls around writes, reads and deletes.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Data.ORMapper")]
    public abstract class BaseORMEntity : IORMEntity
    {
        /// <summary>The key value the entity was read with (set by the ORM after each read and store).</summary>
        protected string pkValueForCache;

        private bool dirty;

        /// <summary>Marks the entity as changed. The stand-in writes every stored entity whole, so this only sets IsDirty.</summary>
        public void SetDirty()
        {
            dirty = true;
        }

        public bool IsDirty
        {
            get { return dirty; }
        }

        internal void OnReadOrStored()
        {
            object key = ORMEntityKey.Get(this);
            pkValueForCache = key != null ? key.ToString() : null;
            dirty = false;
        }

        public virtual void BeforeSave()
        {
        }

        public virtual void AfterSave()
        {
        }

        public virtual void AfterRead()
        {
        }

        public virtual void BeforeDelete()
        {
        }

        public virtual void AfterDelete()
        {
        }

        /// <summary>Stores the entity in the platform database.</summary>
        public void Store()
        {
            DynamicORM.StoreEntity(this);
        }

        /// <summary>Deletes the entity from the platform database.</summary>
        public void Delete()
        {
            DynamicORM.DeleteEntity(this);
        }

        /// <summary>
        /// An entity that a service call brings is made without its constructor; this gives its
        /// fields the values a new entity starts with (relationships, defaults) before the call's
        /// values are set.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializingEntity(StreamingContext context)
        {
            if (GetType().GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null) == null)
            {
                return;
            }
            object fresh = System.Activator.CreateInstance(GetType(), true);
            for (System.Type type = GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    field.SetValue(this, field.GetValue(fresh));
                }
            }
        }

        /// <summary>Bookkeeping of the platform's own entity kinds before each store (dates, ids).</summary>
        internal virtual void OnStoring()
        {
        }

        internal virtual void OnStored()
        {
        }

        internal virtual void OnDeleted()
        {
        }
    }
}
