// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Tagging.EntityTag.
using System;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Tagging
{
    /// <summary>A tag put on an entity (by its id and type).</summary>
    [ORMEntity("entity_tag")]
    public class EntityTag : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string entityTagId = Guid.NewGuid().ToString();

        [ORMField(typeof(KeyFieldConverter))]
        private string entityId;

        [ORMField]
        private string entityTypeName;

        [ORMField]
        private string tag;

        public string EntityTagId { get { return entityTagId; } set { entityTagId = value; } }

        public string EntityId { get { return entityId; } set { entityId = value; } }

        public string EntityTypeName { get { return entityTypeName; } set { entityTypeName = value; } }

        public string Tag { get { return tag; } set { tag = value; } }
    }
}
