// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Tagging.TaggingService.
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Tagging
{
    /// <summary>The tags put on entities, stored as EntityTag rows.</summary>
    public class TaggingService
    {
        public static string[] GetTagsForEntity(string entityId, string entityTypeName)
        {
            return new ORM<EntityTag>().Fetch(
                    new FieldWhereCondition("entity_id", QueryMatchType.Equals, entityId),
                    new FieldWhereCondition("entity_type_name", QueryMatchType.Equals, entityTypeName))
                .Select(t => t.Tag)
                .OrderBy(t => t)
                .ToArray();
        }

        private static readonly TaggingService instance = new TaggingService();

        /// <summary>The service, for instance calls.</summary>
        public static TaggingService Instance
        {
            get { return instance; }
        }

        /// <summary>The tags of an entity.</summary>
        public string[] GetTags(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            return GetTagsForEntity(entityId, entityTypeName);
        }

        /// <summary>Takes the tag off the entity.</summary>
        public void RemoveTag(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string tag)
        {
            new ORM<EntityTag>().Delete(
                new FieldWhereCondition("entity_id", QueryMatchType.Equals, entityId),
                new FieldWhereCondition("entity_type_name", QueryMatchType.Equals, entityTypeName),
                new FieldWhereCondition("tag", QueryMatchType.Equals, tag));
        }
    }
}
