// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.DeleteEntityAction.
using System;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Deletes the entity the action is offered on.</summary>
    public class DeleteEntityAction : BaseActionType
    {
        public DeleteEntityAction(Type entityType, string name, string description)
            : base(name)
        {
            EntityType = entityType;
            Description = description;
        }

        public Type EntityType { get; private set; }
    }
}
