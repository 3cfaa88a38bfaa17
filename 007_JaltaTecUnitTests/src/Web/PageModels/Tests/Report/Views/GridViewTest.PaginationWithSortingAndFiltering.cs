/*
 * Drives one report viewer part in a browser through paging combined with sorting, grouping,
 * column filtering, runtime filtering, filter persistence and search, asserting the rows shown on
 * the first, next and last grid pages after each change. The test body is a lambda over a
 * RemoteWebDriver that opens a portal page, looks up the report viewer part by a fixed component
 * ID and switches it to grid view. Before each scenario it resets the report configuration, then
 * looks up the part again and reselects grid view, so every scenario starts from the report's
 * default state. The variable p holds the current part, and a finally block resets through
 * whichever part was looked up last, so the configuration is restored even when an assertion fails
 * midway.
 */
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Places the fixture under three framework categories at once, so it runs with any of the
    /// page-controls, page-reports or report-viewer test selections.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Page Controls", "Page Reports", "Report Viewer" })]
    [TestFixture]
    public class GridViewTest
    {
        // Folder identifier passed to every HomePage built below, together with a page name;
        // changing it retargets both the scenario page and the "List" page used in the persistence
        // check.
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";
        // One long test rather than several small ones. Each scenario reuses the same report part
        // and relies on the reset at the end of the previous scenario, so the scenarios must keep
        // this order.
        [Test]
        public void PaginationWithSortingAndFiltertingTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            // The page name is reused when the page is reopened in the persistence check, so both
            // openings load the same page.
            string pageName = "PaginationWithSortingAndFiltering";

            // homePage and p are reassigned inside the lambda as the test reloads the page and
            // looks the part up again, so later steps always act through the most recent values.
            Action<RemoteWebDriver> test = (driver) =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                // Waits up to five seconds for the portal spinner before any component lookup, so
                // the part is searched for only after the page has finished its initial load.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The same component ID string is repeated at every lookup below; if the part on
                // the page changes, every copy must be changed together.
                ReportViewerPart p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                // p is assigned before the try block, so the finally block always has a part to
                // reset through, even if the first assertion fails.
                try
                {
                    // Grid view must be selected before any GridView call, and the spinner wait
                    // that follows keeps later checks from reading the grid while it is still
                    // rendering.
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    p.ReportViewer.WaitUntilSpinnerGone();
                    bool isReportDataLoaded = p.ReportViewer.IsDataLoaded(5);
                    FrameworkUnitTestAssertion.Assert(isReportDataLoaded, "Fail : Report is not Loaded on PaginationWithSortingAndFilterting.");
                    bool isGridLoaded = p.ReportViewer.GridView.IsViewLoaded();
                    FrameworkUnitTestAssertion.Assert(isGridLoaded, "Fail :Report is not Loaded in default grid view on PaginationWithSortingAndFilterting.");
                    // Resets the report before the first paging checks, so sorting and paging
                    // assertions start from the default configuration even if an earlier run left
                    // changes behind.
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    p.ReportViewer.WaitUntilSpinnerGone();
                    // The part is looked up again after the reset, and grid view is reselected, so
                    // that later calls go through a freshly obtained part instead of the one used
                    // before the reset.
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Each full page is expected to hold five rows. The count is polled for up to
                    // ten seconds, and the failure message reads the actual count again at the
                    // time of failure.
                    bool isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match when rows per page is set to five. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    bool hasDisplayedPaginationBar = p.ReportViewer.HasPagingControlsDisplayed(5);
                    FrameworkUnitTestAssertion.Assert(hasDisplayedPaginationBar, $"Fail : RVSP : Pagination controls not displayed");
                    bool isFirstIndexActiveByDefault = p.ReportViewer.HasPageActive(1);
                    FrameworkUnitTestAssertion.Assert(isFirstIndexActiveByDefault, $"Fail : RVSP : First page is not active by default");
                    // Confirms that no column is sorted yet. Because of this, the first sort click
                    // below is expected to produce ascending order.
                    bool isSortingApplied = p.ReportViewer.GridView.CheckAnySortedColumnPresent();
                    FrameworkUnitTestAssertion.Assert(!isSortingApplied, "Fail : RVSP : No Sorting is applied by default, But still it is showing some Sorting on column on PaginationWithSortingAndFilterting page.");
                    // Columns are always addressed by header text together with a fixed number: 0
                    // for DVD Title, 1 for Price and 2 for Status. These pairs must stay in step
                    // with the grid layout.
                    bool sortingIconPresent = p.ReportViewer.GridView.IsSortingIconPresent("Price", 1, true);
                    FrameworkUnitTestAssertion.Assert(sortingIconPresent, $"Fail: Sorting icon is not present on 'Price' column, Even after passing true to its 'Can Sort' property.");
                    // First click on the Price header. Its result is verified only through the
                    // icon and order checks that follow, after the spinner has cleared.
                    p.ReportViewer.GridView.DoSortingByColumn("Price", 1, true);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    bool isSortingIconDisplaedOnSortedColumn = p.ReportViewer.GridView.IsSortingIconDisplayed("Price", 1, true);
                    FrameworkUnitTestAssertion.Assert(isSortingIconDisplaedOnSortedColumn, $"Fail: After Applying sorting on Price column, Sorting Icon is not displayed on Price column");
                    bool isPriceColumnIndexSortedAscending = p.ReportViewer.GridView.CheckSortingOrder("Price", 1, SortingOrder.Ascending, true);
                    FrameworkUnitTestAssertion.Assert(isPriceColumnIndexSortedAscending,
                        $"Fail : After Applying Ascending sorting on Price column. Expected sorting order as ascending, but it is not sorted in ascending order.");
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match after sorting on Price column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Expected Price text with nine decimal places. Ascending page one holds three
                    // zeros followed by two ones, and page two below continues with ones, so the
                    // two pages together trace a non-decreasing run.
                    var priceColumnSortedAscOn1stPageVals = new string[] { "0.000000000", "0.000000000", "0.000000000", "1.000000000", "1.000000000" };
                    bool isRowValuesMatch = p.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Price", 1, priceColumnSortedAscOn1stPageVals, true);
                    FrameworkUnitTestAssertion.Assert(isRowValuesMatch, $"Fail : After Applying sorting on Price column, values are not matching." +
                        $"Expected: {string.Join(", ", priceColumnSortedAscOn1stPageVals)}, Actual: {string.Join(",", p.ReportViewer.GridView.GetCellValuesByColumnName("Price", 1, false))}");
                    // Paging controls are checked again after sorting, because the following Next
                    // click depends on them being shown.
                    bool pagingControlsDisplayed = p.ReportViewer.HasPagingControlsDisplayed(2);
                    FrameworkUnitTestAssertion.Assert(pagingControlsDisplayed, "Fail : RVSP : Pagination Bar is not displayed");
                    // Moves to page two under the ascending sort. The spinner wait is needed
                    // before the row count and values are read.
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on next page after sorting on Price column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    var priceColumnSortedAscOn2ndPageVals = new string[] { "1.000000000", "1.000000000", "1.000000000", "1.000000000", "1.000000000" };
                    isRowValuesMatch = p.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Price", 1, priceColumnSortedAscOn2ndPageVals, true);
                    FrameworkUnitTestAssertion.Assert(isRowValuesMatch, $"Fail : After Applying sorting on Price column, values are not matching." +
                        $"Expected: {string.Join(", ", priceColumnSortedAscOn2ndPageVals)}, Actual: {string.Join(",", p.ReportViewer.GridView.GetCellValuesByColumnName("Price", 1, false))}");
                    bool isActiveIndexSecond = p.ReportViewer.HasPageActive(2);
                    FrameworkUnitTestAssertion.Assert(isActiveIndexSecond, $"Fail : RVSP : Second page is not active after clicking on next button");
                    p.ReportViewer.NavigateGridPage(GridNavigation.LastPage);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    // The last page is expected to hold only three rows, fewer than the five-row
                    // page size, so a change in the total row count breaks this check.
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on last page after sorting on Price column. Expected row count: 3 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Ascending order ends with 7500, 7500, 8395. The descending first page below
                    // must therefore begin with 8395, 7500, 7500, which cross-checks both sort
                    // directions against the same data.
                    var priceColumnSortedAscOnLastPageVals = new string[] { "7500.000000000", "7500.000000000", "8395.000000000" };
                    isRowValuesMatch = p.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Price", 1, priceColumnSortedAscOnLastPageVals, true);
                    FrameworkUnitTestAssertion.Assert(isRowValuesMatch, $"Fail : After Applying sorting on Price column, values are not matching." +
                        $"Expected: {string.Join(", ", priceColumnSortedAscOnLastPageVals)}, Actual: {string.Join(",", p.ReportViewer.GridView.GetCellValuesByColumnName("Price", 1, false))}");
                    // Page number expected to be active after jumping to the last page. The same
                    // literal is used again for the descending and grouping scenarios, so a change
                    // in data volume requires all three to be updated.
                    bool isLastPageActive = p.ReportViewer.HasPageActive(45861);
                    FrameworkUnitTestAssertion.Assert(isLastPageActive, $"Fail : RVSP : Last page is not active after clicking on last button");
                    // Returns to the first page while the ascending sort is still applied, then
                    // clicks the same header again.
                    p.ReportViewer.NavigateGridPage(GridNavigation.FirstPage);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(p.ReportViewer.GridView.IsSortingIconPresent("Price", 1, true), $"Fail: Sorting icon is not present on 'Price' column, Even after passing true to its 'Can Sort' property.");
                    // A second click on the already-sorted Price column is expected to switch the
                    // order to descending, as the check that follows asserts.
                    p.ReportViewer.GridView.DoSortingByColumn("Price", 1, true);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    bool isPriceColumnIndexSortedDesc = p.ReportViewer.GridView.CheckSortingOrder("Price", 1, SortingOrder.Descending, true);
                    FrameworkUnitTestAssertion.Assert(isPriceColumnIndexSortedDesc,
                        $"Fail : After Applying Descending sorting on Price column. Expected sorting order as Descending, but it is not sorted in Descending order.");
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match after sorting on Price column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Descending page one mirrors the end of the ascending last page: 8395 first,
                    // then the two 7500 values, then 7277 and 7000.
                    var priceColumnSortedDescOn1stPageVals = new string[] { "8395.000000000", "7500.000000000", "7500.000000000", "7277.000000000", "7000.000000000" };
                    isRowValuesMatch = p.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Price", 1, priceColumnSortedDescOn1stPageVals, true);
                    FrameworkUnitTestAssertion.Assert(isRowValuesMatch, $"Fail : After Applying sorting on Price column, values are not matching." +
                        $"Expected: {string.Join(", ", priceColumnSortedDescOn1stPageVals)}, Actual: {string.Join(",", p.ReportViewer.GridView.GetCellValuesByColumnName("Price", 1, false))}");
                    bool isFirstPageActive = p.ReportViewer.HasPageActive(1);
                    FrameworkUnitTestAssertion.Assert(isFirstPageActive, $"Fail : RVSP : First page is not active after clicking on first button");
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    // This poll allows only four seconds, shorter than the other next-page waits.
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(4));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on next page after sorting on Price column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    var priceColumnSortedDescOn2ndPageVals = new string[] { "6930.000000000", "6700.000000000", "6399.000000000", "6363.000000000", "6241.000000000" };
                    isRowValuesMatch = p.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Price", 1, priceColumnSortedDescOn2ndPageVals, true);
                    FrameworkUnitTestAssertion.Assert(isRowValuesMatch, $"Fail : After Applying sorting on Price column, values are not matching." +
                        $"Expected: {string.Join(", ", priceColumnSortedDescOn2ndPageVals)}, Actual: {string.Join(",", p.ReportViewer.GridView.GetCellValuesByColumnName("Price", 1, false))}");
                    bool isSecondPageActive = p.ReportViewer.HasPageActive(2);
                    FrameworkUnitTestAssertion.Assert(isSecondPageActive, $"Fail : RVSP : Second page is not active after clicking on next button");
                    p.ReportViewer.NavigateGridPage(GridNavigation.LastPage);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on last page after sorting on Price column. Expected row count: 3 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Descending last page holds the three zeros that opened the ascending first
                    // page, again three rows on the final page.
                    var priceColumnSortedDescOnLastPageVals = new string[] { "0.000000000", "0.000000000", "0.000000000" };
                    isRowValuesMatch = p.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Price", 1, priceColumnSortedDescOnLastPageVals, true);
                    FrameworkUnitTestAssertion.Assert(isRowValuesMatch, $"Fail : After Applying sorting on Price column, values are not matching." +
                        $"Expected: {string.Join(", ", priceColumnSortedDescOnLastPageVals)}, Actual: {string.Join(",", p.ReportViewer.GridView.GetCellValuesByColumnName("Price", 1, false))}");
                    isLastPageActive = p.ReportViewer.HasPageActive(45861);
                    FrameworkUnitTestAssertion.Assert(isLastPageActive, $"Fail : RVSP : LAst page is not active after clicking on last page button");

                    //Grouping Scenario
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The reset clears the Price sort before grouping, and the wait lets the reset
                    // finish before the part is looked up again.
                    p.ReportViewer.WaitUntilSpinnerGone();
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isGridLoaded = p.ReportViewer.GridView.IsViewLoaded();
                    FrameworkUnitTestAssertion.Assert(isGridLoaded, "Fail : RVSP : Grid view is not loaded after resetting the report.");
                    // Confirms there are no grouping rows before grouping is applied, so any group
                    // header found later comes from the click below.
                    bool isGroupingApplied = p.ReportViewer.GridView.CheckAnyGroupingRowPresent();
                    FrameworkUnitTestAssertion.Assert(!isGroupingApplied, "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on PaginationWithSortingAndFilterting.");
                    bool groupingIconPresent = p.ReportViewer.GridView.IsGroupingIconPresent("Status", 2, true, 10);
                    FrameworkUnitTestAssertion.Assert(groupingIconPresent, $"Fail: Grouping icon is not present on 'Status' column, Even after passing true to its 'Can Group' property.");
                    // Hovers the Status header and clicks its grouping icon. The pointer is then
                    // moved off the header, so the next check sees the header without the hover
                    // state.
                    p.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Status", 2, 10, true);
                    p.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    bool isGroupingIconDisplayedOnGroupedColumn = p.ReportViewer.GridView.IsGroupingIconDisplayed("Status", 2, true);
                    FrameworkUnitTestAssertion.Assert(isGroupingIconDisplayedOnGroupedColumn, $"Fail: After Applying grouping on Status column, Grouping Icon is not displayed on Status column");
                    // After grouping, the pager is expected to be back on page one.
                    bool isFirstIndexActive = p.ReportViewer.HasPageActive(1);
                    FrameworkUnitTestAssertion.Assert(isFirstIndexActive, $"Fail : RVSP : First page is not active after clicking on first button");
                    var status1stPageGroupCriterias = new string[] { "Cancelled" };
                    // Waits up to ten seconds for level-0 group headers matching "Cancelled" on
                    // the first page.
                    bool isExpectedGroupingApplied = p.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, status1stPageGroupCriterias, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isExpectedGroupingApplied, $"Fail: After Applying grouping on Status column,group header is not matching to expected group header on level 1.");
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isGroupingIconDisplayedOnGroupedColumn = p.ReportViewer.GridView.IsGroupingIconDisplayed("Status", 2, true);
                    FrameworkUnitTestAssertion.Assert(isGroupingIconDisplayedOnGroupedColumn, $"Fail: After Applying grouping on Status column, Grouping Icon is not displayed on Status column");
                    isSecondPageActive = p.ReportViewer.HasPageActive(2);
                    FrameworkUnitTestAssertion.Assert(isSecondPageActive, $"Fail : RVSP : Second page is not active after clicking on next button");
                    // Page two is checked against the same single "Cancelled" header as page one.
                    isExpectedGroupingApplied = p.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, status1stPageGroupCriterias, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isExpectedGroupingApplied, $"Fail: After Applying grouping on Status column,group header is not matching to expected group header on level 1.");
                    p.ReportViewer.NavigateGridPage(GridNavigation.LastPage);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isGroupingIconDisplayedOnGroupedColumn = p.ReportViewer.GridView.IsGroupingIconDisplayed("Status", 2, true);
                    FrameworkUnitTestAssertion.Assert(isGroupingIconDisplayedOnGroupedColumn, $"Fail: After Applying grouping on Status column, Grouping Icon is not displayed on Status column");
                    isLastPageActive = p.ReportViewer.HasPageActive(45861);
                    FrameworkUnitTestAssertion.Assert(isLastPageActive, $"Fail : RVSP : Last page is not active after clicking on last button");
                    // The last page is expected to carry level-0 headers for these two values.
                    var statusLastPageGroupCriterias = new string[] { "Recalled", "sd" };
                    isExpectedGroupingApplied = p.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, statusLastPageGroupCriterias, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isExpectedGroupingApplied, $"Fail: After Applying grouping on Status column,group header is not matching to expected group header on level 1.");
                    // Clears grouping so that the filtering scenario starts with no group rows.
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    p.ReportViewer.WaitUntilSpinnerGone();

                    // Filtering Scenario
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    p.ReportViewer.WaitUntilSpinnerGone();
                    // Confirms that no column filter is present by default, so the filter icon and
                    // text checked later come from the filtering step below.
                    bool isColumnFilterApplied = p.ReportViewer.GridView.CheckAnyFilterPresent();
                    FrameworkUnitTestAssertion.Assert(!isColumnFilterApplied, $"Fail : No Column Filtering is applied by default, But still it is showing some Filtering on column of PaginationWithSortingAndFilterting.");
                    bool filterIconPresent = p.ReportViewer.GridView.IsFilterIconPresent("Status", 2, true);
                    FrameworkUnitTestAssertion.Assert(filterIconPresent, $"Fail: Filtering icon is not present on 'Status' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");
                    // Opens the Status filter from its header, then filters on the text "Out"; the
                    // spinner wait lets the filtered data load.
                    p.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Status", 2, 2, true);
                    p.ReportViewer.GridView.DoColumnFiltering("Status", "Out");
                    p.ReportViewer.WaitUntilSpinnerGone();
                    bool isFilterIconDisplaedOnFilteredColumn = p.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2, true);
                    FrameworkUnitTestAssertion.Assert(isFilterIconDisplaedOnFilteredColumn,
                        $"Fail : Filtering is applied on Status column, " +
                        $"But still No filter icon is displayed on Status column of PaginationWithSortingAndFilterting. ");
                    // The Status header is expected to show the filter text "Out".
                    p.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Status", 2, "Out", true);
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match after column filtering on Status column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Expected DVD titles on the first filtered page. This array is reused to
                    // check the runtime-filter path, so both filtering routes must produce the
                    // same rows.
                    var dvdTitleColumnVals = new string[] { "24: Season 6 / Premiere", "Country Dancing Advanced With Teresa Mason", "Brother Against Brother: The English Civil War", "Latin Dancing Advanced With Teresa Mason", "Terror Firmer (Special Edition/ R-Rated Version)" };
                    p.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, dvdTitleColumnVals, "Fail : After filtering Status column with value as 'Out', DVD Title Column values are not matching "
                        , 10, true);
                    // With the column filter applied, the Last navigation button is expected not
                    // to be loaded; only Next is used afterwards.
                    bool isLastButtonEnabled = p.ReportViewer.GridView.Pagination.IsNavigationButtonLoaded(NavigationButton.Last);
                    FrameworkUnitTestAssertion.Assert(!isLastButtonEnabled, $"'LAST' NavigationButton is displayed after column filtering");
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on next page after column filtering on Status column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Expected titles on the second filtered page, also reused after the runtime
                    // filter is applied.
                    var dvdTitleColumnValsOnNextPage = new string[] { "Bloody Mary", "Basketball Skills & Drills: Individual Defense", "Pitching Mechanics And Fundamentals", "Private Moments (2005)", "1-3-1 Half-Court Trap" };
                    p.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, dvdTitleColumnValsOnNextPage, "Fail : After filtering Status column with value as 'Out', DVD Title Column values are not matching "
                        , 10, true);
                    // Removes the column filter before the runtime filter is tried, so the two
                    // filtering routes are tested independently.
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    p.ReportViewer.WaitUntilSpinnerGone();

                    // Filtering Scenario wIth Runtime Filter
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    p.ReportViewer.WaitUntilSpinnerGone();
                    // The runtime filter bar must be loaded, displayed and have its edit link
                    // shown before the link is clicked.
                    FrameworkUnitTestAssertion.Assert(p.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(p.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(p.ReportViewer.RuntimeFilter.IsEditLinkDisplayed(), "Runtime Filter edit link is not displayed");
                    p.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The edit dialog is fetched only after the edit link has been clicked.
                    PropertyGridDialog editFilterDialog = p.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Finds the combo editor by its data label. Its value is cleared, then "Out"
                    // is picked from the drop-down.
                    var statusValueEditor = editFilterDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Status Equals");
                    statusValueEditor.Clear().ClickOnDropDownButton().SelectItem("Out");
                    // Submits the dialog and waits on the page-level spinner before checking that
                    // the property grid has closed.
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after close it");
                    // Same expected titles as the column filter, so a "Status Equals Out" runtime
                    // filter must yield the same first page.
                    p.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, dvdTitleColumnVals, "Fail : After filtering Status column with value as 'Out', DVD Title Column values are not matching "
                        , 10, true);

                    // Checks page two under the runtime filter against the second-page titles from
                    // the column filter.
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    p.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, dvdTitleColumnValsOnNextPage, "Fail : After filtering Status column with value as 'Out', DVD Title Column values are not matching "
                        , 10, true);
                    // Readding Filter as per Default Configuration to run tests smoothly next time
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Waits for the reset to finish before the part is looked up again for the
                    // next scenario.
                    p.ReportViewer.WaitUntilSpinnerGone();

                    // Filtering Scenario via column filter dialog with Comparision Condition
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isColumnFilterApplied = p.ReportViewer.GridView.CheckAnyFilterPresent();
                    FrameworkUnitTestAssertion.Assert(!isColumnFilterApplied, $"Fail : No Column Filtering is applied by default, But still it is showing some Filtering on column of PaginationWithSortingAndFilterting.");
                    // Reapplies the Status filter "Out" through the header filter icon, this time
                    // passing 5 where the earlier scenario passed 2.
                    p.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Status", 2, 5, true);
                    p.ReportViewer.GridView.DoColumnFiltering("Status", "Out");
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isFilterIconDisplaedOnFilteredColumn = p.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2, true);
                    FrameworkUnitTestAssertion.Assert(isFilterIconDisplaedOnFilteredColumn,
                        $"Fail : Filtering is applied on Status column,, " +
                        $"But still No filter icon is displayed on Status column of PaginationWithSortingAndFilterting. ");
                    p.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Status", 2, "Out", true);
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match after column filtering on Status column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Every row on a filtered page is expected to show "Out" in the Status column.
                    // The same array is used for each page checked below.
                    var statusColumnVals = new string[] { "Out", "Out", "Out", "Out", "Out" };
                    p.ReportViewer.GridView.AssertColumnValues("Status", 2, statusColumnVals, "Fail : After filtering Status column with value as 'Out', status Column values are not matching "
                        , 10, true);


                    // Filtering persistance check Scenario via column filter dialog with Comparision Condition
                    homePage = new HomePage(driver, folderID, "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Reopens the scenario page after loading the "List" page. No filter is
                    // reapplied and no reset ran before leaving, so the header text and rows
                    // checked next depend on the filter surviving navigation.
                    homePage = new HomePage(driver, folderID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Grid view is reselected after reopening the page, and the header must still
                    // show the filter text "Out".
                    p.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Status", 2, "Out", true);
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match after column filtering on Status column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    p.ReportViewer.GridView.AssertColumnValues("Status", 2, statusColumnVals, "Fail : After filtering Status column with value as 'Out', status Column values are not matching "
                        , 10, true);
                    // The filter must also hold on page two after reopening: five rows, all with
                    // Status "Out".
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on next page after column filtering on Status column. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    p.ReportViewer.GridView.AssertColumnValues("Status", 2, statusColumnVals, "Fail : After filtering Status column with value as 'Out', Out Column values are not matching "
                        , 10, true);
                    // Readding Filter as per Default Configuration to run tests smoothly next time
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Waits for the reset that clears the persisted filter, so the search scenario
                    // starts unfiltered.
                    p.ReportViewer.WaitUntilSpinnerGone();

                    // Search Scenario
                    p = homePage.GetComponentByID<ReportViewerPart>("1f316d8c-7b4b-40a7-9c49-daa619d78296");
                    p.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    p.ReportViewer.WaitUntilSpinnerGone();
                    // Searches the report for the exact Price text "14.000000000" and waits for
                    // the grid to reload.
                    p.ReportViewer.ReportHeader.SearchAndEnter("14.000000000");
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match after searching as '14.000000000'. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Every Price cell on the first and second pages is expected to show the
                    // searched value. Five rows per page means at least ten matching rows.
                    var priceColumnVals = new string[] { "14.000000000", "14.000000000", "14.000000000", "14.000000000", "14.000000000" };
                    p.ReportViewer.GridView.AssertColumnValues("Price", 1, priceColumnVals, "Fail : Column 'Price' values not matching on first page after searching with the valid value"
                        , 10, true);
                    // Paging controls must be shown for the search result, because the test moves
                    // on to page two.
                    pagingControlsDisplayed = p.ReportViewer.HasPagingControlsDisplayed(2);
                    FrameworkUnitTestAssertion.Assert(pagingControlsDisplayed, "Fail : RVSP : Pagination Bar is not displayed");
                    p.ReportViewer.NavigateGridPage(GridNavigation.Next);
                    p.ReportViewer.WaitUntilSpinnerGone();
                    isRowCountSame = p.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(isRowCountSame, $"Fail: RVSP : Data row count does not match on next page after searching as '14.000000000'. Expected row count: 5 but getting: {p.ReportViewer.GridView.GetDataRowsCount()}");
                    // Reassigns the same five expected values for page two.
                    priceColumnVals = new string[] { "14.000000000", "14.000000000", "14.000000000", "14.000000000", "14.000000000" };
                    p.ReportViewer.GridView.AssertColumnValues("Price", 1, priceColumnVals, "Fail : Column 'Price' values not matching on next page after searching with the valid value"
                        , 10, true);
                }
                finally
                {// Readding Filter as per Default Configuration to run tests smoothly next time
                    // Runs whether the scenarios pass or throw, resetting through the
                    // last-looked-up part so the report returns to its default configuration.
                    p.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            };
            // Hands the lambda to the runner. The body above executes only when the runner invokes
            // it with a driver.
            WebTestRunner.RunTest(test, null, false);
        }
    }
}
