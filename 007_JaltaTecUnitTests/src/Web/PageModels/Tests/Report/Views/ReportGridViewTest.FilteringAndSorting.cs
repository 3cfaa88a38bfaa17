/*
 * Drives the report viewer's grid view in a browser through the Selenium-backed page models to
 * check column filtering, grouping after a filter, plain sorting and sorting inside groups. Each
 * test opens the home page for GRID_VIEW_FOLDER_ID, finds the report viewer part, switches it to
 * grid mode, selects a named report, runs it and then works only on the grid inside the resulting
 * run dialog. Steps within a test build on each other: a filter, group or sort is applied, the
 * grid is read back, and later expectations assume the earlier state. A finally block resets the
 * report header dialog and reopens the run dialog in grid mode whether the checks complete or
 * throw.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Support.UI;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]

    partial class ReportGridViewTest
    {
        /// <summary>
        /// Applies two filters in turn, Is Married = False and then Age = 25, checks that they
        /// combine, then removes them in the same order and checks that the grid returns to its
        /// full, unfiltered rows.
        /// </summary>
        [Test]
        public void MultiLevelColumnFilteringTest()
        {
            // RunTest supplies the web driver that every page model below is built on; all browser
            // work happens inside this lambda.
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                // Waits up to five seconds for the portal spinner before the component lookup, so
                // the lookup does not run against a page that is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The report viewer part is located by this fixed component id; the same id is
                // used by every test in this file.
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set on the portal viewer first because its GridView is what lists
                // the reports and lets one be selected by name.
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var ddlReports = reportPart.ReportViewer.GridView;
                const string reportName = "ReportWithCustomDataType";
                // Selects the report by its display name; reportName is reused below to bind the
                // run dialog and in failure messages.
                ddlReports.SelectEntity(reportName);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                // Running the report opens a dialog; RunReportDialog is bound to it through the
                // home page and the same report name.
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                // The dialog carries its own viewer part, so grid mode has to be set again here,
                // separately from the portal viewer above.
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // Both load checks sit before the try, so the reset in the finally block only runs
                // once the dialog and its grid view have loaded.
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    const string firstColumnName_IsMarried = "Is Married";
                    // Every grid helper below takes both the column caption and this position, so
                    // a change to the report's column layout needs both updated.
                    const int firstColumnIndex_IsMarried = 4;
                    const string secondColumnName_Age = "Age";
                    const int secondColumnIndex_Age = 2; //Cause two selectors sections scroll horizontally, Also it is taking horizontal scroll offset into account, while calculating exact col index. 
                    // The test starts from an unfiltered grid; any leftover filter would change
                    // every expected value list below.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), "Fail: Report : It is expected that no filtering is present on report viewer but it has some filtering.");
                    // Opens the filter control for Is Married from its header cell; the trailing
                    // argument is passed as 2 in every hover-and-click call in this file.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(firstColumnName_IsMarried, firstColumnIndex_IsMarried, 2);
                    reportDialog.ReportViewerPart.GridView.DoColumnFiltering(firstColumnName_IsMarried, "False");
                    // With all five rows, Is Married reads False, False, True, True, False, so
                    // filtering on False leaves three rows: the first, second and fifth.
                    string[] isMarriedCol_Values_BeforeAndAfter_Filtering = { "False", "False", "False" };
                    //It's values in expected order of occurrence
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstColumnName_IsMarried, firstColumnIndex_IsMarried, isMarriedCol_Values_BeforeAndAfter_Filtering), $"Fail : Report : After filter is applied to '{firstColumnName_IsMarried}' column, It's values are not matching with expected values");
                    // Besides the row values, the applied filter value must also appear as text in
                    // the header cell.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText(firstColumnName_IsMarried, firstColumnIndex_IsMarried, "False"), $"Fail : Report : After filter is applied to '{firstColumnName_IsMarried}' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Age must offer a filter icon in its header, yet that icon must not be
                    // visible while no filter is applied; visibility is what marks an applied
                    // filter.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconPresent(secondColumnName_Age, secondColumnIndex_Age), $"Fail: Report : It is expected that column '{secondColumnName_Age}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(secondColumnName_Age, secondColumnIndex_Age), $"Fail: Report : It is expected that column '{secondColumnName_Age}' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(secondColumnName_Age, secondColumnIndex_Age, 2);
                    // Filters Age while the Is Married filter is still active, so this becomes the
                    // second filter level on the same grid.
                    reportDialog.ReportViewerPart.GridView.DoColumnFiltering(secondColumnName_Age, "25");
                    // After filtering, the Age header icon must now be visible, the opposite of
                    // the check made before filtering.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(secondColumnName_Age, secondColumnIndex_Age), $"Fail: Report : After filtering, it is expected that column '{secondColumnName_Age}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // Of the three rows left by Is Married = False (ages 25, 22 and 27), only the
                    // first has age 25, so one row remains.
                    string[] Age_Values_BeforeAndAfter_Filtering = { "25" };
                    //It's values in expected order of occurrence
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(secondColumnName_Age, secondColumnIndex_Age, Age_Values_BeforeAndAfter_Filtering), $"Fail : Report : After filter is applied to '{secondColumnName_Age}' column, It's values are not matching with expected values");
                    // The single remaining row is the one with Is Married False, which shows that
                    // the two filters combine rather than the second replacing the first.
                    string[] isMarriedCol_Values_AfterAge_Filtering = { "False" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstColumnName_IsMarried, firstColumnIndex_IsMarried, isMarriedCol_Values_AfterAge_Filtering), $"Fail : Report : After filter is applied to '{secondColumnName_Age}' column, column '{firstColumnName_IsMarried}' values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText(secondColumnName_Age, secondColumnIndex_Age, "25"), $"Fail : Report : After filter is applied to '{secondColumnName_Age}' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Reopens the Is Married filter control to remove the first-level filter while
                    // Age = 25 stays in place.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(firstColumnName_IsMarried, firstColumnIndex_IsMarried, 2);
                    reportDialog.ReportViewerPart.GridView.RemoveColumnFiltering(firstColumnName_IsMarried);
                    // Age = 25 alone still matches only the first of the five rows, so removing Is
                    // Married leaves both columns with the same single values as before.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(secondColumnName_Age, secondColumnIndex_Age, Age_Values_BeforeAndAfter_Filtering), $"Fail : Report : After removing first level filter from '{firstColumnName_IsMarried}' column, column {secondColumnName_Age} values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstColumnName_IsMarried, firstColumnIndex_IsMarried, isMarriedCol_Values_AfterAge_Filtering), $"Fail : Report : After removing first level filter from '{firstColumnName_IsMarried}' column, It's values are not matching with expected values");

                    // Removes the remaining Age filter, which should return the grid to all five
                    // rows.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(secondColumnName_Age, secondColumnIndex_Age, 2);
                    reportDialog.ReportViewerPart.GridView.RemoveColumnFiltering(secondColumnName_Age);

                    // The full data in display order; position by position the two arrays describe
                    // the same rows, for example the first row is False with age 25.
                    string[] isMarriedCol_AfterAllFilterRemoved = { "False", "False", "True", "True", "False" };
                    string[] Age_AfterAllFilterRemoved = { "25", "22", "30", "30", "27" };
                    // Both columns are compared against the full, unfiltered sequences, so the
                    // rows must also come back in their original order, not just the same set.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(secondColumnName_Age, secondColumnIndex_Age, Age_AfterAllFilterRemoved), $"Fail : Report : After removing all filters, column '{secondColumnName_Age}' values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstColumnName_IsMarried, firstColumnIndex_IsMarried, isMarriedCol_AfterAllFilterRemoved), $"Fail : Report : After removing all filters, '{firstColumnName_IsMarried}' column values are not matching with expected values");
                    // Ends by confirming no filter marker remains anywhere on the grid after both
                    // removals.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), "Fail: Report : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have.");
                }
                finally
                {
                    // Runs whether the try block completes or exits with an exception, resetting
                    // the report header dialog before reopening the run dialog in grid mode.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Filters Is Married to False, then groups by Age and checks that the group rows are built
        /// only from the rows left by the filter.
        /// </summary>
        [Test]
        public void GroupingAfterColumnFilteringTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var ddlReports = reportPart.ReportViewer.GridView;
                const string reportName = "ReportWithCustomDataType";
                ddlReports.SelectEntity(reportName);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    const string firstColumnName_IsMarried = "Is Married";
                    const int firstColumnIndex_IsMarried = 4;
                    const string secondColumnName_Age = "Age";
                    const int secondColumnIndex_Age = 2; //Cause two selectors sections scroll horizontally, Also it is taking horizontal scroll offset into account, while calculating exact col index. 
                    // Checks the starting state of the Is Married header: no filter on the grid, a
                    // filter icon present in the header, but not yet visible.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), "Fail: Report : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconPresent(firstColumnName_IsMarried, firstColumnIndex_IsMarried), $"Fail: Report : It is expected that column '{firstColumnName_IsMarried}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(firstColumnName_IsMarried, firstColumnIndex_IsMarried), $"Fail: Report : It is expected that column '{firstColumnName_IsMarried}' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(firstColumnName_IsMarried, firstColumnIndex_IsMarried, 2);
                    //Filtering 
                    reportDialog.ReportViewerPart.GridView.DoColumnFiltering(firstColumnName_IsMarried, "False");
                    // Once the filter is applied, the Is Married header icon must become visible,
                    // which is how an applied filter is detected here.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(firstColumnName_IsMarried, firstColumnIndex_IsMarried), $"Fail: Report : After filtering, it is expected that column '{firstColumnName_IsMarried}' does have filter applied, but here it does not. As header cell filter icon is still invisible");

                    // Filtering False keeps three of the five rows, with ages 25, 22 and 27; those
                    // ages feed the grouping check further down.
                    string[] isMarriedCol_Values_BeforeAndAfter_Filtering = { "False", "False", "False" };
                    //It's values in expected order of occurrence
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(firstColumnName_IsMarried, firstColumnIndex_IsMarried, isMarriedCol_Values_BeforeAndAfter_Filtering), $"Fail : Report : After filter is applied to '{firstColumnName_IsMarried}' column, It's values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText(firstColumnName_IsMarried, firstColumnIndex_IsMarried, "False"), $"Fail : Report : After filter is applied to '{firstColumnName_IsMarried}' column, filtering text has to be shown in column header cell but it is not shown.");

                    // No grouping exists by default, and applying a filter alone must not create
                    // group rows.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(), $"Fail : Report : No grouping is applied by default, But still it is showing some grouping on report viewer part after filtering is applied on '{firstColumnName_IsMarried}' column");
                    // The grouping icon must exist on the Age header even though no grouping is
                    // applied yet; the extra false and 5 arguments are passed as they stand.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(secondColumnName_Age, secondColumnIndex_Age, false, 5), $"Fail : Report : Grouping icon not found on '{secondColumnName_Age}' column, after filtering is applied on '{firstColumnName_IsMarried}' column");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(secondColumnName_Age, secondColumnIndex_Age), $"Fail : Report : Initially Group icon on '{secondColumnName_Age}' column has to be invisible, But it is visible here after filtering is applied on '{firstColumnName_IsMarried}' column");

                    // Hovers the Age header and clicks its grouping icon to group the filtered
                    // rows by Age.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(secondColumnName_Age, secondColumnIndex_Age, 2);
                    // Moves the pointer off the header so the icon visibility check below is not
                    // made while the header cell is still hovered.
                    reportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(secondColumnName_Age, secondColumnIndex_Age), $"Fail : Report :After Column filtering and then Grouping, Group icon on '{secondColumnName_Age}' column has to be visible, But it is invisible here");
                    // The filtered ages 25, 22 and 27 give one group each and are listed
                    // ascending; the age 30 rows were filtered out, so no 30 group may appear.
                    string[] Age_Grouping_Values_After_ColFiltering = { "22", "25", "27" };
                    // Level 0 is the top grouping level; the check is retried for up to two
                    // seconds while the group rows render.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, Age_Grouping_Values_After_ColFiltering, TimeSpan.FromSeconds(2)), $"Fail : Report : After Column filtering and then grouping on '{secondColumnName_Age}' column, Grouping rows data not matching with expected values");
                }
                finally
                {
                    // Resets the report header dialog and reopens the run dialog in grid mode
                    // whether the checks above pass or throw.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Cycles the Email Address column through no sort, ascending, descending and back to no
        /// sort, comparing the grid against expectations built from the account service.
        /// </summary>
        [Test]
        public void BasicSortingTest()
        {
            // Reads all accounts through the service layer with the current user context, before
            // the browser session starts, to build the expected column values.
            Account[] emailIDs = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // The unsorted grid is expected to list email addresses in AccountID order; for
            // example accounts with ids 3, 1 and 2 would be expected as the emails of 1, 2 and 3.
            string[] expectedInitialEmailId = emailIDs.OrderBy(t => t.AccountID).Select(t => t.EmailAddress).ToArray();
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var ddlReports = reportPart.ReportViewer.GridView;
                const string reportName = "BasicGridViewTestReport";
                ddlReports.SelectEntity(reportName);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    const string applicableColumnName = "Email Address";
                    const int applicableColumnIndex = 2; //Cause two selectors sections scroll horizontally, Also it is taking horizontal scroll offset into account, while calculating exact col index. 
                    // Email Address must offer a sorting icon, start with no sort order and keep
                    // its sort icon hidden until a sort is applied.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsSortingIconPresent(applicableColumnName, applicableColumnIndex), $"Fail : Report : Sorting icon not found on '{applicableColumnName}' column.");
                    //Check column value's initial sorting state
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(applicableColumnName, applicableColumnIndex, SortingOrder.None), $"Fail : Report : sorting order expected to be none on '{applicableColumnName}' column, but it is not.");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(applicableColumnName, applicableColumnIndex), $"Fail : Report : Initially Sort icon on '{applicableColumnName}' column has to be invisible, But it is visible here");
                    // Checks the unsorted grid against the AccountID-ordered list before any sort
                    // click, so later changes can only come from sorting.
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(applicableColumnName, applicableColumnIndex, expectedInitialEmailId, $"Fail : Report : '{applicableColumnName}' column data values not matching with expected values");
                    //Doing Sorting Click
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(applicableColumnName, applicableColumnIndex);
                    //Check Ascending
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(applicableColumnName, applicableColumnIndex, SortingOrder.Ascending), $"Fail : Report : sorting order expected to be ascending on '{applicableColumnName}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(applicableColumnName, applicableColumnIndex),
                        $"Fail : Report : After sorting, Sort icon on '{applicableColumnName}' column has to be visible, but it is invisible here.");
                    // Expected ascending order comes from Comparer<string>.Default, which compares
                    // by the current culture, so the grid's sort must agree on case and
                    // punctuation.
                    string[] expectedColumnValue = expectedInitialEmailId.OrderBy(x => x).ToArray();
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(applicableColumnName, applicableColumnIndex, expectedColumnValue, $"Fail : Report : '{applicableColumnName}' column data values not matching with expected values after applying ascending sort on it.");
                    //Doing Sorting Click
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(applicableColumnName, applicableColumnIndex);
                    // The second click on the same header moves from ascending to descending, and
                    // the sort icon must stay visible.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(applicableColumnName, applicableColumnIndex),
                        $"Fail : Report : After sorting, Sort icon on '{applicableColumnName}' column has to be visible, But it is invisible here");
                    //Check Descending
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(applicableColumnName, applicableColumnIndex, SortingOrder.Descending), $"Fail : Report : sorting order expected to be descending on '{applicableColumnName}' column after click on sorting icon, but it is not.");
                    // Descending expectation is the same culture-based comparison reversed over
                    // the same email list.
                    string[] expectedColumnValue2 = expectedInitialEmailId.OrderByDescending(x => x).ToArray();
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(applicableColumnName, applicableColumnIndex, expectedColumnValue2, $"Fail : Report : '{applicableColumnName}' column data values not matching with expected values after applying descending sort on it.");

                    //Do Reverse Sorting click and Confirm that after reverse, reset of sort happens
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(applicableColumnName, applicableColumnIndex);
                    //Check if doing sorting reset is giving result
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(applicableColumnName, applicableColumnIndex, SortingOrder.None), $"Fail : Report : sorting order expected to be none on '{applicableColumnName}' column, but it is not.");
                }
                finally
                {
                    // Resets the report header dialog and reopens the run dialog in grid mode
                    // whether the sort checks pass or throw.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Groups by Is Married, then sorts Age and checks that sorting reorders rows only within
        /// each group while the groups keep their order.
        /// </summary>
        [Test]
        public void SortingAfterGrouping()
        {
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var ddlReports = reportPart.ReportViewer.GridView;
                const string reportName = "ReportWithCustomDataType";
                ddlReports.SelectEntity(reportName);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    const string sortingColName_Age = "Age";
                    const string groupingColName_IsMarried = "Is Married";
                    const int groupingColIndex_IsMarried = 4;
                    // Starts from a grid without grouping; a leftover group would change the row
                    // order every later check relies on.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(), $"Fail : Report : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                    // Groups the grid by Is Married, whose values in the full data are False,
                    // False, True, True, False.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(groupingColName_IsMarried, groupingColIndex_IsMarried, 2);
                    reportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(groupingColName_IsMarried, groupingColIndex_IsMarried), $"Fail : Report : After Grouping, Group icon on '{groupingColName_IsMarried}' column has to be visible, But it is invisible here");
                    // Two distinct values give two groups at level 0, listed False first, then
                    // True.
                    string[] isMarried_grouping_values = { "False", "True" };
                    // The group row check is retried for up to two seconds while the grouped grid
                    // renders.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, isMarried_grouping_values, TimeSpan.FromSeconds(2)), $"Fail : Report : After grouping on '{groupingColName_IsMarried}' column, Grouping rows data not matching with expected values");

                    // Age is addressed by position 2 directly here, the same position the other
                    // tests keep in their Age constant.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsSortingIconPresent(sortingColName_Age, 2), $"Fail : Report : Sorting icon not found on '{sortingColName_Age}' column.");
                    //Check column value's initial sorting state
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(sortingColName_Age, 2, SortingOrder.None), $"Fail : Report : sorting order expected to be none on '{sortingColName_Age}' column, but it is not.");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(sortingColName_Age, 2), $"Fail : Report : Initially Sort icon on '{sortingColName_Age}' column has to be invisible, But it is visible here");
                    // With grouping, the unsorted Age column shows the False group's rows first
                    // (25, 22, 27) followed by the True group's (30, 30).
                    string[] expected_Age_Values_AscendingOrder = { "25", "22", "27", "30", "30" };
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(sortingColName_Age, 2, expected_Age_Values_AscendingOrder, $"Fail : Report : '{sortingColName_Age}' column data values not matching with expected values");
                    //Doing Sorting Normal Click
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(sortingColName_Age, 2);
                    //Doing Sorting Ctrl Click. 
                    reportDialog.ReportViewerPart.GridView.AddSubSortOnColumn(sortingColName_Age, 2);
                    // Moves the pointer off the header so the sort order and icon checks are not
                    // read while the header cell is still hovered.
                    reportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    //Check Ascending
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(sortingColName_Age, 2, SortingOrder.Ascending), $"Fail : Report : sorting order expected to be ascending on '{sortingColName_Age}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(sortingColName_Age, 2), $"Fail : Report : After sorting, Sort icon on '{sortingColName_Age}' column has to be visible, but it is invisible here.");
                    // Ascending sorts inside each group: False becomes 22, 25, 27 and True stays
                    // 30, 30, with the False group still first.
                    string[] expected_Age_ValueAfterSort = { "22", "25", "27", "30", "30" };
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(sortingColName_Age, 2, expected_Age_ValueAfterSort, $"Fail : Report : '{sortingColName_Age}' column data values not matching with expected values after applying ascending sort on it.");

                    //Doing Sorting Click
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(sortingColName_Age, 2);
                    // The pointer is moved away again after this click so the icon visibility is
                    // read from the applied sort rather than the hover.
                    reportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(sortingColName_Age, 2), $"Fail : Report : After sorting, Sort icon on '{sortingColName_Age}' column has to be visible, But it is invisible here");
                    //Check Descending
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(sortingColName_Age, 2, SortingOrder.Descending), $"Fail : Report : sorting order expected to be descending on '{sortingColName_Age}' column after click on sorting icon, but it is not.");
                    // Descending reverses only inside groups: False becomes 27, 25, 22 while True
                    // keeps 30, 30 and the group order stays False then True.
                    string[] expected_Age_ValueAfterDecendingSort = { "27", "25", "22", "30", "30" };
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(sortingColName_Age, 2, expected_Age_ValueAfterDecendingSort, $"Fail : Report : '{sortingColName_Age}' column data values not matching with expected values after applying descending sort on it");

                    //Do Reverse Sorting click and Confirm that after reverse, reset of sort happens
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(sortingColName_Age, 2);
                    // The third sort click is expected to clear the sort; as before, the pointer
                    // leaves the header before the state is read.
                    reportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(sortingColName_Age, 2, SortingOrder.None), $"Fail : Report : sorting order expected to be none on '{sortingColName_Age}' column, but it is not.");
                    // With the sort cleared, the Age sort icon must be hidden again, matching its
                    // state before any click.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(sortingColName_Age, 2), $"Fail : Report : After reset Sort icon has to be invisible, But it is visible here");
                }
                finally
                {
                    // Resets the report header dialog and reopens the run dialog in grid mode
                    // whether the grouped sort checks pass or throw.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
