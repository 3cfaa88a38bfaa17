// Stand-in for the platform's report source of unit test results.
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>The report source of the recorded unit test results (table unit_test_result): what the unit test result reports show.</summary>
    [AutoRegisterReportElement("Unit Test Results", "Unit Tests")]
    public class UnitTestResultDataSource : BaseORMReportSource<FrameworkUnitTestResult>
    {
    }
}
