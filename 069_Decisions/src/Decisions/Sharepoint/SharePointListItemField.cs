using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Utilities;

namespace Decisions.Sharepoint
{
    /// <summary>
    /// A column of a SharePoint list as the steps use it: its display name (the steps' input name),
    /// its internal name, its SharePoint type (as CAML names it) and the type of its values.
    /// </summary>
    [Writable]
    public class SharePointListItemField
    {
        [WritableValue]
        [PropertyClassification(0, "Field Name", new[] { "Field" })]
        public string FieldName { get; set; }

        [WritableValue]
        [PropertyClassification(1, "Internal Name", new[] { "Field" })]
        public string InternalName { get; set; }

        /// <summary>Text, Note, Number, Integer, Boolean, DateTime, Choice, User, URL, ...</summary>
        [WritableValue]
        [PropertyClassification(2, "SharePoint Field Type", new[] { "Field" })]
        public string SharePointFieldType { get; set; }

        /// <summary>The full name of the values' type (string when empty).</summary>
        [WritableValue]
        [PropertyHidden]
        public string FieldTypeName { get; set; }

        [WritableValue]
        [PropertyClassification(3, "Choices", new[] { "Field" })]
        public string[] DropDownValues { get; set; }

        public DecisionsNativeType FieldType
        {
            get { return new DecisionsNativeType(TypeUtilities.FindTypeByFullName(string.IsNullOrEmpty(FieldTypeName) ? typeof(string).FullName : FieldTypeName, true)); }
        }
    }
}
