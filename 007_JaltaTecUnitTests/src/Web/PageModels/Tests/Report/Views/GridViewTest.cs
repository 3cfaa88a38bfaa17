/*
 * Drives a browser through report viewer pages shown in grid mode and checks their column headers,
 * column values, row selection, multi-select, refresh behaviour and column sorting. Each test
 * builds a HomePage from a folder ID and page name, waits for the portal spinner, finds the
 * ReportViewerPart by component ID, switches it to Grid mode, and asserts that the report and grid
 * have loaded before doing anything else. Expected column values are built from
 * AccountService.GetAll for the current user context, so the grid is compared against whatever
 * accounts that call returns. ResetSelectionOnRefresh and BasicSortingTest use the same page and
 * component, and BasicSortingTest resets its column settings in a finally block.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Accounts;



namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// The category attribute groups these tests under page controls, page reports and the report
    /// viewer.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    public class GridViewTest
    {
       /// <summary>
       /// Folder holding "BasicGridViewTestPage", which both ResetSelectionOnRefresh and
       /// BasicSortingTest open.
       /// </summary>
       private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";


        /// <summary>
        /// Runs once before any test in the fixture, so a missing browser setup stops the run
        /// before any page is opened.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Uses a separate folder and page from the other two tests, and on that page a selection
        /// survives a refresh.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "BasicTestPage";
            // Accounts are read outside the browser lambda, from the current user context, so the
            // expected values come from the service layer rather than from the page.
            Account[] accounts = AccountService.Instance.GetAll(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());

            // All page interaction happens inside the lambda, which receives the driver that every
            // page object here is built from.
            WebTestRunner.RunTest(driver =>
                {
                    var homePage = new HomePage(driver, folderID, pageName);
                    // Waits up to five seconds for the portal spinner before the component lookup,
                    // so the lookup does not run against a page that is still loading.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("38408125-b2f4-42c9-b87a-044635f82576");
                    // Grid mode is set before any assertion, because every later check goes
                    // through ReportViewer.GridView.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;


                    ////CHECK IF REPORT PAGE IS LOADED ////
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");

                    /// CHECK IF REPORT VIEWER IS LOADED WITH GRIDVIEW CORRECTLY ///
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                    // Headers are listed in the order the grid is expected to show them.
                    string[] expectedColumnNames = { "Account Id", "Email Address", "Account Type", "Created On Date" };
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames, "Fail : RVSP : Grid view Column names from loaded report viewer is not matching with expected values");


                    ////////////////// CHECK COLUMN VALUE SORTING WORKS CORRECTLY //////////////////
                    string[] expectedEmailIdRows = accounts.OrderBy(t => t.EmailAddress).Select(t => t.EmailAddress).ToArray();
                    // The column is expected to be ordered by email address when the page loads.
                    // With accounts "c@x", "a@x" and "b@x", the expected rows are "a@x", "b@x",
                    // "c@x", using the default string comparer that OrderBy applies. The column
                    // position here is 1, while BasicSortingTest passes 2 for the same column on
                    // its own page.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Email Address", 1, expectedEmailIdRows, "Fail : RVSP : Specified Column data values not matching with expected values");


                    ////TEST SELECTING SINGLE ROW THEN REFRESHING THE GRID////
                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    // The messages treat row index 1 as the second row, so SelectRowById("1") is
                    // expected to select the row at index 1.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(1), "Fail: second row is not selected, after selecting it");

                    // Refresh in the header reloads the grid. This page is expected to keep the
                    // single selection.
                    reportViewerPart.ReportViewer.ReportHeader.Refresh();

                    // Asserting the same index after the refresh is the check that the selection
                    // survived it.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(1),
                                                     "Fail: RVSP: Expecting second row should be selected after refresh, but it is not selected.");

                    // Test Multi Select
                    reportViewerPart.ReportViewer.ReportHeader.EnableMultiSelectMode();
                    // IsMultiSelectModeEnabled is read straight after EnableMultiSelectMode, with
                    // no separate wait step here.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsMultiSelectModeEnabled,
                                                     "Fail: RVSP: MultiSelectMode is not enabled, even after enabling it.");

                    // The selection icon has to be visible before it is clicked. Otherwise the
                    // click at the next step has nothing to act on.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectionIconVisible(1),
                                                     "Fail: RVSP: Multi-Selection Icon for second row is not visible");

                    // Clicks the multi-select icon on the row that was already selected in single
                    // mode.
                    reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(1),
                                                     "Fail: RVSP: Multi-Selection Icon for second row is not checked after clicking on it");

                    // Index 3 is the fourth row. Together with index 1 it gives the two rows
                    // counted below.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectionIconVisible(3),
                                                     "Fail: RVSP: Multi-Selection Icon for fourth row is not visible");

                    reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(3);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(3),
                                                     "Fail: RVSP: Multi-Selection Icon for fourth row is not checked after clicking on it");

                    // The count has to be exactly two, so the earlier single selection of index 1
                    // must not add a third selected row.
                    var selectedRowsCount = reportViewerPart.ReportViewer.GridView.GetSelectedRowsCount();
                    FrameworkUnitTestAssertion.Assert(selectedRowsCount == 2,
                                                     $"Fail: RVSP: After multi-selection expected two row to be selected but getting selected row count as : {selectedRowsCount}");


                    //Check if selection is retained after Refresh in multi-select mode
                    reportViewerPart.ReportViewer.ReportHeader.Refresh();
                    // After a refresh in multi-select mode, this page is expected to keep both
                    // selections. The count is read again instead of reusing the value from before
                    // the refresh.
                    selectedRowsCount = reportViewerPart.ReportViewer.GridView.GetSelectedRowsCount();
                    FrameworkUnitTestAssertion.Assert(selectedRowsCount == 2,
                                                     $"Fail: RVSP: After Refreshing grid view selected rows should be selected , but getting selected row count as : {selectedRowsCount}");

                    // Checking each index as well as the count confirms that the same two rows are
                    // kept, not just any two rows.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(1),
                       "Fail: RVSP: Expecting second row should be selected after refresh, but it is not selected.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(3),
                                                     "Fail: RVSP: Expecting fourth row should be selected after refresh, but it is not selected.");

                });

        }

        /// <summary>
        /// Opposite of the refresh checks in BasicTest: on this page a refresh drops the chosen
        /// rows.
        /// </summary>
        [Test]
        public void ResetSelectionOnRefresh()
        {
            string pageName = "BasicGridViewTestPage";
            // Same component ID that BasicSortingTest looks up on the same page.
            string componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";
            // Repeats the load, wait and Grid-mode steps of BasicTest against the shared grid
            // page.
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ////CHECK IF REPORT PAGE IS LOADED ////
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");

                /// CHECK IF REPORT VIEWER IS LOADED WITH GRIDVIEW CORRECTLY ///
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");


                ////Select a single row
                reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                // After SelectRowById("1"), index 1, the second row, is expected to be checked.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(1),
                                                 "Fail: RVSP: Second row is not selected after selecting it.");


                //Check for default selection after refresh
                reportViewerPart.ReportViewer.ReportHeader.Refresh();
                // Waits for the report viewer spinner so the selection checks read the reloaded
                // grid and not the old one.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // After the refresh, index 0 is checked instead of index 1, so the page falls back
                // to its default first-row selection.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(0),
                               "Fail: RVSP: Expecting first row (default selected row) should be selected after refresh, but it is not selected.");

                // Test Multi Select
                reportViewerPart.ReportViewer.ReportHeader.EnableMultiSelectMode();
                // Multi-select is turned on after the refresh, so it starts from the default
                // selection of index 0.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsMultiSelectModeEnabled,
                                                 "Fail: RVSP: MultiSelectMode is not enabled, even after enabling it.");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectionIconVisible(1),
                                                 "Fail: RVSP: Multi-Selection Icon for second row is not visible");

                // Selecting index 1 here and index 3 below is expected to give exactly two
                // selected rows, so the default index 0 does not count toward that total.
                reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(1),
                                                 "Fail: RVSP: Multi-Selection Icon for second row is not checked after clicking on it");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectionIconVisible(3),
                                                 "Fail: RVSP: Multi-Selection Icon for fourth row is not visible");

                reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(3);
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(3),
                                                 "Fail: RVSP: Multi-Selection Icon for fourth row is not checked after clicking on it");

                // A count of 2 is the condition under which the Group Actions dialog is expected
                // to appear.
                var selectedRowsCount = reportViewerPart.ReportViewer.GridView.GetSelectedRowsCount();
                FrameworkUnitTestAssertion.Assert(selectedRowsCount == 2,
                                                 $"Fail: RVSP: After multi-selection expected two row to be selected but getting selected row count as : {selectedRowsCount}");

                // check if Group Actions dialog is visible on multiple selection.
                var groupActionListDialogBox = new GroupActions(driver);
                // The dialog is looked up with a wait, because it is expected to appear only after
                // more than one row is selected.
                FrameworkUnitTestAssertion.Assert(groupActionListDialogBox.IsVisibleWithWait(), "Group actions dialog not get opened after multiple selection on textViewWithDontShowActions.");
                //Check if selection is retained after Refresh in multi-select mode
                reportViewerPart.ReportViewer.ReportHeader.Refresh();
                // The spinner wait comes before the dialog check, so the absence check runs
                // against the reloaded grid.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                ////// Check if Group Actions dialog is visible after the refresh operation is performed.
                groupActionListDialogBox = new GroupActions(driver);
                // A new GroupActions object is built after the refresh, and the test expects the
                // dialog to be gone within the wait.
                FrameworkUnitTestAssertion.Assert(groupActionListDialogBox.IsNotPresentWithWait(), "Fail: RVSP: Group Action List dialog box is still visible after refresh operation is performed");
                // In multi-select mode the refresh clears every selection, down to zero rows,
                // unlike the single-select refresh above, which restored the default first row.
                selectedRowsCount = reportViewerPart.ReportViewer.GridView.GetSelectedRowsCount();
                FrameworkUnitTestAssertion.Assert(selectedRowsCount == 0,
                                                 $"Fail: RVSP: After Refreshing grid view all selected row should be deselcted , but getting selected row count as : {selectedRowsCount}");
                

            });
        }


        /// <summary>
        /// Walks the sort control on the "Email Address" column through its full cycle and checks
        /// the column values at each step.
        /// </summary>
        [Test]
        public void BasicSortingTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "BasicGridViewTestPage";

            Account[] accounts = AccountService.Instance.GetAll(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());
            // With no sort applied, the grid is expected to list email addresses in account ID
            // order. For IDs 3, 1 and 2 with emails "c", "a" and "b", the expected rows are "a",
            // "b" and "c".
            string[] expectedInitialEmailId = accounts.OrderBy(t => t.AccountID).Select(t => t.EmailAddress).ToArray();
           

            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Same component ID as ResetSelectionOnRefresh, on the same page.
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("f82b7275-9285-41a6-96e2-7877b6d98994");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;


                ////CHECK IF REPORT PAGE IS LOADED ////
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");

                /// CHECK IF REPORT VIEWER IS LOADED WITH GRIDVIEW CORRECTLY ///
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");


                ///// ALTER COLUMNS SETTING //////
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Before any change, Reset in the configuration menu has to be disabled, which
                // means the column settings start with no changes.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable");
               
                

                // The finally block resets the column settings even when an assertion in the try
                // block fails, so the shared page is not left sorted for ResetSelectionOnRefresh.
                try
                {
                    ////////CHECK IF SORTING WORKS CORRECTLY //////
                    string columnNameToSort = "Email Address";

                    // Checks that the sort icon is present at column position 2. The next checks
                    // require the sort order to be None and the icon not to be displayed yet, so
                    // present and displayed are tested separately.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconPresent(columnNameToSort, expectedCoulmnPosition: 2),
                                                      "Fail : RVSP : Sorting icon not found on '"+columnNameToSort+"' column.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(columnNameToSort, expectedColumnPosition: 2, expectedSortingOrder: SortingOrder.None),
                                                      "Fail : RVSP : sorting order expected to be none on '" + columnNameToSort + "' column, but it is not.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(columnNameToSort, expectedCoulmnPosition: 2),
                                                      "Fail : RVSP : Initially Sort icon on '" + columnNameToSort + "' column has to be invisible, But it is visible here");
                    
                    //Actual Test Run
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(columnNameToSort, 2, expectedInitialEmailId, "Fail : RVSP : '"+ columnNameToSort + "' column data values not matching with expected values");

                    // The first click moves the sort order from None to Ascending and makes the
                    // icon visible.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(columnNameToSort, expectedColumnPosition: 2);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(columnNameToSort, expectedColumnPosition: 2, expectedSortingOrder: SortingOrder.Ascending),
                                                      "Fail : RVSP : sorting order expected to be ascending on '" + columnNameToSort + "' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(columnNameToSort, expectedCoulmnPosition: 2),
                                                      "Fail : RVSP : After sorting, Sort icon on '" + columnNameToSort + "' column has to be visible, but it is invisible here.");

                    // The ascending list is built from the unsorted list, so both checks cover the
                    // same set of addresses. The WithWait check gives the grid time to re-render
                    // after the click.
                    string[] expectedEmailIdRows = expectedInitialEmailId.OrderBy(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(columnNameToSort, 2, expectedEmailIdRows),
                                                      "Fail : RVSP : '" + columnNameToSort + "' column data values not matching with expected values after applying ascending sort on it.");

                    // After a sort, Reset is expected to be enabled, which shows that the sort
                    // counts as a changed setting.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), 
                                                      "Fail : Reset setting option is disable");
                    // The second click moves the order from Ascending to Descending.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(columnNameToSort, expectedColumnPosition: 2);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(columnNameToSort, expectedCoulmnPosition: 2),
                                                      "Fail : RVSP : After sorting, Sort icon on '" + columnNameToSort + "' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(columnNameToSort, expectedColumnPosition: 2, expectedSortingOrder: SortingOrder.Descending),
                                                      "Fail : RVSP : sorting order expected to be descending on '" + columnNameToSort + "' column after click on sorting icon, but it is not.");

                    // Descending order is built from the same base list, for example "c", "b", "a"
                    // for the earlier example.
                    string[] expectedEmailIdRowsDesc = expectedInitialEmailId.OrderByDescending(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(columnNameToSort, 2, expectedEmailIdRowsDesc),
                                                      "Fail : RVSP : '" + columnNameToSort + "' column data values not matching with expected values after applying descending sort on it");

                    // The third click completes the cycle None, Ascending, Descending and back to
                    // None.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(columnNameToSort, expectedColumnPosition: 2);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(columnNameToSort, expectedColumnPosition: 2, expectedSortingOrder: SortingOrder.None),
                                                      "Fail : RVSP : sorting order expected to be none on '" + columnNameToSort + "' column, but it is not.");
                } 
                finally
                {
                    // ClickOnConfigurationIcon returns an object whose Reset call clears the sort
                    // applied above.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The component is looked up again after the reset and switched back to Grid
                    // mode, so any later use works on a freshly located part and not on the
                    // earlier reference.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("f82b7275-9285-41a6-96e2-7877b6d98994");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }
    }
}
