// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.DateTimeEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property with a date and time picker.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DateTimeEditorAttribute : Attribute
    {
    }
}
