/*
 * Three browser tests run the same script against three report pages. Each opens a page, checks a
 * grid view's columns, switches the report to matrix view through its configuration menu, and
 * clicks a matrix cell to open a drill-down dialog. The dialog's grid is checked against the same
 * values and row count, then refreshed from its own configuration menu and checked again. Each
 * test runs inside WebTestRunner.RunTest, which supplies the driver that the home page object and
 * every later component are built from. The expected-value arrays are declared once per test and
 * reused by all the checks in that test.
 */
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    [FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
    [TestFixture]
    partial class DrilldownReportTest
    {

        /// <summary>
        /// Checks one inline-field column in three places: the page's grid, the drill-down dialog
        /// opened from the matrix, and that dialog after a refresh.
        /// </summary>
        [Test]
        public void MatchInlineFieldTest()
        {
            // The page name is passed to HomePage to choose the page. It also appears in the
            // load-failure messages, so a failure report names the page that did not load.
            var pageName = "MatchInlineFieldPage";
            // The component is looked up by this ID twice: once on load and again after the switch
            // to matrix view. Both lookups must name the same component.
            string componentId = "2a8d626f-eced-43f7-b011-08e6ebabda66";

            // Everything inside the lambda depends on the driver that RunTest passes in. All page
            // objects are created here rather than at method level.
            WebTestRunner.RunTest((driver) =>
            {
                // RVSP_LIST_FOLDER_ID comes from elsewhere in this partial class. It is shared by
                // all three tests, so each test differs only by page name and component ID.
                var homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // The spinner wait comes before the component lookup so that the lookup runs
                // against a page that has finished loading. The TimeSpan passed here is 4 seconds
                // in this test and 2 seconds in the timespan test.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                // The report part is taken from the page by the component ID above. Later steps
                // reach the grid, the matrix and the header through this object.
                var reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);

                // The mode is set before the load checks below, which then read GridView. It has
                // to match the view that the page currently shows.
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.GridView.IsViewLoaded(),
                   "Report View not loaded with Grid View");

                // Four expected values for the inline-field column. The dialog's row-count checks
                // also expect 4, one row per value.
                string[] matchInlineValues = new string[]
                {
                   "Ducati SuperSport",
                   "Honda Rebel 300/500",
                   "Bike_New_Model",
                   "Kawasaki Z125 Pro"
                };

                // The same column name, integer and flag are passed again in the dialog checks, so
                // the page and the dialog are held to an identical expectation. The failure
                // message here is empty.
                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("match inline field", 2, matchInlineValues, false),
                   "");

                // Open report from matrix view
                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // The report part is looked up again after the view change rather than reused, and
                // its mode is set to Matrix so that the MatrixView checks below apply to the view
                // now shown.
                reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waiting here lets the matrix finish loading before IsViewLoaded is asked about
                // it.
                reportViewerComponent.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.MatrixView.IsViewLoaded(),
                   "Report View not loaded with Matrix View");

                // A page-level spinner wait follows the part-level one, so the cell click below
                // does not run while the home page is still busy.
                homePage.WaitUntilSpinnerGone();

                // The arguments are a row name then a column name. Here the cell is row "All
                // Dimension", column "Total"; the other two tests click the reverse pair.
                reportViewerComponent.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "Total");
                homePage.WaitUntilSpinnerGone();

                // The dialog is found by a title built from the clicked row and column in the same
                // order. Row "All Dimension" and column "Total" give "All Dimension x Total data".
                // Changing the clicked cell means changing this title too.
                var drillDownReportDialog = new DrillReportDialog(homePage, "All Dimension x Total data");
                // The dialog has its own report part, separate from the page's. Its mode is set to
                // Grid before the grid checks run.
                drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    "Report is not loaded in Drilldown Dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");

                // The drill-down grid must show the same four values as the page grid. This
                // confirms that drilling through the total cell carries every row.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "match inline field", 2, matchInlineValues, false),
                    "Match Inline Field value does not match with expected value on drill down report dialog");

                // The expected count of 4 matches the four entries in matchInlineValues.
                // string.Format is evaluated before Assert is called, so the count is read a
                // second time for the message on every run.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                        string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{0}'",
                        drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

                // Refresh the drill down report from its configuration menu.
                drillDownReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                // The dialog's own spinner is waited on, not the page's, since the refresh reloads
                // only the dialog's report part.
                drillDownReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                // The mode is set to Grid again after the refresh so that the following GridView
                // checks read the reloaded grid.
                drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");

                // The same values as before the refresh are expected, so a refresh that drops or
                // changes a row fails here.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "match inline field", 2, matchInlineValues, false),
                    "After refreshing drill down report dialog - Match Inline Field value does not match with expected value on drill down report dialog");

                // The row count is checked after the refresh as well. It must still be 4, matching
                // the four expected values.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                        string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{0}'",
                        drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

            });

        }

        /// <summary>
        /// Same script as the inline-field test, but it checks two columns, "match regex1" and
        /// "match regex", and drills from the cell in row "Total", column "All Dimension".
        /// </summary>
        [Test]
        public void MatchRegexTest()
        {
            // This page name selects a different page from the first test and appears in its
            // failure messages.
            var pageName = "MatchRegexPage";
            string componentId = "b8e23027-240a-4fbe-88ae-18a1d7dbdaaa";

            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                var reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);

                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.GridView.IsViewLoaded(),
                   "Report View not loaded with Grid View");

                // Four values for "match regex1", the column checked with the integer 3. Both
                // arrays hold four entries, matching the row count of 4 expected in the dialog.
                string[] regexValues1 = new string[]
                {
                    "Ducati",
                    "Honda",
                    "Yamaha",
                    "Kawasaki"
                };

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("match regex1", 3, regexValues1, false), 
                    "Fail: Match Regex column does not contain expected values");

                // Four values for "match regex", checked with the integer 2. The first entry is an
                // empty string, and it is passed to the helper unchanged, in the same position as
                // in the page check.
                string[] regexValues = new string[]
                {
                    "",
                    "Rebel 300/500",
                    "SCR 950",
                    "Z125 Pro"
                };

                // Both regex columns are checked on the page before the view switch, so a failure
                // here is separate from any drill-down failure.
                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("match regex", 2, regexValues, false),
                    "Fail: match regex column does not contain expected values");

                // Open report from matrix view
                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // The report part is looked up again by the same ID after the switch to matrix
                // view, as in the first test.
                reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerComponent.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.MatrixView.IsViewLoaded(),
                   "Report View not loaded with Matrix View");

                homePage.WaitUntilSpinnerGone();

                // The row and column are reversed from the first test: row "Total", column "All
                // Dimension".
                reportViewerComponent.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                // The title follows the clicked pair in order, "Total" then "All Dimension",
                // giving "Total x All Dimension data".
                var drillDownReportDialog = new DrillReportDialog(homePage, "Total x All Dimension data");
                drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    "Report is not loaded in Drilldown Dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");

                // In the dialog, "match regex" is checked before "match regex1", the reverse of
                // the page order. The arrays passed are the same.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "match regex", 2, regexValues, false),
                    "Fail: match regex column does not contain expected values on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "match regex1", 3, regexValues1, false),
                    "Fail: Match Regex column does not contain expected values on drill down report dialog");

                // The count of 4 matches the four entries in each regex array.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                        string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{0}'",
                        drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

                // Refresh the drill down report from its configuration menu.
                drillDownReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillDownReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                // The mode is set to Grid again after the refresh, before the grid is read.
                drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");

                // Both regex columns are checked again after the refresh, with the same arrays and
                // arguments as before it.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "match regex", 2, regexValues, false),
                    "After refreshing drill down report dialog 'match regex' column does not contain expected values on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "match regex1", 3, regexValues1, false),
                    "After refreshing drill down report dialog 'Match Regex' column does not contain expected values");

                // After the refresh the row count must still be 4.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                        string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{0}'",
                        drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

            });

        }

        /// <summary>
        /// Checks four columns derived from one duration per row: total seconds, total minutes, and
        /// two formatted forms. It adds a check that the report header dialog is closed before the
        /// matrix cell is clicked.
        /// </summary>
        [Test]
        public void TimespanInlineFieldTest()
        {
            var pageName = "TimespanInlineFieldPage";
            string componentId = "b851de4d-0556-4e7a-a42b-4805ca90c42a";

            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // This test waits 2 seconds for the portal spinner, where the other two wait 4.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                var reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);

                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.GridView.IsViewLoaded(),
                   "Report View not loaded with Grid View");
                
                // Total seconds per row. For example, 127 s is 2 min 7 s, and 3904 s is 1 h 5 min
                // 4 s. The other three arrays list the same rows in the same order.
                string[] timespanTotalSecondsValues = new string[]
                {
                   "127",
                   "3904",
                   "4085"
                };

                // The same durations divided by 60. For example, 127 / 60 = 2.11666…, shown here
                // as "2.11666666666667". The values must match the cell text exactly, including
                // the number of digits shown.
                string[] timespanTotalMinutesValues = new string[]
                {
                   "2.11666666666667",
                   "65.0666666666667",
                   "68.0833333333333"
                };

                // The same durations as hh:mm:ss with two-digit hours. For example, 3904 s becomes
                // 01:05:04.
                string[] timespanConstantFormatValues = new string[]
                {
                   "00:02:07",
                   "01:05:04",
                   "01:08:05"
                };

                // The same durations with hours not padded to two digits. For example, 3904 s
                // becomes 1:05:04, while minutes and seconds keep two digits.
                string[] timespanCustomFormatValues = new string[]
                {
                   "0:02:07",
                   "1:05:04",
                   "1:08:05"
                };

                // The four columns are checked with the integers 0 to 3 in order, one column per
                // integer.
                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan total seconds field", 0, timespanTotalSecondsValues, false),
                        "Fail :Timespan total seconds field data does not match with expected value");

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan total minutes field", 1, timespanTotalMinutesValues, false),
                        "Fail :Timespan total minutes field data does not match with expected value");

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan constant format field", 2, timespanConstantFormatValues, false),
                        "Fail :Timespan constant field data does not match with expected value");

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan custom format field", 3, timespanCustomFormatValues, false),
                        "Fail :Timespan custom field data does not match with expected value");

                // Open report from matrix view
                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // The report part is looked up again after the switch, as in the other tests.
                reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerComponent.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(
                    reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(
                   reportViewerComponent.ReportViewer.MatrixView.IsViewLoaded(),
                   "Report View not loaded with Matrix View");

                homePage.WaitUntilSpinnerGone();

                // The configuration icon is clicked once more after LoadView. The return value is
                // not used, because this click only tests that the header dialog is not left open.
                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                // The assertion passes only when the header dialog is not shown. A dialog left
                // open would fail the test before the matrix cell is clicked.
                FrameworkUnitTestAssertion.Assert(
                    !reportViewerComponent.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(),
                    "Fail : RVSP : Report Header dialog box is not closed after clicking on configuration icon");

                homePage.WaitUntilSpinnerGone();

                // Same cell as the regex test: row "Total", column "All Dimension".
                reportViewerComponent.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                // The title "Total x All Dimension data" follows the row-then-column order of the
                // click above.
                var drillDownReportDialog = new DrillReportDialog(homePage, "Total x All Dimension data");
                drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    "Report is not loaded in Drilldown Dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");

                // All four duration columns are checked in the dialog with the same arrays as on
                // the page.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan total seconds field", 0, timespanTotalSecondsValues, false),
                        "Fail :Timespan total seconds field data does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan total minutes field", 1, timespanTotalMinutesValues, false),
                        "Fail :Timespan total minutes field data does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan constant format field", 2, timespanConstantFormatValues, false),
                        "Fail :Timespan constant field data does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan custom format field", 3, timespanCustomFormatValues, false),
                        "Fail :Timespan custom field data does not match with expected value on drill down report dialog");

                // The expected count is 3 here, matching the three entries in each duration array.
                // The first two tests expect 4.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3,
                        string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '3' but Getting: '{0}'",
                        drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

                // Refresh the drill down report from its configuration menu.
                drillDownReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                // Waits for the dialog's spinner after the refresh before any check reads the
                // dialog.
                drillDownReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");

                // After the refresh, the four duration columns are checked against the same arrays
                // again.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan total seconds field", 0, timespanTotalSecondsValues, false),
                        "After refreshing drill down report dialog 'Timespan total seconds' field data does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan total minutes field", 1, timespanTotalMinutesValues, false),
                        "After refreshing drill down report dialog 'Timespan total minutes' field data does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan constant format field", 2, timespanConstantFormatValues, false),
                        "After refreshing drill down report dialog 'Timespan constant format' field data does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(
                        "timespan custom format field", 3, timespanCustomFormatValues, false),
                        "After refreshing drill down report dialog 'Timespan custom format' field data does not match with expected value on drill down report dialog");

                // After the refresh the row count must still be 3, one row per duration.
                FrameworkUnitTestAssertion.Assert(
                    drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3,
                        string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '3' but Getting: '{0}'",
                        drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

            });

        }

    }

} 
