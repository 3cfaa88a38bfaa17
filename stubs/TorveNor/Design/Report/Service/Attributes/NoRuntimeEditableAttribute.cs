// Stand-in for the platform's type TorveNor.Design.Report.Service.Attributes.NoRuntimeEditableAttribute.
using System;

namespace TorveNor.Design.Report.Service.Attributes
{
    /// <summary>Marks a report element's member that a report's viewer may not change when it runs the report.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NoRuntimeEditableAttribute : Attribute
    {
    }
}
