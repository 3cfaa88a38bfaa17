/*
 * Drives a browser through report pages to check that runtime date filters change which rows a
 * report grid shows. Each test opens a named page in one shared folder through HomePage, looks up
 * one or two report viewer parts by id, switches them to grid mode, confirms the runtime filter
 * panel is loaded and displayed, and checks the starting rows. It then repeats one cycle per
 * value: click the edit link, get the filter dialog, find an editor by its label, set a value,
 * submit, and compare the first column with an expected list of names. The three days-filter tests
 * also start one flow before their steps and another in their finally block. Every test resets
 * each report it used through the header's configuration icon.
 */
using System;
using OpenQA.Selenium.Remote;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ContextData;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer {
    /// <summary>
    /// The fixture keeps no instance state. Each test gets its own driver session from
    /// WebTestRunner, and the folder constant below is the only thing the tests share.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportRuntimeFiltersTest {

        /// <summary>
        /// Every test passes this folder id to HomePage together with a page name, so the pages for
        /// all six tests must sit in this one folder.
        /// </summary>
        private const string RUNTIME_FILTER_FOLDER_ID = "d14e2793-3f1a-11e8-9bd3-902b34bb47a3";

        /// <summary>
        /// This test chache is to test the before days filter which is being used by MultiValued (or CSV) filters on report
        /// </summary>
        [Test]
        public void BeforeDaysFilter() {
            // The page name must match a page stored in the shared folder. This test has a page of
            // its own, while the two query-string tests below share one page and pick different
            // report parts on it.
            string pageName = "AfterAndBeforeDaysFilterPage";
            // All steps, including the finally cleanup, run inside the delegate, so the cleanup
            // still acts on the page this driver opened.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {

                // Declared as null before the try so that the finally block can reach the part it
                // resets.
                ReportViewerPart reportViewerPart = null;
                // The setup flow starts inside the try, so a failure at any later step still
                // reaches the cleanup flow in finally.
                try {
                    // setup for ability to join into this test to clean it up later
                    FlowExecutionStateInstruction flow = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");
                    // Opens the page by folder id and page name. The spinner wait comes before any
                    // component lookup, so lookups run only after the portal spinner has been
                    // handled.
                    HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                    // The id picks one report viewer on the page. Each of the three days tests
                    // uses a different id because each one targets a separate report.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c4c85635-0700-4a11-a2aa-35318f1c5dad");

                    // choose grid view mode
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // To verify whether the runtime filters are attached and Loaded to each report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // The test checks that the filter panel is displayed as well as loaded,
                    // because the edit link clicked below belongs to that panel.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // These are the expected rows with the days value at its starting setting. The
                    // list is kept in a variable because the final round, after the field is
                    // cleared, must show this same list again.
                    string[] beforeDaysFilterEmployeeNameValues = new string[] { "Amitabh", "Rajesh", "Sanjeev", "Pran", "Shammi" };

                    // get Grid view
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, beforeDaysFilterEmployeeNameValues,
                        "Fail :'Employee Name' column values are not matching on first time report loading as initial value to runtime filter: DobBeforeDaysFilter set to : 0",
                        rowWait: 2, allowFewRows: false);

                    #region New value as 3
                    // first time value to edit: 3
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Gets the dialog that the edit link opened. In every round
                    // GetEditFiltersDialog is called only after ClickOnEditLink.
                    PropertyGridDialog dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The editor is found by its visible label. The string must match the label
                    // exactly as this page shows it, including the capital "Dob" that the
                    // query-string page writes in lowercase.
                    StringEditor dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Dob Before Days Filter - Days");
                    // Clearing first leaves the field empty before the new number is typed, so the
                    // submitted value is that number alone.
                    dateBeforeDaysFilterFieldNumber.Clear();
                    dateBeforeDaysFilterFieldNumber.Text = "3";
                    // After the submit, the grid check below reads the rows that the report shows
                    // for the new days value.
                    dialog.SubmitValueOnPropertyGrid();

                    // Worked result: at 0 the grid showed five names, and at 3 only the last three
                    // of them remain. On this report a larger before-days value narrows the set.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Sanjeev", "Pran", "Shammi" },
                            "'Employee Name' column values are not matching when runtime filter: DobBeforeDaysFilter set to : 3",
                            rowWait: 2, allowFewRows: false); ;
                    #endregion

                    #region New value as 4
                    // second time value to edit: 4
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog and editor are looked up again for this round instead of reusing
                    // the ones from the round already submitted.
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Dob Before Days Filter - Days");
                    dateBeforeDaysFilterFieldNumber.Clear();
                    // The value rises from 3 to 4, so the expected list should shrink again if the
                    // filter keeps narrowing.
                    dateBeforeDaysFilterFieldNumber.Text = "4";
                    dialog.SubmitValueOnPropertyGrid();

                    // At 4 the list drops to two names, continuing the trend: 5 rows at 0, 3 rows
                    // at 3, 2 rows at 4. The two rows left are the last two of the starting list.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Pran", "Shammi" },
                            "'Employee Name' column values are not matching when runtime filter: DobBeforeDaysFilter set to : 4",
                            rowWait: 2, allowFewRows: false);
                    #endregion

                    #region New value as 0
                    // third time to edit to: 0
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Dob Before Days Filter - Days");
                    // This time the field is cleared and nothing is typed, so the filter is
                    // submitted empty.
                    dateBeforeDaysFilterFieldNumber.Clear();
                    dialog.SubmitValueOnPropertyGrid();

                    // An empty days field is expected to bring back the same five rows as the
                    // first load, which is why the assertion message calls it a value of 0.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, beforeDaysFilterEmployeeNameValues,
                        "Fail :'Employee Name' column values are not matching when runtime filter: DobBeforeDaysFilter set to : 0",
                            rowWait: 2, allowFewRows: false);
                    #endregion
                } finally {
                    // Start this flow to clean stuff up
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                    // This reset runs after the cleanup flow and is the last step of the test,
                    // whether the steps above passed or threw.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test chache is to test the after days filter with QueryString Data Source which is being used by MultiValued (or CSV) filters on report
        /// </summary>
        [Test]
        public void AfterDaysFilterWithQueryStringDataSource() {
            // This page name is shared with BeforeDaysFilterWithQueryStringDataSource. The two
            // tests differ only in the report part id they look up and the filter label they edit.
            string pageName = "AfterAndBeforeDaysFilterWithQueryStringDataSourcePage";
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {

                // Declared as null before the try so that the finally block can reach it, as in
                // the first test.
                ReportViewerPart reportViewerPart = null;
                try {
                    // setup for ability to join into this test to clean it up later
                    FlowExecutionStateInstruction flow = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");
                    HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                    // This id selects the after-days report on the shared query-string page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("59928da3-ffa5-4ac3-bbcd-bf6c888f5bd6");

                    // choose grid view mode
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // To verify whether the runtime filters are attached and Loaded to each report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // Both panel checks must pass before the starting grid is read. A failure here
                    // still runs the cleanup in finally.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // get Grid view
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Aamir" },
                        "'Employee Name' column values are not matching on first time report loading as initial value to runtime filter: DobAfterDaysFilter set to : 0",
                        rowWait: 2, allowFewRows: false);

                    #region New value as 5
                    // first time value to edit: 5
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog comes from the edit link clicked just above. That click must
                    // happen first in each round.
                    PropertyGridDialog dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Despite its name, dateBeforeDaysFilterFieldNumber holds the after-days
                    // editor in this test. It is found by the label that starts with lowercase
                    // "dob".
                    StringEditor dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("dob After Days Filter - Days");
                    dateBeforeDaysFilterFieldNumber.Clear();
                    // Raising the value from its starting 0 to 5 is expected to widen the result,
                    // the reverse of the before-days tests.
                    dateBeforeDaysFilterFieldNumber.Text = "5";
                    dialog.SubmitValueOnPropertyGrid();

                    // Worked result: at 0 the grid showed one name, and at 5 it shows five rows.
                    // The after-days filter lets in more rows as its value rises.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh", "Aamir", "Rajesh", "Sanjeev", "Pran" },
                            "'Employee Name' column values are not matching when runtime filter: dobAfterDaysFilter set to : 5",
                            rowWait: 2, allowFewRows: false); ;
                    #endregion

                    #region New value as 6
                    // second time value to edit: 6
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // A fresh dialog and editor are fetched for the second round, following the
                    // same click, fetch, clear, type and submit order.
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("dob After Days Filter - Days");
                    dateBeforeDaysFilterFieldNumber.Clear();
                    dateBeforeDaysFilterFieldNumber.Text = "6";
                    dialog.SubmitValueOnPropertyGrid();

                    // At 6 a sixth row appears, so the counts run 1 at 0, 5 at 5 and 6 at 6. Each
                    // list keeps the rows of the one before it.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh", "Aamir", "Rajesh", "Sanjeev", "Pran", "Shammi" },
                            "'Employee Name' column values are not matching when runtime filter: dobAfterDaysFilter set to : 6",
                            rowWait: 2, allowFewRows: false);
                    #endregion

                    #region New value as 0
                    // third time to edit to: 0
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("dob After Days Filter - Days");
                    dateBeforeDaysFilterFieldNumber.Clear();
                    // Submitted with an empty field, which is expected to return the single row
                    // shown on first load.
                    dialog.SubmitValueOnPropertyGrid();

                    // The expected list is the same one-name list as the starting check, so
                    // clearing the value undoes both earlier edits.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Aamir" },
                        "'Employee Name' column values are not matching when runtime filter: dobAfterDaysFilter set to : 0",
                            rowWait: 2, allowFewRows: false);
                    #endregion
                } finally {
                    // Start this flow to clean stuff up
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                    // This reset runs after the cleanup flow, whatever the outcome of the steps
                    // above.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test chache is to test the before days filter with QueryString Data Source which is being used by MultiValued (or CSV) filters on report
        /// </summary>
        [Test]
        public void BeforeDaysFilterWithQueryStringDataSource() {
            // Shares its page with the after-days test above but looks up a different report part
            // on it.
            string pageName = "AfterAndBeforeDaysFilterWithQueryStringDataSourcePage";
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {

                // Kept outside the try so that finally can reset this part.
                ReportViewerPart reportViewerPart = null;
                try {
                    // setup for ability to join into this test to clean it up later
                    FlowExecutionStateInstruction flow = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");
                    HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                    // This id selects the before-days report on the query-string page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("51d2f891-915b-4740-a385-7ee9a9d642d1");

                    // choose grid view mode
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // To verify whether the runtime filters are attached and Loaded to each report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // The edit link used below sits in this panel, so the panel must be both
                    // loaded and displayed.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Same five names as in BeforeDaysFilter. The query-string report is expected
                    // to filter the same way as the report in the first test at every value.
                    string[] beforeDaysFilterEmployeeNameValues = new string[] { "Amitabh", "Rajesh", "Sanjeev", "Pran", "Shammi" };

                    // get Grid view
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, beforeDaysFilterEmployeeNameValues,
                        "Fail :'Employee Name' column values are not matching on first time report loading as initial value to runtime filter: DobBeforeDaysFilter set to : 0",
                        rowWait: 2, allowFewRows: false);

                    #region New value as 3
                    // first time value to edit: 3
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Gets the dialog for the first round, after the edit link click.
                    PropertyGridDialog dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The label here starts with lowercase "dob", unlike the first test's page,
                    // and must match this page's editor exactly.
                    StringEditor dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("dob Before Days Filter - Days");
                    dateBeforeDaysFilterFieldNumber.Clear();
                    dateBeforeDaysFilterFieldNumber.Text = "3";
                    // The submit applies 3, and the grid is checked immediately afterwards.
                    dialog.SubmitValueOnPropertyGrid();

                    // Matches BeforeDaysFilter round for round: five rows at 0 narrow to three at
                    // 3.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Sanjeev", "Pran", "Shammi" },
                            "'Employee Name' column values are not matching when runtime filter: dobBeforeDaysFilter set to : 3",
                            rowWait: 2, allowFewRows: false); ;
                    #endregion

                    #region New value as 4
                    // second time value to edit: 4
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // A fresh dialog is fetched because the previous round's dialog has already
                    // been submitted.
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("dob Before Days Filter - Days");
                    dateBeforeDaysFilterFieldNumber.Clear();
                    dateBeforeDaysFilterFieldNumber.Text = "4";
                    dialog.SubmitValueOnPropertyGrid();

                    // Two rows at 4, the same two names as in the first test's equivalent round.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Pran", "Shammi" },
                            "'Employee Name' column values are not matching when runtime filter: dobBeforeDaysFilter set to : 4",
                            rowWait: 2, allowFewRows: false);
                    #endregion

                    #region New value as 0
                    // third time to edit to: 0
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateBeforeDaysFilterFieldNumber = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("dob Before Days Filter - Days");
                    // Left empty after clearing, which stands for the starting value.
                    dateBeforeDaysFilterFieldNumber.Clear();
                    dialog.SubmitValueOnPropertyGrid();

                    // Reuses the starting list: clearing the field is expected to bring back all
                    // five rows.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, beforeDaysFilterEmployeeNameValues,
                        "Fail :'Employee Name' column values are not matching when runtime filter: dobBeforeDaysFilter set to : 0",
                            rowWait: 2, allowFewRows: false);
                    #endregion
                } finally {
                    // Start this flow to clean stuff up
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                    // Cleanup flow first, then the report reset, as in the other days tests.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test case is to test the Less Than Date and Less Than Or Equal To Date filter which is being used by 
        /// MultiValued (or CSV) filters on report
        /// </summary>
        [Test]
        public void LessThanDateAndLessThanOrEqualToDateFilter() {
            // This page holds two reports, one with a strict less-than date filter and one with a
            // less-than-or-equal filter. Each report is edited through its own filter panel.
            string pageName = "LessThanAndLessThanEqualToDateFilterPage";
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {

                // This test and the two below start no flows. Only the report resets run in their
                // finally blocks.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Both parts are found and set to grid mode before the try, so the finally block
                // can reset both of them.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("2552c159-6c01-4ae2-b90b-dc6dc0ae6e92");
                // choose grid view mode
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The second part is set up here too, even though it is first checked only after
                // the first report has been edited.
                ReportViewerPart lessThanEqualToReportViewPart = homePage.GetComponentByID<ReportViewerPart>("e059ecdd-471e-41f1-bd27-6db3b0596cbb");
                // choose grid view mode
                lessThanEqualToReportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Only the filter checks and edits run inside the try. The setup above runs before
                // it.
                try {
                    // To verify whether the runtime filters are attached and Loaded to each report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // The panel must be displayed because its edit link is clicked below.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // These starting rows apply to both reports. One first name appears twice, so
                    // the list has five rows but only four distinct names.
                    string[] defaultFirstNameValues = new string[] { "Madhura", "Shubham", "Aditya", "Aashay", "Aditya" };

                    // get Grid view
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, defaultFirstNameValues,
                        "Fail : First Name Column values are not matching on first time report loading as according to set " +
                        "datepicker filter(i.e; DateOfBirthLessThan) value there is no record present.",
                        rowWait: 2, allowFewRows: false);

                    #region Less Than Date filter test case
                    // first time value to edit: 1/1/1995 for DateOfBirthLessThan filter
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Dialog for the less-than report, opened by the click just above.
                    PropertyGridDialog dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // A DateEditor is used here. Its date is picked by opening a calendar through
                    // DateControl, not by typing text.
                    DateEditor dateOfBirthLessThenDateControl = dialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Less Than");
                    // select date 1/1/1995
                    dateOfBirthLessThenDateControl.DateControl.OpenCalendarAndSelectDate(new DateTime(1995, 1, 1));
                    // Submitting applies the picked date as the less-than bound.
                    dialog.SubmitValueOnPropertyGrid();

                    // The strict less-than date leaves three of the five starting rows.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Madhura", "Aashay", "Aditya" },
                            "First Name Column values are not matching when runtime filter set to : DateOfBirthLessThan set to : 1/1/1995",
                            rowWait: 2, allowFewRows: false);
                    #endregion

                    #region Less Than Or Equal To date filter test case
                    // verify whether the runtime filters are attached and Loaded to ReportView2
                    FrameworkUnitTestAssertion.Assert(lessThanEqualToReportViewPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // The second report's panel is checked only now, after the first report's
                    // edit.
                    FrameworkUnitTestAssertion.Assert(lessThanEqualToReportViewPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Before its own edit, the second report shows the same five starting rows.
                    lessThanEqualToReportViewPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, defaultFirstNameValues,
                        "Fail : First Name Column values are not matching on first time report loading as according to set " +
                        "datepicker filter(i.e; DateOfBirthLessThanOrEqualTo) value there is no record present.",
                        rowWait: 2, allowFewRows: false);

                    // first time value to edit: 11/11/1995 for DateOfBirthLessThanOrEqualTo filter
                    lessThanEqualToReportViewPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog is fetched from the second report's panel, so the variable now
                    // refers to that report's dialog.
                    dialog = lessThanEqualToReportViewPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The label names the less-than-or-equal editor on the second report.
                    DateEditor lessThanEqualToDateControl = dialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("Date of Birth Less Than Or Equal To");
                    // select date 11/11/1995
                    lessThanEqualToDateControl.DateControl.OpenCalendarAndSelectDate(new DateTime(1995, 11, 11));
                    // Submits the picked date as the inclusive bound.
                    dialog.SubmitValueOnPropertyGrid();

                    // This keeps four rows, one more than the strict less-than report kept. The
                    // two reports were given different dates, so the extra row is not due to the
                    // inclusive bound alone.
                    lessThanEqualToReportViewPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Madhura", "Shubham", "Aashay", "Aditya" },
                            "First Name Column values are not matching when runtime filter set to : DateOfBirthLessThanOrEqualTo set to : 11/11/1995",
                            rowWait: 2, allowFewRows: false);
                    #endregion
                } finally {
                    // Each report gets its own reset. The second reset runs only if this one
                    // returns without throwing.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                    // Resets the less-than-or-equal report through its own header.
                    lessThanEqualToReportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test case is to test the Date Equals and Does Not Equal filter which is being used by with calendar Display Type,
        /// which is being used by MultiValued (or CSV) filters on report
        /// </summary>
        [Test]
        public void DateEqualAndDoesNotEqualFilterWithCalendarDisplayType() {
            // This page holds an equals report and a does-not-equal report. Both use the calendar
            // display type.
            string pageName = "EqualAndDoesNotEqualFilterWithCalendarDisplayType";
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {

                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The equals report. It is set to grid mode before the try so that finally can
                // reset it.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("e4a9120d-466e-4187-8f4a-94db56bc22bf");
                // choose grid view mode
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The does-not-equal report, set up the same way ahead of the try.
                ReportViewerPart doesNotEqualReportViewPart = homePage.GetComponentByID<ReportViewerPart>("c9818f39-3da0-4bc7-9da5-46e55c47a265");
                // choose grid view mode
                doesNotEqualReportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Everything from the panel checks onward runs inside this try, so both resets
                // happen even if a check fails.
                try {
                    // verify whether the runtime filters are attached and Loaded to ReportView1
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // Once the panel checks pass, the equals report is expected to show its
                    // no-data message. Its starting filter value matches no row, and
                    // HasNoDataWithWait is given 2 for the wait.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // get Grid view
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
                        "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as " +
                        "the set datepicker filter value there is no record present.");

                    #region Date equals filter test case
                    // first time value to edit: 1/1/1992 for Date of Birth Equals filter
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Dialog for the equals report, opened by the edit link click.
                    PropertyGridDialog dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // A CalendarEditor is used here. Its date is set directly through its Value
                    // property, unlike the less-than test, which clicks through a calendar.
                    CalendarEditor dateOfBirthEqualsDateControl = dialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Equals - Value");
                    // select date 1/1/1992
                    dateOfBirthEqualsDateControl.Value = new DateTime(1992, 1, 1);
                    // Submits the equals date.
                    dialog.SubmitValueOnPropertyGrid();

                    // The equals filter yields two rows, both taken from the five-row set that the
                    // other report starts with.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Madhura", "Aditya" },
                            "First Name Column values are not matching when runtime filter set to : DateOfBirthEquals set to : 1/1/1992",
                            rowWait: 2, allowFewRows: false);
                    #endregion

                    #region Date Does Not Equal filter test case
                    // verify whether the runtime filters are attached and Loaded to doesNotEqualReportViewPart
                    FrameworkUnitTestAssertion.Assert(doesNotEqualReportViewPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // The does-not-equal panel is checked only after the equals report has been
                    // edited.
                    FrameworkUnitTestAssertion.Assert(doesNotEqualReportViewPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // get Grid view
                    string[] defaultFirstNameValues = new string[] { "Madhura", "Shubham", "Aditya", "Aashay", "Aditya" };
                    // Unlike the equals report, the does-not-equal report starts with all five
                    // rows.
                    doesNotEqualReportViewPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, defaultFirstNameValues,
                        "Fail : First Name Column values are not matching on first time report loading as according to set " +
                        "datepicker filter(i.e; DateOfBirthDoesNotEqual) value there is no record present.",
                        rowWait: 2, allowFewRows: false);

                    // first time value to edit: 1/1/1992 for DateOfBirthDoesNotEqual filter
                    doesNotEqualReportViewPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog now comes from the does-not-equal report's panel.
                    dialog = doesNotEqualReportViewPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The label names the does-not-equal editor, which takes the same date as the
                    // equals report.
                    CalendarEditor dateOfBirthDoesNotEqualsDateControl = dialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Does Not Equal - Value");
                    // select date 1/1/1992
                    dateOfBirthDoesNotEqualsDateControl.Value = new DateTime(1992, 1, 1);
                    // Submits the same date that the equals report used.
                    dialog.SubmitValueOnPropertyGrid();

                    // With that same date, does-not-equal yields three rows. Two rows from equals
                    // plus these three make up the five starting rows, and the repeated name
                    // appears once in each result.
                    doesNotEqualReportViewPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Shubham", "Aditya", "Aashay" },
                            "First Name Column values are not matching when runtime filter set to : DateOfBirthDoesNotEquals set to : 1/1/1992",
                            rowWait: 2, allowFewRows: false);
                    #endregion
                } finally {
                    // The equals report reset runs first. The does-not-equal reset runs only if
                    // this one returns without throwing.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                    // Resets the does-not-equal report through its own header.
                    doesNotEqualReportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test case is to test the Date greater than and greater than or equal to filter which is being used by 
        /// with calendar Display Type, which is being used by MultiValued (or CSV) filters on report
        /// </summary>
        [Test]
        public void GreaterThanDateAndGreaterThanOrEqualToDateFilterWithCalendarDisplayType() {
            // This page holds a greater-than report and a greater-than-or-equal report. Both start
            // out empty.
            string pageName = "GreaterThanAndGreaterThanOrEqualToFilterWithCalendarDisplayType";
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {

                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The greater-than report, set to grid mode before the try so that finally can
                // reset it.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("5226a5f6-449b-4aba-9d8f-76ebd502d0cb");
                // choose grid view mode
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The greater-than-or-equal report, prepared the same way.
                ReportViewerPart greaterThenEqualToReportViewPart = homePage.GetComponentByID<ReportViewerPart>("a6294df2-0c56-4f76-91e2-f51fa8a0104e");
                // choose grid view mode
                greaterThenEqualToReportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Both reports' checks and edits run inside the try, so both resets always run.
                try {
                    // verify whether the runtime filters are attached and Loaded to ReportView1
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // After the panel checks, the first report must show its no-data message,
                    // because its starting filter value matches no row.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // get Grid view
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
                        "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as " +
                        "according to the set datepicker filter value there is no record present.");

                    #region Greater Than date filter on calender display type test case
                    // first time value to edit: 17/3/1987 for Date of Birth Greater Than filter
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Dialog for the greater-than report, opened by the edit link click.
                    PropertyGridDialog dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The label names the greater-than calendar editor. Its date is set through
                    // Value, not typed.
                    CalendarEditor dateOfBirthGreaterThenDateControl = dialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Greater Than - Value");
                    // select date 17/3/1987
                    dateOfBirthGreaterThenDateControl.Value = new DateTime(1987, 3, 17);
                    // Submits the greater-than date.
                    dialog.SubmitValueOnPropertyGrid();

                    // From a start with no rows, the greater-than date gives four rows, and one
                    // first name appears twice among them.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Madhura", "Shubham", "Aditya", "Aditya" },
                            "First Name Column values are not matching when runtime filter set to : DateOfBirthGreaterThan set to : 17/3/1987",
                            rowWait: 2, allowFewRows: false);
                    #endregion

                    #region Greater Than Or Equal to filter on calender display type test case
                    // verify whether the runtime filters are attached and Loaded to greaterThenEqualToReportViewPart
                    FrameworkUnitTestAssertion.Assert(greaterThenEqualToReportViewPart.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    // The second panel is checked only after the first report has been edited.
                    FrameworkUnitTestAssertion.Assert(greaterThenEqualToReportViewPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // get Grid view
                    FrameworkUnitTestAssertion.Assert(greaterThenEqualToReportViewPart.ReportViewer.GridView.HasNoDataWithWait(2),
                        "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as " +
                        "according to the set datepicker filter value there is no record present.");

                    // first time value to edit: 11/11/1995 for Date of Birth Greater Than Or Equal To filter
                    greaterThenEqualToReportViewPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog now comes from the greater-than-or-equal report's panel.
                    dialog = greaterThenEqualToReportViewPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The label names the greater-than-or-equal editor on the second report.
                    CalendarEditor dateOfBirthGreaterThenOrEqualToDateControl = dialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Greater Than Or Equal To - Value");
                    // select date 11/11/1995
                    dateOfBirthGreaterThenOrEqualToDateControl.Value = new DateTime(1995, 11, 11);
                    // Submits the inclusive bound.
                    dialog.SubmitValueOnPropertyGrid();

                    // The greater-than-or-equal report goes from no data to two rows.
                    greaterThenEqualToReportViewPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Shubham", "Aditya" },
                            "First Name Column values are not matching when runtime filter set to : DateOfBirthGreaterThanOrEqualTo set to : 11/11/1995",
                            rowWait: 2, allowFewRows: false);
                    #endregion
                } finally {
                    // The greater-than report reset runs first. The second reset runs only if this
                    // one returns without throwing.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                    // Resets the greater-than-or-equal report through its own header.
                    greaterThenEqualToReportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

    }
}
