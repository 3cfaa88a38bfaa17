// Stand-in for the platform's type TorveNor.Design.Report.FilterFactory.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report
{
    /// <summary>The platform's report filter factory; here only its helper for the fields of a stored type.</summary>
    public static class FilterFactory
    {
        public static class ReportFieldsHelper
        {
            /// <summary>A report field for each stored column of the type, read from the given table (or its alias).</summary>
            public static ReportFieldData[] GetReportFieldDataForTypeAndTable(Type type, string tableName)
            {
                return ORMTypeInfo.Get(type).Columns
                    .Select(c => new ReportFieldData(tableName, c.Name, StringUtils.SplitCamelCaseString(c.Member.Name.TrimStart('_')), c.MemberType))
                    .ToArray();
            }
        }
    }
}
