/*
 * Two NUnit browser tests check report columns computed by arithmetic on fields. Each test opens a
 * named page, finds one report component by its id and checks the grid values. It then switches to
 * matrix view and clicks a cell to open a drill-down dialog, and repeats the grid checks in that
 * dialog before and after a refresh. The first test ends by stacking two column filters in the
 * dialog, the second by sorting and sub-sorting. Each test's expected-value arrays are reused for
 * the main grid, the dialog and the refreshed dialog, so editing one array changes all three
 * checks.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    internal partial class DrilldownReportTest
    {
        /// <summary>
        /// Checks columns computed from one field and a constant value. Each expected array holds
        /// one string per row, in row order. Each row's add value is 90 above its subtract value
        /// (200/110, 125/35, 150/60), and each multiply value is ten times its divide value
        /// (300/30, 150/15, 200/20). Editing one column's expected data means rechecking these
        /// pairings.
        /// </summary>
        [Test]
        public void ArithmeticOperationsOnFieldByValueTest()
        {
            // The page name picks which page HomePage opens and is also reused in the load-failure
            // messages.
            string pageName = "ArithmeticOperationsOnFieldByValuePage";
            // Id of the report component on that page; it is used for the first lookup and again
            // for the lookup after the switch to matrix view.
            string componentId = "60e17fc9-31ff-49f0-9505-8ec39e07e611";
            // Nothing runs when the delegate is built; the steps run only when it is passed to
            // WebTestRunner.RunTest at the end of the method, which supplies the RemoteWebDriver.
            Action<RemoteWebDriver> testFunc = delegate(RemoteWebDriver driver)
            {
                // Opens the page inside the folder given by RVSP_LIST_FOLDER_ID, the folder
                // constant both tests share.
                HomePage homepage =
                    new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
                ReportViewerPart reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);

                //--------------------- validation on grid View -----------------
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Assert report view part is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                // Both load checks run before any value check, so a failure here reports a missing
                // view rather than a value mismatch.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                string byValueColumn = "Add Field By Value";
                string[] addFieldByValue = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName(byValueColumn, 2);
                // Values are kept as display strings, one per row, and the same arrays are checked
                // again in the drill-down dialog and after its refresh.
                string[] expectedSumValues = { "200", "125", "150" };
                string[] expectedSubtractValues = { "110", "35", "60" };
                string[] expectedMultiplicationValues = { "300", "150", "200" };
                string[] expectedDivisionValues = { "30", "15", "20" };
                // The number after each header stays the same for that column in every check in
                // this test (add 2, subtract 3, multiply 4, divide 5); moving a column means
                // changing it in every check and in the filter calls below.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Add Field By Value", 2, expectedSumValues), "Fail: AddFieldByValue column data does not match with expected value");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Subtract Field By Value", 3, expectedSubtractValues), "Fail: SubtractFieldByValue column data does not match with expected value");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Multiply Field By Value", 4, expectedMultiplicationValues), "Fail: MultiplyFieldByValue column data does not match with expected value");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Divide Field By Value", 5, expectedDivisionValues), "Fail: DivideFieldByValue column data does not match with expected value");
                //--------------------- validation on grid view ends -----------------

                //--------------------- validation on matrix View -----------------
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                // The part is looked up again by the same id after the matrix view is loaded, and
                // every later main-report call goes through this new instance rather than the one
                // used for the grid checks.
                reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                // The mode is set to Matrix on the fresh instance, so the MatrixView checks below
                // act through it.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waits on the report's own spinner before the matrix load checks run.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // Assert report view part is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
                // The page spinner wait comes before the matrix cell click, and the same wait
                // follows the click before the dialog object is built.
                homepage.WaitUntilSpinnerGone();

                //--------------------- drill down validation on matrix view starts here -------------------------
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName( "Total", "All Dimension");
                homepage.WaitUntilSpinnerGone();
                // The dialog is found by its title, made of the clicked row name, " x ", the
                // column name, then " data". Here row "Total" and column "All Dimension" give
                // "Total x All Dimension data", so changing the clicked cell means changing this
                // title.
                DrillReportDialog drillReportDialog = new DrillReportDialog(homepage, "Total x All Dimension data");
                // The dialog has its own report part, so its view mode is set to Grid separately
                // from the main report.
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
                // The dialog is expected to show the same three rows with the same values as the
                // main grid, so the same arrays and column numbers are reused.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Add Field By Value", 2, expectedSumValues), "Fail: AddFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Subtract Field By Value", 3, expectedSubtractValues), "Fail: SubtractFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Multiply Field By Value", 4, expectedMultiplicationValues), "Fail: MultiplyFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Divide Field By Value", 5, expectedDivisionValues), "Fail: DivideFieldByValue column data does not match with expected value on drill down report dialog");
                // The row count is fixed at 3, matching the three entries in each expected array;
                // adding a row to the data means changing this number as well as the arrays.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3,
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '3' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                //-------------------- validation when refresh button is clicked on drilldown report dialog ------------------
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                // After the refresh, the spinner wait and the Grid mode are applied again before
                // any check, the same order used when the dialog first opened.
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                // The refreshed dialog must show exactly the values it showed before the refresh.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Add Field By Value", 2, expectedSumValues), "Fail: After refreshing drill down report dialog AddFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Subtract Field By Value", 3, expectedSubtractValues), "Fail: After refreshing drill down report dialog  SubtractFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Multiply Field By Value", 4, expectedMultiplicationValues), "Fail: After refreshing drill down report dialog MultiplyFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Divide Field By Value", 5, expectedDivisionValues), "Fail: After refreshing drill down report dialog DivideFieldByValue column data does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3,
                    $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '3' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                //---------- perform filtering test on drilldown report dialog --------------
                // checking filtering
                string col_Name_1 = "add field by value";
                // Filtering starts only after the refresh checks pass, so it acts on the refreshed
                // dialog. The filter icon must be present before it is hovered and clicked.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsFilterIconPresent(col_Name_1, 2), "Fail: RVSP : It is expected that column '" + col_Name_1 + "' has filtering option enabled, but here it is disabled.");
                drillReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(col_Name_1, 2);
                // Filtering the add column on "1" is expected to leave 2 rows, 125 and 150. Of
                // 200, 125 and 150, only those two contain the digit 1.
                drillReportDialog.ReportViewerPart.GridView.DoColumnFiltering(col_Name_1, "1");

                // Assert the data rows displayed after filtering on first col
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(2),
                    $"Fail: DrillDownDialog: Number of rows does not match after applying filtering on {col_Name_1} column, expected row count as : '2', but Getting : '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                // assert the columns data after applying filtering on first col
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(col_Name_1, 2, new string[] { "125", "150" }, "Fail : RVSP : After filter is applied to '" + col_Name_1 + "' column, It's values are not matching with expected values");

                // second level of filtering on DD report dialog
                string col_Name_2 = "subtract field by value";
                // The second filter is applied on top of the first, so it sees only the two rows
                // that remain.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsFilterIconPresent(col_Name_2, 3), "Fail: RVSP : It is expected that column '" + col_Name_2 + "' has filtering option enabled, but here it is disabled.");
                drillReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(col_Name_2, 3);
                // Those rows have subtract values 35 and 60 (paired with 125 and 150), so
                // filtering on "60" is expected to leave only the row with 60.
                drillReportDialog.ReportViewerPart.GridView.DoColumnFiltering(col_Name_2, "60");

                //assert the data rows displayed after filtering on second col
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(1),
                    $"Fail: DrillDownDialog: Number of rows does not match after applying second filtering on {col_Name_2} where first level filtering was done on {col_Name_1} column, expected row count as : '1', but Getting : '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                // assert the data values displayed after filtering on second col
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(col_Name_2, 3, new string[] { "60" }, "Fail : RVSP : After filter is applied to '" + col_Name_2 + "' column, It's values are not matching with expected values");
            };
            // Runs the delegate with a RemoteWebDriver; every step and assertion of the test
            // happens inside this call.
            WebTestRunner.RunTest(testFunc);
        }

        /// <summary>
        /// Checks columns computed from two fields and follows the same path as the test above:
        /// page, grid, matrix, drill-down, then refresh. Here there are four rows, the columns are
        /// numbered 0 to 3, and the test ends with sorting instead of filtering.
        /// </summary>
        [Test]
        public void ArithmeticOperationOnFieldTest()
        {
            string pageName = "ArithmaticOperationOnFieldsPage";
            string componentId = "87baa265-4e8b-4146-8224-c863c7a2a743";
            Action<RemoteWebDriver> testFunc = delegate(RemoteWebDriver driver)
            {
                HomePage homepage =
                    new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
                ReportViewerPart reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);

                //--------------------- validation on grid View -----------------
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Assert report view part is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                // Four rows in row order, written as display strings with thousands separators and
                // two decimals. The sort checks below reuse the divide strings in a new order.
                string[] expectedAdd = { "15,017.00", "7,017.00", "10,716.00", "5,014.00" };
                string[] expectedSubtract = { "10,983.00", "2,981.00", "6,684.00", "986.00" };
                string[] expectedMultiply = { "26,221,000.00", "10,087,982.00", "17,539,200.00", "6,042,000.00" };
                string[] expectedDivide = { "6.45", "2.48", "4.32", "1.49" };
                // Here the columns sit at numbers 0 to 3 (add, subtract, multiply, divide), and
                // every later check and sort call in this test uses the same number for each
                // column.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Add Fields", 0, expectedAdd), "Fail : Add Fields column value does not match with expected value");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Subtract Fields", 1, expectedSubtract), "Fail : Subtract Fields column value does not match with expected value");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Multiply Fields", 2, expectedMultiply), "Fail :Multiply Fields column value does not match with expected value");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("divide Fields", 3, expectedDivide), "Fail : Divide Fields column value does not match with expected value");

                //--------------------- validation on grid view ends -----------------

                //--------------------- validation on matrix View -----------------
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                // Fresh lookup by the same id after the matrix load; later main-report calls go
                // through this instance, as in the first test.
                reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // Assert report view part is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
                homepage.WaitUntilSpinnerGone();

                //--------------------- drill down validation on matrix view starts here -------------------------
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "Total");
                homepage.WaitUntilSpinnerGone();
                // Row and column are swapped compared with the first test ("All Dimension" then
                // "Total"), so the dialog title becomes "All Dimension x Total data".
                DrillReportDialog drillReportDialog = new DrillReportDialog(homepage, "All Dimension x Total data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Add Fields", 0, expectedAdd), "Fail : Add Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Subtract Fields", 1, expectedSubtract), "Fail : Subtract Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Multiply Fields", 2, expectedMultiply), "Fail :Multiply Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("divide Fields", 3, expectedDivide), "Fail : Divide Fields column value does not match with expected value on drill down report dialog");
                // Four rows are expected here, one per entry in each expected array.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                //-------------------- validation when refresh button is clicked on drilldown report dialog ------------------
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                // The refreshed dialog must match the same four-row arrays it showed before the
                // refresh.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Add Fields", 0, expectedAdd), "Fail : After refreshing drill down report dialog Add Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Subtract Fields", 1, expectedSubtract), "Fail : After refreshing drill down report dialog Subtract Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Multiply Fields", 2, expectedMultiply), "Fail : After refreshing drill down report dialog Multiply Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("divide Fields", 3, expectedDivide), "Fail : After refreshing drill down report dialog Divide Fields column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                //--- validate the sorting ----
                // 1: after enable sorting in ascending order - validate
                string col_Name_1 = "divide fields";
                // Sorting acts on the refreshed dialog. The first sort click on the divide column
                // is expected to give ascending order, so that column reads 1.49, 2.48, 4.32,
                // 6.45.
                drillReportDialog.ReportViewerPart.GridView.DoSortingByColumn(col_Name_1, 3);
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckSortingOrder(col_Name_1, 3, SortingOrder.Ascending), "Fail : DrillDownDialog : Sorting order expected to be ascending on '" + col_Name_1 + "' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(col_Name_1, 3), "Fail : Report : After sorting, Sort icon on '" + col_Name_1 + "' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(col_Name_1, 3, new string[] { "1.49", "2.48", "4.32", "6.45" }), "Fail : DrillDownDialog : '" + col_Name_1 + "' column data values not matching with expected values after applying sorting as ascending on it");

                // 2: after enable sub-sorting in ascending order - validate
                string col_Name_2 = "subtract fields";
                // In that divide order the subtract values are 986, 2,981, 6,684 and 10,983,
                // already ascending. An ascending sort on subtract therefore leaves the divide
                // column in the same order whether it acts as main sort or sub-sort.
                drillReportDialog.ReportViewerPart.GridView.DoSortingByColumn(col_Name_2, 1);
                // The sub-sort is added on the same column name and number that were just clicked
                // for sorting.
                drillReportDialog.ReportViewerPart.GridView.AddSubSortOnColumn(col_Name_2, 1);
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckSortingOrder(col_Name_2, 1, SortingOrder.Ascending), "Fail : DrillDownDialog : Sub-Sorting order expected to be ascending on '" + col_Name_2 + "' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(col_Name_2, 1), "Fail : Report : After sub-sorting as ascending, Sort icon on '" + col_Name_2 + "' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(col_Name_1, 3, new string[] { "1.49", "2.48", "4.32", "6.45" }), "Fail : DrillDownDialog : '" + col_Name_1 + "' column data values not matching with expected values after applying sub-sorting as ascending on " + col_Name_2 + " column");

                // 3: after enable sub-sorting in descending order - validate
                drillReportDialog.ReportViewerPart.GridView.DoSortingByColumn(col_Name_2, 1);
                // The second sort click on subtract is expected to flip it to descending. If
                // subtract were the main sort, the divide column would read 6.45 down to 1.49. The
                // unchanged ascending array holds only while divide stays the main sort, and with
                // four distinct divide values the sub-sort has no ties to reorder.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckSortingOrder(col_Name_2, 1, SortingOrder.Descending), "Fail : DrillDownDialog : Sub-Sorting order expected to be descending on '" + col_Name_2 + "' column after click on sorting icon second time, but it is not.");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(col_Name_2, 1), "Fail : Report : After sub-sorting as descending, Sort icon on '" + col_Name_2 + "' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(col_Name_1, 3, new string[] { "1.49", "2.48", "4.32", "6.45" }), "Fail : DrillDownDialog : '" + col_Name_1 + "' column data values not matching with expected values after applying sub-sorting as descending on " + col_Name_2 + " column");
            };
            // Runs the delegate with a RemoteWebDriver, as in the first test; every step and
            // assertion happens inside this call.
            WebTestRunner.RunTest(testFunc);
        }
    }
}
