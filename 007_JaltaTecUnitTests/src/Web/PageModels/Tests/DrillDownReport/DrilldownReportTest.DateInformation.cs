/*
 * Drives a browser test of a page with two report viewer parts, checking date-derived column
 * values first in their grid views and then through drill-down dialogs opened from each part's
 * matrix view. Both parts are found by fixed component ids, set to grid mode and checked for load
 * before any column is compared. The first part is switched to matrix view and its Total by All
 * Dimension cell is clicked. The dialog that opens must show the same three rows as the page grid,
 * before and after a refresh, and then passes filter, grouping and sort-order checks. The second
 * part goes through the same drill-down and refresh path, and its dialog must show the same four
 * rows its grid showed on the page. Most checks go through FrameworkUnitTestAssertion.Assert with
 * a message naming the step that failed.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    [TestFixture]
    [FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
    partial class DrilldownReportTest
    {
        /// <summary>
        /// Runs the whole scenario inside one WebTestRunner.RunTest callback, so every step shares
        /// one driver, one page model and the two part references. The steps must keep their
        /// written order, because each region starts from the view modes and dialogs left by the
        /// region before it.
        /// </summary>
        [Test]
        public void GetDateInformationTest()
        {
            // The page name is passed to the HomePage model and repeated in the load-failure
            // messages, so renaming the page needs only this one change.
            string pageName = "DateInformationPage";
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page by folder id and page name. This page model is reused for every
                // later component lookup, spinner wait and dialog lookup.
                var homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // Waits for the portal spinner with a two-second timeout before any part is looked
                // up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The part is found by a fixed component id. The same id is used again after the
                // switch to matrix view, so both lookups must change together if the id changes.
                var onLoadGridPart = homePage.GetComponentByID<ReportViewerPart>("6443d09e-941d-41e5-8c14-a792f1680921");
                // Grid mode is set before the load checks, because those checks and the column
                // comparisons go through GridView.
                onLoadGridPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // This second part is also read in Grid mode here, because its first checks
                // compare grid columns. It is switched to Matrix only in the last region.
                var onLoadMatrixPart = homePage.GetComponentByID<ReportViewerPart>("c38fd290-a09a-4162-bc39-d362719433e2");
                onLoadMatrixPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Both the part and its grid view must report loaded before any column values are
                // compared. The page name is included in the message.
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                #region DropDown Report//
                string[] expectedGridDateCol = { "28 years", "29 years", "19 years" };
                // The expected grid arrays are positional: entry n of every array belongs to data
                // row n. For example, the first row has get date 2/2/1990, Friday, February and
                // 1990.
                string[] expectedGridGetDateCol = { "2/2/1990", "3/1/1989", "1/3/1999" };
                string[] expectedGridGetDayOfWeekCol = { "Friday", "Wednesday", "Sunday" };
                string[] expectedGridGetMonthCol = { "February", "March", "January" };
                string[] expectedGridGetYearCol = { "1990", "1989", "1999" };
                // The middle row has an empty hide old dates cell. The filter step in the
                // drill-down dialog depends on this, because it expects only the other two rows to
                // remain.
                string[] expectedGridHideOldDatesCol = { "2/2/1990 12:00 AM", "", "1/3/1999 12:00 AM" };

                //Assertions for Grid Report  
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get date", 2, expectedGridGetDateCol), $"Fail : Get date column value does not match with expected value");

                // The header text and the column index are passed together. Index 3 pairs with
                // "get day of week", and each index must stay in step with the column order on the
                // page.
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get day of week", 3, expectedGridGetDayOfWeekCol), $"Fail : Get day of week column value does not match with expected value");

                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get month", 4, expectedGridGetMonthCol), $"Fail : Get month column value does not match with expected value");

                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get year", 5, expectedGridGetYearCol), $"Fail : Get year column value does not match with expected value");

                // Column 6 is the one later filtered in the drill-down dialog. The empty string
                // here must match the blank cell shown on the page.
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("hide old dates", 6, expectedGridHideOldDatesCol), $"Fail : Hide Old dates column value does not match with expected value");

                //Assertions for Matix report
                string[] expectedMatGetDateCol = { "428", "386", "731", "336" };
                // This array is compared against the get hours between column. Each entry is the
                // matching day count times 24: 428 × 24 = 10272, and 386, 731 and 336 give 9264,
                // 17544 and 8064.
                string[] expectedMatGetDayOfWeekCol = { "10272", "9264", "17544", "8064" };
                // Used for get minutes between. Each entry is the hours value times 60, for
                // example 10272 × 60 = 616320 and 9264 × 60 = 555840.
                string[] expectedMatGetMonthCol = { "616320", "555840", "1052640", "483840" };
                // Used for get times between. Each entry is the hours value followed by ":0", for
                // example 10272:0.
                string[] expectedMatGetYearCol = { "10272:0", "9264:0", "17544:0", "8064:0" };
                // Used for get seconds between. Each entry is the minutes value times 60, for
                // example 616320 × 60 = 36979200.
                string[] expectedMatHideOldDates = { "36979200", "33350400", "63158400", "29030400" };
                // Used for get milli seconds between. Each entry is the seconds value times 1000,
                // for example 36979200 × 1000 = 36979200000. Because the five numeric arrays are
                // derived from one another, all of them must be updated together if the day counts
                // change.
                string[] expectedMatHideOldDatesCol = { "36979200000", "33350400000", "63158400000", "29030400000" };

                // Four entries per array means four rows are expected in this part, against three
                // in the first part's grid.
                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get days between", 2, expectedMatGetDateCol), $"Fail : Get days between column value does not match with expected value");

                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get hours between", 3, expectedMatGetDayOfWeekCol), $"Fail : Get hours between column value does not match with expected value");

                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get minutes between", 4, expectedMatGetMonthCol), $"Fail : Get minutes between column value does not match with expected value");

                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get seconds between", 5, expectedMatHideOldDates), $"Fail : Get seconds between column value does not match with expected value");

                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get milli seconds between", 6, expectedMatHideOldDatesCol), $"Fail : Get milli seconds between column value does not match with expected value");

                // Column 7 is checked last, against the hours-based ":0" values rather than
                // against a new set of numbers.
                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get times between", 7, expectedMatGetYearCol), $"Fail : Get times between column value does not match with expected value");

                #endregion

                #region Matrix Drill Down Report
                // The configuration icon call returns an object whose LoadView switches this part
                // to matrix view. The grid arrays above are used again later for the drill-down
                // dialog.
                onLoadGridPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                //Reinitialize the part once after clicking on the configuration icon to load the matrix view part of the model
                onLoadGridPart = homePage.GetComponentByID<ReportViewerPart>("6443d09e-941d-41e5-8c14-a792f1680921");
                // The mode is set to Matrix to match what LoadView requested, because the load
                // check below goes through MatrixView.
                onLoadGridPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waits on the part's own spinner before the loaded checks, and on the page
                // spinner after them.
                onLoadGridPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                // This only confirms the matrix view loaded. No matrix cell values are compared,
                // only the values shown in the drill-down dialog.
                FrameworkUnitTestAssertion.Assert(onLoadGridPart.ReportViewer.MatrixView.IsViewLoaded(), $"Report View showing Date Informationnot loaded with Matrix View");

                homePage.WaitUntilSpinnerGone();

                // Clicking the configuration icon again is expected to close the header dialog
                // opened at the LoadView step. The negated assertion below verifies that it
                // closed.
                onLoadGridPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(!onLoadGridPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), $"Fail : RVSP : Report Header dialog box is not closed after clicking on configuration icon");

                // Clicking the Total by All Dimension cell opens a drill-down dialog. The dialog
                // is then found by a title that combines the clicked row name and column name.
                onLoadGridPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                // Waits for the page spinner before the dialog model is built from the title.
                homePage.WaitUntilSpinnerGone();
                var drillDownDialog = new DrillReportDialog(homePage, "Total x All Dimension data");
                // The dialog content is read in grid mode through GridView, even though the drill
                // started from a matrix view.
                drillDownDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsViewLoaded(), $"Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
                // The dialog must show exactly the page grid's values, checked with the same
                // expected arrays. Drilling from the matrix total is therefore expected to return
                // all three rows.
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get date", 2, expectedGridGetDateCol), 
                    $"Fail : Get date column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get day of week", 3, expectedGridGetDayOfWeekCol), 
                    $"Fail : Get day of week column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get month", 4, expectedGridGetMonthCol), 
                    $"Fail : Get month column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get year", 5, expectedGridGetYearCol), 
                    $"Fail : Get year column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("hide old dates", 6, expectedGridHideOldDatesCol), 
                    $"Fail : Hide Old dates column value does not match with expected value on drill down report dialog");
                // GetDataRowsCount is called a second time inside the message, so the actual count
                // appears in the failure text.
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3, 
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '3' but Getting: '{drillDownDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                // Refresh is taken from the dialog's own configuration menu. Afterwards the
                // spinner wait, the grid mode and both load checks are repeated before any values
                // are read.
                drillDownDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillDownDialog.ReportViewerPart.WaitUntilSpinnerGone();
                drillDownDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsViewLoaded(), $"Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                // Selecting row 1 does not change what is expected: all three rows' values and a
                // count of 3 are still checked after it.
                drillDownDialog.ReportViewerPart.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get date", 2, expectedGridGetDateCol), 
                    $"After refreshing drill down report dialog 'Get Date' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get day of week", 3, expectedGridGetDayOfWeekCol), 
                    $"After refreshing drill down report dialog 'Get Day of Week' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get month", 4, expectedGridGetMonthCol), 
                    $"After refreshing drill down report dialog 'Get Month' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get year", 5, expectedGridGetYearCol), 
                    $"After refreshing drill down report dialog 'Get Year' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("hide old dates", 6, expectedGridHideOldDatesCol), 
                    $"After refreshing drill down report dialog 'Hide Old Dates' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3, 
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '3' but Getting: '{drillDownDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                #region Sorting & Filtering
                // The column name and index are kept in variables because the filter helpers below
                // take both. The index variable is reused for the grouping column.
                string columnName = "hide old dates";
                var index = 6;
                // The filter icon must be present on the header before it is hovered and clicked.
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsFilterIconPresent(columnName, index), $"Fail: RVSP : It is expected that column '{columnName}' has filtering option enabled, but here it is disabled.");
                drillDownDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName, index);
                // Filtering on "/" is expected to leave the two rows whose hide old dates cell
                // holds a date and drop the row with the empty cell, as the values checked below
                // show.
                drillDownDialog.ReportViewerPart.GridView.DoColumnFiltering(columnName, "/");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(columnName, index), $"Fail: DrillDownDialog: After filtering, it is expected that filtering icon on the header on '{columnName}' column gets enabled but it is displayed as disabled");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(columnName, index), $"Fail: DrillDownDialog : After filtering, it is expected that column '{columnName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                string[] columnUpdationControls = new string[]
                {
                "2/2/1990 12:00 AM",
                "1/3/1999 12:00 AM"
                };
                // This helper takes the failure message itself instead of being wrapped in
                // FrameworkUnitTestAssertion.Assert.
                drillDownDialog.ReportViewerPart.GridView.AssertColumnValues(columnName, index, columnUpdationControls, $"Fail : DrillDownDialog : After filter is applied to '{columnName}' column, It's values are not matching with the expected values");
                
                // Grouping by get year after the filter gives one group per remaining row, 1990
                // and 1999. The 1989 row is gone because of the filter.
                string groupByColumn = "get year";
                index = 5;
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsGroupingIconPresent(groupByColumn, index), $"Fail : DrillDownDialog : Grouping icon not found on '{groupByColumn}' column.");
                drillDownDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(groupByColumn, index);
                // Moves the pointer off the header cell after grouping and before the sorting
                // assertions.
                drillDownDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                // Grouping alone is expected to leave the column sorted ascending, so this check
                // expects Ascending without any explicit sort click.
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.CheckSortingOrder(groupByColumn, index, SortingOrder.Ascending), $"Fail : DrillDownDialog : sorting order expected to be ascending on '{groupByColumn}' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(groupByColumn, index), $"Fail : DrillDownDialog : After sorting, Sort icon on '{groupByColumn}' column has to be visible, but it is invisible here.");
                string[] columnValues = new string[]
               {
                "1990",
                "1999"
               };
                // Level 0 is the first grouping level and is checked with a four-second wait. The
                // order of the expected values must match the ascending sort.
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, columnValues, TimeSpan.FromSeconds(4)), $"Fail : DrillDownDialog : After grouping on '{groupByColumn}' column, Grouping rows data not matching with expected values");
                // One sort click after grouping flips the order to descending, so the same group
                // rows must now appear as 1999 and then 1990.
                drillDownDialog.ReportViewerPart.GridView.DoSortingByColumn(groupByColumn, index);
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.CheckSortingOrder(groupByColumn, index, SortingOrder.Descending), $"Fail : DrillDownDialog : sorting order expected to be descending on '{groupByColumn}' column after click on sorting icon, but it is not.");
                columnValues = new string[]
               {
                "1999",
                "1990"
               };
                FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, columnValues, TimeSpan.FromSeconds(4)), $"Fail : DrillDownDialog : After sorting on '{groupByColumn}' column, Grouping rows data not matching with expected values");
                #endregion
                // The second dialog is looked up by the same title, so this one is closed and
                // confirmed closed first.
                drillDownDialog.Close();
                FrameworkUnitTestAssertion.Assert(drillDownDialog.IsDrillReportDialogClosed(), "Drill down report dialog is still visile even after clicking on the cross icon");
                #endregion
                #region Grid Drill Down Report
                // The second part goes through the same matrix switch, header close and drill as
                // the first. Here the existing part reference is reused without a fresh lookup by
                // id.
                onLoadMatrixPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                onLoadMatrixPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                onLoadMatrixPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                // As with the first part, only the matrix load is checked. The numeric values are
                // compared only inside the dialog.
                FrameworkUnitTestAssertion.Assert(onLoadMatrixPart.ReportViewer.MatrixView.IsViewLoaded(), $"Report View showing Date Informationnot loaded with Matrix View");

                homePage.WaitUntilSpinnerGone();

                onLoadMatrixPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The second configuration click is again expected to close the header dialog
                // opened by LoadView.
                FrameworkUnitTestAssertion.Assert(!onLoadMatrixPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), $"Fail : RVSP : Report Header dialog box is not closed after clicking on configuration icon");

                onLoadMatrixPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                homePage.WaitUntilSpinnerGone();
                // Uses the same title as the first dialog, because the drilled cell has the same
                // row and column names.
                var drillDownDialog2 = new DrillReportDialog(homePage, "Total x All Dimension data");
                drillDownDialog2.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.IsViewLoaded(), $"Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
                // The dialog repeats all six matrix-side arrays that were checked on the page, in
                // the same column order, 2 to 7.
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get days between", 2, expectedMatGetDateCol), 
                    $"'Get Days Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get hours between", 3, expectedMatGetDayOfWeekCol), 
                    $"'Get Hours Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get minutes between", 4, expectedMatGetMonthCol), 
                    $"'Get Minutes Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get seconds between", 5, expectedMatHideOldDates), 
                    $"'Get Seconds Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get milli seconds between", 6, expectedMatHideOldDatesCol), 
                    $"'Get Milli Seconds Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get times between", 7, expectedMatGetYearCol), 
                    $"'Get Times Between' column value does not match with expected value on drill down report dialog");
                // Four rows are expected, one per array entry, against three for the first dialog.
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.GetDataRowsCount() == 4, 
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillDownDialog2.ReportViewerPart.GridView.GetDataRowsCount()}'");

                // The refresh and recheck mirror the first dialog, without the row selection or
                // the filter, grouping and sorting steps.
                drillDownDialog2.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillDownDialog2.ReportViewerPart.WaitUntilSpinnerGone();
                drillDownDialog2.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.IsViewLoaded(), $"Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get days between", 2, expectedMatGetDateCol), 
                    $"After refreshing drill down report dialog 'Get Days Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get hours between", 3, expectedMatGetDayOfWeekCol), 
                    $"After refreshing drill down report dialog 'Get Hours Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get minutes between", 4, expectedMatGetMonthCol), 
                    $"After refreshing drill down report dialog 'Get Minutes Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get seconds between", 5, expectedMatHideOldDates), 
                    $"After refreshing drill down report dialog 'Get Seconds Between' column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get milli seconds between", 6, expectedMatHideOldDatesCol), 
                    $"After refreshing drill down report dialog 'Get Milli Seconds' Between column value does not match with expected value on drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillDownDialog2.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get times between", 7, expectedMatGetYearCol), 
                    $"After refreshing drill down report dialog 'Get Times Between' column value does not match with expected value on drill down report dialog");
                // The final row count confirms that the refresh kept all four rows.
                FrameworkUnitTestAssertion.Assert(
                    drillDownDialog2.ReportViewerPart.GridView.GetDataRowsCount() == 4, 
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillDownDialog2.ReportViewerPart.GridView.GetDataRowsCount()}'");
                #endregion
            }, null, false);
        }
    }
    
}
