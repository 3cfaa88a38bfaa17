// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.CheckboxListEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a string array by ticking from the choices a property gives.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class CheckboxListEditorAttribute : Attribute
    {
        public CheckboxListEditorAttribute(string choicesPropertyName)
        {
            ChoicesPropertyName = choicesPropertyName;
        }

        public string ChoicesPropertyName { get; private set; }
    }
}
