// Stand-in for the platform's type TorveNor.Design.Report.Service.ReportViewService.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Report.Service
{
    /// <summary>
    /// Runs stored reports: a report is an element registration (ElementType.Report) whose
    /// configuration data is its ReportDefinition; its first filter that gives data is its source,
    /// its columns (else all the source's fields) are what it shows.
    /// </summary>
    [AutoRegisterService("ReportViewService", typeof(IReportViewService))]
    public class ReportViewService : IReportViewService
    {
        private static readonly ReportViewService instance = new ReportViewService();

        public static ReportViewService Instance
        {
            get { return instance; }
        }

        public OutputReportResultData GetOutputPreviewReport(AbstractUserContext userContext, string reportId, string reportContextId, string currentFolderId)
        {
            AccountService.Instance.CheckUserContext(userContext);
            return RunReport(userContext, reportId, currentFolderId);
        }

        public OutputReportResultData GetOutputPreviewReportByKey(string key)
        {
            ReportKey reportKey = string.IsNullOrEmpty(key) ? null : new ORM<ReportKey>().Fetch(key);
            if (reportKey == null)
                throw new ArgumentException("No report has the key '" + key + "'.");
            return RunReport(new SystemUserContext(), reportKey.ReportId, null);
        }

        /// <summary>Drops the unsaved edits of the report open in the context: this viewer runs the stored report each time and keeps none.</summary>
        public void DiscardChanges(AbstractUserContext userContext, string reportContextId)
        {
            AccountService.Instance.CheckUserContext(userContext);
        }

        /// <summary>The report's shared key (for its feed), made on first ask.</summary>
        public string GetReportKey(AbstractUserContext userContext, string reportId)
        {
            ORM<ReportKey> orm = new ORM<ReportKey>();
            ReportKey key = orm.Fetch(new FieldWhereCondition("report_id", QueryMatchType.Equals, reportId)).FirstOrDefault();
            if (key == null)
            {
                key = new ReportKey { Key = Guid.NewGuid().ToString("N"), ReportId = reportId };
                orm.Store(key);
            }
            return key.Key;
        }

        private static OutputReportResultData RunReport(AbstractUserContext userContext, string reportId, string currentFolderId)
        {
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(userContext, reportId);
            ReportDefinition definition = registration == null || !registration.HasConfiguratonData ? null : WritableHelper.Read(registration.GetData()) as ReportDefinition;
            if (definition == null)
                throw new ArgumentException("No report with id '" + reportId + "'.");

            ReportColumn[] columns = definition.Columns != null && definition.Columns.Length > 0
                ? definition.Columns
                : definition.GetAvailableFields().Select(f => new ReportColumn(f)).ToArray();
            DataTable table = GetData(definition);
            ReportColumnInfo[] columnInfos = columns.Select(c => new ReportColumnInfo(c)).ToArray();
            ReportRow[] rows = table.Rows.Cast<DataRow>()
                .Select(row => new ReportRow
                {
                    Data = columns.Select(c => new DataPair(c.Field.FieldName, table.Columns.Contains(c.Field.FieldName) && row[c.Field.FieldName] != DBNull.Value ? row[c.Field.FieldName] : null)).ToArray()
                })
                .ToArray();

            Folder folder = FolderService.Instance.GetByID(userContext, currentFolderId ?? registration.EntityFolderID);
            return new OutputReportResultData
            {
                ReportName = registration.EntityName,
                ReportDescription = registration.EntityDescription,
                Folder = folder == null ? null : folder.EntityName,
                ViewResultData = new ViewReportResultData { Columns = columnInfos, Rows = rows, ClientGroupBy = new string[0] }
            };
        }

        /// <summary>The rows of the report's source: a custom source's GetData (it makes its table and columns), or a source's own GetData() (ORM and object sources).</summary>
        private static DataTable GetData(ReportDefinition definition)
        {
            IReportFilter[] filters = definition.Filters ?? new IReportFilter[0];
            foreach (IReportFilter filter in filters)
            {
                AbstractCustomDataSource custom = filter as AbstractCustomDataSource;
                if (custom != null)
                    return custom.GetData(null, filters, null, 0);
                MethodInfo getData = filter.GetType().GetMethod("GetData", Type.EmptyTypes);
                if (getData != null && getData.ReturnType == typeof(DataTable))
                    return (DataTable)getData.Invoke(filter, null);
            }
            throw new InvalidOperationException("The report has no data source.");
        }
    }
}
