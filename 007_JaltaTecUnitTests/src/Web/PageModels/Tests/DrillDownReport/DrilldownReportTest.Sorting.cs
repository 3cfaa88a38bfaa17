/*
 * Browser tests, run through WebTestRunner, that check column sorting inside the drill-down dialog
 * a report viewer opens from a Tiles or Matrix view. Each test opens a portal page, looks up one
 * report viewer part by its component ID, switches the part to another view through the
 * configuration menu, then drills into a tile or matrix cell. It then drives the dialog's grid by
 * clicking header sort controls and adding a sub-sort or grouping, and after each step asserts the
 * icons, the sort state and the column values. Expected values are either built from account data
 * fetched through AccountService or written out as fixed arrays that match the page's data. Every
 * test resets the viewer's configuration in a finally block, so a failed assertion inside the try
 * does not leave a changed view for the next test.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    partial class DrilldownReportTest
    {
        /// <summary>
        /// Opens the Tiles view, drills into the first tile and checks that clicks on the Email
        /// Address header cycle the dialog grid through None, Ascending, Descending and back to
        /// None, with the column values matching each state.
        /// </summary>
        [Test]
        public void BasicSortingOnDrillTest()
        {
            string pageName = "BasicGridViewTestPage";
            // componentId is used both for the first lookup of the part and for the lookup after
            // the view change, so both must point at the same component.
            string componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";

            // The lambda receives the driver from WebTestRunner.RunTest; all page work, including
            // the finally reset, happens inside this callback.
            WebTestRunner.RunTest(
            driver =>
            {
                // Accounts are ordered by AccountID because the unsorted grid is asserted to list
                // email addresses in exactly this order; the address array is the baseline that
                // the ascending and descending expectations are derived from.
                var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent()).OrderBy(x => x.AccountID).ToArray();
                var expectedSongNameValuesAfterAscSorting = accounts.Select(t => t.EmailAddress).ToArray();

                // The page model is built for pageName in the RVSP_LIST_FOLDER_ID folder, and the
                // test waits on the portal spinner with a five second limit before touching any
                // component.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // ReportViewMode is set on the page model by hand after each lookup and again
                // after LoadView, so the page model addresses the view that is actually on screen.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                                
                try
                {
                    // The view change is made inside the try block so that the finally block
                    // resets it even if a later step fails.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon()
                        .LoadView(ReportViewMode.Tiles);

                    // The part is looked up again after LoadView rather than reused, and the
                    // finally block uses this second reference.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;

                    // Both load checks run before the drill, so a failure reports a missing page
                    // or view instead of a failed drill.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                        $"'{pageName}' Page not loaded");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TilesView.IsViewLoaded(),
                        $"Report View not loaded with Tiles View");

                    // Drilling on the first tile opens the dialog titled "Data" that the rest of
                    // the test works in.
                    reportViewerPart.ReportViewer.TilesView.DrillDownOnFirstTile();


                    // The dialog's report viewer part is a separate page model from the page's
                    // part; its mode is set to Grid because every later check goes through
                    // GridView.
                    DrillReportDialog drillDialog = new(homePage, "Data");
                    drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // Every grid call below names the column by both header text and position, so
                    // the two values must change together if the layout changes.
                    string columnName = "Email Address";
                    int columnPosition = 2;

                    // Before any click, the sort control must exist in the header, the state must
                    // be None and the icon must not be shown.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.IsSortingIconPresent(columnName, columnPosition),
                            $"Fail : RVSP : Sorting icon not found on '{columnName}' column.");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(columnName, columnPosition, SortingOrder.None),
                            $"Fail : RVSP : sorting order expected to be none on '{columnName}' column, but it is not.");

                    FrameworkUnitTestAssertion.Assert(
                        !drillDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(columnName, columnPosition),
                            $"Fail : RVSP : Initially Sort icon on '{columnName}' column has to be invisible, But it is visible here");

                    // With no sort applied, the column must show the addresses in the same
                    // AccountID order as expectedSongNameValuesAfterAscSorting.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, columnPosition, expectedSongNameValuesAfterAscSorting),
                            $"Fail : RVSP : '{columnName}' column data values not matching with expected values");
                    
                    // sorting ascending
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(columnName, columnPosition);

                    // After the first click, the state must be Ascending and the icon must be
                    // visible.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(columnName, columnPosition, SortingOrder.Ascending),
                            $"Fail : RVSP : sorting order expected to be ascending on '{columnName}' column after click on sorting icon, but it is not.");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(columnName, columnPosition),
                            $"Fail : RVSP : After sorting, Sort icon on '{columnName}' column has to be visible, but it is invisible here.");

                    // The ascending expectation is the baseline sorted with the default string
                    // comparer, e.g. {"b@x","a@x"} becomes {"a@x","b@x"}; the grid must order the
                    // addresses the same way.
                    string[] ascendingOrderSongNames = expectedSongNameValuesAfterAscSorting.OrderBy(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, columnPosition, ascendingOrderSongNames),
                            $"Fail : RVSP : '{columnName}' column data values not matching with expected values after applying ascending sort on it.");


                    // sorting descending
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(columnName, columnPosition);


                    // A second click on the same header must move the state to Descending with the
                    // icon still shown.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.IsSortingIconDisplayed(columnName, columnPosition),
                            $"Fail : RVSP : After sorting, Sort icon on '{columnName}' column has to be visible, But it is invisible here");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(columnName, columnPosition, SortingOrder.Descending),
                        $"Fail : RVSP : sorting order expected to be descending on '{columnName}' column after click on sorting icon, but it is not.");

                    // The descending expectation reverses the ordering of the same baseline, e.g.
                    // {"b@x","a@x","c@x"} becomes {"c@x","b@x","a@x"}.
                    string[] descendingOrderSongNames = expectedSongNameValuesAfterAscSorting.OrderByDescending(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, columnPosition, descendingOrderSongNames),
                            $"Fail : RVSP : '{columnName}' column data values not matching with expected values after applying descending sort on it");
                    

                    // reset Sorting
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(columnName, columnPosition);

                    // The pointer is moved off the header after the third click and before the
                    // None state is read; the initial checks expect the control to be hidden in
                    // that state.
                    drillDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    // The third click must return the column to None, closing the cycle None,
                    // Ascending, Descending, None.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(columnName, columnPosition, SortingOrder.None),
                            $"Fail : RVSP : sorting order expected to be none on '{columnName}' column, but it is not.");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(columnName, columnPosition, SortingOrder.None),
                            $"Fail : RVSP : After reset Sort icon has to be invisible, But it is visible here");
                }
                finally
                {
                    // Reset runs on the part fetched after LoadView, whether or not an assertion
                    // failed, so later tests start from the viewer's default configuration.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                }
            });
        }

        /// <summary>
        /// Drills from the matrix cell at "All Dimension" x "All Dimension" and checks that a
        /// sub-sort on Last Name reorders rows only among equal Age values.
        /// </summary>
        [Test]
        public void MultiLevelSortingTest()
        {
            string folderID = RVSP_LIST_FOLDER_ID;
            string pageName = "ReportViewerWithCustomDataType";

            WebTestRunner.RunTest(
            driver =>
            {
                // These variables hold column header texts, not sort orders; Age sits at position
                // 2 and Last Name at position 1 in every call below.
                string ascendingOrderAge = "Age";
                string ascendingOrderLastName = "Last Name";

                // After the ascending sort on Age, the two rows aged 30 show Raut then Mhatre. The
                // ascending sub-sort on Last Name swaps only those two rows, giving
                // finalExpectedLastNamesAfterSubSort, while the ages must stay 22, 25, 27, 30, 30
                // throughout.
                string[] initialExpectedLastNamesAfterAscSort = new string[] { "Kale", "Mane", "Mhatre", "Raut", "Mhatre" };
                string[] finalExpectedLastNamesAfterSubSort = new string[] { "Kale", "Mane", "Mhatre", "Mhatre", "Raut" };
                string[] expectedAgesAfterAscSort = new string[] { "22", "25", "27", "30", "30" };

                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Load matrix View and click cell
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                // The part is fetched again after the Matrix LoadView and marked Matrix so that
                // MatrixView addresses the new view.
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                // Clicking the cell opens the drill dialog, and waiting for the spinner lets its
                // data load before the dialog is looked up.
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();
                
                // verify sorting and sub sorting
                DrillReportDialog drillDialog = new(homePage, "All Dimension x All Dimension data");
                // The dialog is found by the title passed to its constructor, and its grid is what
                // the rest of the test drives.
                drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    // The first Age click sorts ascending; the two tied rows aged 30 are expected
                    // in Raut, Mhatre order before any sub-sort.
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(ascendingOrderAge, 2);                    
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(ascendingOrderAge, 2, expectedAgesAfterAscSort),
                            $"Fail : RVSP : {ascendingOrderAge} Column data values not matching with expected 'Ascending' values when after Ascending sort is applied");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(ascendingOrderLastName, 1, initialExpectedLastNamesAfterAscSort),
                            $"Fail : RVSP : After applying sort on column '{ascendingOrderAge}', {ascendingOrderLastName} Column data values not matching with expected values");

                    // Apply Sub Sorting
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(ascendingOrderLastName, 1);
                    // The Last Name header is clicked and AddSubSortOnColumn is then called on it;
                    // the next assertion requires Age to keep its order, so Last Name only breaks
                    // the tie between the two rows aged 30.
                    drillDialog.ReportViewerPart.GridView.AddSubSortOnColumn(ascendingOrderLastName, 1);

                    // The Age values are checked again after the sub-sort to prove that the
                    // primary sort was not replaced.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(ascendingOrderAge, 2, expectedAgesAfterAscSort),
                            $"Fail : RVSP : After Applying ascending sub-sort on column '{ascendingOrderLastName}', It is expected that values of already sorted column {ascendingOrderAge} does not change, but here values changed");

                    // Verify last name rows after ascending sub sort
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(ascendingOrderLastName, 1, finalExpectedLastNamesAfterSubSort),
                            $"Fail : RVSP : {ascendingOrderLastName} Column data values not matching with expected 'Ascending' values when after Ascending sort is applied");

                    // Change Sub Sorting order to Descending
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(ascendingOrderLastName, 1);

                    // After the next click, the Last Name sub-sort is descending, so among the
                    // rows aged 30 Raut comes before Mhatre again; that is why the check below
                    // reuses initialExpectedLastNamesAfterAscSort.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(ascendingOrderAge, 2, expectedAgesAfterAscSort),
                            $"Fail : RVSP : After Applying descending sub-sort on column '{ascendingOrderLastName}', It is expected that values of already sorted column {ascendingOrderAge} does not change, but here values changed");

                    // Verify last name rows after descending sub sort
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(ascendingOrderLastName, 1, initialExpectedLastNamesAfterAscSort),
                            $"Fail : RVSP : {ascendingOrderLastName} Column data values not matching with expected 'Descending' values when after Descending sort is applied");
                }
                finally
                {
                    // The reset goes through the dialog part's ReportHeader rather than the page
                    // part's, and it runs even if an assertion fails.
                    drillDialog.ReportViewerPart.ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                }
            });
        }


        /// <summary>
        /// Uses a page whose Is Married column carries a default ascending sort. After drilling
        /// from the matrix, the dialog grid must keep that sort, allow grouping on the column, and
        /// flip both the group rows and the values when the column is sorted descending.
        /// </summary>
        [Test]
        public void SortingWithGroupingTest()
        {
            string pageName = "DefaultSortedGroupedReportsPage";
            WebTestRunner.RunTest(
            driver =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The page must first load in Grid view before it is switched to Matrix.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    "'DefaultSortedGroupedReportsPage' Page not loaded");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View");


                try
                {
                    string groupingColumnName = "Is Married";
                    int groupingColumnPosition = 4;

                    // With the default ascending sort, the five data rows are expected as three
                    // False followed by two True.
                    string[] expectedMarriageValuesAfterDefaultSorting = new string[] { "False", "False", "False", "True", "True" };

                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon()
                        .LoadView(ReportViewMode.Matrix);

                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                        $"'{pageName}' Page not loaded");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(),
                        $"Report View not loaded with Tiles View");

                    reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                    homePage.WaitUntilSpinnerGone();


                    DrillReportDialog drillDialog = new(homePage, "All Dimension x All Dimension data");
                    drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;


                    // Height, at position 5, is clicked first; the checks that follow require Is
                    // Married still to show Ascending with unchanged values after another column
                    // is sorted.
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn("Height", 5);

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(groupingColumnName, groupingColumnPosition, SortingOrder.Ascending),
                        $"Fail : DrillDown : default sorting not working on {groupingColumnName} Column, expected sorting order is ascending but it is not.");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(groupingColumnName, groupingColumnPosition, expectedMarriageValuesAfterDefaultSorting),
                        $"Fail : DrillDown : {groupingColumnName} Column data values not matching with expected values when default sorting applied on it with ascending order");


                    // The grouping control must exist on the Is Married header before it is
                    // clicked.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.IsGroupingIconPresent(groupingColumnName, groupingColumnPosition, false, 5),
                        $"Fail : DrillDown : Grouping option is not available on {groupingColumnName} column.");

                    // Hovering the header and clicking its grouping icon groups the grid on Is
                    // Married, and the sort state must still read Ascending afterwards.
                    drillDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon
                                (groupingColumnName, groupingColumnPosition);

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(groupingColumnName, groupingColumnPosition, SortingOrder.Ascending),
                        $"Fail : DrillDown : After adding grouping on {groupingColumnName} column, it default ascended sorting icon is not working properly");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(groupingColumnName, groupingColumnPosition),
                        $"Fail : DrillDown : After adding grouping on {groupingColumnName} column, expected sorting order is ascending but it is not.");

                    // The level-0 group rows are expected in the order "False", "True", which
                    // matches the ascending sort on the grouped column.
                    string[] expectedRowsVsCollepseState = new string[] { "False", "True" };
                    
                    // Group rows at level 0 are checked with a two second wait limit.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedRowsVsCollepseState, TimeSpan.FromSeconds(2)),
                        $"Fail : DrillDown : After grouping on '{groupingColumnName}' column, Grouping rows not matching with expected rows");

                    // Grouping must not change the order of the data rows: still three False
                    // followed by two True.
                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(groupingColumnName, groupingColumnPosition, expectedMarriageValuesAfterDefaultSorting),
                        $"Fail : DrillDown : After grouping on '{groupingColumnName}' column, column data rows and their order is not as expected");

                    // Clicking the grouped column's header now moves its sort to Descending, and
                    // the grouping icon must stay visible.
                    drillDialog.ReportViewerPart.GridView.DoSortingByColumn(groupingColumnName, groupingColumnPosition);

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.CheckSortingOrder(groupingColumnName, groupingColumnPosition, SortingOrder.Descending),
                        $"Fail : DrillDown : After changing sorting order to descending on column {groupingColumnName}, expected sorting order is descending but it is not.");

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(groupingColumnName, groupingColumnPosition),
                        $"Fail : DrillDown : After changing sorting order to descending on column {groupingColumnName} which already having grouping on it, Its grouping icon expected to be visible, But it is invisible here");


                    // Ordering {"False","True"} descending gives {"True","False"}, so the two
                    // group rows are expected to swap.
                    string[] expectedRowsVsCollepseStateWithUpdatedOrder = expectedRowsVsCollepseState.OrderByDescending(x => x).ToArray();

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedRowsVsCollepseStateWithUpdatedOrder, TimeSpan.FromSeconds(2)),
                        $"Fail : DrillDown : After changing sorting order to descending on column {groupingColumnName}, Grouping rows not matching with expected rows");


                    // The same reordering applies to the data rows:
                    // {"False","False","False","True","True"} becomes
                    // {"True","True","False","False","False"}.
                    string[] expectedMarriageValuesAfterDefaultSortingWithUpdatedOrder = expectedMarriageValuesAfterDefaultSorting.OrderByDescending(x => x).ToArray();

                    FrameworkUnitTestAssertion.Assert(
                        drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(groupingColumnName, groupingColumnPosition, expectedMarriageValuesAfterDefaultSortingWithUpdatedOrder),
                        $"Fail : DrillDown :  After changing sorting order to descending on column {groupingColumnName}, column data rows and their order is not as expected");
                }
                finally
                {
                    // Reset runs on the part fetched after the Matrix LoadView, even when an
                    // assertion inside the try has failed.
                    reportViewerPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                }
            });
        }
    }
}
