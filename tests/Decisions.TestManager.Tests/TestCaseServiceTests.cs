/*
 * Calls TestCaseService through the WCF TestCaseServiceClient taken from the assembly under the
 * "client" extern alias, which keeps it apart from the service types of the same namespace. The
 * results are then checked straight from storage through ORM, FolderService and
 * AssociationService. Each test makes its own client, set and session, covering case numbering,
 * the status flow of runs in a session, copying sessions and archiving runs, tasks made for a case
 * and the deletion of a case with its runs and links. The fixture also checks the link between the
 * two association types and that each client call opens and closes exactly one channel.
 */
extern alias client;
using System;
using System.Linq;
using System.ServiceModel.Channels;
using Decisions.TestManager.Service;
using Decisions.Tests;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Association;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using static Decisions.TestManager.Tests.TestManagerFixture;
using TestCaseServiceClient = client::Decisions.TestManager.Service.TestCaseServiceClient;

namespace Decisions.TestManager.Tests
{
    /// <summary>TestCaseService hosted over WCF and called through 010's client.</summary>
    [TestFixture]
    public class TestCaseServiceTests
    {
        /// <summary>
        /// Every call is made as a SystemUserContext.
        /// </summary>
        private static readonly AbstractUserContext User = new SystemUserContext();

        private static string[] Ids(TestExecution[] executions)
        {
            // A null result counts as no runs, and sorting makes the comparisons ignore order;
            // null gives an empty array.
            return (executions ?? new TestExecution[0]).Select(e => e.TestExecutionId).OrderBy(i => i).ToArray();
        }

        private static string[] Sorted(params string[] ids)
        {
            // Sorts the expected ids the same way Ids sorts the actual ones.
            return ids.OrderBy(i => i).ToArray();
        }

        [Test]
        public void Cases_made_one_after_another_get_numbers_one_after_another()
        {
            TestCaseServiceClient client = new TestCaseServiceClient();
            string set = NewTestSet();
            string first = client.FetchData(User, client.CreateTestCase(User, set, "First", null, null, "Low", null)).TestCaseNumber;
            string second = client.FetchData(User, client.CreateTestCase(User, set, "Second", null, null, "Low", null)).TestCaseNumber;
            // Numbers are "TC" plus six digits, so Substring(2) keeps the digits: TC000041
            // followed by TC000042 gives 41 and 42.
            Assert.That(int.Parse(second.Substring(2)), Is.EqualTo(int.Parse(first.Substring(2)) + 1), first + ", " + second);
        }

