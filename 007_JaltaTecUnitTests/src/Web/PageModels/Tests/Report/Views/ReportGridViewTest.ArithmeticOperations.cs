/*
 * Selenium-driven NUnit tests check a report viewer's grid view on two pages whose columns come
 * from arithmetic on fields. Each test opens its page through WebTestRunner, locates the report
 * viewer part by component id, forces Grid mode and asserts the view loaded before doing anything
 * else. It then checks the computed column values, exercises sorting, column filters or runtime
 * filters, and asserts what the grid shows after each step. Both tests run their steps inside
 * try/finally so the report header reset in the finally block runs even when an assertion fails,
 * leaving the shared page at default settings for later tests.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    partial class ReportGridViewTest
    {
        /// <summary>
        /// Checks the by-value arithmetic columns, then cycles sorting on one column, applies and
        /// verifies a column filter, and finally resets the report and confirms the reset option is
        /// disabled again.
        /// </summary>
        [Test]
        public void ArithmeticOperationsOnFieldByValueTest()
        {
            string pageName = "ArithmeticOperationsOnFieldByValuePage";
            string componentId = "60e17fc9-31ff-49f0-9505-8ec39e07e611";
            WebTestRunner.RunTest((driver) =>
            {

                // The page is opened inside the folder held in GRID_VIEW_FOLDER_ID, and the
                // component id picks the report viewer part on that page.
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waits up to two seconds for the portal spinner so the component lookup that
                // follows does not run while the page is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // The view mode is set before the load assertions, so those assertions check the
                // grid view rather than whatever mode the viewer opened in.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Everything after the load checks sits in try so the finally block can reset the
                // report whatever happens here.
                try
                {
                    string addFieldByValueColumn = "Add Field By Value";
                    // The column's values are captured once, before any sorting, and every later
                    // expected sort order is derived from this array rather than from hard-coded
                    // lists.
                    string[] addFieldByValueColumnData = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName(addFieldByValueColumn, 2 ,false);
                    string[] addFieldValue = { "200", "125", "150" };
                    string[] subtractFieldValue = { "110", "35", "60" };
                    string[] multiplyFieldValue = { "300", "150", "200" };
                    string[] divideFieldValue = { "30", "15", "20" };
                    // Each check waits for the column at the given position to show the expected
                    // values; positions 2 to 5 hold the add, subtract, multiply and divide
                    // columns.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Add Field By Value", 2, addFieldValue, false), "Fail: AddFieldByValue column data does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Subtract Field By Value",3, subtractFieldValue, false), "Fail: SubtractFieldByValue column data does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Multiply Field By Value",4, multiplyFieldValue, false), "Fail: MultiplyFieldByValue column data does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Divide Field By Value",5, divideFieldValue, false), "Fail: DivideFieldByValue column data does not match with expected value");
                    // The grid must start with no grouping rows and no sort, so the later
                    // ascending check can only come from the click below.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(addFieldByValueColumn, 2, false, 5), "Fail : RVSP : Grouping icon not found on '"+addFieldByValueColumn+"' column.");
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(addFieldByValueColumn, 2, 2, false);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    // After the header click the column is expected to be in ascending order, the
                    // first state of the sort cycle.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(addFieldByValueColumn, 2, SortingOrder.Ascending, false), "Fail : RVSP : sorting order expected to be ascending on '" + addFieldByValueColumn + "' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(addFieldByValueColumn, 2, false),"Fail : RVSP : After sorting, Sort icon on '"+addFieldByValueColumn+"' column has to be visible, but it is invisible here.");
                    // OrderBy on strings sorts by text, which matches numeric order here because
                    // 125, 150 and 200 all have three digits.
                    string[] sortedAddFieldByValueColumnDataInAscendingOrder = addFieldByValueColumnData.OrderBy(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(addFieldByValueColumn, 2, sortedAddFieldByValueColumnDataInAscendingOrder, false), "Fail : RVSP : '"+addFieldByValueColumn+"' column data values not matching with expected values after applying ascending sort on it.");
                    // A second sort click moves the column from ascending to descending, so the
                    // checks below expect the descending order and a visible sort icon.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(addFieldByValueColumn, 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(addFieldByValueColumn, 2, false), "Fail : RVSP : After sorting, Sort icon on '" + addFieldByValueColumn + "' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(addFieldByValueColumn, 2, SortingOrder.Descending, false), "Fail : RVSP : sorting order expected to be descending on '" + addFieldByValueColumn + "' column after click on sorting icon, but it is not.");
                    string[] sortedAddFieldByValueColumnDataInDescendingOrder = addFieldByValueColumnData.OrderByDescending(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(addFieldByValueColumn, 2, sortedAddFieldByValueColumnDataInDescendingOrder, false), "Fail : RVSP : '" + addFieldByValueColumn + "' column data values not matching with expected values after applying descending sort on it");
                    // A third click brings the cycle back to ascending, the same state the first
                    // click produced.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(addFieldByValueColumn, 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(addFieldByValueColumn, 2, SortingOrder.Ascending, false), "Fail : RVSP : sorting order expected to be ascending on '" + addFieldByValueColumn + "' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(addFieldByValueColumn, 2, false), "Fail : RVSP : After sorting, Sort icon on '" + addFieldByValueColumn + "' column has to be visible, but it is invisible here.");
                    // Recomputes the same ascending order as before, since the cycle has returned
                    // to its first state.
                    sortedAddFieldByValueColumnDataInAscendingOrder = addFieldByValueColumnData.OrderBy(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(addFieldByValueColumn, 2, sortedAddFieldByValueColumnDataInAscendingOrder, false), "Fail : RVSP : '" + addFieldByValueColumn + "' column data values not matching with expected values after applying ascending sort on it.");

                    // The filter checks start from a grid with no filter anywhere and a filter
                    // option available but not yet shown as active on this column.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(addFieldByValueColumn, 2, false), "Fail: RVSP : It is expected that column '"+addFieldByValueColumn+"' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(addFieldByValueColumn, 2, false), "Fail: RVSP : It is expected that column '" + addFieldByValueColumn + "' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(addFieldByValueColumn, 2, 2, false);
                    // With the filter text 0, the expected rows are the values among 200, 125 and
                    // 150 whose text contains 0, listed in the ascending order the sort left in
                    // place: 150 then 200.
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(addFieldByValueColumn, "0");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(addFieldByValueColumn, 2, false), "Fail: RVSP : After filtering, it is expected that column '"+addFieldByValueColumn+"' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    string[] expectedFilteredData = { "150", "200" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(addFieldByValueColumn, 2, expectedFilteredData, "Fail : RVSP : After filter is applied to '"+addFieldByValueColumn+"' column, It's values are not matching with expected values");
                    // The header cell must show the filter text that was applied, here 0.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(addFieldByValueColumn, 2, "0",false), "Fail : RVSP : After filter is applied to '"+addFieldByValueColumn+"' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Sorting and filtering change the report settings, so the reset option in the
                    // configuration menu is expected to be enabled at this point.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is disable, After performing sorting");
                    reportViewerPart.ReportViewer.ReportHeader.Reset();

                    // The part is located again after Reset, so the following checks act on the
                    // component as it stands after the reset rather than on the reference obtained
                    // before it.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View of Subtotal which has functionality of count and sum is not loaded with Grid View");

                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // With the settings back at their defaults, the reset option must now be
                    // disabled.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable, After clicking on reset option");
                }
                finally
                {
                    // Runs whether or not an assertion failed: resets the report header settings,
                    // then locates the part again and puts it back in Grid mode. The reassignment
                    // updates the variable captured by this lambda.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks the columns computed from two fields, then exercises a column filter on the
        /// divide column and the runtime filter dialog, including a filter that leaves no rows.
        /// </summary>
        [Test]
        public void ArithmeticOperationOnFieldTest()
        {
            string pageName = "ArithmaticOperationOnFieldsPage";
            string componentId = "87baa265-4e8b-4146-8224-c863c7a2a743";
            // Kept in a variable because the filter steps refer to the divide column many times;
            // column position 3 goes with it throughout.
            string divideFieldsColumn = "divide Fields";
            WebTestRunner.RunTest((driver) =>
            {

                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                try
                {
                    // Expected values use thousands separators and two decimals as the grid shows
                    // them. Row one traced: add 15,017 and subtract 10,983 imply fields 13,000 and
                    // 2,017, whose product is 26,221,000 and whose quotient 6.445 rounds to 6.45.
                    string[] addFieldColData = { "15,017.00", "7,017.00", "10,716.00", "5,014.00" };
                    string[] subtractFieldColData = { "10,983.00", "2,981.00", "6,684.00", "986.00" };
                    string[] multiplyFieldColData = { "26,221,000.00", "10,087,982.00", "17,539,200.00", "6,042,000.00" };
                    string[] divideFieldColData = { "6.45", "2.48", "4.32", "1.49" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Add Fields", 0, addFieldColData, false), "Fail : Add Fields column value does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Subtract Fields", 1, subtractFieldColData, false), "Fail : Subtract Fields column value does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Multiply Fields", 2, multiplyFieldColData, false), "Fail :Multiply Fields column value does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("divide Fields", 3, divideFieldColData, false), "Fail : Divide Fields column value does not match with expected value");

                    //Filtering of Column Divide Field's Applied

                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    // The filter checks start from a grid with no filter anywhere and a filter
                    // option available but not yet shown as active on the divide column.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(divideFieldsColumn, 3, false), "Fail: RVSP : It is expected that column '" + divideFieldsColumn + "' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(divideFieldsColumn, 3, false), "Fail: RVSP : It is expected that column '" + divideFieldsColumn + "' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(divideFieldsColumn, 3, 2, false);
                    // With the filter text .4, the expected rows are the divide values whose text
                    // contains .4: 6.45, 2.48 and 1.49, while 4.32 drops out.
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(divideFieldsColumn, ".4");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(divideFieldsColumn, 3, false), "Fail: RVSP : After filtering, it is expected that column '" + divideFieldsColumn + "' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    string[] expectedFilteredData = { "6.45", "2.48", "1.49" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(divideFieldsColumn, 3, expectedFilteredData, "Fail : RVSP : After filter is applied to '" + divideFieldsColumn + "' column, It's values are not matching with expected values");
                    // The header cell must show the filter text that was applied, here .4.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(divideFieldsColumn, 3, ".4", false), "Fail : RVSP : After filter is applied to '" + divideFieldsColumn + "' column, filtering text has to be shown in column header cell but it is not shown.");

                    //Resetting Filtering

                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(divideFieldsColumn, 3, 2, false);
                    // The column filter is removed before the runtime filter steps, so the row
                    // count check below starts from all four rows.
                    reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering(divideFieldsColumn);

                    //Applying Runtime Filter

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)), $"Fail: Number of rows at default load of grid wirh runtime filter applied, expected row count as : '4', but Getting : '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog and its editors are taken only after the edit link is clicked,
                    // since they are looked up on the dialog that the click opens.
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor divideFieldsLessThan = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Divide Fields Less Than");
                    StringEditor addFieldsGreaterThanOrEqualTo = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Add Fields Greater Than Or Equal To");
                    divideFieldsLessThan.Clear();
                    // Both editors are cleared first so the new text replaces their current value
                    // rather than being added to it.
                    addFieldsGreaterThanOrEqualTo.Clear();

                    //Filtering Runtime Attribute Applied

                    divideFieldsLessThan.Text = "6";
                    // Traced over the four rows: divide below 6 drops 6.45, and add at least 7000
                    // drops 5,014.00, leaving the rows 7,017.00 / 2.48 and 10,716.00 / 4.32, which
                    // is the two-row result asserted next.
                    addFieldsGreaterThanOrEqualTo.Text = "7000";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // Waits up to five seconds for the grid to settle on two rows after the dialog
                    // is submitted.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Number of rows after filtering with new runtime filter is not matching, expected row count as : '2', but Getting : '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                    // Checks the divide column at position 3 and the add column at position 0 for
                    // the two rows that passed both runtime conditions.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("divide_fields", 3, new string[] { "2.48", "4.32" }, "Fail : divide_fields column does not have expected value after filtering with new runtime filter.");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("add_fields", 0, new string[] { "7,017.00", "10,716.00" }, "Fail : add_fields column does not have expected value after filtering with new runtime filter.");

                    //Filtering value Set to Zero

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog and its editors are looked up again after each ClickOnEditLink
                    // instead of reusing the ones from the earlier opening.
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    divideFieldsLessThan = divideFieldsLessThan = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Divide Fields Less Than");
                    addFieldsGreaterThanOrEqualTo = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Add Fields Greater Than Or Equal To");
                    divideFieldsLessThan.Clear();
                    addFieldsGreaterThanOrEqualTo.Clear();
                    // With divide below 0 required, none of the four rows can pass, because every
                    // divide value is positive.
                    divideFieldsLessThan.Text = "0";
                    addFieldsGreaterThanOrEqualTo.Text = "0";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // With no row passing the runtime filter, the grid is expected to show its
                    // no-data message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail : No Data Message is not displayed when runtime filtering with invalid value");

                    //Reset Runtime Attribute's Value

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog is opened a third time and its editors are looked up again before
                    // being cleared.
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    divideFieldsLessThan = divideFieldsLessThan = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Divide Fields Less Than");
                    addFieldsGreaterThanOrEqualTo = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Add Fields Greater Than Or Equal To");
                    divideFieldsLessThan.Clear();
                    addFieldsGreaterThanOrEqualTo.Clear();
                    // Only the divide condition gets a new value, 7, while the add editor is left
                    // cleared; the report header reset in the finally block runs after this
                    // anyway.
                    divideFieldsLessThan.Text = "7";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                }
                finally
                {
                    // Runs whether or not an assertion failed: resets the report header settings,
                    // then locates the part again and restores Grid mode so later tests start from
                    // defaults.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
