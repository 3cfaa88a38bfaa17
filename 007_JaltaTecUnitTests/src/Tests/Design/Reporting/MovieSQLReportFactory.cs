/*
 * Provides helpers that build a movie report definition in memory, or load a stored report
 * definition by its id. The first helper uses the movie source as the report's filter and adds one
 * column for each of its fields. The second helper reads the stored bytes and deserializes them
 * into a new ReportDefinition.
 */
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    internal static class MovieSQLReportFactory
    {
		internal static ReportDefinition CreateMovieReport()
		{	
			MovieDataSource mds = new MovieDataSource();
			ReportDefinition rd = new ReportDefinition();
			rd.AddFilter(mds, false);
			// Adds one column for each field the data source reports, in the source's own order.
			foreach (ReportFieldData reportField in mds.ReportFields)
			{
				rd.AddColumn(new ReportColumn(reportField));
			}

			return rd;
        }
		
		internal static ReportDefinition GetReportDefinition(AbstractUserContext user, string reportId)
        {
            ElementRegistration registreation = ConfigurationStorageService.GetInternal(user, reportId, false);
            // Reads the raw serialized bytes that are stored under the report id.
            byte[] data = ConfigurationStorageService.Instance.GetConfigurationData(user, reportId);
            ReportDefinition reportDef = new ReportDefinition();
            ObjectGraphSerializer.Deserialize<ReportDefinition>(data, reportDef, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.WeakUpdateChecked);
            return reportDef;
        }
    }
}
