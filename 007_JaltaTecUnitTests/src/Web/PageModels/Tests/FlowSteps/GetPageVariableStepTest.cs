/*
 * Four NUnit browser tests check that a page variable typed into a text box reaches several
 * flow-driven features of one page: a grid's row colouring and inline field, an inline URL form, a
 * grid fed by a data-source flow, and a user action's notification. Each test runs inside
 * WebTestRunner.RunTest with a RemoteWebDriver and opens the same page on a HomePage. It then
 * finds the flow-run part, its text box and its button by ID. Each test runs the flow with
 * "Morgan" and then with "Taylor", waits for spinners, and asserts the visible result after each
 * value. No state is shared between tests apart from the one-time Selenium check.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.FlowSteps
{
    /// <summary>
    /// NUnit creates this fixture and runs each [Test] method; every test builds its own HomePage
    /// and component references inside its delegate.
    /// </summary>
    [TestFixture]
    public class GetPageVariableStepTest
    {

        #region SetupAndTeardown

        /// <summary>
        /// Runs once before any test in the fixture, not before each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Only checks the Selenium configuration; it opens no driver and no page, which each
            // test does through WebTestRunner.RunTest.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        #region Test Method

        /// <summary>
        /// TestCase ID: 72431
        /// </summary>
        [Test]
        public void ColorFlowAndFlowInlineFiledWithPageVariable()
        {
            // Everything the test does happens inside this delegate, so every page object is built
            // on the driver that RunTest passes in.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                //// Login to System And Open Page
                HomePage homePage = new HomePage(driver, "1be9638b-e423-11e9-9c41-e0d55e923878", "PageToTestPageVariableOnColorFlow");
                // Waits up to five seconds for the portal spinner before components are looked up,
                // so the lookups do not run while the page is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Switch page view into Grid view mode
                ReportViewerPart LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c7a42c7a-5920-4bbb-9268-bb9d6713589d");
                // Assigning the property switches the viewer to grid mode; the row colour and cell
                // assertions below read from GridView, so this must happen before them.
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The mode switch reloads the viewer, so its spinner must clear before the grid is
                // read.
                LeftReportViewerPart.WaitUntilSpinnerGone();

                // The flow-run part holds both the page-variable text box and the button that runs
                // the flow, so its spinner must clear before those two are looked up.
                FlowRunSilverPart runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                // Text box and button are found inside the flow-run part, not on the whole page.
                SilverTextBox pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                SilverButton cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                //Assert color flow does not gets appliaed to row 2 and that row 2 has default background color
                LeftReportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(255, 255, 255, 1)", "Fail : Non selected row with ID '2' does not have expected (default) background color");

                //Set Page Variable and click on run user flow button
                string valueToSetInPageVariable = "Morgan";
                // Sets the value the flow will use; the colour and inline-field checks further
                // down compare against this same string.
                pageVariableTextBox.Text = valueToSetInPageVariable;
                // Checks for a notification (argument 10) and closes it before the click, so the
                // button is not pressed while a notification from an earlier step is still open.
                homePage.CheckAndCloseNotification(10);
                // Runs the flow; the spinner wait, the grid-mode switch and the re-lookups that
                // follow must all finish before any assertion.
                cmdCallFlow.Click();

                // After the flow runs, the page is waited on again and every component is fetched
                // by ID once more. Later steps then use fresh references, not the ones taken
                // before the click.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The viewer is fetched again and put back into grid mode. Without this the
                // following assertions would act on the reference taken before the flow ran.
                LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c7a42c7a-5920-4bbb-9268-bb9d6713589d");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                // Re-fetching the flow-run part and its controls lets the second run below type
                // into and click the current elements.
                runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                // Assert ColorFlow and flowInlinedField, Both has successfully filtered data from page veritable
                // Note - Both para using test data from the flow
                LeftReportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(227, 209, 241, 1)", "Fail : Row with ID:2 does not have expected background color, After color flow gets applied according to page variable value");
                // The cell from the flow_inline_field column is read as a string so it can be
                // compared directly with the page-variable value.
                string inlineFieldFlowValue = LeftReportViewerPart.ReportViewer.GridView.GetCellValue(2, "flow_inline_field", 4);
                // The == comparison is exact and case-sensitive: a cell reading "morgan" or
                // "Morgan " fails against "Morgan".
                FrameworkUnitTestAssertion.Assert(inlineFieldFlowValue == valueToSetInPageVariable, "Fail : This cell should have value supplied through Page Variable, Expected : " + valueToSetInPageVariable + ", Actual: " + inlineFieldFlowValue);


                //// Set Page Variable and click on run user flow button again
                string valueToSetInPageVariable2ndTime = "Taylor";
                // Reuses the text box and button fetched after the first run; typing "Taylor"
                // replaces "Morgan" as the page variable.
                pageVariableTextBox.Text = valueToSetInPageVariable2ndTime;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();

                // Only the viewer is fetched again and reset to grid mode here, because nothing
                // later in this test touches the flow-run part.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c7a42c7a-5920-4bbb-9268-bb9d6713589d");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();


                // Assert ColorFlow and flowInlinedField, Both are having negative result, After setting the page variable with different value
                // Note - Both para using test data from the flow
                LeftReportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(255, 255, 255, 1)", "Fail : Row with ID '2' does not have expected (default) background color, as this row does not satisfy color flow condition");
                // With "Taylor", row 2 returns to the default white and row 3 takes the colour row
                // 2 had with "Morgan", so the colour flow's condition follows the new value.
                LeftReportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("3", "rgba(227, 209, 241, 1)", "Fail : Row with ID:2 does not have expected background color, After color flow gets applied according to page variable value");
                // The same cell from the first run is read again; it must now hold "Taylor", so a
                // value left over from the first run would fail.
                inlineFieldFlowValue = LeftReportViewerPart.ReportViewer.GridView.GetCellValue(2, "flow_inline_field", 4);
                FrameworkUnitTestAssertion.Assert(inlineFieldFlowValue == valueToSetInPageVariable2ndTime, "Fail : This cell should have value supplied through Page Variable, Expected : " + valueToSetInPageVariable2ndTime + ", Actual: " + inlineFieldFlowValue);

            });
        }

        /// <summary>
        /// TestCase ID: 72430
        /// </summary>
        [Test]
        public void RunFlowInlineFieldWithPageVariable()
        {
            // Same setup as the colour test, but the result is checked through the form that opens
            // from an inline URL field, not through grid cells.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                //// Login to System And Open Page
                HomePage homePage = new HomePage(driver, "1be9638b-e423-11e9-9c41-e0d55e923878", "PageToTestPageVariableOnColorFlow");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Switch page view into Grid view mode
                ReportViewerPart LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c7a42c7a-5920-4bbb-9268-bb9d6713589d");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                FlowRunSilverPart runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                SilverTextBox pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                SilverButton cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                //// Set Page Variable and click on run user flow button
                string valueToSetInPageVariable = "Morgan";
                // As in the other tests, the value is typed, any notification is closed, and then
                // the flow button is clicked, in that order.
                pageVariableTextBox.Text = valueToSetInPageVariable;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();

                // The viewer is fetched again and set to grid mode after the run, so the inline
                // URL click below targets the current grid.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c7a42c7a-5920-4bbb-9268-bb9d6713589d");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                // Fresh references to the flow-run part and its controls are taken here so the
                // second run can use them after the dialog is closed.
                runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                //Click on first inline url column and assert that inline url field form is displayig the expected value
                LeftReportViewerPart.ReportViewer.GridView.ClickOnInlineUrlField("2");
                // The FormDialog is built on homePage after the click, so it wraps the dialog the
                // inline URL field just opened.
                FormDialog runFlowFormDialog = new FormDialog(homePage);
                SilverLabel firstValueLabel = runFlowFormDialog.GetComponentByID<SilverLabel>("c4f68856-79f4-4a47-920b-f4a9501b1b40");
                // The label must equal the page-variable value exactly; the message reports both
                // the expected and the actual text on failure.
                FrameworkUnitTestAssertion.Assert(firstValueLabel.Text == valueToSetInPageVariable, "Fail : Label on form should have value supplied through Page Variable, Expected : " + valueToSetInPageVariable + ", Actual: " + firstValueLabel.Text);

                // The dialog is closed before the text box is used again; a new FormDialog is
                // built for the second check, not this one.
                runFlowFormDialog.CloseFormDialog();

                //// Set Page Variable and click on run user flow button again
                string valueToSetInPageVariable2ndTime = "Taylor";
                pageVariableTextBox.Text = valueToSetInPageVariable2ndTime;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();
                // Here the spinner wait comes straight after the click; the viewer is then fetched
                // and switched to grid before the second inline URL click.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c7a42c7a-5920-4bbb-9268-bb9d6713589d");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                //Click on first inline url column and assert that inline url field form is displayig the expected value
                LeftReportViewerPart.ReportViewer.GridView.ClickOnInlineUrlField("2");
                // A second FormDialog is created because the first was closed; it must show
                // "Taylor", which proves the form reads the current page variable.
                runFlowFormDialog = new FormDialog(homePage);
                firstValueLabel = runFlowFormDialog.GetComponentByID<SilverLabel>("c4f68856-79f4-4a47-920b-f4a9501b1b40");
                FrameworkUnitTestAssertion.Assert(firstValueLabel.Text == valueToSetInPageVariable2ndTime, "Fail : Label on form should have value supplied through Page Variable, Expected : " + valueToSetInPageVariable2ndTime + ", Actual: " + firstValueLabel.Text);

                // Closing the dialog ends the test with no form left open.
                runFlowFormDialog.CloseFormDialog();
            });
        }

        /// <summary>
        /// TestCase ID: 72427
        /// </summary>
        [Test]
        public void FlowAsDataSourceWithPageVariable()
        {
            // This test checks a viewer whose rows come from a data-source flow, so it looks up a
            // different viewer ID from the other tests.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                //// Login to System And Open Page
                HomePage homePage = new HomePage(driver, "1be9638b-e423-11e9-9c41-e0d55e923878", "PageToTestPageVariableOnColorFlow");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Switch page view into Grid view mode
                ReportViewerPart LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("afd97044-e43d-4344-a130-f2e48d936e58");
                // Grid mode is needed for the no-data and column-value checks below.
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                FlowRunSilverPart runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                // The text box and button come from the same flow-run part the other tests use.
                SilverTextBox pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                SilverButton cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                // Before any page variable is set, the data-source flow must return no rows;
                // HasNoDataWithWait is passed 2 and must return true.
                FrameworkUnitTestAssertion.Assert(LeftReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail : reportViewerWithDataFromFlow expected to have no data provided from data source flow");

                //// Set Page Variable and click on run user flow button
                string valueToSetInPageVariable = "Morgan";
                // "Morgan" is the first filter value; after the run the Age column must list 30
                // and 27.
                pageVariableTextBox.Text = valueToSetInPageVariable;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The data-source viewer is fetched again and reset to grid after the run, so the
                // Age column is read from the refreshed grid.
                LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("afd97044-e43d-4344-a130-f2e48d936e58");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                // Fresh flow-run references are taken so the second value can be typed and
                // submitted.
                runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                //// Assert reportViewerWithDataFromFlow is filtering data from data source flow using page variable value
                // Assert data rows from reportViewerWithDataFromFlow
                LeftReportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 2, new string[] { "30", "27" }, "Fail : 'reportViewerWithDataFromFlow' does not have expected data, after data from flow is filtered with page veritable data");

                //// Set Page Variable and click on run user flow button again
                string valueToSetInPageVariable2ndTime = "Taylor";
                // With "Taylor" the Age column must list only 30, one row fewer than with
                // "Morgan", so the filter is applied again on each run and not added to the first
                // result.
                pageVariableTextBox.Text = valueToSetInPageVariable2ndTime;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();

                // Only the viewer needs re-fetching before the final column check; the flow-run
                // part is not used again.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                LeftReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("afd97044-e43d-4344-a130-f2e48d936e58");
                LeftReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftReportViewerPart.WaitUntilSpinnerGone();

                //// Assert reportViewerWithDataFromFlow is filtering data from data source flow using page variable value
                // Assert single row data from reportViewerWithDataFromFlow
                LeftReportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 2, new string[] { "30" }, "Fail : 'reportViewerWithDataFromFlow' does not have expected data, after data from flow is filtered with page veritable data");


            });
        }


        /// <summary>
        /// TestCase ID: 72428
        /// </summary>
        [Test]
        public void UserActionFlowWithPageVariable()
        {
            // This test uses no grid; it checks the notification raised by the RunUserFlow action
            // in the portal's action bar.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                //// Login to System And Open Page
                HomePage homePage = new HomePage(driver, "1be9638b-e423-11e9-9c41-e0d55e923878", "PageToTestPageVariableOnColorFlow");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                
                // Only the flow-run part is needed here, for setting the page variable; no report
                // viewer is looked up.
                FlowRunSilverPart runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                SilverTextBox pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                SilverButton cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                // The action bar is reached through a PortalActionsBar built on homePage; the
                // action is found by category Secondary, group "All" and name "RunUserFlow".
                PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                portalActionsBar.ActionBar.ClickOnAction(ActionCategory.Secondary, "All", "RunUserFlow");

                // The NotificationBox is created once here and queried again after each later
                // action click; it is not re-created.
                Common.NotificationBox notificationBox = new NotificationBox(homePage);
                // Before the text box is filled in, the notification must contain the literal text
                // "null".
                FrameworkUnitTestAssertion.Assert(notificationBox.HasExpectedContent("null"), "Fail : Notification Pop Up does not have expected content");

                //// Set Page Variable and click on run user flow button
                string valueToSetInPageVariable = "Morgan";
                // Any open notification is closed before the flow button is clicked, so the next
                // notification check reads content produced by the action that follows.
                pageVariableTextBox.Text = valueToSetInPageVariable;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The flow-run part and its controls are fetched again after the run, so the
                // second value goes into the current text box.
                runUserFlowPart = homePage.GetComponentByID<FlowRunSilverPart>("cd6de437-a7ca-4ccf-8011-f09621c7a4b6");
                runUserFlowPart.WaitUntilSpinnerGone();

                pageVariableTextBox = runUserFlowPart.GetComponentByID<SilverTextBox>("25fe9e04-4c79-48b7-b36e-30d0dea958e8");
                cmdCallFlow = runUserFlowPart.GetComponentByID<SilverButton>("e46dbc12-8eea-424a-8790-1054f96d8fb1");

                // A new PortalActionsBar is built before each action click, so the click targets
                // the action bar as it is after the flow ran.
                portalActionsBar = new PortalActionsBar(homePage);
                portalActionsBar.ActionBar.ClickOnAction(ActionCategory.Secondary, "All", "RunUserFlow");
                // After "Morgan" has been applied, the same action's notification must contain
                // "Morgan" in place of "null".
                FrameworkUnitTestAssertion.Assert(notificationBox.HasExpectedContent(valueToSetInPageVariable), "Fail : Notification Pop Up does not have expected content");

                //// Set Page Variable and click on run user flow button again
                string valueToSetInPageVariable2ndTime = "Taylor";
                // The second value goes into the text box fetched after the first run; the
                // notification closed here is the one the previous action opened.
                pageVariableTextBox.Text = valueToSetInPageVariable2ndTime;
                homePage.CheckAndCloseNotification(10);
                cmdCallFlow.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The last click of the action must produce a notification containing "Taylor",
                // which shows the action reads the page variable at the time it runs.
                portalActionsBar = new PortalActionsBar(homePage);
                portalActionsBar.ActionBar.ClickOnAction(ActionCategory.Secondary, "All", "RunUserFlow");
                // The NotificationBox created at the start of the test is checked here for the
                // second value.
                FrameworkUnitTestAssertion.Assert(notificationBox.HasExpectedContent(valueToSetInPageVariable2ndTime), "Fail : Notification Pop Up does not have expected content");
            });
        }

        #endregion
    }
}
