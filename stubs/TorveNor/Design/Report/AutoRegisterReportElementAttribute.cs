// Stand-in for the platform's type TorveNor.Design.Report.AutoRegisterReportElementAttribute.
using System;

namespace TorveNor.Design.Report
{
    /// <summary>Marks a report element (a data source) that the platform registers under a name and category path.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterReportElementAttribute : Attribute
    {
        public AutoRegisterReportElementAttribute(string name, params string[] categories)
        {
            Name = name;
            Categories = categories ?? new string[0];
        }

        public string Name { get; private set; }

        public string[] Categories { get; private set; }
    }
}
