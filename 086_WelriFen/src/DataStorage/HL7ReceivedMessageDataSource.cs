/*
 * Registers a report source over stored received message headers with entity actions exposed, plus
 * a filter that keeps only rows belonging to the current interface folder.
 */
using WelriFen.DataStorage;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.ORMFilters;
using System;
using System.Linq;

namespace WelriFen.DataStorage
{
    [Writable]
    [AutoRegisterReportElement("Current HL7 Messages", new string[] { "HL7" })]
    public class HL7ReceivedMessageDataSource : BaseORMReportSource<HL7ReceivedMessageHeader>
    {
        public HL7ReceivedMessageDataSource() : base()
        {
            ExposeActions = true;
        }
    }

    [AutoRegisterReportElement("Current Interface Filter", new string[] { "In Folders" })]
    [Writable]
    public class CustomCurrentInterfaceFilter : AbstractCustomFilter, IFolderAwareFilter
    {
        [PropertyHidden]
        public string FolderId { get; set; }

        // The filter is offered only when the report already has at least one filter and its
        // fields include an interface_id column.
        public override bool Applies(ReportDefinition definition)
        {
            return definition.Filters != null &&
                definition.Filters.Length > 0 &&
                definition.GetAvailableFields().Any(field => field.Name == "interface_id");
        }

        public override bool IncludeRow(System.Data.DataRow row)
        {
            // An exact string comparison; a DBNull value converts to an empty string and so never
            // matches a non-empty folder id.
            return Convert.ToString(row["interface_id"]) == FolderId;
        }
        public override string ToString()
        {
            return "Current Interface Filter";
        }
    }
}
