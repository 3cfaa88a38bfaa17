/*
 * Browser-driven NUnit tests check two things: how report viewers on a portal page pass a selected
 * row down to each other, and how a report picks its selected row from a URL parameter. Each test
 * runs inside WebTestRunner.RunTest, opens a page or report by id, switches every viewer to grid
 * mode and checks it with FrameworkUnitTestAssertion using bounded waits. The selection tests
 * click a row in an upstream viewer, wait for the downstream viewer, then check its row count,
 * values or selected row. The parameter tests open RunReportPage with a name/value pair and check
 * which row id comes up selected.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [NUnit.Framework.TestFixture]
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Three viewers are chained parent to child to grandchild. With nothing selected, the
        /// parent shows five rows and the other two show no data. Selecting row "1" in the parent
        /// gives the child three rows. Selecting row "1" in the child then leaves the grandchild
        /// with a single "Bruno" row.
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectionBusOnCalculatedColumn()
        {
            // RunTest supplies the browser driver, and the whole lambda body is the test.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage page = new HomePage(driver, "ecaa2118-9d97-11e9-9c91-902b34b3f4ae", "SelectionBusOnCalculatedColumns");
                // Waits up to ten seconds for the portal spinner before any component is looked up
                // on the page.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // Each viewer follows the same sequence: wait for its spinner, switch to grid
                // mode, then assert that the grid view and the viewer part are both loaded. This
                // sequence is repeated for all three viewers before any data is checked.
                var customDataSourceReport1 = page.GetComponentByID<ReportViewerPart>("48c48556-47e8-47ce-aa5c-152943f13c9f");
                customDataSourceReport1.ReportViewer.WaitUntilSpinnerGone();
                customDataSourceReport1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(customDataSourceReport1.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on parent report viewer.");
                FrameworkUnitTestAssertion.Assert(customDataSourceReport1.ReportViewer.IsReportViewerPartLoaded(), $"Fail: Report viewer is not loaded of the parent report viewer.");

                // Second viewer in the chain; its data depends on the row selected in the first
                // viewer.
                var customDataSourceReport2 = page.GetComponentByID<ReportViewerPart>("ee2c4cd2-04ab-4164-a738-ecee62a91316");
                customDataSourceReport2.ReportViewer.WaitUntilSpinnerGone();
                customDataSourceReport2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(customDataSourceReport2.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on child report viewer.");
                FrameworkUnitTestAssertion.Assert(customDataSourceReport2.ReportViewer.IsReportViewerPartLoaded(), $"Fail: Report viewer is not loaded of the child report viewer.");

                // Third viewer in the chain; its data depends on the row selected in the second
                // viewer.
                var customDataSourceReport3 = page.GetComponentByID<ReportViewerPart>("6f9a4d5f-263b-4650-bc38-9b04f76e0e2e");
                customDataSourceReport3.ReportViewer.WaitUntilSpinnerGone();
                customDataSourceReport3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(customDataSourceReport3.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on grand child report viewer.");
                FrameworkUnitTestAssertion.Assert(customDataSourceReport3.ReportViewer.IsReportViewerPartLoaded(), $"Fail: Report viewer is not loaded of the child report viewer.");

                // Waits up to ten seconds for exactly five data rows in the parent.
                FrameworkUnitTestAssertion.Assert(customDataSourceReport1.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), $@"Fail: Row data count count does not match on parent report viewer when report uses custom data source using excel file");
                // The parent grid must show these four headers.
                customDataSourceReport1.ReportViewer.GridView.AssertExpectedColumnNames(new string[] { "First Name", "Last Name", "Is Married", "yes_no_inline_field" }, "Fail: Columns value does not match for the parent report viewer");
                // Checks "First Name" starting at row index 0. The list has five entries, one per
                // row, and "Carla" appears twice, so a repeated value in this column is expected.
                customDataSourceReport1.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bruno", "Carla", "Dmitri", "Carla" }, $"Fail: Values of 'First Name' column does not match of the parent report.");
                // The assertion is negated, so it passes only when HasRowSelectedWithWait reports
                // that row "0" is not selected within five seconds.
                FrameworkUnitTestAssertion.Assert(!customDataSourceReport1.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is displayed as selected on page load even 'Auto Select First Row' is set to false for the parent report viewer.");
                // The child and grandchild must be empty at this point, because no parent row has
                // been selected yet to feed them.
                FrameworkUnitTestAssertion.Assert(customDataSourceReport2.ReportViewer.GridView.HasNoDataWithWait(2), $"Fail: 'No Data To Display' message is expected to be displayed on child report as no row is selected on the parent report");
                FrameworkUnitTestAssertion.Assert(customDataSourceReport3.ReportViewer.GridView.HasNoDataWithWait(2), $"Fail: 'No Data To Display' message is expected to be displayed on grand child report as no row is selected on the parent report viewer and no data is present on the child report viewer");

                // Row ids are zero-based strings, as the messages show: "1" is the second row.
                customDataSourceReport1.ReportViewer.GridView.SelectRowById("1");
                // Confirms the click registered before any downstream viewer is checked, so a
                // failure here points at selection and not at the bus.
                FrameworkUnitTestAssertion.Assert(customDataSourceReport1.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), $"Fail: Second row of parent report viewer is not selected, after clicking on it.");
                // Selecting a parent row makes the child load again, so its spinner must clear
                // before rows are counted.
                customDataSourceReport2.ReportViewer.WaitUntilSpinnerGone();
                // C# evaluates arguments left to right. The message string, including
                // GetDataRowsCount, is therefore built only after MatchDataRowsCountWithWait
                // returns, so the reported count is the one seen after the wait.
                FrameworkUnitTestAssertion.Assert(customDataSourceReport2.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(10)), $"Fail: Selection bus not working when using calculated column to filter report. Data row count does not match on the child report viewer after selecting a row on the parent report viewer via selection bus where calculated column is used filter report, Expected: '3' but Getting: '{customDataSourceReport2.ReportViewer.GridView.GetDataRowsCount()}'");
                // Three names are expected, matching the three-row count asserted just above.
                customDataSourceReport2.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bruno", "Carla" }, $"Fail: 'First Name' column values are not matching with expected values on child report viewer when child report viewer gets data from master report viewer via selection bus.");

                // Row "1" of the child is "Bruno" according to the values asserted above. That row
                // is what feeds the grandchild.
                customDataSourceReport2.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(customDataSourceReport2.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), $"Fail: Second row of child report viewer is not selected, after clicking on it.");
                // The grandchild loads again after the child selection, so its spinner is waited
                // out first.
                customDataSourceReport3.ReportViewer.WaitUntilSpinnerGone();
                // Exactly one grandchild row should remain after filtering on the child's selected
                // row.
                FrameworkUnitTestAssertion.Assert(customDataSourceReport3.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Selection bus not working when using calculated column to filter report. Data row count does not match on the grand child report viewer after selecting a row on the child report viewer, Expected: '1' but Getting: '{customDataSourceReport3.ReportViewer.GridView.GetDataRowsCount()}'");
                // The single remaining row carries the same first name as the child row just
                // selected.
                customDataSourceReport3.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Bruno" }, $"Fail: 'First Name' column values are not matching with expected values on grand child report viewer when grand child report viewer gets data from child report viewer via selection bus where calculated column is used filter report.");
            });
        }

        /// <summary>
        /// A parent and a child viewer each have an action bar. After parent row "1" is selected,
        /// the child shows one "First Entity" row. Invoking the primary "ACTION BAR" action on
        /// either bar must open a form whose label names that entity.
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectionBusWithReportActionBar()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The page title passed here differs from the other tests, but opening it follows
                // the same pattern: page id, then a spinner wait.
                HomePage page = new HomePage(driver, "6a790d4f-ec33-11e5-97e9-902b34b80ee3", "Action Bar Page");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // Parent viewer: wait for its spinner, switch to grid mode, then assert that it is
                // loaded.
                var parentReport = page.GetComponentByID<ReportViewerPart>("2f264a9f-7968-4e7b-b3cb-3181ded26355");
                parentReport.ReportViewer.WaitUntilSpinnerGone();
                parentReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(parentReport.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on parent report viewer.");
                FrameworkUnitTestAssertion.Assert(parentReport.ReportViewer.IsReportViewerPartLoaded(), $"Fail: Report viewer is not loaded of the parent report viewer.");

                // The action bar is located here, but the variable is assigned again just before
                // it is clicked.
                ReportViewActionBar parentReportActionBar = page.GetComponentByID<ReportViewActionBar>("de090476-378e-444a-8ef2-1a42de358016");

                // Child viewer, prepared with the same sequence as the parent.
                var childReport = page.GetComponentByID<ReportViewerPart>("2ed5c346-3392-4537-ad88-5267402299b1");
                childReport.ReportViewer.WaitUntilSpinnerGone();
                childReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(childReport.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on child report viewer.");
                FrameworkUnitTestAssertion.Assert(childReport.ReportViewer.IsReportViewerPartLoaded(), $"Fail: Report viewer is not loaded of the child report viewer.");

                ReportViewActionBar childReportActionBar = page.GetComponentByID<ReportViewActionBar>("34190b39-a895-4dd1-817c-f83e5eaf1ffe");

                // Selecting the second parent row is what drives the child through the selection
                // bus.
                parentReport.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(parentReport.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), $"Fail: Second row of parent report viewer is not selected, after clicking on it.");
                // This waits on the viewer part itself rather than on its inner ReportViewer
                // before the child rows are counted.
                childReport.WaitUntilSpinnerGone();
                // The child should narrow to one row after the parent selection.
                FrameworkUnitTestAssertion.Assert(childReport.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Data row count does not match on the child report viewer after selecting a row on the parent report viewer via selection bus, Expected: '1' but Getting: '{childReport.ReportViewer.GridView.GetDataRowsCount()}'");
                // "First Entity" is the value the form label is expected to echo later.
                childReport.ReportViewer.GridView.AssertColumnValues("Entity Name", 0, new string[] { "First Entity" }, $"Fail: 'Entity Name' column value is not matching with expected values on child report viewer when child report viewer gets data from parent report viewer via selection bus.");
                // Page-level spinner wait so that the action bar lookup and click happen after the
                // selection has finished.
                page.WaitUntilSpinnerGone();

                // On parent report action bar
                parentReportActionBar = page.GetComponentByID<ReportViewActionBar>("de090476-378e-444a-8ef2-1a42de358016");
                // Clicks the Primary-category action labelled "ACTION BAR". The bar was looked up
                // again on the line above, after the selection had settled, rather than reusing
                // the earlier reference.
                parentReportActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Primary, "ACTION BAR");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The dialog wrapper is built from the page, and the label is then found by id
                // inside that dialog.
                var formDialog = new FormDialog(page);
                var label = formDialog.GetComponentByID<SilverLabel>("8ebc8e29-fdff-4bc4-94a1-d9f60d8d16b6");
                // In the verbatim string, the doubled quotes produce the text Entity is "First
                // Entity", which is the child row value asserted earlier.
                label.AssertUntilTextMatch(@"Entity is ""First Entity""", $"Fail: Expected label text on the form does not match");
                // Closing the dialog, waiting for it to disappear and waiting for the page spinner
                // all happen in this order. This way the second action bar click starts with no
                // dialog open and the page idle.
                formDialog.CloseFormDialog();
                formDialog.WaitForFormDialogClosed();
                page.WaitUntilSpinnerGone();

                // On child report action bar
                childReportActionBar = page.GetComponentByID<ReportViewActionBar>("34190b39-a895-4dd1-817c-f83e5eaf1ffe");
                // Same action on the child's bar. It expects the same label text, so both bars
                // must resolve to the same selected entity.
                childReportActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Primary, "ACTION BAR");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // A fresh FormDialog wraps the dialog opened by this second click instead of
                // reusing the closed one.
                formDialog = new FormDialog(page);
                label = formDialog.GetComponentByID<SilverLabel>("8ebc8e29-fdff-4bc4-94a1-d9f60d8d16b6");
                // Same label id and same expected text as for the parent bar.
                label.AssertUntilTextMatch(@"Entity is ""First Entity""", $"Fail: Expected label text on the form does not match");
                formDialog.CloseFormDialog();
                formDialog.WaitForFormDialogClosed();
            });
        }

        /// <summary>
        /// Runs one report by URL with a string parameter. With no value, row "0" is selected; with
        /// "Dmitri", row "3" is selected. After clicking another row and refreshing, row "3" must
        /// be selected again, because the URL parameter still applies.
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectRowFromStringTypeParameterTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // A null value in the pair runs the report without a value for that parameter.
                var page = new RunReportPage(driver, "8a655a52-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("Fname", null)); // default report run URL
                page.WaitUntilSpinnerGone();
                // Grid mode is set after the spinner clears, matching the other tests.
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view");
                // Without a parameter value, the report must show all five rows.
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), "Fail: Not getting expected number of rows on report when running it via URL.");
                // Without a parameter value, the first row is expected to be selected
                // automatically.
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is not selected on report load when running it via URL.");

                // Building a new RunReportPage for the same report id loads the report again, this
                // time with "Dmitri" as the value.
                page = new RunReportPage(driver, "8a655a52-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("Fname", "Dmitri")); // default report run URL with parameter
                page.WaitUntilSpinnerGone();
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view after passing parameter");
                // The parameter value alone decides which row is selected: "Dmitri" maps to row id
                // "3".
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(5)), "Fail: Fourth row is not selected on report when passing parameter as 'Dmitri'.");

                // A manual click moves the selection away from the row chosen by the parameter.
                page.ReportViewerPart.ReportViewer.GridView.SelectRowById("1");
                // Confirms the click actually moved the selection to row "1" before the refresh is
                // tested.
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(5)), "Fail: Second row is not selected on report when clicking on it.");

                // Refreshes through the report header, then waits for the page spinner before
                // checking the selection.
                page.ReportViewerPart.ReportViewer.ReportHeader.Refresh();
                page.WaitUntilSpinnerGone();

                // After the refresh, selection returns to row "3" rather than keeping the clicked
                // row "1", because the URL still carries the parameter.
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(5)), "Fail: Fourth row is not selected on report when the URL has parameter as 'Dmitri' and refreshing report.");

            });
        }

        /// <summary>
        /// Same pattern with a numeric parameter, whose value is still passed as a string in the
        /// pair. No value selects row "0"; "22" selects row "1"; "30" selects row "3".
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectRowFromIntTypeParameterTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Null value: the report runs without an age, so the default selection is
                // expected.
                var page = new RunReportPage(driver, "90f57aa9-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("Age", null)); // default report run URL
                page.WaitUntilSpinnerGone();
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view");
                // Five rows with no parameter, the same count as the string-parameter report.
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), "Fail: Not getting expected number of rows on report when running it via URL.");
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is not selected on report load when running it via URL.");

                // Loads the report again with "22", which must select the second row.
                page = new RunReportPage(driver, "90f57aa9-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("Age", "22")); // default report run URL with parameter
                page.WaitUntilSpinnerGone();
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view after passing parameter");
                // "22" must select row id "1".
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(5)), "Fail: Second row is not selected on report when passing parameter as '22'.");

                // A third load of the same report with "30". Each load replaces the page object,
                // so no selection carries over.
                page = new RunReportPage(driver, "90f57aa9-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("Age", "30")); // default report run URL with parameter
                page.WaitUntilSpinnerGone();
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view after passing parameter");
                // "30" must select row id "3".
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(5)), "Fail: Fourth row is not selected on report when passing parameter as '30'.");

            });
        }

        /// <summary>
        /// Same pattern with a boolean parameter: no value selects row "0", and "false" selects row
        /// "4".
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectRowFromBoolAndDateTimeTypeParameterTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Null value: no "married" parameter is applied, so the default first-row
                // selection is expected.
                var page = new RunReportPage(driver, "f8fb687f-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("married", null)); // default report run URL
                page.WaitUntilSpinnerGone();
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view");
                // All five rows load when no parameter value is given.
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), "Fail: Not getting expected number of rows on report when running it via URL.");
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is not selected on report load when running it via URL.");

                // The boolean is passed as the lowercase string "false".
                page = new RunReportPage(driver, "f8fb687f-1801-11ea-97e1-902b34399dbf", new Tuple<string, string>("married", "false")); // default report run URL with parameter
                page.WaitUntilSpinnerGone();
                page.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report is not loaded with default grid view after passing parameter");
                // "false" must select the last of the five rows, id "4".
                FrameworkUnitTestAssertion.Assert(page.ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("4", TimeSpan.FromSeconds(5)), "Fail: Fifth row is not selected on report when passing parameter as 'False'.");
            });
        }

        /// <summary>
        /// Three chained viewers each start with row "0" selected. Selecting parent row "2" must
        /// select child row "2" and grandchild row "4". Selecting parent row "3" must select row
        /// "3" in both the child and the grandchild.
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectRowFromParameterTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // No portal spinner wait follows here; the first assertions rely on their own
                // five-second waits instead.
                HomePage page = new HomePage(driver, "c79b6eb0-1802-11ea-97e1-902b34399dbf", "SelectRowFromParameterTestPage");

                // Each viewer is switched to grid mode without first waiting for its spinner.
                var parentReport = page.GetComponentByID<ReportViewerPart>("eac38c4e-5606-491d-b5ee-9a294beae904");
                parentReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var childReport = page.GetComponentByID<ReportViewerPart>("2489726a-e5b3-4a5e-b847-13902fe15dfa");
                childReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var grandChildReport = page.GetComponentByID<ReportViewerPart>("e1e91310-6ae6-4dbc-88e3-3836121d7b00");
                grandChildReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // All three viewers must come up with their first row selected.
                FrameworkUnitTestAssertion.Assert(parentReport.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is not selected on parent report viewer.");
                FrameworkUnitTestAssertion.Assert(childReport.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is not selected on child report viewer.");
                FrameworkUnitTestAssertion.Assert(grandChildReport.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is not selected on grand child report viewer.");

                // Per the messages, the parent passes a decimal value to the child and the child
                // passes a name to the grandchild; these values decide which rows get selected.
                parentReport.ReportViewer.GridView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(parentReport.ReportViewer.GridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(5)), "Fail: Third row is not selected on parent report viewer after clicking on it.");
                // The child's selected row follows the parent's pick, here row "2".
                FrameworkUnitTestAssertion.Assert(childReport.ReportViewer.GridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(5)), "Fail: Third row is not selected on child report viewer when passing parameter from parent report viewer as '5.800000000' .");
                // The grandchild lands on row "4", which differs from the upstream row id "2", so
                // row ids are not simply copied down the chain.
                FrameworkUnitTestAssertion.Assert(grandChildReport.ReportViewer.GridView.HasRowSelectedWithWait("4", TimeSpan.FromSeconds(5)), "Fail: Fifth row is not selected on grand child report viewer when passing parameter from child report viewer as 'Carla'.");

                // A second parent selection checks that the selections downstream update again,
                // not only on the first change.
                parentReport.ReportViewer.GridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(parentReport.ReportViewer.GridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(5)), "Fail: Fourth row is not selected on parent report viewer after clicking on it.");
                FrameworkUnitTestAssertion.Assert(childReport.ReportViewer.GridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(5)), "Fail: Fourth row is not selected on child report viewer when passing parameter from parent report viewer as '5.100000000' .");
                // This time the grandchild's selected row id matches the upstream one, "3".
                FrameworkUnitTestAssertion.Assert(grandChildReport.ReportViewer.GridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(5)), "Fail: Fourth row is not selected on grand child report viewer when passing parameter from child report viewer as 'Dmitri'.");
            });
        }
    }
}
