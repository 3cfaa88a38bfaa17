// Stand-in for the platform's type TorveNor.Design.Properties.PropertyEditorDataProviderAttribute.
using System;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Services.Contracts;

namespace TorveNor.Design.Properties
{
    /// <summary>
    /// Edits a property with a client editor named by its type, which gets the data the attribute
    /// gives for the object and member it edits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public abstract class PropertyEditorDataProviderAttribute : Attribute
    {
        protected PropertyEditorDataProviderAttribute(string editorTypeName)
        {
            EditorTypeName = editorTypeName;
        }

        /// <summary>The client editor, by assembly-qualified type name.</summary>
        public string EditorTypeName { get; private set; }

        public abstract Dictionary<string, object> GetEditorData(object target, MemberInformation member);
    }
}
