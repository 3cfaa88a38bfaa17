// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.EntityPickerEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property by picking an entity of the given types.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EntityPickerEditorAttribute : Attribute
    {
        public EntityPickerEditorAttribute(Type[] entityTypes, string title)
        {
            EntityTypes = entityTypes ?? new Type[0];
            Title = title;
        }

        /// <summary>Picks an entity under the folder rootFolderId.</summary>
        public EntityPickerEditorAttribute(Type[] entityTypes, string rootFolderId, string title, bool allowAdd, bool allowEdit, bool allowMultiple)
            : this(entityTypes, title)
        {
            RootFolderId = rootFolderId;
        }

        public string RootFolderId { get; private set; }

        public Type[] EntityTypes { get; private set; }

        public string Title { get; private set; }
    }
}
