/*
 * Report data source that lists the calls currently held in the telephony active-calls cache as
 * rows of an ActiveCalls table. GetData builds the columns from ReportFields, then fills one row
 * per cached TelephonyLog through BuildRow, so the column names used in ReportFields and in
 * BuildRow have to agree. Each row links back to its TelephonyLog through log_id, which is also
 * the report's key field. Two writable settings, a flag and an hour count, are checked by
 * GetValidationIssues.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Report;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Data;
using TorveNor.Design.Properties;
using TorveNor;
using TorveNor.Data.Caching.Interface;

namespace BelraTia.Service.Datasources
{
    [AutoRegisterReportElement("Current Telephony Conversations", new string[] { "Infrastructure" })]
    [Writable]
    public class ConversationDataDataSource : AbstractCustomDataSource, IReportFilterActionProvider, IValidationSource
    {
        public override bool Applies(ReportDefinition definition)
        {
            // Offered only when there is no report definition, or the definition has no data
            // sources or filters yet.
            return definition == null || !definition.HasDataSourcesOrFilters();
        }

        // Used as the table name for both the DataTable and every ReportFieldData, tying the
        // columns to this table.
        private const string DATA_TABLE_NAME = "ActiveCalls";

        [WritableValue]
        private bool showCallsForTheLastXHours;

        [PropertyClassification(7, "Show Calls for the Last X Hours", new string[] { "Settings" })]
        public bool ShowCallsForTheLastXHours
        {
            get { return showCallsForTheLastXHours; }
            set { showCallsForTheLastXHours = value; OnPropertyChanged("ShowCallsForTheLastXHours"); }
        }

        [WritableValue]
        private int hours;

        [PropertyClassification(8, "Hours", new string[] { "Settings" })]
        [PropertyHiddenByValue("ShowCallsForTheLastXHours", false, true)]
        public int LastXHours
        {
            get { return hours; }
            set { hours = value; OnPropertyChanged("LastXHours"); }
        }

        // Maps a report column name to the matching TelephonyLog property name, e.g. "started_on"
        // gives "StartDateTime"; any other name comes back unchanged.
        protected string ConvertDataSourceFieldNameToMongoName(string p)
        {
            switch (p)
            {
                case "from_number":
                    return "FromNumber";
                case "to_number":
                    return "ToNumber";
                case "answered_by_machine":
                    return "AnsweredByMachine";
                case "started_on":
                    return "StartDateTime";
                case "log_id":
                    return "LogId";
                case "direction":
                    return "Direction";
                case "call_status":
                    return "CallStatus";
            }
            return p;
        }

        public override DataTable GetData(DataTable table, IReportFilter[] filters, int? limitCount, int pageIndex)
        {
            // Create a datatable with our fields
            DataTable activeCallsTable = new DataTable(DATA_TABLE_NAME);
            

            // BuildRow writes seven columns by name, so the columns produced here must carry those
            // same names.
            activeCallsTable.Columns.AddRange(GetColumnsFromReportFields(ReportFields));

            // Same cache configuration and name that TelephonyLog.SaveTelephonyLog writes into, so
            // each saved log becomes one row; an empty cache yields a table with columns but no
            // rows.
            AbstractCache<TelephonyLog> actives_calls = CacheFactory.Get<TelephonyLog>("Default.SizeCache", "TELEPHONY_ACTIVE_CALLS", true);
            foreach (TelephonyLog log in actives_calls.GetAll())
            {
                DataRow newRow = activeCallsTable.NewRow();
                BuildRow(newRow, log);
                activeCallsTable.Rows.Add(newRow);
            }
            return activeCallsTable;
        }

        private DataRow BuildRow(DataRow row, TelephonyLog log)
        {
            row["from_number"] = log.FromNumber;
            row["to_number"] = log.ToNumber;
            row["answered_by_machine"] = log.AnsweredByMachine;
            row["started_on"] = log.StartDateTime;
            row["log_id"] = log.LogId;
            row["direction"] = log.Direction;
            row["call_status"] = log.CallStatus;
            return row;
        }

        /// <summary>
        /// Defines the fields that should be assigned and how they map to mongo data, along with data type.
        /// </summary>
        public override ReportFieldData[] ReportFields
        {
            get
            {
                List<ReportFieldData> toReturn = new List<ReportFieldData>();
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "from_number", typeof(string)));
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "to_number", typeof(string)));
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "answered_by_machine", typeof(bool)));
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "started_on", typeof(DateTime)));
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "log_id", typeof(string)));
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "direction", typeof(string)));
                toReturn.Add(new ReportFieldData(DATA_TABLE_NAME, "call_status", typeof(string)));
                return toReturn.ToArray();
            }
        }


        // Lets a report row open its TelephonyLog: the entity ID is the row's log_id, read with
        // as, so a non-string value gives a null ID.
        public EntityReportAction[] GetEntities(DataRow data)
        {
            return new EntityReportAction[]
            {
                new EntityReportAction()
                {
                    EntityID = data["log_id"] as string,
                    EntityTypeName = typeof(TelephonyLog).FullName
                }
            };
        }

        // log_id identifies a row, matching the key under which SaveTelephonyLog puts the log in
        // the cache.
        public string[] GetKeyFields()
        {
            return new string[] { "log_id" };
        }

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            // The hour count is only checked when the flag is on; with it off, any value,
            // including zero or a negative number, passes.
            if (this.showCallsForTheLastXHours)
            {
                if (this.hours <= 0)
                {
                    // Fatal level, attached to the LastXHours property so the issue is tied to the
                    // Hours setting.
                    issues.Add(new ValidationIssue(this, "Hours must be greater than 0", null, BreakLevel.Fatal, "LastXHours"));

                }
            }
            return issues.ToArray();
        }

        public override string ToString()
        {
            return "Current Conversations";
        }
    }
}
