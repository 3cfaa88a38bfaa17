// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.AddEntityAction.
using System;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Adds a new entity of a type (ActionAddsType) to the folder the action is offered on.</summary>
    public class AddEntityAction : BaseActionType
    {
        public AddEntityAction(Type entityType, string name, string description, string category)
            : base(name)
        {
            ActionAddsType = entityType;
            Description = description;
            Category = category;
        }

        public AddEntityAction(Type entityType, string name, string description, string category, string title)
            : this(entityType, name, description, category)
        {
            Title = title;
        }

        public string Title { get; set; }
    }
}
