/*
 * Produces report filters for task reporting. It takes the public types the type utility finds for
 * TaskData and wraps each in a TaskStatusHistoryDataSource closed over that type. It returns only
 * the data sources that are not already among the current filters, and it offers no custom
 * filters.
 */
namespace Decisions.TaskTracking.Service.Reports
{
    using System.Collections.Generic;
    using System.Linq;
    using TorveNor.Design.Report;
    using TorveNor.Services.Core.ReportService.TasksFilters;
    using TorveNor.ServiceLayer;
    using TorveNor.Utilities;

    public class DynamicTypeForTaskAndTaskChangeHistory : IFilterFactory
    {
        private List<System.Type> GetORMDynamicTypes()
        {
            return TypeUtilities.FindAllPublicTypes(typeof(TaskData), true).ToList();
        }

        public IReportFilter[] GetFilters(TorveNor.Data.ORMapper.CompositeSelectStatement compositeSelectStatement, IReportFilter[] currentFilters)
        {
            if (compositeSelectStatement == null)
                throw new System.ArgumentNullException("compositeSelectStatement");

            List<IReportFilter> result = new List<IReportFilter>();
            var extensionsTypes = GetORMDynamicTypes();
            foreach (var extension in extensionsTypes)
            {
                // Each found type becomes both the generic argument and the single constructor
                // argument below, so the data source's constructor is called with that same Type.
                System.Type filterType =
                    typeof(TaskStatusHistoryDataSource<>).MakeGenericType(new System.Type[] { extension });
                var dataSource = (IReportDataSource)System.Activator.CreateInstance(filterType, extension);

                // Duplicates are found with Equals against every current filter, so a data source
                // that is already present is not offered again.
                if (currentFilters.Count(f => f.Equals(dataSource)) == 0)
                    result.Add(dataSource);
            }
            return result.ToArray();
        }

        public ICustomFilter[] GetCustomFilters(ReportDefinition def, IReportFilter[] currentFilters)
        {
            return null;
        }
    }
}
