/*
 * Three NUnit browser tests check how the grid view of a report viewer handles columns built from
 * inline fields: a yes/no field, a truncated text field and a field that splits camel-case names.
 * Each test runs inside WebTestRunner.RunTest, opens a page in the grid-view folder, looks up the
 * ReportViewerPart by its component id, forces Grid mode and then works through grouping, sorting
 * and filtering on one column. The steps share the live grid state, so each step depends on the
 * sort, group or filter the previous one left behind. A finally block resets the report header,
 * looks the component up again and sets Grid mode back, whether the steps finish or throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using static TorveNor.StringUtils;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    partial class ReportGridViewTest
    {
        /// <summary>
        /// Checks the "Yes No Inline Field" column. Grouping runs first and leaves the column
        /// sorted ascending, so the sorting section starts from that state instead of clicking to
        /// sort.
        /// </summary>
        [Test]
        public void YesOrNoInlineFieldTest()
        {
            // The page name picks the page under the grid-view folder and also appears in the
            // load-failure message; the component id is used here and again in the finally block
            // to find the same viewer.
            string pageName = "YesOrNoInlineFieldPage";
            string componentId = "f4986546-0e7a-44d1-8589-8d326ed78ad2";
            // RunTest supplies the Selenium driver that every page model in the lambda is built
            // on.
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waits up to two seconds for the portal spinner so the component lookup does not
                // run against a page that is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                var ReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // Grid mode is set before the load checks because the second check asks whether
                // the GridView in particular has loaded.
                ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");
                // The try/finally means the report is reset and put back into grid mode even when
                // a step in the middle fails.
                try
                {
                    // The number passed with each column name stays the same for a given column in
                    // every GridView call (1 here, 2 for the split column in the last test). The
                    // values read here become the expected array, so the check below only waits
                    // for the column to keep showing what was just read.
                    string[] YesNoFieldvalues = ReportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Yes No Inline Field", 1, false);
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Yes No Inline Field", 1, YesNoFieldvalues, false), $"Fail : YesOrNoinlineField Value does not match with expected value");

                    #region Column Grouping
                    string yesNoInFieldColumnName = "Yes No Inline Field";
                    // Grouping is started by hovering the header cell and clicking its grouping
                    // icon. The column name is held in a local so the later messages can use it.
                    ReportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(yesNoInFieldColumnName, 1, 2, false);
                    // Moves the pointer off the header before the icon checks that follow, so they
                    // run on a header that is no longer hovered.
                    ReportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail : RVSP : After Grouping, Group icon on '{yesNoInFieldColumnName}' column has to be visible, But it is invisible here");
                    // Grouping by itself is expected to sort the column ascending and show the
                    // sort icon. The sorting section below relies on this state.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.CheckSortingOrder(yesNoInFieldColumnName, 1, SortingOrder.Ascending, false), $"Fail: 'Yes No Inline Field' Column of report is not sorted in Ascending order, after appying grouping on it");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail: Sorting icon is not displayed on 'Yes No Inline Field' Column of report, after appying grouping on it");
                    // With ascending order the level-0 group rows come out as "No" then "Yes",
                    // which is the order checked here.
                    string[] YesOrNoInlineFieldColumnValues = { "No", "Yes" };
                    // Polls for up to five seconds, because group rows appear only after the grid
                    // redraws.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, YesOrNoInlineFieldColumnValues, TimeSpan.FromSeconds(5)), $"Fail : RVSP : After grouping on '{yesNoInFieldColumnName}' column, Grouping rows data not matching with expected values");
                    // The grid is expected to load groups expanded, so the row at index 0 must be
                    // open.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.HasRowExpanded(0, true), $"Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");
                    #endregion

                    #region Check Column Sorting
                    // The values are read again after grouping. They are the source for every
                    // sorted expectation in this section, so only their order is tested and not
                    // the data itself.
                    string[] boolValues = ReportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Yes No Inline Field", 1, false);
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Yes No Inline Field", 1, boolValues, false), $"Fail : YesOrNoinlineField Value does not match with expected value");
                    // Check asceding sorting
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.CheckSortingOrder(yesNoInFieldColumnName, 1, SortingOrder.Ascending, false), $"Fail : RVSP : sorting order expected to be ascending on '{yesNoInFieldColumnName}' column after click on sorting icon, but it is not.");
                    // No sort click comes before these ascending checks; the ascending state comes
                    // from the grouping step.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail : RVSP : After sorting, Sort icon on '{yesNoInFieldColumnName}' column has to be visible, but it is invisible here.");
                    // OrderBy uses the default string comparer. For example, {"Yes","No","Yes"}
                    // gives {"No","Yes","Yes"}.
                    string[] expectedOrderYesOrNo = boolValues.OrderBy((x) => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(yesNoInFieldColumnName, 1, expectedOrderYesOrNo, false), $"Fail : RVSP : '{yesNoInFieldColumnName}' column data values not matching with expected values after applying ascending sort on it.");

                    // Check Desceding sorting
                    ReportViewerPart.ReportViewer.GridView.DoSortingByColumn(yesNoInFieldColumnName, 1, false);
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail : RVSP : After sorting, Sort icon on '{yesNoInFieldColumnName}' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.CheckSortingOrder(yesNoInFieldColumnName, 1, SortingOrder.Descending, false), $"Fail : RVSP : sorting order expected to be descending on '{yesNoInFieldColumnName}' column after click on sorting icon, but it is not.");
                    // With the same example, descending order gives {"Yes","Yes","No"}.
                    string[] expectedOrderYesOrNoDesc = boolValues.OrderByDescending((x) => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(yesNoInFieldColumnName, 1, expectedOrderYesOrNoDesc, false), $"Fail : RVSP : '{yesNoInFieldColumnName}' column data values not matching with expected values after applying descending sort on it");

                    // Reset sorting
                    ReportViewerPart.ReportViewer.GridView.DoSortingByColumn(yesNoInFieldColumnName, 1, false);
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.CheckSortingOrder(yesNoInFieldColumnName, 1, SortingOrder.Ascending, false), $"Fail : RVSP : sorting order expected to be ascending on '{yesNoInFieldColumnName}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail : RVSP : After sorting, Sort icon on '{yesNoInFieldColumnName}' column has to be visible, but it is invisible here.");
                    expectedOrderYesOrNo = boolValues.OrderBy((x) => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(yesNoInFieldColumnName, 1, expectedOrderYesOrNo, false), $"Fail : RVSP : '{yesNoInFieldColumnName}' column data values not matching with expected values after applying ascending sort on it.");
                    #endregion

                    #region Column Filtering
                    // Precondition for filtering: no filter may be active anywhere in the viewer,
                    // or the row counts below would not hold.
                    FrameworkUnitTestAssertion.Assert(!ReportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    // IsFilterIconPresent checks that the column offers filtering at all.
                    // IsFilterIconDisplayed, asserted false next, means a filter is actually
                    // applied, so it has to be false before filtering and true after.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsFilterIconPresent(yesNoInFieldColumnName, 1, false), $"Fail: RVSP : It is expected that column '{yesNoInFieldColumnName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!ReportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail: RVSP : It is expected that column '{yesNoInFieldColumnName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    ReportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(yesNoInFieldColumnName, 1, 2, false);
                    // Filters the column on the text "No" through the header's filter control
                    // opened just above.
                    ReportViewerPart.ReportViewer.GridView.DoColumnFiltering(yesNoInFieldColumnName, "No");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(yesNoInFieldColumnName, 1, false), $"Fail: RVSP : After filtering, it is expected that column '{yesNoInFieldColumnName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // The report data is expected to hold exactly three rows whose value is "No";
                    // the check compares every cell left in the column.
                    string[] expectedYesNoInlineField = { "No", "No", "No" };
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(yesNoInFieldColumnName, 1, expectedYesNoInlineField, false), $"Fail : RVSP : After filter is applied to '{yesNoInFieldColumnName}' column, It's values are not matching with expected values");
                    // Besides the rows, the header cell must show the entered filter text.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(yesNoInFieldColumnName, 1, "No", false), $"Fail : RVSP : After filter is applied to '{yesNoInFieldColumnName}' column, filtering text has to be shown in column header cell but it is not shown.");

                    #endregion
                }
                finally
                {
                    // The reset clears what the test changed through the report header. The
                    // component is then looked up again by id and set back to Grid so the viewer
                    // is in grid mode for the next test.
                    ReportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    ReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks a column whose inline field truncates text: every expected value is exactly four
        /// characters, and text filtering works on those truncated values.
        /// </summary>
        [Test]
        public void TruncateTextInlineFieldTest()
        {
            string pageName = "CombineTextFieldsPage";
            string componentId = "4fc76529-8e48-474f-9b94-5b4bd4c2a178";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                var ReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");
                try
                {
                    // The expected values of the truncated column in their default order. This
                    // check also confirms the data before filtering starts.
                    string[] truncateTextInlineField = { "Duca", "Hond", "Yama", "Kawa" };
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("truncate text inline field", 1, truncateTextInlineField, false), $"Fail : RVSP truncateTextInlineField data does not match with expected data");

                    #region Column Filtering
                    // From here on, colName names the same column that the check above read by its
                    // literal name.
                    string colName = "truncate text inline field";
                    // Same precondition as the other tests: no filter may be active anywhere
                    // before the column filter is applied.
                    FrameworkUnitTestAssertion.Assert(!ReportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsFilterIconPresent(colName, 1, false), $"Fail: RVSP : It is expected that column '{colName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!ReportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(colName, 1, false), $"Fail: RVSP : It is expected that column '{colName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    ReportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(colName, 1, 2, false);
                    // Filtering on "a" keeps "Duca", "Yama" and "Kawa", which contain that letter,
                    // and drops "Hond", which does not. That gives the three-value array checked
                    // below.
                    ReportViewerPart.ReportViewer.GridView.DoColumnFiltering(colName, "a");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(colName, 1, false), $"Fail: RVSP : After filtering, it is expected that column '{colName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    string[] truncateTextInlineFieldFiltered = { "Duca", "Yama", "Kawa" };
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, 1, truncateTextInlineFieldFiltered, false), $"Fail : RVSP : After filter is applied to '{colName}' column, It's values are not matching with expected values");
                    // The header cell must show "a", the text that was entered.
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(colName, 1, "a", false), $"Fail : RVSP : After filter is applied to '{colName}' column, filtering text has to be shown in column header cell but it is not shown.");

                    #endregion
                }
                finally
                {
                    // Same cleanup as the other tests: header reset, fresh component lookup and
                    // Grid mode.
                    ReportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    ReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks a column whose inline field turns each report name into space-separated words. It
        /// covers sorting, grouping, header filtering and, last, the viewer's runtime filter
        /// dialog, in an order where each section expects the state the previous one leaves.
        /// </summary>
        [Test]
        public void SplitCamelCaseInlineFieldTest()
        {
            string pageName = "SplitCamelCaseReportPage";
            string componentId = "d008a441-bcf1-44da-9260-5fc758758bda";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                try
                {
                    // Confirms the three expected columns before any values are read, so a changed
                    // layout fails here with a clear message.
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(new[] { "Report Id", "Report Name", "split_camel_case_inline_field" }, "Fail: Not getting expected column names on report displayed on reportViewerPart");
                    // This list is both the expected "Report Name" column and the source the split
                    // expectations are worked out from.
                    List<string> reportName = new List<string>() { "ColorFlowTestReport", "CombineTextFieldsReport", "MatchRegexReport", "SubTotalSummaryTestReport", "YesOrNoInlineFieldReport" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Report Name", 1, reportName.ToArray(), "Fail: Not getting expected values inside Report Name column on report displayed on reportViewerPart.", 2, false);
                    List<string> splitReportName = new List<string>();
                    // SplitCamelCaseString comes from the statically imported
                    // TorveNor.StringUtils. For example, "ColorFlowTestReport" is expected to
                    // become "Color Flow Test Report", the value the column filter later expects.
                    splitReportName.AddRange(reportName.Select((d) => d.SplitCamelCaseString()));
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("split_camel_case_inline_field", 2, splitReportName.ToArray(), "Fail: Not getting expected values inside  split_camel_case_inline_field column on report displayed on reportViewerPart.", 2, false);

                    #region [Check Column Sorting]
                    // Check Asceding sorting
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn("split_camel_case_inline_field", 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder("split_camel_case_inline_field", 2, SortingOrder.Ascending, false), $"Fail : RVSP : sorting order expected to be ascending on 'split_camel_case_inline_field' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed("split_camel_case_inline_field", 2, false), $"Fail : RVSP : After sorting, Sort icon on 'split_camel_case_inline_field' column has to be visible, but it is invisible here.");
                    // The expected order is worked out from the split names themselves, so it
                    // follows the displayed text and not the original report names.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("split_camel_case_inline_field", 2, splitReportName.OrderBy((t) => t).ToArray(), false), $"Fail : RVSP : 'split_camel_case_inline_field' column data values not matching with expected values after applying ascending sort on it.");
                    // Check Desceding sorting
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn("split_camel_case_inline_field", 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder("split_camel_case_inline_field", 2, SortingOrder.Descending, false), $"Fail : RVSP : sorting order expected to be Descending on 'split_camel_case_inline_field' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed("split_camel_case_inline_field", 2, false), $"Fail : RVSP : After sorting, Sort icon on 'split_camel_case_inline_field' column has to be visible, but it is invisible here.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("split_camel_case_inline_field", 2, splitReportName.OrderByDescending((t) => t).ToArray(), false), $"Fail : RVSP : 'split_camel_case_inline_field' column data values not matching with expected values after applying Descending sort on it.");
                    #endregion

                    #region [Column grouping]
                    // Grouping starts while the column is still sorted descending.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("split_camel_case_inline_field", 2, 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed("split_camel_case_inline_field", 2, false), $"Fail : RVSP : After Grouping, Group icon on 'split_camel_case_inline_field' column has to be visible, But it is invisible here");
                    // The level-0 group rows are therefore expected in descending order, the same
                    // order as the sorted column left by the previous section.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, splitReportName.OrderByDescending((t) => t).ToArray(), TimeSpan.FromSeconds(5)), $"Fail : RVSP : After grouping on 'split_camel_case_inline_field' column, Grouping rows data not matching with expected values");
                    // Checks that the row at index 4 is expanded after grouping.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpandedWithRowIndex(4, true), $"Fail : RVSP :  After grouping 'split_camel_case_inline_field' column, Report should load in expanded mode, still first row is collapsed");
                    #endregion

                    #region [Column Filtering]
                    // The filter text is lowercase while the expected row begins with "Color", so
                    // this step expects the grid's text filter to match regardless of case.
                    string colName = "split_camel_case_inline_field"; string colfilterToEnter = "color";
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(colName, 2, false), $"Fail: RVSP : It is expected that column '{colName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(colName, 2, false), $"Fail: RVSP : It is expected that column '{colName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(colName, 2, 2, false);
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(colName, colfilterToEnter);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(colName, 2, false), $"Fail: RVSP : After filtering, it is expected that column '{colName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // Of the five split names only "Color Flow Test Report" contains "color", so a
                    // single row is expected.
                    string[] splitCamelCaseInlineFieldFiltered = new string[] { "Color Flow Test Report" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(colName, 2, splitCamelCaseInlineFieldFiltered, $"Fail : RVSP : After filter is applied to '{colName}' column, It's values are not matching with expected values", 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(colName, 2, colfilterToEnter, false), $"Fail : RVSP : After filter is applied to '{colName}' column, filtering text has to be shown in column header cell but it is not shown.");
                    // The header filter is opened again and removed so the runtime filter section
                    // starts from an unfiltered column.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(colName, 2, 2, false);
                    reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering(colName);
                    #endregion

                    #region [Column Level Filtering ]
                    // The grouping icon is clicked a second time; after this the grid is expected
                    // to show all five data rows again.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("split_camel_case_inline_field", 2, 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetDataRowsCount() == 5, $"Fail: Number of rows at default load of grid wirh runtime filter applied, expected row count as : '5', but Getting : '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                    // The runtime filter is changed through its edit dialog instead of the column
                    // header. The editor is found by its "Contains" label.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor StringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Split Camel Case Inline Field Contains");
                    // The editor is cleared before typing so the new text replaces what was there
                    // instead of being added to it.
                    StringEditor.Clear(); StringEditor.Text = "Field";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // "Field" matches "Yes Or No Inline Field Report" and "Combine Text Fields
                    // Report" (through "Fields"), so two rows are expected. The count is polled
                    // for up to five seconds because submitting reloads the data.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Number of rows after filtering with new runtime filter is not matching, expected row count as : '2', but Getting : '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("split_camel_case_inline_field", 2, new string[] { "Yes Or No Inline Field Report", "Combine Text Fields Report" }, "Fail : split_camel_case_inline_field column does not have expected value after filtering with new runtime filter.", 2, false);
                    // The dialog and editor are fetched again after the reload instead of reusing
                    // the earlier objects.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Split Camel Case Inline Field Contains");
                    // None of the five split names contains "wave", so the grid is expected to
                    // show its no-data message.
                    StringEditor.Clear(); StringEditor.Text = "wave";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), $"Fail : No Data Message is not displayed when  runtime filtering with invalid value");
                    #endregion
                }
                finally
                {
                    // Cleanup is the same as in the other tests: header reset, a fresh component
                    // lookup and Grid mode restored.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
