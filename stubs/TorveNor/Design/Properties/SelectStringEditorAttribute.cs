// Stand-in for the platform's type TorveNor.Design.Properties.SelectStringEditorAttribute.
using System;
using TorveNor.ServiceLayer.Services.Contracts;

namespace TorveNor.Design.Properties
{
    /// <summary>Edits a string by choosing among the values of another property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SelectStringEditorAttribute : Attribute
    {
        /// <summary>An editor whose values a subclass gives (GetValues).</summary>
        public SelectStringEditorAttribute(SelectStringEditorType editorType)
        {
            EditorType = editorType;
        }

        /// <summary>Picks one of these values (a data description's editor, set in code).</summary>
        public SelectStringEditorAttribute(string[] values)
        {
            Values = values;
        }

        /// <summary>The values to pick from, when given as such rather than by a property.</summary>
        public string[] Values { get; private set; }

        public SelectStringEditorAttribute(string valuesPropertyName)
        {
            ValuesPropertyName = valuesPropertyName;
        }

        public SelectStringEditorAttribute(string valuesPropertyName, SelectStringEditorType editorType) : this(valuesPropertyName)
        {
            EditorType = editorType;
        }

        public SelectStringEditorAttribute(string valuesPropertyName, SelectStringEditorType editorType, bool allowEmpty) : this(valuesPropertyName, editorType)
        {
            AllowEmpty = allowEmpty;
        }

        /// <summary>Chooses among the values of another property, the empty value allowed or not, and typed-in values allowed or not (068).</summary>
        public SelectStringEditorAttribute(string valuesPropertyName, bool allowEmpty, SelectStringEditorType editorType, bool allowCustomValue) : this(valuesPropertyName, editorType, allowEmpty)
        {
            AllowCustomValue = allowCustomValue;
        }

        public bool AllowCustomValue { get; private set; }

        public string ValuesPropertyName { get; private set; }

        public SelectStringEditorType EditorType { get; private set; }

        public bool AllowEmpty { get; private set; }

        /// <summary>The values to choose among for a member of a target object.</summary>
        protected virtual string[] GetValues(object target, MemberInformation member)
        {
            if (target == null || string.IsNullOrEmpty(ValuesPropertyName))
                return new string[0];
            System.Reflection.PropertyInfo property = target.GetType().GetProperty(ValuesPropertyName);
            return property == null ? new string[0] : property.GetValue(target, null) as string[];
        }
    }
}
