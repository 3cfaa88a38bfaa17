/*
 * Base class for report tests. Setup registers a local-machine user context and creates new report
 * view and report design services. Cleanup unregisters that same context, so subclasses should use
 * the protected fields only between the two calls.
 */
using TorveNor.Design.Report.Service;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    public abstract class AbstractReportTest : IUnitTest
    {
        const string UNIT_TESTS_FOLDER_ID = "882d54e6-6f12-11e4-9010-bbe00278d969"; 
        
        protected AbstractUserContext userContext;
        protected string folderId;

        protected ReportViewService runtimeService;
        protected ReportService designerService;


        [UnitTestSetupMethod]
        public void Setup()
        {
            this.userContext = UserContextHolder.Register(new LocalMachineUserContext());
            this.folderId = UNIT_TESTS_FOLDER_ID;

            runtimeService = new ReportViewService();
            designerService = new ReportService();
        }

        [UnitTestTeardownMethod]
        public void Cleanup()
        {
            // Passes back the exact instance that Register returned in Setup, so each test run
            // releases the context it created.
            UserContextHolder.UnRegister(this.userContext, true);
        }

    }
}