        [Test]
        public void Cases_are_made_in_a_set_run_in_a_session_and_their_status_is_set_and_listed()
        {
            TestCaseServiceClient client = new TestCaseServiceClient();
            string set = NewTestSet();
            string login = client.CreateTestCase(User, set, "Login works", "Signs in", "An account", "High", "1. sign in");
            // The extra last argument is stored as the case's ExpectedResults.
            string logout = client.CreateTestCaseWithExpectedResults(User, set, "Logout works", "Signs out", "Signed in", "Medium", "1. sign out", "The login page");
            string session = NewSession();
            string loginRun = client.CreateTestExecutionForTestCaseInTestSession(User, session, login);
            string logoutRun = client.CreateTestExecutionForTestCaseInTestSession(User, session, logout);

            TestCase data = client.FetchData(User, logout);
            Assert.That(data.TestCaseNumber, Does.Match("^TC[0-9]{6}$"));
            Assert.That(new[] { data.Priority, data.ExpectedResults }, Is.EqualTo(new[] { "Medium", "The login page" }));
            // Case folders carry TestCaseFolderBehavior.
            Assert.That(FolderService.Instance.GetByID(User, login).FolderBehaviorType, Is.EqualTo(typeof(TestCaseFolderBehavior).FullName));
            Assert.That(Ids(client.GetAllUnexecutedTestsInSession(User, session)), Is.EqualTo(Sorted(loginRun, logoutRun)));

            client.SetTestExecutionStatus(User, loginRun, TestRunStatusType.Passed, "fine");
            // A skipped run stays to do and gets a comment starting "Skipped by ".
            client.SkipTest(User, logoutRun);
            Assert.That(Ids(client.GetAllUnexecutedTestsInSession(User, session)), Is.EqualTo(new[] { logoutRun }), "a skipped test is still to run");
            Assert.That(new ORM<TestExecution>().Fetch(logoutRun).TestComments, Does.StartWith("Skipped by "));
            Assert.That(client.IsFailedExecutionInSession(User, session), Is.False);

            // Failing the run turns on the session's failure flag, lists the run under Failed,
            // copies Failed to the case and leaves no run to do.
            client.SetTestExecutionStatusWithActualResults(User, logoutRun, TestRunStatusType.Failed, "Stayed signed in");
            Assert.That(client.IsFailedExecutionInSession(User, session), Is.True);
            Assert.That(Ids(client.GetTestExecutionsInSessionByState(User, session, TestRunStatusType.Failed)), Is.EqualTo(new[] { logoutRun }));
            Assert.That(new ORM<TestCase>().Fetch(logout).TestRunStatus, Is.EqualTo(TestRunStatusType.Failed), "the case shows its last run's status");
            // With runs that are all done the result must be an empty collection, not null.
            Assert.That(client.GetAllUnexecutedTestsInSession(User, session), Is.Empty);

            // A Rerun status puts the run in the rerun list for its set and makes that set the
            // parent of the session's rerun runs.
            client.SetTestExecutionStatus(User, logoutRun, TestRunStatusType.Rerun, "again");
            Assert.That(Ids(client.GetTestExecutionsToRerunofSelectedTestSets(User, new[] { set }, session)), Is.EqualTo(new[] { logoutRun }));
            Assert.That(client.GetParentTestSetsForRerunTestExecutionsInSession(User, session).Select(f => f.FolderID), Is.EqualTo(new[] { set }));
            Assert.That(client.GetParentTestSetsForTestExecutionsInSession(User, session), Is.Empty, "no run of the session is still to do");
        }

