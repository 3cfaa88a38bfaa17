/*
 * Shared Selenium-driven checks for a report viewer. They exercise the pagination bar, runtime
 * filter editing across view-mode switches, and row selection, context menu and search. Each
 * routine receives page-model objects for a report that is already loaded. It drives the UI
 * through them, waits for the spinner after each action, and fails through
 * FrameworkUnitTestAssertion.Assert with a descriptive message. The expected counts, row texts and
 * pagination strings are literals tied to a specific dataset and page size, so callers must supply
 * a report whose data matches them. SwitchViewMode is also used inside the filter routine, and
 * ResetReport discards report changes through the service layer rather than the browser.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report
{
    using OpenQA.Selenium.Remote;
    using JaltaTec.UnitTests.Web.PageModels.Dialogs;
    using JaltaTec.UnitTests.Web.PageModels.Action;
    using JaltaTec.UnitTests.Web.PageModels.Report.Views;
    using JaltaTec.UnitTests.Web.PageModels.Common;
    using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
    using TorveNor.Design.Report.Service;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;
    using JaltaTec.UnitTests.Web.PageModels.Report.Common;
    using JaltaTec.UnitTests.Web.PageModels.Report;

    /// <summary>
    /// Holds only static helpers with no fields, so every call depends entirely on the page-model
    /// arguments and the browser state they point at.
    /// </summary>
    public class CommonReportViewTest
    {
        /// <summary>
        /// Runs the pagination bar basic test.
        /// </summary>
        /// <param name="reportView">The report view.</param>
        /// <param name="reportViewMode">The report view mode.</param>
        /// <param name="reportViewer">The report viewer.</param>
        /// <param name="pagination">The pagination.</param>
        public static void PaginationBarBasicTest(IRowsValueProvider reportView, ReportViewMode reportViewMode, ReportViewerPart reportViewer, PaginationBar pagination)
        {
            // The mode name is used only to build failure messages, so one routine can report
            // which view (layout-based or otherwise) failed.
            string viewMode = reportViewMode.ToString();
            // Every later step clicks on the pagination bar, so its presence is asserted first to
            // fail early with a clear message.
            FrameworkUnitTestAssertion.Assert(pagination.IsPaginationBarLoaded(),
                                                 "Fail: Pagination bar is not displayed on report viewer with default " + viewMode + " view.");
            // The second argument, 5, is passed unchanged to every IsPageActive call in this file.
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(1, 5),
                                                 "Fail: On pagination bar by default first page is not active on report viewer with default " + viewMode + " view.");
            // Expects 33 rows shown 3 per page, giving 11 pages. The double space before "of" is
            // part of the expected literal and must stay when the text is edited.
            pagination.AssertPaginationTextWithWait("Showing 1-3  of 33", "Fail:Expected pagination text is not showing on page 1 of pagination bar.");
            // Reads NumberOfRows immediately, without the waiting variant, because the pagination
            // text wait on the previous line has already let the page settle.
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 3,
                                                 $"Fail: Rows on first page of reportviewer is not dispalyed according to given pagination. Expected '3', But getting '{reportView.NumberOfRows}'.");
            // Row indexes are zero-based, so index 2 is the third and last row on the page. The
            // trailing 2 is passed unchanged to every RowHasValue call.
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(2, "Space Sp ace", 2),
                                                 "Fail: Not getting expected value on third row on first page of report viewer with default " + viewMode + " view, Expected 'Space Sp ace', but getting '" + reportView.GetRowValues(2) + "'");

            // Page 5 with 3 rows per page starts at row (5-1)*3+1 = 13, matching the "Showing
            // 13-15" text checked below.
            pagination.ClickOnPageNumber(5);
            // Waiting for the spinner before asserting keeps the checks from reading the previous
            // page's rows while the new page loads.
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(5, 5),
                                                 "Fail: After clicking on 5th page of page navigation bar, on pagination bar 5th page is not active on report viewer with default " + viewMode + " view.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 3,
                                                 $"Fail: Rows on fifth page of reportviewer is not dispalyed according to given pagination. Expected '3', But getting '{reportView.NumberOfRows}'.");
            // Index 0 is the first row on page 5, which is overall row 13 of the dataset.
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(0, "Equal sign =", 2),
                                                 "Fail: Not getting expected value on second row on fifth page of report viewer with default " + viewMode + " view. Expected 'Equal sign =', but getting '" + reportView.GetRowValues(0) + "'");
            pagination.AssertPaginationTextWithWait("Showing 13-15  of 33", "Fail:Expected pagination text is not showing on page 5 of pagination bar when navigating to 5th page.");

            // Next moves from page 5 to page 6, so the expected rows become 16-18.
            pagination.ClickOnNavigationButton(NavigationButton.Next);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(6, 5),
                                                 "Fail: After clicking on next button, on pagination bar 6th page is not active on report viewer with default " + viewMode + " view.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 3,
                                                 $"Fail: Rows on sixth page of reportviewer is not dispalyed according to given pagination. Expected '3', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(1, "Left bracket [", 2),
                                                 "Fail: Not getting expected value on second row on 6th page of report viewer with default " + viewMode + " view. Expected 'Left bracket [', but getting '" + reportView.GetRowValues(1) + "'");
            pagination.AssertPaginationTextWithWait("Showing 16-18  of 33", "Fail:Expected pagination text is not showing on page 6 of pagination bar when navigating to next page.");

            FrameworkUnitTestAssertion.Assert(!pagination.IsPageNumberLoaded(7), "Fail: 7th page number on page navigation bar is loaded when pageination bar loaded on report viewer with default " + viewMode + " view.");

            // Last must jump to page 11, because 33 rows at 3 per page is exactly 11 full pages,
            // covering rows 31-33.
            pagination.ClickOnNavigationButton(NavigationButton.Last);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(11, 5),
                                                 "Fail: After clicking on Last button, on pagination bar 11th page is not active on report viewer with default " + viewMode + " view.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 3,
                                                 $"Fail: Rows on 11th page of reportviewer is not dispalyed according to given pagination. Expected '3', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(1, "Tilde ~", 2),
                                                 "Fail: Not getting expected value on second row on 11th page of report viewer with default " + viewMode + " view. Expected 'Tilde ~', but getting '" + reportView.GetRowValues(1) + "'");
            pagination.AssertPaginationTextWithWait("Showing 31-33  of 33", "Fail:Expected pagination text is not showing on page 11 of pagination bar when navigating to last page.");
            FrameworkUnitTestAssertion.Assert(pagination.IsPageNumberLoaded(7), "Fail: 7th page number on page navigation bar is not Loaded on report viewer with default " + viewMode + " view, when clicked on last navigation button.");

            // Previous from page 11 lands on page 10, covering rows 28-30.
            pagination.ClickOnNavigationButton(NavigationButton.Previous);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(10, 5),
                                                 "Fail: After clicking on previous button, on pagination bar 10th page is not active on report viewer with default " + viewMode + " view.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 3,
                                                 $"Fail: Rows on 11th page of reportviewer is not dispalyed according to given pagination. Expected '3', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(1, "Vertical bar |", 2),
                                                 string.Format("Fail: Not getting expected value on second row on 10th page of report viewer with default {0} view. Expected 'Vertical bar |', but getting '{1}'", viewMode, reportView.GetRowValues(1)));
            pagination.AssertPaginationTextWithWait("Showing 28-30  of 33", "Fail:Expected pagination text is not showing on page 10 of pagination bar when navigating to previous page.");

            // First returns to page 1. The row check uses index 0 here, while the opening check
            // used index 2, so together they pin two rows of the first page.
            pagination.ClickOnNavigationButton(NavigationButton.First);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(1, 5),
                                                 "Fail: On pagination bar after clicking on First Navigation Button first page is not active on report viewer with default " + viewMode + " view.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 3,
                                                 $"Fail: Rows on first page of reportviewer is not dispalyed according to given pagination. Expected '3', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(0, "Right parenthesis )", 2),
                                                 "Fail: Not getting expected value on first row on first page of report viewer with default " + viewMode + " view, Expected 'Right parenthesis )', but getting '" + reportView.GetRowValues(0) + "'");
            pagination.AssertPaginationTextWithWait("Showing 1-3  of 33", "Fail:Expected pagination text is not showing on page 1 of pagination bar when navigating to first page.");
        }




        /// <summary>
        /// Runs the pagination bar with run time filter test.
        /// </summary>
        /// <param name="reportView">The report view.</param>
        /// <param name="reportViewMode">The report view mode.</param>
        /// <param name="reportViewer">The report viewer.</param>
        /// <param name="pagination">The pagination.</param>
        /// <param name="page">The page.</param>
        public static void PaginationBarWithRunTimeFilterTest(IRowsValueProvider reportView, ReportViewMode reportViewMode, ReportViewerPart reportViewer, PaginationBar pagination, HomePage page)
        {
            // This routine expects a report whose initial runtime filter leaves 6 rows at 4 per
            // page, giving 2 pages.
            string viewMode = reportViewMode.ToString();
            FrameworkUnitTestAssertion.Assert(pagination.IsPaginationBarLoaded(),
                                                 "Fail: Pagination bar is not displayed on report viewer with default " + viewMode + " view.");

            // The runtime filter area must be visible, because the edit and reset links used later
            // live inside it.
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsDisplayed(),
                                                 "Fail: RuntimeFilter area is not displayed on report viewer with default " + viewMode + " view.");

            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(1, 5),
                                                 "Fail: On pagination bar by default first page is not active on report viewer with default " + viewMode + " view.");
            // 6 rows at 4 per page yields "Showing 1-4 of 6"; the next assertion expects all 4
            // rows on screen.
            pagination.AssertPaginationTextWithWait("Showing 1-4  of 6", "Fail: Expected pagination text is not showing on page 1 of pagination bar when runtime filter is appied.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 4,
                                                 $"Fail: Rows on first page of reportviewer is not dispalyed according to given pagination. Expected '4', But getting '{reportView.NumberOfRows}'.");
            // Index 3 is the fourth row, the last one on the first page.
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(3, "Semicolon ;", 2),
                                                 "Fail: Not getting expected value on third row on first page of report viewer with default " + viewMode + " view, Expected 'Semicolon ;', but getting '" + reportView.GetRowValues(3) + "'");

            // Page 2 holds only rows 5-6, so the row count drops to 2.
            pagination.ClickOnPageNumber(2);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(2, 5),
                                                 "Fail: After clicking on 2nd page of page navigation bar, on pagination bar 2nd page is not active on report viewer with default " + viewMode + " view which has 'Char Name Contains: m' runtime filter.");
            // Uses the waiting row-count check, because the partial last page is rendered after
            // the page switch.
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(2),
                                                 $"Fail: Expected number of Rows are not displayed on report viewer with default {viewMode} view which has 'Char Name Contains: m' runtime filter. Expected '2', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(0, "Question mark ?", 2),
                                                 "Fail: Not getting expected value on first row on 2nd page on report viewer with default " + viewMode + " view which has 'Char Name Contains: m' runtime filter. Expected 'Question mark ?', but getting '" + reportView.GetRowValues(1) + "'");
            pagination.AssertPaginationTextWithWait("Showing 5-6  of 6", "Fail:Expected pagination text is not showing on page 2 of pagination bar when clicking on 2nd Page.");


            // Opens the filter edit dialog. The "Char Name Contains" string editor is found by its
            // label, and the order is fixed: open, locate, clear, type, submit, wait.
            reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
            var dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
            var editor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Char Name Contains");
            // Clearing first makes the typed text replace the current filter value instead of
            // being appended to it.
            editor.Clear();
            editor.Text = "as";
            dialog.SubmitValueOnPropertyGrid();
            // Waits on the page-level spinner, because submitting the dialog reloads the report
            // outside the viewer part.
            page.WaitUntilSpinnerGone();
            dialog.PropertyGrid.IsPropertyGridClosed();

            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(4),
                                                 $"Fail:Expected number of Rows is not displayed on report viewer with default {viewMode} view which has 'Char Name Contains: as' runtime filter. Expected '4', But getting '{reportView.NumberOfRows}'.");
            // Index 3 is the fourth and last row of the single page under the "as" filter.
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(3, "Hash #", 2),
                                                 "Fail: Not getting expected value on fourth row on  of report viewer with " + viewMode + " view which has 'Char Name Contains: a' runtime filter. Expected 'Hash #', but getting '" + reportView.GetRowValues(3) + "'");
            FrameworkUnitTestAssertion.Assert(!pagination.IsPaginationBarDisaplyed(),
                                                 "Fail: report has total 4 rows thenalso pagination bar is displayed on report viewer with default " + viewMode + " view.which has 'Char Name Contains: as' runtime filter");

            //change view to grid view at runtime after runtime filter applied. on mode change it should be same runtime filter values
            SwitchViewMode(ReportViewMode.Grid, reportViewer);
            // After switching to grid mode, the grid must load with the same "as" filter still
            // applied, which the 4-row count below confirms.
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(),
                                                 $"Fail: reportViewer as grid View is not loaded , after Changing mode at runtime on report viewer with default {viewMode} view which has 'Char Name Contains: as' runtime filter. ");
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.GetDataRowsCount() == 4,
                                                 $"Fail:Expected number of Rows is not displayed on report viewer with grid view which has 'Char Name Contains: as' runtime filter. Expected '4', But getting '{reportViewer.ReportViewer.GridView.GetDataRowsCount()}'.");
            FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                                                 "Fail: report has total 4 rows then also pagination bar is displayed on report viewer with grid view which has 'Char Name Contains: as' runtime filter");
            // Column values are compared in row order. The C# literal "\\" is a single backslash
            // character, and the four values match the four rows left by the "as" filter.
            reportViewer.ReportViewer.GridView.AssertColumnValues("Character", 1, new string[] { "*", "/", "\\", "#" }, "Fail : Not getting expceted values for column Character on report viewer with grid view which has 'Char Name Contains: as' runtime filter");

            // Changes the filter to "a" while in grid mode, so the later switch back can show that
            // a filter edited in one mode carries into the other.
            reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
            dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
            editor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Char Name Contains");
            editor.Clear();
            editor.Text = "a";
            dialog.SubmitValueOnPropertyGrid();
            page.WaitUntilSpinnerGone();
            dialog.PropertyGrid.IsPropertyGridClosed();

            // The "a" filter yields 23 rows. The grid still shows 4 on the first page, so the
            // pagination bar must now appear.
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.GetDataRowsCount() == 4,
                                                 $"Fail:Expected number of Rows is not displayed on report viewer with grid view which has 'Char Name Contains: a' runtime filter. Expected '4', But getting '{reportViewer.ReportViewer.GridView.GetDataRowsCount()}'.");
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarLoaded(),
                                                 "Fail: report has total 23 rows then also pagination bar is not displayed on report viewer with grid view which has 'Char Name Contains: a' runtime filter");
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(1, 5),
                                                 "Fail: On pagination bar by default first page is not active on report viewer with grid view which has 'Char Name Contains: a' runtime filter.");
            // 23 rows at 4 per page yields "Showing 1-4 of 23".
            reportViewer.ReportViewer.GridView.Pagination.AssertPaginationTextWithWait("Showing 1-4  of 23", "Fail:Expected pagination text is not showing on page 1 of pagination bar when changing mode to grid view.");

            //change the reportview to layout based view on mode change it should apply runtime filter which we updated on layout based view
            SwitchViewMode(reportViewMode, reportViewer);
            // Returns to the mode the routine started in. The filter edited in grid mode must
            // still apply there.
            FrameworkUnitTestAssertion.Assert(reportView.IsViewLoaded(),
                                                 "Fail: reportViewer as layoutbased view is not loaded , after Changing mode on report viewer with default " + viewMode + " view which has 'Char Name Contains: as' runtime filter. ");
            FrameworkUnitTestAssertion.Assert(pagination.IsPaginationBarLoaded(),
                                                 "Fail: report has total 23 rows then also pagination bar is not displayed on report viewer with " + viewMode + " view which has 'Char Name Contains: a' runtime filter");

            // The same 23-row total must appear in the layout-based view, confirming the filter
            // value survived the mode switch.
            pagination.AssertPaginationTextWithWait("Showing 1-4  of 23", "Fail:Expected pagination text is not showing on page 1 of pagination bar on " + viewMode + " view .");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(4),
                                                 $"Fail:Expected number of Rows is not displayed on report viewer with {viewMode} view which has 'Char Name Contains: a' runtime filter. Expected '4', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(1, 5),
                                                 "Fail: On pagination bar by default first page is not active on report viewer with " + viewMode + " view which has 'Char Name Contains: a' runtime filter.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(1, "Asterisk *", 2),
                                                 "Fail: Not getting expected value on second row on first page of report viewer with default " + viewMode + " view which has 'Char Name Contains: a' runtime filter. Expected 'Asterisk *', but getting '" + reportView.GetRowValues(1) + "'");

            // 23 rows at 4 per page needs 6 pages, so Last should make page 6 active.
            pagination.ClickOnNavigationButton(NavigationButton.Last);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(6, 5),
                                                 "Fail: After clicking on Last button, on pagination bar 6th page is not active on report viewer with " + viewMode + " view which has 'Char Name Contains: a' runtime filter.");
            // The last page holds rows 21-23, which is 3 rows.
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(3),
                                                 $"Fail: Expected Rows on 6th page of reportviewer with {viewMode} view which has 'Char Name Contains: a' runtime filter.. Expected '3', But getting '{reportView.NumberOfRows}'.");
            // The format string fills {0} with the mode name, {1} with the expected text and {2}
            // with the actual row values.
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(1, "Right brace }", 2),
                                                 string.Format("Fail: Not getting expected value on second row on 11th page of report viewer with {0} view which has 'Char Name Contains: a' runtime filter. Expected {1}', but getting '{2}'", viewMode, "Right brace }", reportView.GetRowValues(1)), "Right brace }");
            pagination.AssertPaginationTextWithWait("Showing 21-23  of 23", "Fail:Expected pagination text is not showing on page 6 of pagination bar after navigating to last page.");

            //apply reset and expect it should reset the whole things without any changes
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsResetLinkDisplayed(), "Fail : Reset link is not displayed on runtime editable filter area ");
            // Reset puts the filter back to the report's starting state, so the checks below
            // expect the same 6-row, 2-page result seen at the start.
            reportViewer.ReportViewer.RuntimeFilter.ClickOnResetLink();
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            // Reset must also return to page 1, even though page 6 was active before it.
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(1, 5), "Fail: After reset runtime filter, it report does not navigate on first page");
            // The total returns to 6 rather than 23, showing that reset restored the initial
            // filter value instead of keeping the edited one.
            pagination.AssertPaginationTextWithWait("Showing 1-4  of 6", "Fail:Expected pagination text is not showing on page 1 of pagination bar after resetting rum time filter.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRows == 4,
                                                $"Fail: Rows on first page of reportviewer is not dispalyed according to given pagination. Expected '4', But getting '{reportView.NumberOfRows}'.");

            // Repeats the page 2 checks from the start of the routine to confirm that paging after
            // reset behaves the same as on first load.
            pagination.ClickOnPageNumber(2);
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(pagination.IsPageActive(2, 5),
                                                 "Fail: After resetting clicking on 2nd page of page navigation bar, on pagination bar 2nd page is not active on report viewer with default " + viewMode + " view which has 'Char Name Contains: m' runtime filter.");
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(2),
                                                 $"Fail: After resetting Expected number of Rows are not displayed on report viewer with default {viewMode} view which has 'Char Name Contains: m' runtime filter. Expected '2', But getting '{reportView.NumberOfRows}'.");
            FrameworkUnitTestAssertion.Assert(reportView.RowHasValue(0, "Question mark ?", 2),
                                                 "Fail: After resetting Not getting expected value on first row on 2nd page on report viewer with default " + viewMode + " view which has 'Char Name Contains: m' runtime filter. Expected 'Question mark ?', but getting '" + reportView.GetRowValues(1) + "'");
            // Rows 5-6 of 6 again confirm the reset state matches the initial one.
            pagination.AssertPaginationTextWithWait("Showing 5-6  of 6", "Fail:Expected pagination text is not showing on page 2 of pagination bar after resetting rum time filter.");

        }

        /// <summary>
        /// Switches the view mode.
        /// </summary>
        /// <param name="ToViewMode">To view mode.</param>
        /// <param name="reportViewer">The report viewer.</param>
        public static void SwitchViewMode(ReportViewMode ToViewMode, ReportViewerPart reportViewer)
        {
            // The configuration icon is clicked before and after LoadView, so the menu is opened,
            // used and then clicked again.
            reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
            reportViewer.ReportViewer.ReportHeader.LoadView(ToViewMode);
            reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
            // Updates the page model's own mode after the UI change, so later lookups on the
            // viewer use the mode now on screen.
            reportViewer.ReportViewer.ReportViewMode = ToViewMode;
            // Waits on the part's spinner, so callers can assert on the new view immediately after
            // this returns.
            reportViewer.WaitUntilSpinnerGone();
        }

        /// <summary>
        /// Resets the report.
        /// </summary>
        /// <param name="reportViewer">The report viewer.</param>
        public static void ResetReport(ReportViewer reportViewer)
        {
            // Discards the report's pending changes on the service side, using the current user's
            // context and the viewer's report context ID. The browser is not touched, so any
            // refresh of the page is left to the caller.
            ReportViewService.Instance.DiscardChanges(UserContextHolder.GetCurrent(), reportViewer.ReportContextID);
        }

        /// <summary>
        /// Runs the basic test with selection, context menu and valid and invalid search values.
        /// </summary>
        /// <param name="reportView">The report view.</param>
        /// <param name="reportViewMode">The report view mode.</param>
        /// <param name="reportViewer">The report viewer.</param>
        /// <param name="driver">The driver.</param>
        public static void BasicTestWithInvalidData(IRowsValueProvider reportView, ReportViewMode reportViewMode, ReportViewerPart reportViewer, RemoteWebDriver driver)
        {
            // Expects a report that shows 3 rows before any search.
            string viewMode = reportViewMode.ToString();
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(3), $"Fail: Expected number of Rows is not displayed on report viewer with default {viewMode} view. Expected '3', But getting '{reportView.NumberOfRows}'.");
            // Row IDs are passed as strings. Selection is confirmed with a five-second wait,
            // because the selected state may render after the click.
            reportView.SelectRowById("1");
            FrameworkUnitTestAssertion.Assert(reportView.HasRowSelectedWithWait("1", System.TimeSpan.FromSeconds(5)), $"Fail: Second row is not getting selected after clicking on it");
            // A right-click on a different row must open the row actions menu. A fresh ContextMenu
            // page model over the same driver is used to detect it.
            reportView.ContextClickOnRow("2");
            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), $"Fail: Row actions menu is not displayed when clicked on the row");

            // Searching "HTML" must narrow the report to exactly 1 row.
            reportViewer.ReportViewer.ReportHeader.SearchAndSubmit("HTML");
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(1), $"Fail: Expected number of Rows are not displayed on report viewer when searching with valid value on {viewMode}. Expected '1', But getting '{reportView.NumberOfRows}'.");

            // Clearing the search must restore all 3 rows before the next search, so the no-data
            // check starts from a known state.
            reportViewer.ReportViewer.ReportHeader.ClearSearch();
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(3), $"Fail: Data row count does not match when clearing the search box value. Expected row count: '3' and actual row count: '{reportView.NumberOfRows}'.");

            // Uses SearchAndEnter rather than SearchAndSubmit, so this search goes through a
            // different header method. "Hola" must match no rows and show the no-data state.
            reportViewer.ReportViewer.ReportHeader.SearchAndEnter("Hola");
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportView.HasNoDataWithWait(10), $"Fail: 'No data to display' message is not displayed when search operation is performed with wrong value");

            // Clears the search again and requires the original 3 rows, so the report ends in the
            // state it started in.
            reportViewer.ReportViewer.ReportHeader.ClearSearch();
            reportViewer.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportView.NumberOfRowsWithWait(3), $"Fail: Data row count does not match when clearing the search box value. Expected row count: '3' and actual row count: '{reportView.NumberOfRows}'.");
        }
    }
}
