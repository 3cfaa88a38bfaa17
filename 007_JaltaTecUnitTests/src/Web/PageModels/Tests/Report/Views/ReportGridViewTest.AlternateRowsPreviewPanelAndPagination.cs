/*
 * Browser tests for the report grid view. Each test runs inside WebTestRunner.RunTest with a
 * driver and follows the same steps: open the home page on a folder, switch the report viewer part
 * to Grid, select a report, run it, and then inspect the RunReportDialog that opens. The tests
 * cover alternating row styling, the row number column, the out-side preview panel and its
 * splitter, page navigation on a fixed five-row report, and paging combined with header search,
 * checked against accounts read from AccountService. Four of the tests wrap their checks in
 * try/finally, so the report header is reset and Grid mode restored even when an assertion throws.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    partial class ReportGridViewTest
    {        
        /// <summary>
        /// Checks that striping follows row position. Rows with IDs 1 and 3 carry the alternate
        /// style and a light grey background, while rows 0, 2 and 4 do not, so every second row
        /// from the second one on is striped.
        /// </summary>
        [Test()]
        public void AlternateRowStyleTest()
        {
            // RunTest supplies the driver, and everything below runs inside that callback, so each
            // page object built here is bound to that browser session.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage;
                // The page is opened on GRID_VIEW_FOLDER_ID in List layout, and the viewer part is
                // then looked up on this page by its component ID.
                homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                // Waiting for the portal spinner before the component lookup keeps the lookup from
                // running against a page that is still loading. The wait is capped at five
                // seconds.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // The report is picked by name through the grid view's SelectEntity, so the viewer
                // is put into Grid mode before the selection.
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                viewer.ReportViewer.GridView.SelectEntity("BasicGridViewTestReport");
                // Running the report opens a dialog. RunReportDialog is bound to it by the report
                // name, which has to match the name selected above.
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, "BasicGridViewTestReport");
                // The dialog holds its own viewer part with its own mode, separate from the home
                // page viewer, so Grid is set again here.
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    const string ROW_ID_ZERO = "0";
                    // Row 0 is clicked first, so the style checks below run with a row selected.
                    // Row 0 is then checked for the non-alternate style while it is selected.
                    reportDialog.ReportViewerPart.GridView.SelectRowById(ROW_ID_ZERO);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckIsAlternateRow(ROW_ID_ZERO, false), "Fail : Report : Expected that first row is not alternate now");

                    const string ROW_ID_ONE = "1";
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckIsAlternateRow(ROW_ID_ONE, true), "Fail : Report : Expected that second row is alternate row");
                    // The colour is compared as the browser's rgba string. The same value is
                    // expected for each alternate row: row 1 here and row 3 below.
                    reportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor(ROW_ID_ONE, "rgba(245, 245, 245, 1)",
                        $"Fail : Alternate row with rowID: {ROW_ID_ONE} does not have expected background-color");

                    const string ROW_ID_TWO = "2";
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckIsAlternateRow(ROW_ID_TWO, false), "Fail : Report : Expected that third row is not alternate now");

                    const string ROW_ID_THREE = "3";
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckIsAlternateRow(ROW_ID_THREE, true), "Fail : Report : Expected that forth row is alternate row");
                    reportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor(ROW_ID_THREE, "rgba(245, 245, 245, 1)",
                        $"Fail : Alternate row with rowID: {ROW_ID_THREE} does not have expected background-color");

                    // Row 4 completes the pattern: even IDs 0, 2 and 4 are plain, and odd IDs 1
                    // and 3 are striped.
                    const string ROW_ID_FOUR = "4";
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckIsAlternateRow(ROW_ID_FOUR, false), "Fail : Report : Expected that fifth row is not alternate now");
                }
                finally
                {
                    // Runs whether or not an assertion above failed. The header dialog is checked
                    // and reset, then the dialog viewer is put back into Grid mode.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }

        /// <summary>
        /// Runs two reports in turn. The first should show a 'No' column numbering rows 1 to 5; the
        /// second has numbering off, and that column must be absent.
        /// </summary>
        [Test()]
        public void RowNumberingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage;
                homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "StudioSettingTestReport";
                viewer.ReportViewer.GridView.SelectEntity(reportName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Both load checks run before any column is read, so a failure here points at
                // loading rather than at wrong values.
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                            "Report not loaded with Grid View");

                string NUMBER_COLUMN = "No";
                // Displayed numbers start at 1, unlike the zero-based row IDs used elsewhere in
                // this class, and five values are expected in order.
                string[] expectedRowValues = new[] { "1", "2", "3", "4", "5" };
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(NUMBER_COLUMN, 0, expectedRowValues, false),
                    "Fail: Row numeration not working on report viewer, column : " + NUMBER_COLUMN + " values does not match with expected values.");

                // The first dialog is closed before the next report is run, so the new
                // RunReportDialog binds to the second report's dialog.
                reportDialog.CloseReportDialog();

                reportName = "New Grid Selected Row Style Report";
                viewer.ReportViewer.GridView.SelectEntity(reportName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                // For the second report the spinner is awaited after Run Report and before the
                // dialog object is built.
                homePage.WaitUntilSpinnerGone();
                reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report with row numeration disable not loaded");
                // The check is negated, so it passes only when HasNumberingColumn returns false
                // for this report.
                FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.HasNumberingColumn(), "Fail: Column with row numbers should not be present as row numeration settling is set to be false");
            });
        }
        /// <summary>
        /// Checks the default row selection, then the preview panel shown below the grid (OutSide
        /// mode) after another row is clicked.
        /// </summary>
        [Test()]
        public void PreviewPanelOutSideTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage;
                homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "BasicGridViewTestReport";
                viewer.ReportViewer.GridView.SelectEntity("BasicGridViewTestReport");
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // The report and its grid view must both be loaded before the selection and panel
                // checks run.
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                            "Report not loaded with Grid View");
                try
                {
                    const string ROW_ID_ZERO = "0";
                    // Row 0 is expected to be selected as soon as the report opens, before any
                    // click.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasRowSelected(ROW_ID_ZERO),
                        "Fail : Report : First row has to be selected by default, but here it is not selected");

                    const string ROW_ID_ONE = "1";
                    reportDialog.ReportViewerPart.GridView.SelectRowById(ROW_ID_ONE);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasRowSelected(ROW_ID_ONE),
                        "Fail : Report : Second row is not getting selected after clicking on it");
                    // The three checks below test the panel, then its description part, then its
                    // action part, all in OutSide mode and all after row 1 has been selected.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide),
                        "Fail : Report : After selecting Second row it is expected that preview panel is visible at bottom (i.e OutSide) side of gridview but it is not visible");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasPreviewDescriptionPanalDisplayed(PreviewPanelMode.OutSide),
                        "Fail : Report : Description panel is not displayed in OutSide preview panel");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide),
                        "Fail : Report : Actions panel is not displayed in OutSide preview panel");
                }
                finally
                {
                    // Runs even after a failed assertion, resetting the header and restoring Grid
                    // mode on the dialog viewer.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }
        /// <summary>
        /// Drags the splitter between the grid and the out-side preview panel in both directions.
        /// It checks that the two heights move in opposite directions while the column headers stay
        /// the same.
        /// </summary>
        [Test()]
        public void CheckGridDataAfterPreviewPanelResize()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage;
                homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "ReportWithCustomDataType";
                viewer.ReportViewer.GridView.SelectEntity(reportName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // The load checks run before the try block, so a dialog that never loads fails
                // here without the finally reset running.
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                             "Report not loaded with Grid View");
                try
                {
                    // Both heights are read once, before any drag. Every later comparison is
                    // against these starting values, not against the heights after the previous
                    // drag.
                    int initialHeight = reportDialog.ReportViewerPart.GridView.GetOutSidePanelSize().Height;
                    int initialDataContainerHeight = reportDialog.ReportViewerPart.GridView.GetReportDataContainerSize().Height;

                    // Header display names of this report, in column order. The same array is
                    // checked again after each drag.
                    var expectedGridHeaderDisplayName = new[] { "First Name", "Last Name", "Age", "Date of Birth", "Is Married", "Height" };
                    reportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedGridHeaderDisplayName,
                        "Fail : RVSP : Not getting expected default column names");

                    // A drag of -200 is expected to make the preview panel taller and the data
                    // container shorter, as the two asserts below require.
                    reportDialog.ReportViewerPart.GridView.ResizeOutSidePreviewPanel(-200);
                    int updatedHeight = reportDialog.ReportViewerPart.GridView.GetOutSidePanelSize().Height;
                    int updatedDataContainerHeight = reportDialog.ReportViewerPart.GridView.GetReportDataContainerSize().Height;
                    FrameworkUnitTestAssertion.Assert((initialHeight < updatedHeight),
                        "Fail : Preview panel size is not increased after trying to increase its size by dragging its splitter");
                    FrameworkUnitTestAssertion.Assert((initialDataContainerHeight > updatedDataContainerHeight),
                        "Fail : Data panel size is not decreased after trying to increase preview panel size by dragging its splitter");
                    reportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedGridHeaderDisplayName,
                        "Fail : RVSP : Not getting expected default column names after increasing preview panel width");

                    // The comparisons use the starting heights, so this 250 move must undo the
                    // earlier -200 and go 50 further. That leaves the preview panel below its
                    // initial height and the data container above its own.
                    reportDialog.ReportViewerPart.GridView.ResizeOutSidePreviewPanel(250);
                    updatedHeight = reportDialog.ReportViewerPart.GridView.GetOutSidePanelSize().Height;
                    updatedDataContainerHeight = reportDialog.ReportViewerPart.GridView.GetReportDataContainerSize().Height;
                    FrameworkUnitTestAssertion.Assert((initialHeight > updatedHeight),
                        "Fail : Preview panel size is not decreased after trying to decrease its size by dragging its splitter");
                    FrameworkUnitTestAssertion.Assert((initialDataContainerHeight < updatedDataContainerHeight),
                        "Fail : Data panel size is not increased after trying to increase preview panel size by dragging its splitter");
                    reportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedGridHeaderDisplayName,
                        "Fail : RVSP : Not getting expected default column names after decreasing preview panel width");
                }
                finally
                {
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }

        /// <summary>
        /// Uses a report with two rows per page over five rows, so three pages are expected: 1-2,
        /// 3-4 and 5-5, with one row on the last page.
        /// </summary>
        [Test()]
        public void PaginationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage;
                // This test opens the folder given by this constant rather than
                // GRID_VIEW_FOLDER_ID, which the other tests use.
                const string DEFAULT_REPORT_VIEWER_FOLDER = "a2f90638-e183-11e7-b04a-902b34bb47a3";
                homePage = new HomePage(driver, DEFAULT_REPORT_VIEWER_FOLDER, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Here the viewer spinner is also awaited after switching to Grid, before the
                // report is selected.
                viewer.ReportViewer.WaitUntilSpinnerGone();
                string reportName = "ReportWithTwoRowsPerPage";
                viewer.ReportViewer.GridView.SelectEntity(reportName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                     "Report not loaded with Grid View");
                // The row count is waited for. GetDataRowsCount is called while building the
                // failure message, and C# evaluates that argument before Assert runs, whether or
                // not the check passes.
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(2), "Fail: Data row count does not match when rows per page is set to two. " +
                    "Expected row count: 2 but getting: " + reportDialog.ReportViewerPart.GridView.GetDataRowsCount());
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(2), "Fail : Pagination controls not displayed");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(1), "Fail : First page is not active by default");

                // Page 1 should list Alice and Bob, in that order, under 'First Name'.
                string[] firstPageValues = new[] { "Alice", "Bob" };
                string GRID_HEADER_COLUMN_NAME = "First Name";
                reportDialog.ReportViewerPart.GridView.AssertColumnValues(GRID_HEADER_COLUMN_NAME, 0, firstPageValues,
                    "Fail : Column '" + GRID_HEADER_COLUMN_NAME + "' values not matching for first page", 5);

                // The paging text has the form 'Showing first-last of total'. With two rows per
                // page, page 1 covers 1-2, page 2 covers 3-4 and page 3 covers 5-5 of 5.
                reportDialog.ReportViewerPart.assertPagingText("Showing 1-2 of 5",
                    "Fail : Pagination text is not matching with expected text on first page");
                // Next and Previous moves are each followed by a spinner wait, so the grid is read
                // after the page has changed.
                reportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Next);
                reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                string[] secondPageValues = new[] { "Carol", "Dave" };
                reportDialog.ReportViewerPart.GridView.AssertColumnValues(GRID_HEADER_COLUMN_NAME, 0, secondPageValues,
                    "Fail: " + GRID_HEADER_COLUMN_NAME + " column values not matching for second page when clicked on the next button of the page bar", 5);
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(2), "Fail: Data row count does not match when rows when navigating via next page button. " +
                    "Expected row count: 2 but getting: " + reportDialog.ReportViewerPart.GridView.GetDataRowsCount());
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(2),
                    "Fail : Second page is not active when navigated to it by using Next button");

                reportDialog.ReportViewerPart.assertPagingText("Showing 3-4 of 5",
                    "Fail : Pagination text is not matching with expected text on second page");
                reportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Previous);
                reportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                reportDialog.ReportViewerPart.GridView.AssertColumnValues(GRID_HEADER_COLUMN_NAME, 0, firstPageValues,
                    "Fail: Column '" + GRID_HEADER_COLUMN_NAME + "' values not matching for first page when navigating from second page using previous button of the page bar", 5);
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(1),
                    "Fail : First page is not active when navigated to it by using Previous button");

                // Jumps straight to page 3 by its number instead of stepping with Next. The last
                // page should hold one row, since 5 rows at 2 per page leave 5 - 4 = 1.
                reportDialog.ReportViewerPart.NavigateToGridPageNumber(3);
                reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(1), "Fail: Data row count does not match when navigating to last page " +
                    "when clicked on the page number directly on the page, Expected row count: 2 but getting: " + reportDialog.ReportViewerPart.GridView.GetDataRowsCount());

                string[] lastPageValues = new[] { "Carol" };
                reportDialog.ReportViewerPart.GridView.AssertColumnValues(GRID_HEADER_COLUMN_NAME, 0, lastPageValues,
                    "Fail : " + GRID_HEADER_COLUMN_NAME + " column values not matching for third page", 5);
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(3),
                    "Fail : Third page is not active when navigated to it by clicking on its link");

                // FirstPage and LastPage are checked with GridPage values rather than page
                // numbers. No spinner wait is made between these moves and their checks.
                reportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.FirstPage);
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(GridPage.FirstPage),
                    "Fail : Third page is not active when navigated to it by clicking on its link");

                reportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.LastPage);
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(GridPage.LastPage),
                    "Fail : Third page is not active when navigated to it by clicking on its link");

                // After the LastPage move, the single row and the 5-5 paging text are checked
                // again, so both ways of reaching page 3 are covered.
                reportDialog.ReportViewerPart.GridView.AssertColumnValues(GRID_HEADER_COLUMN_NAME, 0, lastPageValues,
                    "Fail : column '" + GRID_HEADER_COLUMN_NAME + "' values not matching for Last page", 2);
                reportDialog.ReportViewerPart.assertPagingText("Showing 5-5 of 5",
                    "Fail : Pagination text is not matching with expected text on second page");

            });
        }

        /// <summary>
        /// Compares the grid's paging with account data read through AccountService in three
        /// states: no search, after searching 'ADMINISTRATOR', and after clearing that search and
        /// searching an email domain.
        /// </summary>
        [Test()]
        public void PaginationWithSearch()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage;
                homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string reportName = "GridStretchModOffReport";
                viewer.ReportViewer.GridView.SelectEntity(reportName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                            "Report not loaded with Grid View");

                // 'Account Id' is the column that every value check below reads.
                const string DATA_TEST_BED_GRID_HEADER_COLUMN_NAME = "Account Id";
                try
                {
                    // Accounts are read through the service layer in the current user's context,
                    // which gives the expected data independently of the browser.
                    Account[] accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());

                    // Expected pages are ceiling(count / 2.0), for two rows per page. Dividing by
                    // 2.0 forces floating-point division: 5 accounts give 2.5, which rounds up to
                    // 3 pages, where integer 5 / 2 would give 2.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasExpectedNumbersOfPages((int) Math.Ceiling((accounts.Count() / 2.0))),
                           $"Fail : RVSP : Actual number of pages not equal to expected {(int) Math.Ceiling(accounts.Count() / 2.0)} number.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(2), "Fail : RVSP : Pagination controls not displayed");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(1), "Fail : RVSP : First page is not active by default");


                    // IDs are sorted with the default string ordering so the expected values
                    // follow the order the grid is compared in. GetValuesByRange then takes the
                    // part given by 0 and 1.
                    string[] accountIds = accounts.Select(t => t.AccountID).ToArray();

                    accountIds = accountIds.OrderBy(t => t).ToArray();

                    string[] firstPageValues = reportDialog.ReportViewerPart.GetValuesByRange(accountIds, 0, 1);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(DATA_TEST_BED_GRID_HEADER_COLUMN_NAME, 0, firstPageValues),
                        "Fail : RVSP : column '" + DATA_TEST_BED_GRID_HEADER_COLUMN_NAME + "' values not matching for first page");

                    // The search is expected to leave a single page, so the pagination bar must be
                    // hidden afterwards.
                    reportDialog.ReportViewerPart.ReportHeader.SearchAndEnter("ADMINISTRATOR");
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.Pagination.IsPaginationBarDisaplyed(),
                        $"Fail : RVSP : Pagination Controls should not be displayed as there is only one page");
                    // Expected rows after the search are the sorted IDs that contain
                    // 'ADMINISTRATOR'. String.Contains here is ordinal and case-sensitive.
                    string[] partAccountIds = Array.FindAll(accountIds, t => t.Contains("ADMINISTRATOR"));
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(DATA_TEST_BED_GRID_HEADER_COLUMN_NAME, 0,
                            reportDialog.ReportViewerPart.GetValuesByRange(partAccountIds, 0, 1)), "Fail : RVSP : column '" + DATA_TEST_BED_GRID_HEADER_COLUMN_NAME + "' values not matching for first page");

                    // After the search is cleared, the search box must still be visible before the
                    // next search is typed into it.
                    reportDialog.ReportViewerPart.ReportHeader.ClearSearch();
                    reportDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.ReportHeader.IsSearchPanelVisible(true),
                        "Fail: Search textbox is not visible on report header, after clearing search.");
                    // Counts the accounts whose email contains the domain, and this count sets the
                    // expected pages after the search. For example, 3 matches give ceiling(1.5) =
                    // 2 pages.
                    int nunbersOfAccounts = accounts.Where(s => s.EmailAddress.Contains("mailhost.example")).Count();
                    // This search uses SearchAndSubmit, where the first used SearchAndEnter. The
                    // box is then read back to confirm the text is still in it.
                    reportDialog.ReportViewerPart.ReportHeader.SearchAndSubmit("mailhost.example");
                    reportDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.ReportHeader.GetSearchBoxValue() == "mailhost.example", "Fail: Not getting expected values inside search textbox, " +
                        "expected 'mailhost.example' but getting " + reportDialog.ReportViewerPart.ReportHeader.GetSearchBoxValue() + ".");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.Pagination.IsPaginationBarDisaplyed(),
                       $"Fail : RVSP : Pagination Controls should be displayed as there are 2 pages");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasExpectedNumbersOfPages((int) Math.Ceiling(nunbersOfAccounts / 2.0)),
                        $"Fail : RVSP : Actual number of pages not equal to expected {(int) Math.Ceiling(nunbersOfAccounts / 2.0)} number.");
                    // The first-page check reuses firstPageValues from the unfiltered grid. It
                    // expects the first sorted account IDs to also be the first rows under the
                    // email search.
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues(DATA_TEST_BED_GRID_HEADER_COLUMN_NAME, 0, firstPageValues,
                        "Fail: RVSP : column '" + DATA_TEST_BED_GRID_HEADER_COLUMN_NAME + "' values not matching for first page", 2);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(1),
                        "Fail : RVSP : First page is not active by default");

                }
                finally
                {
                    // Runs even after a failed assertion, so the header reset and the Grid mode
                    // restore happen with the email search still applied.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }
    }

}
