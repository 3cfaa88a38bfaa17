// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.ActionHeader.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>What a menu shows of an action before it is run: its name, group and the entity it is for.</summary>
    [DataContract]
    public class ActionHeader
    {
        public ActionHeader()
        {
        }

        public ActionHeader(BaseActionType action, string entityTypeName, string entityId)
        {
            Name = action.Name;
            DisplayName = action.DisplayName;
            Description = action.Description;
            Category = action.Category;
            EntityTypeName = entityTypeName;
            EntityId = entityId;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string EntityTypeName { get; set; }

        [DataMember]
        public string EntityId { get; set; }
    }
}
