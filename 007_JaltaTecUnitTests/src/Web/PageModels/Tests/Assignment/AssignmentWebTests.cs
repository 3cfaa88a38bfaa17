/*
 * Runs browser tests of form assignments through Selenium WebDriver under NUnit. Each test creates
 * an assignment by starting a flow, either on the server through FlowEngine or from a list report
 * in the portal. It then opens the assignment in the browser, completes or changes it, and checks
 * the result through dialogs, report grids, a folder timeline or the assignment service. Every
 * test body runs in a WebTestRunner callback that supplies the driver, and four of the six tests
 * wrap their UI steps in try/finally so the rows, folders or accounts they create are deleted even
 * when an assertion throws. Two private helpers hold the shared setup: RunFlowToCreateAssignment
 * starts a named flow from a list report, and CreateAssignment runs one fixed flow and lands on
 * the Inbox.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Documents;
using TorveNor.ServiceLayer.Services.Efolder;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Text;
using Mvc.Silver.Common.Services;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using JaltaTec.UnitTests.Web;
using Account = TorveNor.ServiceLayer.Services.Accounts.Account;
using AssignmentService = TorveNor.ServiceLayer.Services.Assignments.AssignmentService;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Assignment
{
    using Assignment = TorveNor.ServiceLayer.Services.Assignments.Assignment;

    [FrameworkUnitTestCategory("Assignments UI")]
    [TestFixture]
    public class AssignmentWebTests
    {
        /// <summary>
        /// Flow that CompleteAssignmentByLink starts on the server to create the 'User Assignment
        /// Form' assignment, which the test then opens through a direct link.
        /// </summary>
        private const string CREATE_ASSIGNMENT_FOR_USER_FLOW_ID = "c15b4ca1-601c-11e8-9e7d-902b34b80ee3";
        /// <summary>
        /// Folder opened in its "List" view by the report-based tests, searched for the process
        /// folder a completed data-grid assignment leaves behind, and granted to the temporary user
        /// in the process-view test.
        /// </summary>
        private const string ASSIGNMENT_FOLDER_ID = "7805398e-601c-11e8-9e7d-902b34b80ee3";
        /// <summary>
        /// Folder id passed to HomePage together with the "My Task List" page name, so the tests
        /// start on the logged-in user's task list report.
        /// </summary>
        private const string INBOX_FOLDER_ID = "INBOX_FOLDER_ID";
        private const string DELETE_USER_ASSIGNMENT_FLOW_ID = "1a6eede5-630a-11e8-9e7d-902b34b80ee3";

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens a
        /// single time instead of once per test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Completes an assignment by opening its form through a URL and not through a menu action,
        /// then checks the flow-complete dialog and the portal it returns to.
        /// </summary>
        [Test]
        public void CompleteAssignmentByLink()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Set a password on a certain account so we can log in with that account.
                ORM<Account> accountORM = new ORM<Account>();
                // The account is fetched by its id, marked active and stored before the
                // server-side login below; the same password string is reused later for the
                // browser login in HomePage.
                Account userAccount = accountORM.Fetch("ALL USER ACCOUNT");
                userAccount.IsActive = true;
                string password = userAccount.GetPassword(userAccount);
                accountORM.Store(userAccount);

                // This server-side session is used only to look up the assignment id by entity
                // name; the browser signs in separately when HomePage is built.
                SessionUserContext sessionUserContext = AccountService.Instance.LoginUser(new PasswordCredentialsUserContext()
                {
                    UserID = "user@portal.example",
                    Password = password
                });

                // Started before the try block, so the finally delete runs only after the flow has
                // been started.
                FlowEngine.Start(CREATE_ASSIGNMENT_FOR_USER_FLOW_ID);

                try
                {
                    // Signs the browser in with the activated account's credentials and opens the
                    // task list; the task list report must load in grid mode before the test
                    // navigates away.
                    HomePage homePage = new HomePage(driver, INBOX_FOLDER_ID, "My Task List", "user@portal.example", password);
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                    // Work Task action currently does not exisxt in our UI so we must navigate to the assignment directly via a link.
                    string guid = WebElementHelper.GetAssignmentId("User Assignment Form", sessionUserContext);
                    // Builds "<base url>/<default instance
                    // name>/?assignmentid=<guid>&Chrome=Small&Location=Center", so the assignment
                    // form opens directly inside the running instance.
                    string url = Helpers.GetBaseUrl() + "/" + TorveNor.ServiceLayer.Settings.GetSettings().DefaultInstanceName + "/?assignmentid=" + guid + "&Chrome=Small&Location=Center";
                    driver.Navigate().GoToUrl(url);
                    // Waits for the spinner so that the component lookups below run against the
                    // loaded form and not the page that was showing before.
                    homePage.WaitUntilSpinnerGone();

                    SilverLabel label = homePage.GetComponentByID<SilverLabel>("a0aceef3-a21b-4248-8ad7-342711977086");
                    SilverButton doneButton = homePage.GetComponentByID<SilverButton>("e875afe1-41b5-4ac2-8148-9de04a63ea1e");

                    string expectedLabel = "user@portal.example has visited the form.";
                    // Polls the label until its text matches. The expected text contains the same
                    // user id used to log in, so a match also shows that the link opened under
                    // that account.
                    label.AssertUntilTextMatch(expectedLabel, "Label value does not matched.");
                    FrameworkUnitTestAssertion.Assert(doneButton.IsLoaded, "Fail: Done button is not loaded on form");

                    // Clicking Done ends the flow, and the completion dialog checked next appears
                    // only after the spinner clears.
                    doneButton.Click();
                    homePage.WaitUntilSpinnerGone();

                    FlowCompleteDialog flowCompleteDialog = new FlowCompleteDialog(homePage);
                    // The message must equal "Flow Completed" exactly; the failure text repeats
                    // the actual message so a mismatch can be diagnosed.
                    FrameworkUnitTestAssertion.Assert(flowCompleteDialog.Message == "Flow Completed", "Flow complete message does not matched. Expected 'Flow Completed' and actual is '" + flowCompleteDialog.Message + "'");
                    // Returns to the portal. The report checked next has a different component id
                    // from the task list report at the start of the test.
                    flowCompleteDialog.ClickOpenPortalButton();

                    ReportViewerPart reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                }
                finally
                {
                    // The cleanup matches on entity name, so every assignment row named 'User
                    // Assignment Form' is removed, including any left over from earlier runs.
                    DynamicORM dOrmDesignation = new DynamicORM();
                    dOrmDesignation.RunQuery(string.Format("Delete from entity_assignment where entity_name= 'User Assignment Form';"));
                }
            });
        }

        /// <summary>
        /// Completes, through the 'Work Task' menu action, an assignment whose form contains a
        /// multi-select data grid, then confirms on the server that the assignment is marked
        /// completed.
        /// </summary>
        [Test]
        public void CompleteAssignmentWhenDataGridInsideAssignedForm()
        {
            // Single name/value input handed to the flow; the assignment is later found by its
            // entity name, not by this input.
            DataPair[] inputs = { new DataPair("name", "David") };
            // The admin session is taken outside the browser callback and used both to list the
            // admin's assignments and to re-fetch the assignment by id after completion.
            var adminUserContext = Helpers.LoginAndGetSessionUserContext();
            // Declared outside the callback so the finally block can reach it; it stays null if
            // the test fails before the folder lookup.
            AbstractFolderEntity processFolder = null;

            WebTestRunner.RunTest(driver =>
            {
                // *** Start flow to create an assignment ***
                FlowEngine.Start("ca03c7c1-718f-11e9-8c20-34f64bb288a0", inputs); // id of 'FlowAssigningFormWithDataGrid'
                // If GetMyAssignments returns null, the null-conditional yields a null assignment
                // and the first assertion fails. If several assignments share the entity name, the
                // first one returned is used.
                Assignment assignment = AssignmentService.Instance.GetMyAssignments(adminUserContext)?.FirstOrDefault(s => s.EntityName == "DataGridInsideAssignedForm");

                try
                {
                    FrameworkUnitTestAssertion.Assert(assignment !=  null, $"Fail : Assignment should not be null");
                    // Checks the starting state, so the completed check at the end proves the form
                    // submission changed it.
                    FrameworkUnitTestAssertion.Assert(!assignment.Completed, $"Assignment already in completed state before completing it");

                    // *** Go to Home portal and complete the assignment ***
                    HomePage homePage = new HomePage(driver, INBOX_FOLDER_ID, "My Task List");
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                    // Selects the assignment row by its entity name; the action menu must then
                    // become visible within 5 seconds and offer 'Work Task'.
                    reportViewerPart.ReportViewer.GridView.SelectRowByText("DataGridInsideAssignedForm");

                    ContextMenu menu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), "Fail: Action menu does not open after right click on the Assignment.");
                    FrameworkUnitTestAssertion.Assert(menu.HasActionPresent("Work Task"), "Fail: 'Work Task' action does not visible in the action menu.");
                    menu.ClickOnAction("Work Task");

                    FormDialog formDialog = new FormDialog(homePage);

                    // Switches the grid's page model to multi-select before any row is picked,
                    // because selecting and checking rows below use the multi-select methods.
                    var dataGrid = formDialog.GetComponentByID<SilverDynamicDataGrid>("09f055f7-abf6-4870-8e7e-1d1ff36cf1ce").SetDataGridMode(DataGridMode.MultipleSelect);
                    var buttonSubmit = formDialog.GetComponentByID<SilverButton>("4f0681d8-ea87-4fd3-a9b2-e888f4979195");

                    // The same value 1 is passed both to select the row and to verify that it is
                    // the selected set.
                    dataGrid.SelectMultipleRows(new int[] { 1 });
                    FrameworkUnitTestAssertion.Assert(dataGrid.HasMultipleRowsSelected(new int[] { 1 }), $"Rows with id '1' not selected on multi select data grid for 'With user defined Type' data grid.");

                    buttonSubmit.Click();
                    // Waits for the dialog to close, so that the server lookups below run after
                    // the form has been submitted.
                    formDialog.WaitForFormDialogClosed();

                    // ** Check assignment should be completed **
                    Folder assignmentFolder = BaseORMEntity.Fetch<Folder>(ASSIGNMENT_FOLDER_ID);
                    // Looks for a folder entity whose name contains
                    // "PF_DataGridInsideAssignedForm"; FirstOrDefault returns null when none
                    // matches, and the null-conditional does the same when the folder has no
                    // entity list.
                    processFolder = assignmentFolder.AllFolderEntities?.FirstOrDefault(s => s.EntityName.Contains("PF_DataGridInsideAssignedForm"));

                    // The cast reaches GetByID on the service's entity interface and re-fetches
                    // the assignment by id, so Completed reflects the stored state and not the
                    // copy read before submission.
                    Assignment completedAssignment = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(adminUserContext, assignment.AssignmentId);
                    FrameworkUnitTestAssertion.Assert(completedAssignment != null && completedAssignment.Completed, $"Fail: After Completing assignment, Assignment should be in completed state");
                }
                finally
                {
                    // Delete process folder created by the assignment
                    ORM<AbstractFolderEntity> folderORM = new ORM<AbstractFolderEntity>();
                    // Removes the process folder left by the completed assignment before the
                    // assignment itself is deleted.
                    folderORM.Delete(processFolder);

                    // Delete Assignment after completed
                    ORM<Assignment> assignmentORM = new ORM<Assignment>();
                    assignmentORM.Delete(assignment);
                }
            });
        }

        /// <summary>
        /// Checks that an account added in the change-assignment dialog is not kept as an assignee
        /// after the change is saved and the dialog reopened.
        /// </summary>
        [Test]
        public void CannotAssignFormToExcludedUser()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Runs the exclusion flow and leaves the browser on the Inbox, where the change
                // button is located by its component id.
                HomePage homePage = CreateAssignment(driver);

                var user = Constants.DefaultUserName;
                var admin = Constants.AdminDefaultCreds.DefaultUserName;

                //by default in used flow exclusive user should be the admin
                const string changeButtonSelector = "[data-component-id='ec040359-ed23-4df5-b57c-58b7ef10fa5e']";
                // The selector matches the element whose data-component-id attribute equals the
                // change button's id; Open clicks it and returns the dialog page model.
                var dialog = ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector);

                //check 'edit mode'
                dialog.AssigneeList
                        .AssertHasAccount(admin)
                        .AssertAddAccount(user)
                        .AssertAccountIsDeleted(user);

                // Saving and then reopening the dialog shows what was stored, not just what the
                // open dialog displayed.
                dialog.ClickChange();

                //reopen dialog
                dialog = ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector);

                // After the reopen, the admin must still be listed and the default user must be
                // absent.
                dialog.AssigneeList
                        .AssertHasAccount(admin)
                        .AssertHasNotAccount(user);

            }, true);
        }

        /// <summary>
        /// Steps the priority through Low, Medium, High and Urgent. Each reopened dialog first
        /// asserts the value saved in the previous cycle; for example, the third Open must show
        /// "Medium" before it sets "High".
        /// </summary>
        [Test]
        public void ChangePriority()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                HomePage homePage = CreateAssignment(driver);

                //by default in used flow exclusive user should be the admin
                const string changeButtonSelector = "[data-component-id='ec040359-ed23-4df5-b57c-58b7ef10fa5e']";
                // First cycle: no assertion, because the priority the flow sets is not checked.
                ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector)
                                            .ChangePriority("Low")
                                            .ClickChange();

                ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector)
                                            .AssertPriority("Low")
                                            .ChangePriority("Medium")
                                            .ClickChange();

                ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector)
                                            .AssertPriority("Medium")
                                            .ChangePriority("High")
                                            .ClickChange();

                ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector)
                                            .AssertPriority("High")
                                            .ChangePriority("Urgent")
                                            .ClickChange();

                // Final cycle only verifies "Urgent" and saves without a change.
                ChangeAssignmentDialog.Open(driver, homePage, changeButtonSelector)
                                            .AssertPriority("Urgent")
                                            .ClickChange();
            }, true);
        }

        /// <summary>
        /// Covers the Yes and No answers of the 'Assigned Form' prompt and the 'View Completed
        /// Form' and 'Review' report actions for a completed and an open assignment.
        /// </summary>
        [Test]
        public void YesNoButtonAndViewCompletedAssignmentByAdminFromReportTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The admin session is used to list and delete the admin's assignments, both
                // mid-test and in the finally block.
                var adminUserContext = Helpers.LoginAndGetSessionUserContext();
                try
                {
                    // Opens the assignment folder's list page; the flow and the report used below
                    // are both rows of its list report.
                    HomePage homePage = new HomePage(driver, ASSIGNMENT_FOLDER_ID, "List");

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // The list report is switched to grid mode so rows can be selected by entity
                    // name.
                    ReportViewerPart reportListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // *** Start flow to create assignment in current folder ***
                    RunFlowToCreateAssignment(driver, homePage, reportListPage, "FlowToAssignMultipleAssignmentsToAdmin");

                    // *** First assignment test starts ***
                    AssignedFormDialog assignmentDialog = new AssignedFormDialog(homePage);
                    // Compared for exact equality, so the form name and the punctuation of the
                    // prompt must match.
                    string expectedMessage = "Form 'AssignmentForm' has been assigned to you. Do you want to fill it in now?";
                    FrameworkUnitTestAssertion.Assert(assignmentDialog.GetMessage() == expectedMessage, $"Fail: Not getting expected message on 'Assigned Form' message dialog, expected '{expectedMessage}' but getting '{assignmentDialog.GetMessage()}' ");
                    // Answering Yes opens the assigned form in a form dialog.
                    assignmentDialog.ClickYes();

                    FormDialog formDialog = new FormDialog(homePage);
                    SilverButton buttonControl = formDialog.GetComponentByID<SilverButton>("e875afe1-41b5-4ac2-8148-9de04a63ea1e");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, $"Fail: Button controls is not loaded on assigned form.");
                    buttonControl.Click();
                    // After this submission the test expects a second 'Assigned Form' prompt, for
                    // the form with the data grid.
                    formDialog.WaitForFormSubmit();
                    // *** First assignment test ends ***

                    // *** Trigger and test second assignment ***
                    assignmentDialog = new AssignedFormDialog(homePage);
                    expectedMessage = "Form 'AssignmentWithDataGrid' has been assigned to you. Do you want to fill it in now?";
                    FrameworkUnitTestAssertion.Assert(assignmentDialog.GetMessage() == expectedMessage, $"Fail: Not getting expected message on second 'Assigned Form' message dialog, expected '{expectedMessage}' but getting '{assignmentDialog.GetMessage()}' ");
                    assignmentDialog.ClickYes();

                    formDialog = new FormDialog(homePage);
                    buttonControl = formDialog.GetComponentByID<SilverButton>("426337ef-b7b5-459e-9792-d191cadf4ddb");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, $"Fail: Button controls is not loaded on assigned form.");
                    buttonControl.Click();
                    // The second form is expected to close its dialog, unlike the first, which is
                    // waited on only for submission.
                    formDialog.WaitForFormDialogClosed();
                    // *** Second assignment ends ***

                    // *** Delete all assignment so that new popup should not come
                    var assignORM = new ORM<Assignment>();
                    // Deletes each assignment the service returns for the admin, so the next flow
                    // run starts without leftover prompts.
                    foreach (var assign in AssignmentService.Instance.GetMyAssignments(adminUserContext))
                    {
                        assignORM.Delete(assign);
                    }

                    // Waits for the list report to settle before the same flow is run a second
                    // time.
                    reportListPage.WaitUntilSpinnerGone();

                    RunFlowToCreateAssignment(driver, homePage, reportListPage, "FlowToAssignMultipleAssignmentsToAdmin");

                    // *** Check 'NO' button from 'Assigned Form' dialog works ***
                    assignmentDialog = new AssignedFormDialog(homePage);
                    // In this run the first prompt is answered Yes and its form submitted, so only
                    // the second assignment is left open.
                    assignmentDialog.ClickYes();
                    formDialog = new FormDialog(homePage);
                    buttonControl = formDialog.GetComponentByID<SilverButton>("e875afe1-41b5-4ac2-8148-9de04a63ea1e");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, $"Fail: Button controls is not loaded on assigned form.");
                    buttonControl.Click();
                    formDialog.WaitForFormSubmit();

                    assignmentDialog = new AssignedFormDialog(homePage);
                    // Answering No dismisses the prompt and leaves the second assignment
                    // incomplete.
                    assignmentDialog.ClickNo();

                    // The open assignment must still appear as a row in the folder list after the
                    // No answer.
                    FrameworkUnitTestAssertion.Assert(reportListPage.ReportViewer.GridView.IsRowPresent("Second Assignment"), $"Fail: 'Second Assignment' assignment is not displayed on list page of folder when clicked on 'NO' button of 'Assigned Form' message dialog.");

                    // *** Check 'View Completed Form' action from report ***
                    reportListPage.ReportViewer.GridView.SelectEntity("ReportToShowCurentFoldersAssignment");
                    // Runs the report that lists this folder's assignments; the spinner wait
                    // allows up to 10 seconds.
                    reportListPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    RunReportDialog runReportDialog = new RunReportDialog(homePage, "ReportToShowCurentFoldersAssignment");
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"Fail: 'ReportToShowCurentFoldersAssignment' report is not loaded on the report dialog.");

                    // Expects both assignments, "First Assignment" and "Second Assignment", under
                    // the Entity Name column of the report dialog's grid.
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues("Entity Name", 1, new string[] { "First Assignment", "Second Assignment" }, $"Fail: Not getting expected values under 'entity Name' column.");

                    // *** Check action for first assignment
                    runReportDialog.ReportViewerPart.GridView.ContextClickOnRow("0");

                    ContextMenu menu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), $"Fail: Action menu is not displayed after right clicking on first row of report having assignment data source.");
                    // 'View Completed Form' must be offered for the first assignment, which was
                    // completed earlier in this run.
                    FrameworkUnitTestAssertion.Assert(menu.HasActionPresent("View Completed Form"), $"Fail : 'View Completed Form' action is not present on first assignment which is completed.");
                    menu.ClickOnAction("View Completed Form");

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));

                    ViewCompletedFormDialog viewCompletedFormDialog = new ViewCompletedFormDialog(homePage);
                    buttonControl = viewCompletedFormDialog.GetComponentByID<SilverButton>("e875afe1-41b5-4ac2-8148-9de04a63ea1e");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, $"Fail: Button controls is not loaded on completed form dialog.");
                    // The completed form is shown read-only, so its button must be loaded and
                    // disabled.
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsReadonly, $"Fail: Button control is not disabled on completed form dialog.");

                    // Checks that the recorded outcome and the user email shown in the
                    // completed-form view are those of the admin who completed the form.
                    viewCompletedFormDialog.AssertOutcome("Done");
                    viewCompletedFormDialog.AssertUserEmail("admin@portal.example");
                    viewCompletedFormDialog.Close();

                    // *** Check action for second assignment (which is not completed) ***
                    runReportDialog.ReportViewerPart.GridView.ContextClickOnRow("1");     // this action must fail because assignment is not completed
                    menu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), $"Fail: Action menu is not displayed after right clicking on second row of report having assignment data source.");
                    // The open second assignment must not offer the completed view, but must offer
                    // the Review action for its form.
                    FrameworkUnitTestAssertion.Assert(!menu.HasActionPresent("View Completed Form"), $"Fail : 'View Completed Form' action is present on second assignment which is not completed.");
                    FrameworkUnitTestAssertion.Assert(menu.HasActionPresent("Review: AssignmentWithDataGrid"), $"Fail : 'Review: AssignmentWithDataGrid' action is not present on second assignment which is not completed.");
                    // Review opens the second form so it can be completed from the report.
                    menu.ClickOnAction( "Review: AssignmentWithDataGrid");

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    buttonControl = formDialog.GetComponentByID<SilverButton>("426337ef-b7b5-459e-9792-d191cadf4ddb");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, $"Fail: Button controls is not loaded on assigned form.");
                    buttonControl.Click();
                    formDialog.WaitForFormDialogClosed();
                    // Waits for both the dialog to close and the spinner to clear, so the next
                    // context click hits the refreshed grid.
                    formDialog.WaitUntilSpinnerGone();

                    runReportDialog.ReportViewerPart.GridView.ContextClickOnRow("1");
                    menu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), $"Fail: Action menu is not displayed after right clicking on second row of report having assignment data source.");
                    // After completion, the second row must now offer 'View Completed Form'.
                    FrameworkUnitTestAssertion.Assert(menu.HasActionPresent("View Completed Form"), $"Fail : 'View Completed Form' action is present on second assignment after completing it.");
                    menu.ClickOnAction("View Completed Form");

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));

                    viewCompletedFormDialog = new ViewCompletedFormDialog(homePage);
                    buttonControl = formDialog.GetComponentByID<SilverButton>("426337ef-b7b5-459e-9792-d191cadf4ddb");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, $"Fail: Button controls is not loaded on completed form dialog.");
                    FrameworkUnitTestAssertion.Assert(buttonControl.IsReadonly, $"Fail: Button control is not disabled on completed form dialog.");

                    // The second form's recorded outcome is "Exit", unlike the first form's
                    // "Done".
                    viewCompletedFormDialog.AssertOutcome("Exit");
                    viewCompletedFormDialog.AssertUserEmail("admin@portal.example");
                }
                finally
                {
                    // Deletes the admin's assignments whether or not the test passed, so later
                    // tests see no leftover prompts.
                    var assignORM = new ORM<Assignment>();
                    foreach (var assign in AssignmentService.Instance.GetMyAssignments(adminUserContext))
                    {
                        assignORM.Delete(assign);
                    }
                }
            });
        }

        /// <summary>
        /// Checks, as a newly created designer user, the folder timeline of a process view and the
        /// completed-form view of its assignment.
        /// </summary>
        [Test]
        public void ViewCompletedAssignmentByDesignerUserFromProcessViewTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // create a normal user
                var newNormalUser = WebElementHelper.CreateNewAccount(true, "decisions");

                // assign user to designers group
                var designerManagerGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "DESIGNERS");
                // Adds the new account to the group found by the name "DESIGNERS", using that
                // group's id.
                AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), newNormalUser.AccountID, new[] { designerManagerGroup.GroupId });

                // give new normal user full permission on the assignment folder
                var adminUserContext = Helpers.LoginAndGetSessionUserContext();
                // Full permissions on the assignment folder let the new user see the folder's list
                // page and the process view created in it.
                FolderService.Instance.AddAccountPermission(adminUserContext, ASSIGNMENT_FOLDER_ID, newNormalUser.AccountID, FolderPermission.FullPermissions);

                // start flow to create process view
                DataPair[] inputs = { new DataPair("AssignedTo", newNormalUser.EmailAddress) };
                // The flow receives the new user's email as its "AssignedTo" input, so the
                // assignment belongs to that user.
                FlowEngine.Start("954fc33e-09d8-11ea-97de-902b34399dbf", inputs);    // admin flow to create process view based on account Id

                // Must equal the name of the folder the flow creates; it is used to find the row,
                // to open the view and to delete the folder in cleanup.
                string assignmentFolderName = "Testing Process View";

                // run test as normal user
                try
                {
                    // Signs the browser in as the new user with the password read from that
                    // account.
                    HomePage homePage = new HomePage(driver, ASSIGNMENT_FOLDER_ID, "List", newNormalUser.EmailAddress, newNormalUser.GetPassword(newNormalUser));
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    ReportViewerPart reportListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The process view folder must appear as a row of the list report once the
                    // flow has run.
                    FrameworkUnitTestAssertion.Assert(reportListPage.ReportViewer.GridView.IsRowPresent(assignmentFolderName), $"Fail: Process view folder is not created after running flow.");

                    // *** Click view button to open folder timeline and check assignment status ***
                    reportListPage.ReportViewer.GridView.SelectEntity(assignmentFolderName);
                    reportListPage.ReportViewer.ReportPreviewActionPanel.RunAction("View");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    FolderTimelineSilverPart folderTimeline = homePage.GetComponentByID<FolderTimelineSilverPart>("eded1f34-da37-4c85-bc65-4ab11c8883c5");
                    FrameworkUnitTestAssertion.Assert(folderTimeline.IsLoaded(), $"Fail : Folder timeline is not loaded after clicking on process view.");
                    // Called with true while the assignment is open and with false after
                    // completion at the later check; both expect it under the 'Started' state.
                    FrameworkUnitTestAssertion.Assert(folderTimeline.Content.HasAssignment("Started", "AssignmentCreatedForProcessView", true), $"Fail: On folder timeline, current 'AssignmentCreatedForProcessView' is not present under 'Started' state.");

                    // Opens the Review action of the assignment from the timeline; the form's
                    // button is then found directly on the home page.
                    folderTimeline.Content.OpenAction("AssignmentCreatedForProcessView", "Review: AssignmentForm", true);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    SilverButton doneButton = new SilverButton(homePage, "e875afe1-41b5-4ac2-8148-9de04a63ea1e");
                    FrameworkUnitTestAssertion.Assert(doneButton.IsLoaded, $"Fail: Next button is not loaded on form when clicked on 'Review: AssignmentForm' action of Assignment.");
                    // Completing the form should move the timeline entry to its completed form,
                    // which the next assertion checks.
                    doneButton.Click();
                    homePage.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(folderTimeline.Content.HasAssignment("Started", "AssignmentCreatedForProcessView", false), $"Fail: On folder timeline, completed 'AssignmentCreatedForProcessView' is not present under 'Started' state.");
                    folderTimeline.Content.OpenAction("AssignmentCreatedForProcessView", "View Completed Form", false);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));

                    ViewCompletedFormDialog viewCompletedFormDialog = new ViewCompletedFormDialog(homePage);
                    doneButton = new SilverButton(homePage, "e875afe1-41b5-4ac2-8148-9de04a63ea1e");
                    FrameworkUnitTestAssertion.Assert(doneButton.IsLoaded, $"Fail: Button controls is not loaded on completed form dialog.");
                    // The completed view must show the button loaded but disabled.
                    FrameworkUnitTestAssertion.Assert(doneButton.IsReadonly, $"Fail: Button control is not disabled on completed form dialog.");

                    viewCompletedFormDialog.AssertOutcome("Done");
                    // The completion is expected to be recorded against the new user's email, not
                    // the admin's.
                    viewCompletedFormDialog.AssertUserEmail(newNormalUser.EmailAddress);
                }
                finally
                {
                    // *** Clean up ***
                    var orm = new ORM<Folder>();
                    // Deletes every folder whose entity_name equals the process view name, then
                    // deletes the temporary account.
                    orm.Delete(new FieldWhereCondition("entity_name", QueryMatchType.Equals, assignmentFolderName));
                    ((DynamicORM)new ORM<Account>()).Delete(newNormalUser, true);
                }
            });
        }

        /// <summary>
        /// Selects the named flow in the list report, runs its 'Run Flow' action and waits up to 10
        /// seconds for the spinner. Any dialog the flow opens is left for the caller to handle.
        /// </summary>
        private static void RunFlowToCreateAssignment(RemoteWebDriver driver, HomePage homePage, ReportViewerPart reportListPage, string flowName)
        {
            reportListPage.ReportViewer.GridView.SelectEntity(flowName);
            reportListPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Starts the exclusion flow through a 60-second WebDriverWait shared by the flow run and
        /// the dialog close. It then moves the browser to the Inbox and returns the home page, so
        /// both change-assignment tests start from the same page.
        /// </summary>
        private HomePage CreateAssignment(RemoteWebDriver driver)
        {
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            const string flowId = "1180770e-ef3d-11e9-b110-9078415702be";
            const string flowName = "AssignFormWithExcludeWIthDefaultValues";

            var homePage = WebElementHelper.RunFlow(wait, driver, flowId, flowName);
            var dialog = new FlowInputDialog(homePage);
            // Runs the flow with the inputs already in the dialog.
            dialog.ClickRunButton();

            // Closes the message dialog that the flow opens for the 'Assign Form' step, finding it
            // by its message text.
            AssigneeUtilities.CloseAssignmentDialog(
                wait,
                driver,
                AssigneeUtilities.GetAssignmentDialogMessage("Assign Form"));

            // Builds a folder tree command that selects "Inbox" and then runs it.
            new FolderTreeCommandHandler(driver)
                                    .Click("Inbox")
                                    .Execute();
            // The spinner wait ensures the Inbox has loaded before the caller looks up the change
            // button.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            return homePage;
        }
    }
}
