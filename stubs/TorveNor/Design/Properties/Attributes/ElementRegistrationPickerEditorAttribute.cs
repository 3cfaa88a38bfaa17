// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.ElementRegistrationPickerEditorAttribute.
using System;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property by picking a stored element (flow, page, ...) of the given type.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ElementRegistrationPickerEditorAttribute : Attribute
    {
        public ElementRegistrationPickerEditorAttribute(ElementType elementType)
        {
            ElementType = elementType;
        }

        public ElementRegistrationPickerEditorAttribute(ElementType elementType, string title) : this(elementType)
        {
            Title = title;
        }

        /// <summary>Picks an element of these types whose behaviour is the given type, with these actions.</summary>
        public ElementRegistrationPickerEditorAttribute(ElementType[] elementTypes, Type behaviorType, PickerActions actions) : this(elementTypes.Length > 0 ? elementTypes[0] : default(ElementType))
        {
            ElementTypes = elementTypes;
            BehaviorType = behaviorType;
            Actions = actions;
        }

        /// <summary>Picks an element of these types whose behaviour has the given type name, starting in a folder.</summary>
        public ElementRegistrationPickerEditorAttribute(ElementType[] elementTypes, string behaviorTypeName, string startFolderId, bool allowNull, string title, PickerActions actions)
            : this(elementTypes.Length > 0 ? elementTypes[0] : default(ElementType), title)
        {
            ElementTypes = elementTypes;
            BehaviorTypeName = behaviorTypeName;
            StartFolderId = startFolderId;
            AllowNull = allowNull;
            Actions = actions;
        }

        public ElementType ElementType { get; private set; }

        public string BehaviorTypeName { get; private set; }

        public string StartFolderId { get; private set; }

        public bool AllowNull { get; private set; }

        public ElementType[] ElementTypes { get; private set; }

        public Type BehaviorType { get; private set; }

        public PickerActions Actions { get; private set; }

        public string Title { get; private set; }
    }
}
