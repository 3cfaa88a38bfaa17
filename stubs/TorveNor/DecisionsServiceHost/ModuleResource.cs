// Stand-in for the platform's type DecisionsServiceHost.ModuleResource.
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace DecisionsServiceHost
{
    /// <summary>
    /// An entity of this platform that belongs to a project (module) of the designer repository,
    /// with the server revision it was last sent or brought at and its modified date then.
    /// </summary>
    [ORMEntity]
    [DataContract]
    public class ModuleResource : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string Id { get; set; }

        [ORMField]
        [DataMember]
        public string EntityId { get; set; }

        [ORMField]
        [DataMember]
        public string TypeName { get; set; }

        [ORMField]
        [DataMember]
        public string EntityName { get; set; }

        [ORMField]
        [DataMember]
        public string ModuleName { get; set; }

        [ORMField]
        [DataMember]
        public string RevisionId { get; set; }

        [ORMField]
        [DataMember]
        public DateTime? SyncedModifiedDate { get; set; }

        /// <summary>The project resource of the entity, or null when it belongs to no project.</summary>
        public static ModuleResource GetModuleResources(string entityId, string typeName)
        {
            return new ORM<ModuleResource>().Fetch(new FieldWhereCondition("entity_id", QueryMatchType.Equals, entityId))
                .FirstOrDefault(r => typeName == null || r.TypeName == typeName);
        }

        /// <summary>The resources of a project.</summary>
        public static ModuleResource[] GetResourcesOfModule(string moduleName)
        {
            return new ORM<ModuleResource>().Fetch(new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName));
        }
    }
}
