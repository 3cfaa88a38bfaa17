/*
 * Browser-driven NUnit tests that open report pages in a portal, switch a report viewer part to
 * grid mode, and exercise column grouping and how it combines with sorting. Each test builds a
 * HomePage from the shared folder ID and a page name, waits for the spinner, looks up the
 * ReportViewerPart by component ID and sets grid mode, then asserts that the part and its grid
 * have loaded. Grouping and ungrouping both work by hovering a column header and clicking its
 * grouping icon, then moving the pointer away. Each test wraps its changes in try/finally and
 * resets sorting and grouping through the configuration dialog in finally. It then looks the part
 * up again and restores grid mode, so one test's state does not carry into another test that uses
 * the same page and component ID.
 */
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Fixture of grouping tests for the grid view of the report viewer part. It keeps no per-test
    /// state beyond the folder constant, so each test builds its own page objects inside its driver
    /// lambda.
    /// </summary>
    [FrameworkUnitTestCategory(new[] { "Page Controls", "Page Reports", "Report Viewer" })]
    [TestFixture]
    public class GridViewTest
    {
        // Folder that holds every page these tests open. It is passed to HomePage together with a
        // page name, and all four tests use it.
        private const String GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        // Groups by Is Married, then cycles the Age sort through ascending, descending and back to
        // none, checking that sorting reorders rows only inside each group. Under the Is Married
        // grouping, Age reads 25, 22, 27 for the False group and 30, 30 for the True group.
        // Ascending gives 22, 25, 27 | 30, 30 and descending gives 27, 25, 22 | 30, 30, so the
        // True rows stay last in both cases.
        [Test]
        public void SortingAfterGrouping()
        {
            String folderID = GRID_VIEW_FOLDER_ID;
            String pageName = "ReportViewerWithCustomDataType";
            // Component ID of the report viewer part on this page. The same ID is used again in
            // finally to fetch the part after the reset.
            String componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";

            // RunTest hands the web driver to this lambda, and every page object below is built
            // from it.
            WebTestRunner.RunTest(driver => {
                // Arrange
                HomePage home = new HomePage(driver, folderID, pageName);
                // The spinner wait comes before the component lookup, so the part is searched for
                // only after the spinner is handled. This test waits two seconds where the others
                // wait five.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>(componentId);
                // Grid mode is set before any GridView call, and the two loaded checks that follow
                // confirm the switch took effect.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Assert
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");
                
                // These load assertions sit outside the try, so a page that fails to load ends the
                // test without running the reset in finally.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Every step that changes grouping or sorting is inside try, so the finally block
                // can undo it even when an assertion throws partway through.
                try
                {
                    // Arrange
                    String ageCol = "Age";
                    String isMarriedCol = "Is Married";
                    // Position passed with the header text to the grid view helpers for Is
                    // Married. Age is passed position 2 in the sorting calls below.
                    int groupingColIndex = 4;

                    // Precondition: the part must start ungrouped, otherwise the grouped row
                    // orders expected below would not hold.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), 
                        "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");

                    // Grouping on Is Married Column
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(isMarriedCol, groupingColIndex);
                    // The pointer is moved off the header after the click. The next check treats a
                    // displayed group icon as the sign of an active grouping, so it should not be
                    // taken while the header is still hovered.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex), 
                        "Fail : RVSP : After Grouping, Group icon on '" + isMarriedCol + "' column has to be visible, But it is invisible here");

                    // Level-0 group values in the order the grid is expected to show them, False
                    // before True.
                    String[] marriedGroupExpectedRowValues = new String[] { "False", "True" };

                    // Waits up to two seconds for the level-0 group rows to match, giving the grid
                    // time to regroup after the click.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, marriedGroupExpectedRowValues, TimeSpan.FromSeconds(2)), 
                        "Fail : RVSP : After grouping on '" + isMarriedCol + "' column, Grouping rows data not matching with expected values");

                    // Sorting on Age Column
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconPresent(ageCol), "Fail : RVSP : Sorting icon not found on '" + ageCol + "' column.");

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(ageCol, 2, SortingOrder.None), 
                        "Fail : RVSP : sorting order expected to be none on '" + ageCol + "' column, but it is not.");
                    // Before any sort, Age reports SortingOrder.None. Its sort icon exists, as
                    // checked above, but is not displayed.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(ageCol), 
                        "Fail : RVSP : Initially Sort icon on '" + ageCol + "' column has to be invisible, But it is visible here");

                    // Values are compared from row index 2 on. With grouping on Is Married, the
                    // first three are the False group and the last two are the True group, in the
                    // page's unsorted order.
                    String[] ageColExpectedValues = new String[] { "25", "22", "27", "30", "30" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(ageCol, 2, ageColExpectedValues, "Fail : RVSP : '" + ageCol + "' column data values not matching with expected values", dataRowStartIndex : 2);

                    // Ascending sort on AgeCol
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(ageCol, 2);
                    // The test expects ascending order after DoSortingByColumn followed by
                    // AddSubSortOnColumn on the same column. The next two calls of
                    // DoSortingByColumn alone are expected to move the order to descending and
                    // then back to none.
                    reportViewerPart.ReportViewer.GridView.AddSubSortOnColumn(ageCol, 2);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(ageCol, 2, SortingOrder.Ascending), 
                        "Fail : RVSP : sorting order expected to be ascending on '" + ageCol + "' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(ageCol), 
                        "Fail : RVSP : After sorting, Sort icon on '" + ageCol + "' column has to be visible, but it is invisible here.");

                    // Ascending sort within groups: the False group 25, 22, 27 becomes 22, 25, 27,
                    // while the True group 30, 30 is unchanged and stays after it, so the grouping
                    // order outranks the Age sort.
                    String[] ascSortingExpectedValues = new String[] { "22", "25", "27", "30", "30" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(ageCol, 2, ascSortingExpectedValues, "Fail : RVSP : '" + ageCol + "' column data values not matching with expected values after applying ascending sort on it.", dataRowStartIndex : 2);

                    // Descending sort on AgeCol
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(ageCol, 2);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(ageCol), "Fail : RVSP : After sorting, Sort icon on '" + ageCol + "' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(ageCol, 2, SortingOrder.Descending), 
                        "Fail : RVSP : sorting order expected to be descending on '" + ageCol + "' column after click on sorting icon, but it is not.");

                    // Descending reverses only the False group, to 27, 25, 22. The True rows
                    // remain last, so the sort did not move rows across groups.
                    String[] descSortingExpectedValues = new String[] { "27", "25", "22", "30", "30" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(ageCol, 2, descSortingExpectedValues, "Fail : RVSP : '" + ageCol + "' column data values not matching with expected values after applying descending sort on it", dataRowStartIndex : 2);

                    // Reset Sorting On Age
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(ageCol, 2);
                    // The third sort click is expected to clear the sort, returning the order to
                    // None and hiding the icon again, as at the start.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(ageCol, 2, SortingOrder.None), 
                        "Fail : RVSP : sorting order expected to be none on '" + ageCol + "' column, but it is not.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(ageCol), "Fail : RVSP : After reset Sort icon has to be invisible, But it is visible here");

                }
                finally
                {
                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset(); //Reset Sorting and Grouping on Report Viewer Part

                    // After the reset, the part is looked up again rather than reused, and grid
                    // mode is set again. This leaves the component ungrouped, unsorted and in grid
                    // view for later tests on it.
                    reportViewerPart = home.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
                
            });
        }

        // Follows a single grouping on Is Married through its life cycle. At the start there is no
        // grouping and the Reset setting is disabled. Grouping also sorts the column ascending and
        // adds the expand-collapse action to the header dialog. Ungrouping removes the group rows
        // and that action while leaving Reset enabled. Finally, Reset clears a re-applied
        // grouping.
        [Test]
        public void BasicGroupingTest()
        {
            String pageName = "ReportViewerWithCustomDataType";
            // Same page and component as the sorting test, so both depend on the reset in finally
            // to start from an ungrouped part.
            String componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";

            WebTestRunner.RunTest(driver => {
                // Arrange
                HomePage home = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    
                // Five-second spinner wait before the component lookup.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    
                // Assert
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // click configuration icon
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                // Assert
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable");

                // click configuration icon
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                // Each check on the header dialog is bracketed by two clicks of the configuration
                // icon: the first opens the dialog and the second closes it before the grid is
                // used again. The pair just above confirms Reset is disabled on the untouched
                // part.
                try
                {
                    // Arrange
                    String isMarriedCol = "Is Married";
                    // Position 4 goes with the Is Married header text in every grouping call in
                    // this test.
                    int groupingColIndex = 4;

                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), 
                        "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(isMarriedCol, groupingColIndex), 
                        "Fail : RVSP : Grouping icon not found on '" + isMarriedCol + "' column.");
                    // The grouping icon exists on the column but is hidden while the column is
                    // ungrouped. Being displayed after the click is what the test takes as proof
                    // the grouping is active.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex), 
                        "Fail : RVSP : Initially Group icon on '" + isMarriedCol + "' column has to be invisible, But it is visible here");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    
                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse), 
                        "Fail : RVSP : As no grouping is applied, All grouping collapse-expand button should not be displayed on Header Dialog.");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    
                    // Do grouping
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(isMarriedCol, groupingColIndex);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex), 
                        "Fail : RVSP : After Grouping, Group icon on '" + isMarriedCol + "' column has to be visible, But it is invisible here");
                        
                    // Grouping also sorts the grouped column: the sort icon appears and the order
                    // reads Ascending without any sort click.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(isMarriedCol, groupingColIndex), " Sorting icon does not displayed, after doing grouping on 'Is Married' column of reportViewerPart");
                    // GetSortingOrder is called again inside String.Format, so the failure message
                    // shows the order actually found.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetSortingOrder(isMarriedCol, groupingColIndex) == SortingOrder.Ascending, String.Format("Fail: Not getting expected sorting order on Is Married column after applying grouping on it. " 
                        + "Expected 'Ascending', Getting '{0}'", reportViewerPart.ReportViewer.GridView.GetSortingOrder(isMarriedCol, groupingColIndex)));

                    // With the ascending order that grouping applies, the five rows from index 2
                    // read False three times and then True twice, matching the two group rows
                    // checked below.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(isMarriedCol, groupingColIndex, new[] { "False", "False", "False", "True", "True" }, "Fail : Values of Is Married column is not sorted in ascending order when applying grouping on it.", dataRowStartIndex : 2);

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    
                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse), "Fail : RVSP : As grouping is applied, All grouping collapse-expand button should be displayed on Header Dialog.");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    
                    // Only one grouping level exists here, so its rows are expected as plain
                    // values, without the bracketed column label that appears once a second level
                    // is added.
                    String[] marriedGroupExpectedRowValues = new String[] { "False", "True" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, marriedGroupExpectedRowValues, TimeSpan.FromSeconds(2)), "Fail : RVSP : After grouping on '" + isMarriedCol + "' column, Grouping rows data not matching with expected values");

                    // Remove grouping on Is Married Column
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(isMarriedCol, groupingColIndex);
                    // Clicking the same grouping icon again removes the grouping, and the icon is
                    // then expected to be hidden.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex),
                        "Fail : RVSP : After Ungrouping, Group icon on '" + isMarriedCol + "' column has to be invisible, But it is visible here");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse), "Fail : RVSP : As grouping is removed, All grouping collapse-expand button should not be displayed on Header Dialog.");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : grouping removed, But still it is showing some grouping on report viewer.");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    
                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is disable");

                    // Do grouping on reportview part
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(isMarriedCol, groupingColIndex);
                    // Grouping is applied once more so the Reset below has something to clear.
                    // Reset was expected enabled even after ungrouping, so its enabled state alone
                    // does not show whether a grouping exists.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : RVSP : Grouping Applied on column '" + isMarriedCol + "', But not found any grouping row");

                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset(); //Reset Sorting and Grouping on Report Viewer Part
                    // Waits for the spinner after Reset, before looking the part up again and
                    // checking for leftover group rows.
                    home.WaitUntilSpinnerGone();

                    // A fresh lookup and grid mode follow the reset, as in finally. The assertion
                    // after it expects no group rows.
                    reportViewerPart = home.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Report Viewer reseted, But still have some grouping on it");

                }
                finally
                {
                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset(); //Reset Sorting and Grouping on Report Viewer Part

                    // Runs on both paths. After the successful reset in try, it resets a part
                    // already checked as ungrouped. After a failure, it undoes whatever grouping
                    // or sorting was left.
                    reportViewerPart = home.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
                
            });
        }

        // Adds Age as a second grouping under Is Married, checks both levels, then removes only
        // the Age grouping. With two levels, level 0 is expected as 'False  [Is Married]' and
        // 'True  [Is Married]'. Level 1 lists each distinct age (22, 25, 27 and 30), and the two
        // rows aged 30 share one group row.
        [Test]
        public void MulitLevelGroupingTest()
        {
            String pageName = "ReportViewerWithCustomDataType";
            // Holds the same component ID as the first two tests, under a different local name.
            String reportID = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";

            WebTestRunner.RunTest(driver =>{
                // Arrange
                HomePage home = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    
                // Spinner wait before the component lookup, as in the other tests.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>(reportID);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                try
                {
                    // Arrange
                    String isMarriedCol = "Is Married";
                    int groupingColIndex = 4;
                    String[] marriedGroupExpectedRowValues = new String[] { "False", "True" };
                    
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part");

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(isMarriedCol, groupingColIndex), "Fail : RVSP : Grouping icon not found on '" + isMarriedCol + "' column.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex), "Fail : RVSP : Initially Group icon on '" + isMarriedCol + "' column has to be invisible, But it is visible here");

                    // Do grouping on Is Married
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(isMarriedCol, groupingColIndex);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex), 
                        "Fail : RVSP : After Grouping, Group icon on '" + isMarriedCol + "' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, marriedGroupExpectedRowValues, TimeSpan.FromSeconds(2)), 
                        "Fail : RVSP : After grouping applied on '" + isMarriedCol + "' column, Grouping rows text not matching with expected texts");

                    String ageCol = "Age";
                    int ageColGroupingIndex = 2; // 0 based index

                    String[] ageGroupExpectedRowValues = new String[] { "22  [Age]", "25  [Age]", "27  [Age]", "30  [Age]" };
                    String[] firstLevelGroupExpectedRowValues = new String[] { "False  [Is Married]", "True  [Is Married]" };

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(ageCol, ageColGroupingIndex), 
                        "Fail : RVSP : Grouping icon not found on '" + ageCol + "' column.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageCol, ageColGroupingIndex), 
                        "Fail : RVSP : Initially Group icon on '" + ageCol + "' column has to be invisible, But it is visible here");

                    // Do grouping on Age
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(ageCol, ageColGroupingIndex);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageCol, ageColGroupingIndex), 
                        "Fail : RVSP : After Grouping, Group icon on '" + ageCol + "' column has to be visible, But it is invisible here");                        

                    // Level 1 is checked first, with a two-second wait for the regroup. Level 0 is
                    // then read with a zero wait, since the grid has already been confirmed as
                    // updated.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, ageGroupExpectedRowValues, TimeSpan.FromSeconds(2)), 
                        "Fail : RVSP : After grouping on '" + ageCol + "' column, Grouping rows text not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, firstLevelGroupExpectedRowValues, TimeSpan.FromSeconds(0)), 
                        "Fail : RVSP : After adding 2nd level grouping on '" + ageCol + "' column, column '" + isMarriedCol + "' Grouping rows text not matching with expected values");
                        
                    // Remove grouping on Age 
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(ageCol, ageColGroupingIndex);
                    // Only the Age grouping is removed here; Is Married stays grouped until
                    // finally resets it.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageCol, ageColGroupingIndex),
                        "Fail : RVSP : After Ungrouping, Group icon on '" + ageCol + "' column has to be invisible, But it is visible here");
                }
                finally
                {
                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset(); //Reset Sorting and Grouping on Report Viewer Part

                    // Fetched with reportID, the same value the part was first looked up with.
                    reportViewerPart = home.GetComponentByID<ReportViewerPart>(reportID);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        // Uses a page whose report is already grouped on Is Married when it opens. It checks that
        // a second level on Age can be added and removed without disturbing that default grouping,
        // that First Name has no grouping icon at all, and that the default grouping can itself be
        // removed.
        [Test]
        public void DefaultGroupingTest()
        {
            String pageName = "DefaultSortedGroupedReportsPage";
            // A different page and component from the other three tests, so the state this test
            // changes lives on a separate part.
            String reportID = "d5cd386b-f1ba-4171-a361-23ffe89c1afc";

            WebTestRunner.RunTest(driver =>{
                // Arrange
                HomePage home = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>(reportID);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                try
                {
                    // The inverse of the other tests' precondition: group rows must already be
                    // present when the page opens.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Grouping is applied by default, But still it is not showing any grouping.");

                    String isMarriedCol = "Is Married";
                    int groupingColIndex = 4;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(isMarriedCol, groupingColIndex),
                        "Fail : RVSP : Default grouping not working, Group icon on '" + isMarriedCol + "' column has to be visible, But it is invisible here");

                    String[] marriedGroupExpectedRowValues = new String[] { "False", "True" };
                    // Zero wait, because the check above already confirmed group rows are present.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, marriedGroupExpectedRowValues, TimeSpan.FromSeconds(0)), 
                        "Fail : RVSP :  Default grouping not working on '" + isMarriedCol + "' column, Grouping rows text not matching with expected values");

                    String ageCol = "Age";
                    int ageColGroupingIndex = 2; // 0 based index
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(ageCol, ageColGroupingIndex), 
                        "Fail : RVSP : Grouping icon not found on '" + ageCol + "' column.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageCol, ageColGroupingIndex), 
                        "Fail : RVSP : Initially Group icon on '" + ageCol + "' column has to be invisible, But it is visible here");

                    // Do grouping on Age
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(ageCol, ageColGroupingIndex);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                        
                    // Assert
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageCol, ageColGroupingIndex), 
                        "Fail : RVSP : After Grouping, Group icon on '" + ageCol + "' column has to be visible, But it is invisible here");
                        
                    String[] firstLevelGroupExpectedRowValues = new String[] { "False  [Is Married]", "True  [Is Married]" };
                    // With Age added as level 1, the level-0 rows are expected in the labelled
                    // form, such as 'False  [Is Married]'. Level 1 itself is not checked in this
                    // test.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, firstLevelGroupExpectedRowValues , TimeSpan.FromSeconds(2)), 
                        "Fail : RVSP : After adding second level grouping on '" + ageCol + "' column, Grouping rows of default grouping for '" + isMarriedCol + "' column should not get affected but it is getting affected.");
                        
                    // Remove Grouping on Age
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(ageCol, ageColGroupingIndex);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // After Age is removed, level 0 is expected in the plain form False, True
                    // again, showing the default grouping survived the second level coming and
                    // going. The next check uses the single-argument IsGroupingIconPresent, which
                    // the test expects to find no icon on First Name.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, marriedGroupExpectedRowValues, TimeSpan.FromSeconds(2)), 
                        "Fail : RVSP : After removing second level grouping on '" + ageCol + "' column, Grouping rows of default grouping for '" + isMarriedCol + "' column should not get affected but it is getting affected.");
                        
                    // Remove grouping check on any other column, expected - 'No grouping check' should not be available for any column
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent("First Name"), 
                        "Fail : RVSP : Grouping is disabled on 'First Name' column, Still grouping icon found on it.");

                    // Remove Grouping on IS Married, Expected - grouping removed , No row of grouping should be found
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 4);
                    // The default grouping is removed with the same icon click used for user
                    // groupings. The literals equal isMarriedCol and groupingColIndex, and
                    // afterwards no group rows should remain.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                        
                    // Assert
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), 
                        "Fail : RVSP : Default grouping on '" + isMarriedCol + "' is not getting removed after clicking on remove grouping icon");
                }
                finally
                {
                    // click configuration icon
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset(); // Reset Sorting and Grouping on Report Viewer Part

                    // Reset runs on every outcome, and the part is then fetched again with
                    // reportID and put back in grid mode.
                    reportViewerPart = home.GetComponentByID<ReportViewerPart>(reportID);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
                    
            });
        }


    }
}
