/*
 * Registers a report source named "Movie Data" under "Example Data Source", which reads MovieData
 * records through the ORM report base.
 */
using System.Xml.Serialization;
using TorveNor;
using JaltaTec.UnitTests.Tests.Design.Reporting;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report;

namespace MovieDatabase
{
    [AutoRegisterReportElement("Movie Data" ,new string[] { "Example Data Source"})]
    public class MovieDataSource : BaseORMReportSource<MovieData>
    {
        public MovieDataSource()
        {
            // Turns on action exposure for report rows.
            ExposeActions = true;
        }
    }
}
