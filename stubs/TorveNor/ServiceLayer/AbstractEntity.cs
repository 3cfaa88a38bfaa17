// Stand-in for the platform's type TorveNor.ServiceLayer.AbstractEntity.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// The base of stored entities that the platform exchanges with clients: an entity that may
    /// carry extension data (the stored AbstractEntityExtensionData whose EntityId is this
    /// entity's id).
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer")]
    public abstract class AbstractEntity : BaseORMEntity
    {
        private AbstractEntityExtensionData extensionData;
        private bool extensionDataRead;

        /// <summary>The stored entity (of any entity type) with this id, or null.</summary>
        public static AbstractEntity GetEntityById(string entityId)
        {
            return string.IsNullOrEmpty(entityId) ? null : new DynamicORM().Fetch(typeof(AbstractEntity), entityId) as AbstractEntity;
        }

        /// <summary>The entity's extension data (read on first use).</summary>
        public AbstractEntityExtensionData ExtensionData
        {
            get
            {
                string id = GetEntityKey();
                if (!extensionDataRead && !string.IsNullOrEmpty(id))
                {
                    extensionData = new DynamicORM().Fetch(typeof(AbstractEntityExtensionData), id) as AbstractEntityExtensionData;
                    extensionDataRead = true;
                }
                return extensionData;
            }
            set
            {
                extensionData = value;
                extensionDataRead = true;
                extensionDataSet = true;
            }
        }

        private bool extensionDataSet;

        /// <summary>The extension data set on this object (not read from storage), or null.</summary>
        internal AbstractEntityExtensionData ExtensionDataSetOnEntity
        {
            get { return extensionDataSet ? extensionData : null; }
        }

        /// <summary>The entity's extension data if it is a T, else null.</summary>
        /// <summary>The extension data set on (or already read for) this entity, without reading it.</summary>
        internal AbstractEntityExtensionData ExtensionDataIfKnown
        {
            get { return extensionDataRead ? extensionData : null; }
        }

        public T GetExtensionData<T>() where T : class
        {
            T data = ExtensionData as T;
            string id = GetEntityKey();
            if (data != null || string.IsNullOrEmpty(id))
                return data;
            return new DynamicORM().Fetch(typeof(T), id) as T;
        }

        /// <summary>The actions the entity offers; none unless a subclass adds them.</summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            return new TorveNor.ServiceLayer.Actions.BaseActionType[0];
        }

        /// <summary>A short name of the entity for lists.</summary>
        /// <summary>The entity's primary key as text.</summary>
        public string GetPrimaryKeyValue()
        {
            return TorveNor.Data.ORMapper.ORMPrimaryKeyFieldAttribute.GetKeyOnObject(this, false);
        }

        public virtual string GetEntityShortName()
        {
            return ToString();
        }

        /// <summary>A description of the entity for lists.</summary>
        public virtual string GetEntityDescription()
        {
            return null;
        }

        /// <summary>Whether reports show the entity's related objects as its own columns.</summary>
        public virtual bool FlattenRelatedObjects
        {
            get { return true; }
        }

        /// <summary>The objects a report of this entity shows; the entity itself.</summary>
        public virtual object[] GetObjectsForReport()
        {
            return new object[] { this };
        }

        /// <summary>The entity's id: the value of its primary key.</summary>
        internal string GetEntityKey()
        {
            object key = ORMEntityKey.Get(this);
            return key != null ? key.ToString() : null;
        }
    }
}
