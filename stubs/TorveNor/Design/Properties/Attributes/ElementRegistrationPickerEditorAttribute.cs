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

        public ElementType ElementType { get; private set; }

        public string Title { get; private set; }
    }
}
