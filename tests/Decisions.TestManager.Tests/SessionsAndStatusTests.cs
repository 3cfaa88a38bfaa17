/*
 * Tests TestCaseService in-process as a SystemUserContext, together with folder actions fetched
 * from a folder's DefaultFolderBehavior, against the fixture's test sets and sessions. Runs are
 * TestExecution records stored in the session folder; NewRun creates one, sets its status and
 * pauses so a later run of the same case has a later change time, which the latest-run rules
 * depend on. The tests cover sessions made from a set, cancelled and copied, which runs count as
 * to do, failed or next, how a run's status reaches its case, the "For Current TestCase" report
 * filter and the licence check that keeps the module's service out of the host.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using Decisions.TestManager.Service;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report.Service.FilterFactory;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using static Decisions.TestManager.Tests.TestManagerFixture;

namespace Decisions.TestManager.Tests
{
    /// <summary>
    /// The test set and session folders' actions, the rules by which executions count as to do,
    /// failed or to rerun, the "For Current TestCase" report filter and the licence check.
    /// </summary>
    [TestFixture]
    public class SessionsAndStatusTests
    {
        /// <summary>
        /// One system user context shared by every call in the fixture.
        /// </summary>
        private static readonly AbstractUserContext User = new SystemUserContext();

        /// <summary>
        /// A new service for each use; the tests create it themselves instead of taking it from the
        /// host's services.
        /// </summary>
        private static TestCaseService Service
        {
            get { return new TestCaseService(); }
        }

        /// <summary>
        /// Passing empty action arrays yields only the behavior's own actions; Single fails if no
        /// action or more than one of type T has that name, and the cast throws for a folder with
        /// another behavior.
        /// </summary>
        private static T FolderAction<T>(string folderId, string name) where T : BaseActionType
        {
            Folder folder = FolderService.Instance.GetByID(User, folderId);
            return ((DefaultFolderBehavior)folder.GetFolderBehavior()).GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]).OfType<T>().Single(a => a.Name == name);
        }

        private static TestExecution[] RunsIn(string sessionId)
        {
            // Matches every run stored in the session folder, archived ones included, since no
            // other condition is set.
            return new ORM<TestExecution>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, sessionId));
        }

        private static string NewRun(string session, string testCase, TestRunStatusType status)
        {
            // New runs already count as to do, so Pending needs no status call.
            string id = Service.CreateTestExecutionForTestCaseInTestSession(User, session, testCase);
            if (status != TestRunStatusType.Pending)
                Service.SetTestExecutionStatus(User, id, status, null);
            // Runs of one case are told apart by when they were last changed.
            Thread.Sleep(20);
            return id;
        }

        [Test]
        public void A_session_made_from_a_test_set_runs_its_cases_and_its_links_and_cancelling_it_cancels_what_is_left()
        {
            string set = NewTestSet();
            // Case names go one per line with either line ending; the three runs counted after
            // cancelling show the trailing newline adds no case.
            FolderAction<GetStringAction>(set, "Add Test Cases").Method(User, set, "Pay by card\r\nPay by invoice\n");
            string elsewhere = Service.CreateTestCase(User, NewTestSet(), "Refund", null, null, "Low", null);
            // The same case is linked twice, yet the session gets one run for it.
            Service.LinkMultipleTestCases(User, set, new[] { elsewhere, elsewhere });
            Folder[] cases = FolderService.Instance.GetSubFolders(User, set);

            // Creates the session "Release 2" under SessionsFolderId with one run per case in the
            // set and per linked case.
            FolderAction<GetTitleAndDescriptionAction>(set, "From Test Set").Method(User, set, new TitleAndDescription("Release 2", "before shipping"));

            Folder session = FolderService.Instance.GetFolderByParentIDAndName(User, SessionsFolderId, "Release 2");
            Assert.That(new[] { session.EntityDescription, session.State }, Is.EqualTo(new[] { "before shipping", TestSession.OPEN_STATE }));
            // The runs match the set's own case folders plus the linked case, each once.
            Assert.That(RunsIn(session.FolderID).Select(r => r.TestCaseId).OrderBy(i => i), Is.EqualTo(cases.Select(c => c.FolderID).Concat(new[] { elsewhere }).OrderBy(i => i)));
            // A run's name is "[Test Execution] " followed by its case name.
            Assert.That(RunsIn(session.FolderID).Select(r => r.EntityName), Has.Member("[Test Execution] Pay by card"));

            string passed = RunsIn(session.FolderID).First().TestExecutionId;
            Service.SetTestExecutionStatus(User, passed, TestRunStatusType.Passed, null);
            // Cancelling leaves the passed run as it is, marks the other two Cancelled and moves
            // the session to CANCEL_STATE.
            FolderAction<YesNoAction>(session.FolderID, "Cancel Session").Method(User, session.FolderID);

            Assert.That(RunsIn(session.FolderID).Select(r => r.TestRunStatus).OrderBy(s => s), Is.EqualTo(new[] { TestRunStatusType.Passed, TestRunStatusType.Cancelled, TestRunStatusType.Cancelled }));
            Assert.That(FolderService.Instance.GetByID(User, session.FolderID).State, Is.EqualTo(TestSession.CANCEL_STATE));
        }

        [Test]
        public void A_copied_session_can_start_its_failed_runs_again()
        {
            string set = NewTestSet();
            string session = NewSession();
            NewRun(session, Service.CreateTestCase(User, set, "A", null, null, "Low", null), TestRunStatusType.Passed);
            // A passes and B fails, so the copy below has one run of each kind to treat
            // differently.
            NewRun(session, Service.CreateTestCase(User, set, "B", null, null, "Low", null), TestRunStatusType.Failed);

            // With ResetFailedExecutionHistory the copy's failed run comes back Pending while its
            // passed run keeps Passed.
            FolderAction<EditObjectAction>(session, "Copy Test Session").OnSubmit(User, new TestSession.CopyTestSessionData(session) { TestSessionName = "Retry failed", ResetFailedExecutionHistory = true });

            Folder copy = FolderService.Instance.GetFolderByParentIDAndName(User, SessionsFolderId, "Retry failed");
            Assert.That(RunsIn(copy.FolderID).Select(r => r.TestRunStatus).OrderBy(s => s), Is.EqualTo(new[] { TestRunStatusType.Pending, TestRunStatusType.Passed }));
            Assert.That(RunsIn(session).Select(r => r.TestRunStatus).OrderBy(s => s), Is.EqualTo(new[] { TestRunStatusType.Passed, TestRunStatusType.Failed }), "the session copied from keeps its statuses");
        }

        [Test]
        public void Only_the_latest_run_of_a_case_decides_whether_it_is_still_to_do()
        {
            string set = NewTestSet();
            string session = NewSession();
            string retried = Service.CreateTestCase(User, set, "Retried", null, null, "Low", null);
            string done = Service.CreateTestCase(User, set, "Done", null, null, "Low", null);
            // For "Retried" the latest run is Pending, so that run is still to do; for "Done" the
            // latest is Passed, so neither of its runs is.
            NewRun(session, retried, TestRunStatusType.Failed);
            string retry = NewRun(session, retried, TestRunStatusType.Pending);
            NewRun(session, done, TestRunStatusType.Pending);
            NewRun(session, done, TestRunStatusType.Passed);

            Assert.That(Service.GetAllUnexecutedTestsInSession(User, session).Select(r => r.TestExecutionId), Is.EqualTo(new[] { retry }));
            // A session with no runs gives null, not an empty list.
            Assert.That(Service.GetAllUnexecutedTestsInSession(User, NewSession()), Is.Null, "an empty session gives no list");
        }

        [Test]
        public void Skipped_runs_are_to_do_but_not_next_and_state_lists_leave_archived_runs_out()
        {
            string set = NewTestSet();
            string session = NewSession();
            // A skipped run is listed as to do, but is neither offered as the next test nor
            // counted by IsUnexecutedTestsInSession.
            string skipped = NewRun(session, Service.CreateTestCase(User, set, "Skipped", null, null, "Low", null), TestRunStatusType.Skipped);
            string failedCase = Service.CreateTestCase(User, set, "Failed", null, null, "Low", null);
            NewRun(session, failedCase, TestRunStatusType.Failed);

            Assert.That(Service.IsUnexecutedTestsInSession(User, session), Is.False);
            Assert.That(Service.GetNextTestInSession(User, session), Is.Null);
            Assert.That(Service.GetAllUnexecutedTestsInSession(User, session).Select(r => r.TestExecutionId), Is.EqualTo(new[] { skipped }));
            // When no run has the asked state the result is null.
            Assert.That(Service.GetTestExecutionsInSessionByState(User, session, TestRunStatusType.Passed), Is.Null);

            // Archiving the case's earlier runs drops them from the state list and from the
            // failure check, and leaves the new pending run as the next test.
            Service.ArchivePreviousExecutionsForTestSession(User, session, failedCase);
            string pending = NewRun(session, failedCase, TestRunStatusType.Pending);

            Assert.That(Service.GetTestExecutionsInSessionByState(User, session, TestRunStatusType.Failed), Is.Null);
            Assert.That(Service.IsFailedExecutionInSession(User, session), Is.False);
            Assert.That(Service.GetNextTestInSession(User, session).TestExecutionId, Is.EqualTo(pending));
            Assert.That(Service.IsUnexecutedTestsInSession(User, session), Is.True);
        }

        [Test]
        public void The_status_of_a_run_is_the_status_of_its_case_and_of_its_state()
        {
            string testCase = Service.CreateTestCase(User, NewTestSet(), "Mirrored", null, null, "High", null);
            string run = NewRun(NewSession(), testCase, TestRunStatusType.Pending);

            // Sets the run's status, its State text and its actual results, and gives the case the
            // same status.
            Service.SetTestExecutionStatusWithActualResults(User, run, TestRunStatusType.Blocked, "Server down");
            // An unknown run id is passed over without an exception.
            Service.SetTestExecutionStatusWithActualResults(User, "no such run", TestRunStatusType.Passed, "ignored");

            TestExecution stored = new ORM<TestExecution>().Fetch(run);
            Assert.That(new object[] { stored.TestRunStatus, stored.State, stored.TestActualResults }, Is.EqualTo(new object[] { TestRunStatusType.Blocked, "Blocked", "Server down" }));
            Assert.That(new ORM<TestCase>().Fetch(testCase).TestRunStatus, Is.EqualTo(TestRunStatusType.Blocked));
        }

        [Test]
        public void The_for_current_test_case_filter_lists_the_runs_of_the_case_the_report_is_shown_on()
        {
            string set = NewTestSet();
            string shown = Service.CreateTestCase(User, set, "Shown", null, null, "Low", null);
            string session = NewSession();
            string first = NewRun(session, shown, TestRunStatusType.Passed);
            string second = NewRun(NewSession(), shown, TestRunStatusType.Failed);
            NewRun(session, Service.CreateTestCase(User, set, "Other", null, null, "Low", null), TestRunStatusType.Passed);

            CompositeSelectStatement report = new CompositeSelectStatement();
            // Applying the TestExecution data source first gives the statement the table the
            // filter needs, so FilterApplies is true.
            DynamicTypeDataSource<TestExecution> source = new DynamicTypeDataSource<TestExecution>();
            source.Apply(report);
            ForTestCase filter = new ForTestCase { FolderId = shown };
            Assert.That(filter.FilterApplies(report), Is.True);
            // Restricts the rows to runs of the case FolderId names, across both sessions, leaving
            // out the run of "Other".
            filter.Apply(report);
            DataTable rows = new DynamicORM().RunQuery(report).Tables[0];

            Assert.That(rows.Rows.Cast<DataRow>().Select(r => (string)r["test_execution_id"]).OrderBy(i => i), Is.EqualTo(new[] { first, second }.OrderBy(i => i)));
            // The filter's display name comes from ToString.
            Assert.That(filter.ToString(), Is.EqualTo("For Current TestCase"));
        }

        [Test]
        public void The_licence_check_refuses_the_module_without_a_test_manager_or_enterprise_licence()
        {
            // ValidateLicenseData throws with no licence details or only unrelated modules,
            // accepts a Decisions.Enterprise or Decisions.TestManager detail, and accepts anything
            // when its first argument is true.
            TestManagerModuleInitializer licence = new TestManagerModuleInitializer();

            Assert.Throws<LicensePolicyExceededException>(() => licence.ValidateLicenseData(false, null));
            Assert.Throws<LicensePolicyExceededException>(() => licence.ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.InterceptorRules" } }));
            Assert.DoesNotThrow(() => licence.ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.Enterprise" } }));
            Assert.DoesNotThrow(() => licence.ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.TestManager" } }));
            Assert.DoesNotThrow(() => licence.ValidateLicenseData(true, null));

            // In the fixture's host the module is refused with a message naming Enterprise
            // capabilities and TestCaseService is not registered as a service.
            Module module = TestManagerFixture.Host.Modules.Single(m => m.Assembly == typeof(TestCaseService).Assembly);
            Assert.That(module.Refusal, Does.Contain("Enterprise capabilities"));
            Assert.That(TestManagerFixture.Host.Services.Any(s => s.Implementation == typeof(TestCaseService)), Is.False);
        }
    }
}
