// Stand-in for the platform's type TorveNor.Design.Properties.TypeEntityEditorAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Edits a property by picking an entity of the given type.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class TypeEntityEditorAttribute : Attribute
    {
        public TypeEntityEditorAttribute(Type entityType)
        {
            EntityType = entityType;
        }

        public Type EntityType { get; private set; }
    }
}
