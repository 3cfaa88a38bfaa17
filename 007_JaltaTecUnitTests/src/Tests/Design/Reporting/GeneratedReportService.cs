/*
 * Declares four report-service test cases: REST with JSON, REST with XML, getting an output file
 * through a service, and a generated service method. Each body calls AssertTestMissing with the
 * same string.
 */
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    public class GeneratedReportService: IUnitTest
    {
        public void CallReportThroughRestJSON()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("devuser");
        }

        public void CallReportThroughRestXML()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("devuser");
        }
        
        public void GetReportOutputFileThroughService()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("devuser");
        }

        public void CallReportAsGeneratedServiceMethod()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("devuser");
        }
    }
}
