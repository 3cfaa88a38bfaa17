/*
 * Browser-driven NUnit tests of a report viewer's grid view. They check how column grouping
 * interacts with sorting, search, filtering and refresh, and how grouping rows show the grouped
 * field's name. Each test opens a page through HomePage in one shared folder, waits for the portal
 * spinner, looks up report viewer parts by component ID and switches them to grid mode. It then
 * acts and asserts through the GridView page model, so each step relies on the grouping and sort
 * state left by the steps before it. A finally block resets the report configuration so the next
 * run starts from the page's saved state.
 */
using System;
using System.Linq;
using NUnit.Framework;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Tests for report viewer, grid view functionalities
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        #region Fields

        /// <summary>
        /// Folder ID shared by all three tests; HomePage combines it with each test's page name to
        /// open the page under test.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        #endregion Fields

        #region Public Methods

        /// <summary>
        /// Uses three report viewer parts on one page, each expected to show grouping field names
        /// differently. One never shows the name, one hides it only when there is a single grouping
        /// level, and one always shows it.
        /// </summary>
        [Test]
        public void GroupingRowFieldNameTest()
        {
            // The expected arrays below are the grouping row texts per level, in display order.
            // Level 1 has five entries, one per data row, so "Moore" appears twice.
            string pageName = "GroupingFieldNameOptionTest";
            string firstLevelColumn = "Is Married";
            string secoundLevelColumn = "Last Name";
            string[] expectedFirstLevel = new string[] { "False", "True" };
            string[] expectedSecondLevel = new string[] { "Keller", "Miller", "Moore", "Moore", "Rossi" };

            // Everything runs inside the driver callback that WebTestRunner supplies, so the page
            // objects exist only for this test.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waits for the portal spinner before the components are looked up, so the lookups
                // see a loaded page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //>set page controls
                ReportViewerPart reportViewerParNeverShowParentLevel = homePage.GetComponentByID<ReportViewerPart>("b4565f73-73df-41f3-b882-40f13510025b");
                // Each part is put into grid view before use, because the grouping icon calls and
                // grouping row checks below go through the GridView model.
                reportViewerParNeverShowParentLevel.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart reportViewerParNotOnSingleLevel = homePage.GetComponentByID<ReportViewerPart>("06a8d031-b3a0-4a80-a6a2-5d4cd8212be7");
                reportViewerParNotOnSingleLevel.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart reportViewerParAlways = homePage.GetComponentByID<ReportViewerPart>("10314be3-1d6f-4aed-8d9e-710b2d646a1b");
                reportViewerParAlways.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The try covers every grouping action, so the finally reset runs even when an
                // assertion fails part way through.
                try
                {
                    //>group each column
                    reportViewerParNeverShowParentLevel.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstLevelColumn, 2, 2, false);
                    // Groups a second column on top of the first, which makes two grouping levels
                    // (0 for "Is Married", 1 for "Last Name"). The integer after the column name
                    // matches that column's position as other calls in this file use it (2 here, 1
                    // for "Last Name").
                    reportViewerParNeverShowParentLevel.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(secoundLevelColumn, 1, 2, false);

                    //>Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerParNeverShowParentLevel.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedFirstLevel, TimeSpan.FromSeconds(2)), $@"Fail : RVSP : After grouping on '{firstLevelColumn}' column, field name expected to be not shown on grouping row but it is shown, when 'Show Grouping Field Name' set to 'Never'.");
                    // Passes a zero wait, so level 1 is read straight after the level 0 check,
                    // which was given up to two seconds to appear.
                    FrameworkUnitTestAssertion.Assert(reportViewerParNeverShowParentLevel.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, expectedSecondLevel, TimeSpan.FromSeconds(0)), $@"Fail : RVSP : After grouping on '{secoundLevelColumn}' column, field name expected to be not shown on grouping row but it is shown, when 'Show Grouping Field Name' set to 'Never'.");

                    reportViewerParNotOnSingleLevel.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstLevelColumn, 2, 2, false);
                    // With one grouping level, this part is expected to show only the plain values
                    // "False" and "True", with no field name.
                    FrameworkUnitTestAssertion.Assert(reportViewerParNotOnSingleLevel.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedFirstLevel, TimeSpan.FromSeconds(2)), $@"Fail : RVSP : After grouping on '{firstLevelColumn}' column, field name expected to be not shown on grouping row but it is shown, when 'Show Grouping Field Name' set to 'Not On Single Grouping and single level grouping is applied.");

                    // Adding the second level changes how the existing level 0 rows are rendered
                    // on this part. The field name is expected to appear once grouping is no
                    // longer single level.
                    reportViewerParNotOnSingleLevel.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(secoundLevelColumn, 1, 2, false);
                    // Expected text is the value, two spaces, then the field name in brackets,
                    // e.g. "False  [Is Married]".
                    string[] expectedGrooupingRow = new string[] { "False  [Is Married]", "True  [Is Married]" };
                    FrameworkUnitTestAssertion.Assert(reportViewerParNotOnSingleLevel.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGrooupingRow, TimeSpan.FromSeconds(2)), $@"Fail : RVSP : After grouping on '{firstLevelColumn}' column, Grouping rows text not matching with expected values, When 'Show Grouping Field Name' set to 'Not On Single Grouping");


                    // This part is grouped on one column only. It is still expected to show the
                    // bracketed field name, unlike the single-level case on the previous part.
                    reportViewerParAlways.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstLevelColumn, 2, 2, false);
                    string[] expectedGrooupingRowTopLevel = new string[] { "False  [Is Married]", "True  [Is Married]" };
                    FrameworkUnitTestAssertion.Assert(reportViewerParAlways.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGrooupingRowTopLevel, TimeSpan.FromSeconds(2)), $@"Fail : RVSP : After grouping on '{firstLevelColumn}' column, Grouping rows text not matching with expected values, When 'Show Grouping Field Name' set to 'Not On Single Grouping");
                }
                finally
                {
                    //>Reset any changes done in test 
                    reportViewerParNeverShowParentLevel.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Each part is reset on its own through its header's configuration menu,
                    // undoing the groupings added above.
                    reportViewerParAlways.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerParNotOnSingleLevel.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // After reset, this part is looked up again by the same component ID and
                    // switched back to grid view, so later steps act on the refreshed element.
                    reportViewerParNotOnSingleLevel = homePage.GetComponentByID<ReportViewerPart>("06a8d031-b3a0-4a80-a6a2-5d4cd8212be7");
                    reportViewerParNotOnSingleLevel.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks that grouping a column keeps that column's ascending sort. It then checks that
        /// reversing the sort reorders both the grouping rows and the data rows.
        /// </summary>
        [Test]
        public void SortingWithGroupingTest()
        {
            // Unlike the first test, this one asserts the part and its grid view are loaded before
            // the try. A load failure therefore fails the test before any reset is attempted.
            string pageName = "DefaultSortedGroupedReportsPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //>set page controls
                ReportViewerPart reportViewerParPart = homePage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                reportViewerParPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.IsReportViewerPartLoaded(), $@"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.IsViewLoaded(), $@"Report View not loaded with Grid View");
                // The try holds every change to sorting and grouping so the finally block can
                // always reset them.
                try
                {
                    string groupingCoulumn = "Is Married";
                    // "Is Married" sits at position 4 in this report. The same index is used for
                    // every call on that column below.
                    int columnIndex = 4;
                    // Five data rows in ascending order: three False rows ahead of two True rows.
                    string[] expectedValuesWithDefaultSorted = new string[] { "False", "False", "False", "True", "True" };

                    //>Do sorting on on different column than grouping column
                    reportViewerParPart.ReportViewer.GridView.DoSortingByColumn("Height", 5);
                    // The Height header was clicked just before (passed 5). "Is Married" is still
                    // expected to be ascending with False rows first.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.CheckSortingOrder(groupingCoulumn, columnIndex, SortingOrder.Ascending), $@"Fail : RVSP : default sorting not working on {groupingCoulumn} Column, expected sorting order is ascending but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(groupingCoulumn, columnIndex, expectedValuesWithDefaultSorted), $@"Fail : RVSP : {groupingCoulumn} Column data values not matching with expected values when default sorting applied on it with ascending order");

                    //>Set grouping on sorted column
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.IsGroupingIconPresent(groupingCoulumn, columnIndex), $@"Fail : RVSP : Grouping option is not available on {groupingCoulumn} column.");
                    // Checks the grouping icon is offered before clicking it, so a missing option
                    // fails with its own message rather than inside the click.
                    reportViewerParPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(groupingCoulumn, columnIndex, 2);
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.CheckSortingOrder(groupingCoulumn, columnIndex, SortingOrder.Ascending), $@"Fail : RVSP : After adding grouping on {groupingCoulumn} column, it default ascended sorting icon is not working properly");

                    // The grouping icon is expected to stay on the header after the grouping
                    // click.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.IsGroupingIconDisplayed(groupingCoulumn, columnIndex), $@"Fail : RVSP : After adding grouping on {groupingCoulumn} column, expected sorting order is ascending but it is not.");

                    // With grouping on "Is Married", one level 0 grouping row per distinct value
                    // is expected, ascending: "False", "True".
                    string[] expectedArrOfGroupingRows = new string[] { "False", "True" };
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedArrOfGroupingRows, TimeSpan.FromSeconds(2)), $@"Fail : RVSP : After grouping on '{groupingCoulumn}' column, Grouping rows not matching with expected rows");
                    // Grouping must not change the data row order, so the same five-value array is
                    // asserted again.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(groupingCoulumn, columnIndex, expectedValuesWithDefaultSorted), $@"Fail : RVSP : After grouping on '{groupingCoulumn}' column, column data rows and their order is not as expected");

                    //>Change sorting order
                    reportViewerParPart.ReportViewer.GridView.DoSortingByColumn(groupingCoulumn, columnIndex);
                    // The earlier header click reversed the sort on the grouped column, so
                    // Descending is expected.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.CheckSortingOrder(groupingCoulumn, columnIndex, SortingOrder.Descending), $@"Fail : RVSP : After changing sorting order to descending on column {groupingCoulumn}, expected sorting order is descending but it is not.");
                    // The grouping must survive the sort change, so its icon is expected to still
                    // be shown.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.IsGroupingIconDisplayed(groupingCoulumn, columnIndex), $@"Fail : RVSP : After changing sorting order to descending on column {groupingCoulumn} which already having grouping on it, Its grouping icon expected to be visible, But it is invisible here");

                    // Expected rows are derived by reversing the ascending array:
                    // OrderByDescending turns {"False","True"} into {"True","False"}.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedArrOfGroupingRows.OrderByDescending(x => x).ToArray(), TimeSpan.FromSeconds(2)), $@"Fail : RVSP : After changing sorting order to descending on column {groupingCoulumn}, Grouping rows not matching with expected rows");
                    // Likewise {"False","False","False","True","True"} becomes
                    // {"True","True","False","False","False"}. The data rows are expected to flip
                    // with their groups.
                    FrameworkUnitTestAssertion.Assert(reportViewerParPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(groupingCoulumn, columnIndex, expectedValuesWithDefaultSorted.OrderByDescending(x => x).ToArray(), false), $@"Fail : RVSP :  After changing sorting order to descending on column {groupingCoulumn}, column data rows and their order is not as expected");
                }
                finally
                {
                    // Resets the configuration, then looks the part up again and sets grid view,
                    // so the page is back in its starting mode.
                    reportViewerParPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerParPart = homePage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                    reportViewerParPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// To Test grouping icon on 'Grid View' report as per MR 6786
        /// </summary>
        [Test]
        public void SortingIconOnGroupingTest()
        {
            // Follows one grouped column through refresh, search, filter and their removal. At
            // each stage it asserts the sort order, the sort icon and the grouping icon, then
            // removes grouping and checks the sort outlives it.
            string pageName = "GroupingAndSortingTestPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //>set page controls
                ReportViewerPart gridViewControl = homePage.GetComponentByID<ReportViewerPart>("63cfbcf8-b544-4ea2-a0ce-bd21e8483916");
                gridViewControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Waits for the viewer's spinner after the mode change, because the view-loaded
                // check right after would otherwise race the grid's rendering.
                gridViewControl.ReportViewer.WaitUntilSpinnerGone();
                // This assertion is outside the try, so a grid that fails to load ends the test
                // without running the reset.
                FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsViewLoaded(), "Fail: Report is not loaded with Grid View as default view.");

                try
                {
                    //>Assert No Grouping icon  and No Sorting Icon should be displayed no initial load of report 
                    FrameworkUnitTestAssertion.Assert(!gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is displayed on report,even when no sorting is applied. ");
                    // Before any user action, there should be neither a sort icon on "First Name"
                    // nor any grouping row in the grid.
                    FrameworkUnitTestAssertion.Assert(!gridViewControl.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail: Grouping icon is displayed on report,even when no grouping is applied. ");

                    //>assert default data of report
                    string[] actualValuesOnInitialLoad = new string[] { "Nadia", "Simon", "Adam", "Aaron", "Adam" };
                    // Baseline order with no sort or grouping: "Nadia", "Simon", "Adam", "Aaron",
                    // "Adam". The sorted checks below are compared against this.
                    gridViewControl.ReportViewer.GridView.AssertColumnValues("First Name", 0, actualValuesOnInitialLoad, "Fail:Values on 'First Name' column is not matching when no Sorting and No Grouping is applied");

                    //Hover on first column, mouse will hover on "First Name" column. this will show grouping icon on header, and then click grouping icon twice, first to sort with ascending, second time make that column grouping on it with sorting order "ascended"
                    gridViewControl.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);

                    //Assert Grouping icon expected to be presented on expected column and with Ascending sorting order
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report, after appying grouping on it");
                    // Grouping is expected to bring an ascending sort with it, so both the
                    // grouping icon and Ascending are checked.
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Ascending), "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying grouping on it");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying grouping on it");

                    // Ascending order of the baseline values: "Aaron" before "Adam" because 'a'
                    // sorts before 'd' in the second letter; the duplicate "Adam" stays adjacent.
                    string[] expectedValuesAfterGrouping = new string[] { "Aaron", "Adam", "Adam", "Nadia", "Simon" };
                    gridViewControl.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedValuesAfterGrouping, "Fail:Values on 'First Name' column is not matching after Grouping ");

                    //>Change sorting order to Descending  by clicking on header cell of column which have grouping on it.
                    gridViewControl.ReportViewer.GridView.DoSortingByColumn("First Name", 0);
                    // A plain header click on the grouped column is expected to flip it to
                    // Descending while both icons remain.
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Descending order, after clicking on grouping icon.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after clicking on grouping icon.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report, after sorting it in decending order");

                    // Exact reverse of the ascending list; the two "Adam" rows still sit together.
                    string[] expecteddValuesAfterSortDescendingOrder = new string[] { "Simon", "Nadia", "Adam", "Adam", "Aaron" };
                    gridViewControl.ReportViewer.GridView.AssertColumnValues("First Name", 0, expecteddValuesAfterSortDescendingOrder, "Fail:Values on 'First Name' Column of report, after sorting it in decending order");

                    //>Refresh Report and Assert Data 
                    gridViewControl.ReportViewer.ReportHeader.Refresh();
                    // Waits on the page spinner after the refresh so the following checks read the
                    // reloaded grid.
                    homePage.WaitUntilSpinnerGone();
                    // Refresh must keep the descending sort and the grouping rather than returning
                    // to the baseline order.
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Descending order, after refreshing report viewer.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after refreshing report viewer.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report is not matching, after refreshing report viewer.");

                    //>Search and Assert Data 
                    gridViewControl.ReportViewer.ReportHeader.SearchAndEnter("true");
                    // Waits for the viewer spinner after the search, because the asserted values
                    // come from the filtered result.
                    gridViewControl.ReportViewer.WaitUntilSpinnerGone();

                    // Searching "true" is expected to leave two rows. Their order "Adam", "Aaron"
                    // is descending, so the sort still applies to the search result.
                    gridViewControl.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Adam", "Aaron" }, "Fail:Values on 'First Name' Column of report is not matching, after searching true from report.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Descending order, after refreshing report viewer.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after refreshing report viewer.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report is not matching, after refreshing report viewer.");

                    //>Clear search asset Data 
                    gridViewControl.ReportViewer.ReportHeader.ClearSearch();
                    // The clear-search wait is called on the part itself, not on its ReportViewer
                    // or the home page.
                    gridViewControl.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Descending order, after Removing search term from SerchBox.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after Removing search term from SerchBox.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report is not matching, after Removing search term from SerchBox.");

                    //>Do filtering and Assert Data 
                    gridViewControl.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("First Name", 0, 2);
                    // The filter on "First Name" is applied after its header filter icon has been
                    // clicked.
                    gridViewControl.ReportViewer.GridView.DoColumnFiltering("First Name", "ad");
                    // The expected rows follow from matching "ad" anywhere in the name regardless
                    // of case: "Nadia" and both "Adam" rows pass, "Simon" and "Aaron" do not. They
                    // remain in descending order.
                    gridViewControl.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Nadia", "Adam", "Adam" }, "Fail:Values on 'First Name' Column of report is not matching, after filtering with value 'ad'.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Descending order, after filtering with value 'ad'.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after filtering with value 'ad'.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report is not matching, after filtering with value 'ad'.");

                    //>Remove filtering and Assert Data 
                    gridViewControl.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("First Name", 0, 2);
                    // The filter icon is clicked again before removing the filter, mirroring how
                    // it was opened for filtering.
                    gridViewControl.ReportViewer.GridView.RemoveColumnFiltering("First Name");

                    // Only state is asserted after removing the filter, not values. Sort and
                    // grouping are expected to survive the round trip.
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Descending order, after removing filtering.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after removing filtering.");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0), "Fail: Grouping icon is not displayed on 'First Name' Column of report is not matching, after removing filtering.");

                    //>Remove grouping and leave report to its initial state.
                    gridViewControl.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);

                    //move cursor/mouse pointer away from header cell, to unhover it so that sorting and grouping icon disappers
                    gridViewControl.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Clicking the grouping icon again removed the grouping, so no grouping row
                    // should remain.
                    FrameworkUnitTestAssertion.Assert(!gridViewControl.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail: Grouping icon is displayed on report, even after removing grouping form it ");
                    // The descending sort set earlier is expected to remain once grouping is gone:
                    // grouping is removed, the sort is not.
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), "Fail: 'First Name' Column of report is not sorted in Decending order, after removing grouping form it");
                    FrameworkUnitTestAssertion.Assert(gridViewControl.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0), "Fail: Sorting icon is not displayed on 'First Name' Column of report, after removing grouping form it");
                }
                finally
                {
                    //>Reset any changes done in test 
                    gridViewControl.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        #endregion Public Methods
    }
}
