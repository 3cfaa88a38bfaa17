/*
 * Three NUnit browser tests open the same report page, switch one report viewer component from
 * grid to matrix view, click the "All Dimension" cell to drill down, and then work with the grid
 * inside the drill-down dialog. The first test applies column filters, both stacked and one at a
 * time, and removes them. The other two select rows, first with the row icons and select-all, then
 * with Shift-click, Shift+arrow keys and Ctrl+A. Each test gets its driver from
 * WebTestRunner.RunTest and reaches the page through page-model objects in a fixed order: home
 * page, report viewer part, matrix view, drill dialog, grid view. The view change is made inside a
 * try block so that the finally block can reset the report configuration even when an assertion
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using TorveNor.Design.Flow;
using JaltaTec.UnitTests.Web.PageModels.Action;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
    [NUnit.Framework.TestFixture]
    internal partial class DrilldownReportTest
    {

        /// <summary>
        /// Filters "Is Married" and then "Age", checks that the two filters combine, removes them
        /// one at a time and checks that all five drill-down rows come back. It then filters and
        /// clears "Last Name", "Height" and "Date of Birth" one after another, and ends by
        /// asserting that no filter is left. The expected-value arrays list the five rows in their
        /// displayed order, so each array lines up by position with the same rows in the other
        /// columns.
        /// </summary>
        [NUnit.Framework.Test]
        public void MultiLevelColumnFilteringOnDrillTest()
        {
            // The page name is used both to open the page and in the load-failure message below.
            string pageName = "ReportViewerWithCustomDataType";
            // This id picks out the report viewer part on the page. The same id is used again once
            // the view has been reloaded.
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            
            // All browser work happens inside this lambda, which receives its driver from RunTest.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page named by pageName, using RVSP_LIST_FOLDER_ID as the folder id.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // Waits for the portal spinner for up to five seconds, so the component lookup
                // runs after the page has loaded.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Fetched before the try block, so the finally block always has a part to reset
                // through.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // The page model is told that the part starts in grid view, which is the state the
                // configuration icon is first opened from.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Every step after the view change sits inside this try block, so a failed
                // assertion still reaches the Reset in the finally block. The Reset uses whatever
                // reportViewerPart holds at that moment: the re-fetched part once the lookup after
                // LoadView has run.
                try
                {//Load matrix view of report viewer to do drill down operation in Matrix view
                    // This changes the component's view, and the finally block undoes that with
                    // Reset.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix); 
                    // A fresh page model is taken for the reloaded part. Its mode is then set to
                    // Matrix, so that MatrixView calls resolve against the new view.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // Both load checks must pass before any cell is clicked for the drill-down.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with matrix View");

                    //Do drill down
                    reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");//do drill down
                    // The drill dialog is built only after the spinner clears, so its lookup runs
                    // once the drill-down data has loaded.
                    homePage.WaitUntilSpinnerGone();
                    // The dialog is found by its title, which joins the row and column names
                    // clicked above with " x " and ends with " data".
                    var drillDownReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    // Sets the drill dialog's report viewer to grid mode, so that GridView calls
                    // resolve against the grid.
                    drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // Every GridView call takes a column name together with a column index, so
                    // both must change if the column layout changes. The indices used in this test
                    // are Last Name 1, Age 2, Date of Birth 3, Is Married 4 and Height 5.
                    string firstLevelColumnName = "Is Married";//First level column name
                    int firstLevelColumnIndex = 4;
                    string secondLevelColumnName = "Age";//second level column name
                    int secondLevelColumnIndex = 2;
                    // Precondition: the grid must start without filters, or none of the expected
                    // row sets below would hold.
                    FrameworkUnitTestAssertion.Assert(!drillDownReportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), 
                        "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");


                    //Begin- Applying filtering
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(firstLevelColumnName, firstLevelColumnIndex, 2, false);
                    // Throughout this test, each DoColumnFiltering or RemoveColumnFiltering call
                    // comes right after a HoverOnColumnHeaderCellAndClickOnFilterIcon call on the
                    // same column.
                    drillDownReportDialog.ReportViewerPart.GridView.DoColumnFiltering(firstLevelColumnName, "False");
                    
                    // The unfiltered "Is Married" values are False, False, True, True, False, so
                    // the "False" filter leaves three rows.
                    string[] expectedValues = { "False", "False", "False" };
                    // Reads column index 4 and compares it with the array, so both the row count
                    // and each value must match.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstLevelColumnName, firstLevelColumnIndex, expectedValues, false),
                                                       "Fail : RVSP : After filter is applied to '" + firstLevelColumnName + "' column, It's values are not matching with expected values");
                    // After filtering, the header cell must show the filter text that was entered.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText(firstLevelColumnName, firstLevelColumnIndex, "False", false),
                                                       "Fail : RVSP : After filter is applied to '" + firstLevelColumnName + "' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Checks two states of the "Age" filter icon. Here the icon must be present,
                    // and in the next assertion it must not be displayed. After the filter is
                    // applied it becomes displayed, which the check after filtering asserts.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.IsFilterIconPresent(secondLevelColumnName, secondLevelColumnIndex, false),
                                                       "Fail: RVSP : It is expected that column '" + secondLevelColumnName + "' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!drillDownReportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(secondLevelColumnName, secondLevelColumnIndex, false),
                                                       "Fail: RVSP : It is expected that column '"+secondLevelColumnName+"' does not have default filter, but here it does. As header cell filter icon is visible");

                    //Applying filter to the column 'Age'
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(secondLevelColumnName, secondLevelColumnIndex, 2, false);
                    // This filter is added on top of the "Is Married" filter that is still active.
                    drillDownReportDialog.ReportViewerPart.GridView.DoColumnFiltering(secondLevelColumnName, "25");
                    // Applying a filter is what makes the header icon visible, which is the
                    // reverse of the earlier state.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(secondLevelColumnName, secondLevelColumnIndex, false),
                                                       "Fail: RVSP : After filtering, it is expected that column '" + secondLevelColumnName + "' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    //Check both column result
                    string[] expectedValues1 = { "25" };
                    // The rows pair up as (False,25), (False,22), (True,30), (True,30),
                    // (False,27). Only the first row passes both "False" and "25", so each
                    // filtered column shows a single value.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(secondLevelColumnName, secondLevelColumnIndex, expectedValues1, false), "Fail : RVSP : After filter is applied to '" + secondLevelColumnName + "' column, It's values are not matching with expected values");
                    string[] expectedValues2 = { "False" };
                    // The "Is Married" column is checked again because the second filter also
                    // shrinks it, from three values to one.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstLevelColumnName, firstLevelColumnIndex, expectedValues2, false), "Fail : RVSP : After filter is applied to '" + secondLevelColumnName 
                        + "' column, column '"+firstLevelColumnName+"' values are not matching with expected values");
                    // The "Age" header must show its own filter text, "25".
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText(secondLevelColumnName, secondLevelColumnIndex, "25", false),
                                                       "Fail : RVSP : After filter is applied to '" + secondLevelColumnName + "' column, filtering text has to be shown in column header cell but it is not shown.");

                    //Removing above applied filter
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(firstLevelColumnName, firstLevelColumnIndex, 2, false);
                    // Removing the first filter leaves only the "Age" filter. The single row aged
                    // 25 is already False, so both columns still show one row.
                    drillDownReportDialog.ReportViewerPart.GridView.RemoveColumnFiltering(firstLevelColumnName);
                    // The messages here name the removed "Is Married" filter, while the "Age"
                    // filter is still active.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(secondLevelColumnName, secondLevelColumnIndex, expectedValues1, false), "Fail : RVSP : After removing first level filter from '" + firstLevelColumnName + "' column, column "+secondLevelColumnName+" values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstLevelColumnName, firstLevelColumnIndex, expectedValues2, false), "Fail : RVSP : After removing first level filter from '" + firstLevelColumnName + "' column, It's values are not matching with expected values");
                    
                    // The "Age" filter is reopened from its own header, at index 2, before it is
                    // removed.
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(secondLevelColumnName, secondLevelColumnIndex, 2, false);
                    // After this removal no filter remains, so the full five-row data set should
                    // return.
                    drillDownReportDialog.ReportViewerPart.GridView.RemoveColumnFiltering(secondLevelColumnName);
                    // The arrays below give the unfiltered data in row order. Row 1, for example,
                    // is False with age 25, the row that survived both filters.
                    string[] expectedValues3 = { "False", "False", "True", "True", "False" };
                    string[] expectedValues4 = { "25", "22", "30", "30", "27" };
                    // Checked after both removals, to confirm that no trace of the earlier
                    // filtering remains.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(secondLevelColumnName, secondLevelColumnIndex, expectedValues4, false),
                                                         "Fail : RVSP : After removing all filters, column '" + secondLevelColumnName + "' values are not matching with expected values");
                    // The "True" values reappear here, which shows that the "False" filter is
                    // fully cleared.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstLevelColumnName, firstLevelColumnIndex, expectedValues3, false),
                                                       "Fail : RVSP : After removing all filters, '" + firstLevelColumnName + "' column values are not matching with expected values");
                    //End - Apply filtering

                    //Apply filter on 1st column- Last Name
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Last Name", 1, 2, false);
                    // Filters the first column on its own. The earlier filters are all removed by
                    // this point, so only this filter applies.
                    drillDownReportDialog.ReportViewerPart.GridView.DoColumnFiltering("Last Name", "Alder");
                    // "Alder" matches one of the five rows.
                    string[] expectedLastNameValues1 = { "Alder" };
                    // One value is expected, so a wrong row count fails this check as well.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Last Name", 1, expectedLastNameValues1, false), "Fail : RVSP : After filter is applied to 'Last Name' column, It's values are not matching with expected values");
                    // The header text must equal the entered value, "Alder".
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText("Last Name", 1, "Alder", false), "Fail : RVSP : After filter is applied to 'Last Name' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Reopening the filter menu is needed before RemoveColumnFiltering, just as
                    // before DoColumnFiltering.
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Last Name", 1, 2, false);
                    // Removing this filter should bring back all five last names.
                    drillDownReportDialog.ReportViewerPart.GridView.RemoveColumnFiltering("Last Name");
                    // Two rows share "Dunmore", so a distinct-values result would not match this
                    // five-item array.
                    string[] expectedLastNameValues2 = { "Alder", "Birch", "Cedar", "Dunmore", "Dunmore" };
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Last Name", 1, expectedLastNameValues2, false), "Fail : RVSP : After removing filter from 'Last Name' column, It's values are not matching with expected values");

                    //Apply filter on 'Height' column. 
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Height", 5, 2, false);
                    // The filter is entered as "5.8", while the grid shows heights with nine
                    // decimal places.
                    drillDownReportDialog.ReportViewerPart.GridView.DoColumnFiltering("Height", "5.8");
                    // The filtered cell uses the grid's display format, "5.800000000", not the
                    // typed text.
                    string[] expectedHeightValues1 = { "5.800000000" };
                    // One matching height is expected, in column index 5.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Height", 5, expectedHeightValues1, false), "Fail : RVSP : After filter is applied to 'Height' column, It's values are not matching with expected values");
                    // The header, unlike the cell, keeps the typed filter text "5.8".
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText("Height", 5, "5.8", false), "Fail : RVSP : After filter is applied to 'Height' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Opens the "Height" filter menu again so the filter can be removed.
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Height", 5, 2, false);
                    // Clears the "Height" filter, the only one active at this point.
                    drillDownReportDialog.ReportViewerPart.GridView.RemoveColumnFiltering("Height");
                    // All five heights in display format, in the same row order as the other
                    // full-column arrays.
                    string[] expectedHeightValues2 = { "5.500000000", "6.200000000", "5.800000000", "5.100000000", "6.000000000" };
                    // Confirms that removing the filter restored every height.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Height", 5, expectedHeightValues2, false), "Fail : RVSP : After removing filter from 'Height' column, It's values are not matching with expected values");

                    //Apply filter on 'Data Of Birth' column
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Date of Birth", 3, 2, false);
                    // The filter text is a date only, with no time of day.
                    drillDownReportDialog.ReportViewerPart.GridView.DoColumnFiltering("Date of Birth", "11/11/1995");
                    // The matched row is shown with its time of day, so a date-only filter still
                    // matches a date-time value here.
                    string[] expectedDateValues1 = { "11/11/1995 5:42 PM" };
                    // One row is expected for the date 11/11/1995.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Date of Birth", 3, expectedDateValues1, false), "Fail : RVSP : After filter is applied to 'Date of Birth' column, It's values are not matching with expected values");
                    // The header shows the date exactly as it was typed.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText("Date of Birth", 3, "11/11/1995", false), "Fail : RVSP : After filter is applied to 'Date of Birth' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Reopens the "Date of Birth" filter menu before removing the filter.
                    drillDownReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Date of Birth", 3, 2, false);
                    // Clears the last filter that this test applies.
                    drillDownReportDialog.ReportViewerPart.GridView.RemoveColumnFiltering("Date of Birth");
                    // Two rows share the date 1/1/1992 but differ in time of day, so times are
                    // part of the comparison.
                    string[] expectedDateValues2 = { "1/1/1992 5:34 PM", "11/11/1995 5:42 PM", "12/26/2017 5:37 PM", "3/17/1987 5:29 PM", "1/1/1992 5:40 PM" };
                    // Confirms that all five date-time values are back, in row order.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Date of Birth", 3, expectedDateValues2, false), "Fail : RVSP : After removing filter from 'Date of Birth' column, It's values are not matching with expected values");

                    // Final check that every removal above left the grid with no active filter,
                    // matching the precondition at the start.
                    FrameworkUnitTestAssertion.Assert(!drillDownReportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), 
                        "Fail: RVSP : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have.");
                    
                }
                finally
                {
                    //Revert RVSP page back to grid view
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }


        /// <summary>
        /// Runs the same drill-down and then tests row selection with the row icons in multi-select
        /// mode. The checks cover that clicks toggle rows, the selected-row count, the group
        /// actions entry, that select-all toggles between all rows and none, and that single-select
        /// mode hides the selection icons.
        /// </summary>
        [NUnit.Framework.Test]
        public void MultiSelectTest()
        {
            // Uses the same page and component as the filtering test, so it drills into the same
            // five-row data.
            string pageName = "ReportViewerWithCustomDataType";
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";

            // The setup inside this lambda repeats the filtering test step for step, up to the
            // drill dialog in grid mode.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page named by pageName in the folder RVSP_LIST_FOLDER_ID.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // Waits up to five seconds for the portal spinner before the component lookup.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Taken before the try block, so the finally block can reset through it.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // The part starts in grid mode, which is the state the configuration icon is
                // opened from.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The finally block resets the configuration even when a selection assertion
                // fails.
                try
                {//Load matrix view of report viewer to do drill down operation in Matrix view
                    // Switches the part to matrix view, which the drill-down click needs.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                    // The part is looked up again after the view reload, and its mode is then set
                    // to Matrix.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // The part must have loaded before its matrix view is checked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    // The matrix view must be loaded before a cell can be clicked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Tiles View");

                    //Do drill down
                    reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");//do drill down
                    // Waits for the drill-down load, so the dialog lookup that follows runs after
                    // the drill-down data has loaded.
                    homePage.WaitUntilSpinnerGone();
                    // The same dialog title as in the filtering test.
                    var drillDownReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    // Sets the dialog's viewer to grid mode so that GridView calls resolve against
                    // the grid.
                    drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // Multi-select mode is switched on before any row icon is checked or clicked.
                    // The single-select check at the end asserts that these icons are hidden in
                    // that mode.
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    //Do multi-select operation for first row only
                    int indexOfRow = 0;
                    // Row indices are zero-based, so 0 is the first row.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(indexOfRow),
                        "Fail: Drilldown: Multi-Selection Icon for first row is not visible");
                    // The first click on an unchecked icon selects the row.
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow);
                    // The row must now report its icon as checked.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(indexOfRow, 5),
                        "Fail: Drilldown: Multi-Selection Icon for first row is not checked after clicking on it");

                    //Do multi-select operation for second row only
                    int indexOfRow1 = 1;
                    // Index 1 is the second row, which is added to the current selection.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(indexOfRow1),
                        "Fail: Drilldown: Multi-Selection Icon for second row is not visible");
                    // Adds the second row, giving two selected rows.
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow1);
                    // The second row's icon must be checked as well.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(indexOfRow1, 5),
                        "Fail: Drilldown: Multi-Selection Icon for second row is not checked after clicking on it");

                    //Do multi-select operation for third row
                    int indexOfRow2 = indexOfRow + 2;
                    // indexOfRow2 is 0 + 2 = 2, the third row.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(indexOfRow2),
                        "Fail: Drilldown: Multi-Selection Icon for third row is not visible");
                    // Adds the third row, giving three selected rows.
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow2);
                    // The third row's icon must be checked too.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(indexOfRow2, 5),
                        "Fail: Drilldown: Multi-Selection Icon for third row is not checked after clicking on it");

                    //Assert no of rows selected  is 3
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail: Drilldown: After multi-selection action performed it is expected that 3 rows will be selected but they are not selected here.");

                    // The group actions object is built from the driver itself, not from the drill
                    // dialog.
                    GroupActions objActions = new GroupActions(driver);
                    // Waits for up to five seconds for the group actions list to become visible
                    // once rows are selected.
                    FrameworkUnitTestAssertion.Assert(objActions.IsVisibleWithWait(5),
                        "Fail: Drilldown: Group Action List dialog box is not visible after multi-selection operation performed");
                    // The text "Delete 3/3" is checked while exactly three rows are selected.
                    FrameworkUnitTestAssertion.Assert(objActions.HasActionPresent("Delete 3/3"), "Group actions dialog not showing correct actions.");

                    //Unselect second selected row
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow1);
                    // A second click on a checked icon toggles that row off, so the count goes
                    // from 3 to 2.
                    FrameworkUnitTestAssertion.Assert(!drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(indexOfRow1, 5),
                        "Fail: Drilldown: Multi-Selection Icon for second row (which is already checked) is not un-checked after clicking on it ");
                    // Rows 0 and 2 stay selected at this point.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 2,
                        "Fail: Drilldown: After 1 row deselected form 3 selected rows, it is expected that 2 rows are be selected. But here count is not 2.");

                    //deselect third selected row
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow2);
                    // Deselecting row 2 leaves only row 0, so the count goes from 2 to 1.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 1,
                        "Fail: Drilldown: After 2 rows deselected form 3 selected rows, it is expected that 1 row is selected. But here count is not 1.");

                    //Select all rows, it should select all 5 rows 
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasSelectAllIconVisible(),
                        "Fail: Drilldown: After multi- selection enabled, Select all icon not visible");
                    // With one row selected, select-all still selects every row. The drill-down
                    // holds five rows, as the filtering test's full-column arrays also show.
                    drillDownReportDialog.ReportViewerPart.GridView.SelectAllRows();
                    // Five selected rows means every row is selected.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 5,
                        "Fail: Drilldown: After selecting all rows by clicking select all button, It is expected that all 5 rows will be selected, but selected row count is not 5.");

                    // Again select all rows, it should deselect all 5 rows 
                    drillDownReportDialog.ReportViewerPart.GridView.SelectAllRows();
                    // A second SelectAllRows call, made while all rows are selected, clears the
                    // whole selection, so the count goes from 5 to 0.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 0,
                        "Fail: Drilldown: After deselecting all rows by clicking deselect all button, It is expected that 0 rows will be selected, but selected row count is not 0.");

                    //Enable single select mode and de-select all rows
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableSingleSelectMode();
                    // In single-select mode the select-all icon must disappear.
                    FrameworkUnitTestAssertion.Assert(!drillDownReportDialog.ReportViewerPart.GridView.HasSelectAllIconVisible(),
                        "Fail: Drilldown: After Single- selection enabled, select all icon should not be visible");
                    // The row selection icons must disappear as well, as checked here on the first
                    // row.
                    FrameworkUnitTestAssertion.Assert(!drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(indexOfRow),
                        "Fail: Drilldown: Multi-Selection Icon for first row is visible is still visible when Single-Select is enabled");

                }
                finally
                {
                    //Revert RVSP page back to grid view
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    
                }
            });
        }

        /// <summary>
        /// Uses the same drill-down to test keyboard-driven multi-selection: a Shift range from a
        /// clicked row, Shift with the down and up arrow keys, and Ctrl+A. The selection mode is
        /// switched to single and back to multi between these stages.
        /// </summary>
        [NUnit.Framework.Test]
        public void MultiSelectionByKeysTest()
        {
            // The same page as the other tests, so the grid again holds five rows.
            string pageName = "ReportViewerWithCustomDataType";
            // The same component id as the other tests.
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";

            // The setup in this lambda matches the other two tests, up to the drill dialog in grid
            // mode.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page named by pageName in the folder RVSP_LIST_FOLDER_ID.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // Waits up to five seconds for the portal spinner before the component lookup.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Taken before the try block, so the finally block can reset through it.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // The part starts in grid mode before the switch to matrix view.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The finally block resets the configuration even when a keyboard-selection check
                // fails.
                try
                {//Load matrix view of report viewer to do drill down operation in Matrix view
                    // Loads the matrix view that the drill-down click needs.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                    // The part is looked up again after the reload, and its mode is then set to
                    // Matrix.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // The part must have loaded before the matrix view is checked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    // The matrix view must be loaded before the drill-down click.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Tiles View");

                    //Do drill down
                    reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");//do drill down
                    // Waits for the drill-down load, so the dialog lookup that follows runs after
                    // the drill-down data has loaded.
                    homePage.WaitUntilSpinnerGone();
                    // The drill dialog is found by the same title as in the other tests.
                    var drillDownReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    // Sets the dialog's viewer to grid mode so that GridView calls resolve against
                    // the grid.
                    drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // Keyboard range selection is tried only while multi-select mode is on.
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    //Do multi-select operation for first row only
                    int indexOfRow = 0;
                    // Row 0 is the anchor for the Shift selection that follows.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(indexOfRow),
                        "Fail: RVSP: Multi-Selection Icon for first row is not visible");
                    // Clicks the first row's icon, which selects row 0.
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow);
                    // Row 0 must be checked before the range is extended.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(indexOfRow, 5),
                        "Fail: RVSP: Multi-Selection Icon for first row is not checked after clicking on it");

                    //Do multi-selection operation by shift key
                    drillDownReportDialog.ReportViewerPart.GridView.DoMultipleSelectionByShiftKey(2);
                    // The range runs from row 0 to row 2. Rows 1 and 2 are checked here, and row 0
                    // was already checked, giving three rows in total.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(1, 5),
                       "Fail: RVSP: Multi-Selection Icon for second row is not checked after performing multi-select action by using shift key");
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(2, 5),
                       "Fail: RVSP: Multi-Selection Icon for third row is not checked after performing multi-select action by using shift key");
                    // Three rows, 0 to 2, should be selected after the Shift selection.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail: RVSP: After performing multi-select action by using shift key, It is expected that 3 rows will be selected");

                    //Enable single select mode then again enable multi select mode, reset the rows and perform selection by other way
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableSingleSelectMode();
                    // Switching to single-select and back clears the earlier selection, as the
                    // counts below show. Selecting row 2 and then two more rows down gives rows 2,
                    // 3 and 4, a count of 3. If rows 0 and 1 had stayed selected, the count would
                    // be 5.
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    //Do multi-select operation for third row
                    int indexOfRow2 = 2;
                    // Row 2 is the new anchor.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(indexOfRow2),
                        "Fail: RVSP: Multi-Selection Icon for third row is not visible");
                    // Clicks the third row's icon, which selects row 2.
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow2);
                    // Row 2 must be checked before the arrow-key selection starts.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(indexOfRow2, 5),
                        "Fail: RVSP: Multi-Selection Icon for third row is not checked after clicking on it");

                    //Now perform multiple selection by key "shift + down"
                    drillDownReportDialog.ReportViewerPart.GridView.DoMultipleRowsSelectionByNavigationKeys("down", 2);
                    // Moving down twice from row 2 adds rows 3 and 4.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(3, 5),
                       "Fail: RVSP: Multi-Selection Icon for forth row is not checked after performing multi-select action by using shift + ArrowDown key");
                    // Row 4 is the last of the five rows.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(4, 5),
                       "Fail: RVSP: Multi-Selection Icon for fifth row is not checked after performing multi-select action by using + ArrowDown key");
                    // Rows 2, 3 and 4 give a count of 3.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail : After performing multi-select action by using shift+ArrowDown keys, It is expected that 3 rows will be selected");

                    //Now perform multiple selection by key "shift + up"
                    drillDownReportDialog.ReportViewerPart.GridView.DoMultipleRowsSelectionByNavigationKeys("up", 4);
                    // After the upward selection, rows 0 and 1 are checked and the count is still
                    // 3. The earlier down-range is therefore replaced, not added to, since a union
                    // with rows 2 to 4 would give 5.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(1, 5),
                       "Fail: RVSP: Multi-Selection Icon for second row is not checked after performing multi-select action by using shift+ArrowUp key");
                    // Row 0 must also be part of the new range.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(0, 5),
                       "Fail: RVSP: Multi-Selection Icon for first row is not checked after performing multi-select action by using shift+ArrowUp key");
                    // Three rows in total, as a replaced range would give.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail: RVSP: After performing multi-select action by using shift+ArrowUp keys, It is expected that 3 rows will be selected");

                    //Enable single select mode then again enable multi select mode, select all rows by pressing ctrl+a
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableSingleSelectMode();
                    // Resets the selection again, in the same way as before the arrow-key stage.
                    drillDownReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    //select all rows, it should select all 5 rows
                    //Just to set focus on the grid
                    drillDownReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(indexOfRow);
                    //Select all rows using keyboard
                    drillDownReportDialog.ReportViewerPart.GridView.SelectAllRowsByKeys();
                    // Clicking row 0's icon selects that row, and Ctrl+A then selects every row,
                    // so the count must be all 5.
                    FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 5,
                        "Fail: RVSP: After selecting all rows by Ctrl+A, It is expected that all 5 rows will be selected, but selected row count is not 5.");
                }
                finally
                {
                    //Revert RVSP page back to grid view
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

                }
            });
        }
    }
}