        [Test]
        public void A_session_is_copied_with_its_statuses_and_a_cases_earlier_runs_are_archived()
        {
            TestCaseServiceClient client = new TestCaseServiceClient();
            string set = NewTestSet();
            string search = client.CreateTestCase(User, set, "Search", null, null, "Low", null);
            string session = NewSession();
            string first = client.CreateTestExecutionForTestCaseInTestSession(User, session, search);
            client.SetTestExecutionStatus(User, first, TestRunStatusType.Failed, null);

            // The copy is made while the first run is still Failed and not yet archived, so it
            // keeps both values.
            string copy = client.CopyTestSession(User, session, "Second try");
            // Archiving comes after the copy, so only the original session's run is marked
            // archived.
            client.ArchivePreviousExecutionsForTestSession(User, session, search);

            Folder copied = FolderService.Instance.GetByID(User, copy);
            Assert.That(new[] { copied.EntityName, copied.EntityFolderID }, Is.EqualTo(new[] { "Second try", SessionsFolderId }));
            TestExecution copiedRun = new ORM<TestExecution>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, copy)).Single();
            Assert.That(new object[] { copiedRun.TestCaseId, copiedRun.TestRunStatus, copiedRun.Archived }, Is.EqualTo(new object[] { search, TestRunStatusType.Failed, false }));
            Assert.That(new ORM<TestExecution>().Fetch(first).Archived, Is.True);
            // Archived runs no longer count, so the original session shows no failure while the
            // copy does.
            Assert.That(client.IsFailedExecutionInSession(User, session), Is.False, "archived runs no longer count");
            Assert.That(client.IsFailedExecutionInSession(User, copy), Is.True);
        }

        [Test]
        public void A_task_made_for_a_case_is_linked_to_it_and_deleting_a_case_deletes_its_runs_and_links()
        {
            TestCaseServiceClient client = new TestCaseServiceClient();
            string set = NewTestSet();
            string checkout = client.CreateTestCase(User, set, "Checkout", null, null, "Critical", null);
            string session = NewSession();
            string run = client.CreateTestExecutionForTestCaseInTestSession(User, session, checkout);
            // Linking the case into a second set creates the TestCaseLink that deleting the case
            // marks as deleted.
            client.LinkMultipleTestCases(User, NewTestSet(), new[] { checkout });

            // The task is made in TasksFolderId and linked both ways, the case-to-task link having
            // the role "Task for TestCase".
            string task = client.CreateTaskForTestCase(User, checkout, "Fix checkout", "It fails");

            Folder taskFolder = FolderService.Instance.GetByID(User, task);
            Assert.That(new[] { taskFolder.EntityName, taskFolder.EntityFolderID }, Is.EqualTo(new[] { "Fix checkout", TasksFolderId }));
            Association link = AssociationService.Instance.GetAssociationsFromEntity(User, checkout).Single();
            Assert.That(new[] { link.AssociationToID, link.TypeofAssociation.RoleName }, Is.EqualTo(new[] { task, "Task for TestCase" }));
            Assert.That(AssociationService.Instance.GetAssociationsFromEntity(User, task).Single().AssociationToID, Is.EqualTo(checkout));
            // Tying the task to the run is what lets GetAssociatedTasksForCurrentTestExecution
            // find it for that run and case.
            new Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskService().SetTestExecutionIdForTask(User, task, run);
            Assert.That(client.GetAssociatedTasksForCurrentTestExecution(User, run, checkout).Select(a => a.AssociationToID), Is.EqualTo(new[] { task }));

            // Removes the case folder, marks its run as deleted with DeletedBy set, and marks the
            // link row as deleted.
            client.DeleteTestCaseAndRelatedEntities(User, checkout);

            Assert.That(FolderService.Instance.Exists(User, checkout), Is.False);
            TestExecution deletedRun = new ORM<TestExecution>().Fetch(run);
            Assert.That(new object[] { deletedRun.Deleted, deletedRun.DeletedBy != null }, Is.EqualTo(new object[] { true, true }));
            Assert.That(new ORM<TestCaseLink>().Fetch(new FieldWhereCondition("linked_test_case", QueryMatchType.Equals, checkout)).Single().Deleted, Is.True);
        }

        [Test]
        public void At_start_the_test_to_task_link_type_gets_the_task_to_test_type_as_its_link_back()
        {
            AssociationType testToTask = new ORM<AssociationType>().Fetch(TestCaseService.TEST_TO_TASK_ASSOCIATION_ID);
            // The null-conditional turns a missing related type into a failed equality instead of
            // a NullReferenceException.
            Assert.That(testToTask.RelatedAssociationType?.AssociationTypeID, Is.EqualTo(TestCaseService.TASK_TO_TEST_ASSOCIATION_ID));
        }

        [Test]
        public void Each_call_through_the_client_closes_the_channel_it_opened()
        {
            ChannelCount count = new ChannelCount();
            TestCaseServiceClient client = new TestCaseServiceClient();
            // ChannelCount sits first in the binding, ahead of the elements of
            // TorveNor.ServiceClientFactory.Binding.
            client.Binding = new CustomBinding(new BindingElement[] { count }.Concat(TorveNor.ServiceClientFactory.Binding.CreateBindingElements()));
            string search = client.CreateTestCase(User, NewTestSet(), "Search", null, null, "Low", null);
            client.FetchData(User, search);
            client.Exists(User, search);
            client.IsFailedExecutionInSession(User, NewSession());
            // Four client calls give four opened and four closed channels, so each call opens its
            // own channel and closes it.
            Assert.That(new[] { count.Opened, count.Closed }, Is.EqualTo(new[] { 4, 4 }));
        }
    }
}
