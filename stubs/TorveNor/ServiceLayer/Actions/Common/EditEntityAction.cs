// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.EditEntityAction.
using System;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the entity the action is offered on in the editor of its type.</summary>
    public class EditEntityAction : BaseActionType
    {
        public EditEntityAction(Type entityType, string name, string description)
            : base(name)
        {
            EntityType = entityType;
            Description = description;
        }

        public EditEntityAction(Type entityType, string name)
            : this(entityType, name, null)
        {
        }

        public Type EntityType { get; private set; }

        /// <summary>The editor's smallest size, in pixels.</summary>
        public int MinEditorHeight { get; set; }

        public int MinEditorWidth { get; set; }
    }
}
