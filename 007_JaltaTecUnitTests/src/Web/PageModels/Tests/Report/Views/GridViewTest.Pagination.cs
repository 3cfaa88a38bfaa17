/*
 * Selenium-driven NUnit tests that open a portal page, find one report viewer component by a fixed
 * id, switch it to grid mode and check its pagination. Both tests follow the same path: build a
 * HomePage from the folder id and page name, wait for the portal spinner, fetch the
 * ReportViewerPart, then drive navigation or search. After each step they assert the row count,
 * the "First Name" values, the active page and the paging text. Every action that reloads the grid
 * is followed by a spinner wait or a polling row-count check before the grid is read. The expected
 * values assume five data rows shown two per page, so three pages.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using DecisionsWebTesting.PagePieces;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
	/// <summary>
	/// Both tests use the same folder, page and component id, so they act on the same report
	/// viewer.
	/// </summary>
	[TestFixture]
	[FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
	public class GridViewTest
	{
		/// <summary>
		/// Folder id passed to HomePage by both tests; it is used as given and not interpreted
		/// here.
		/// </summary>
		private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        [Test]
        public void PaginationTest()
        {
            // Copied into a local so the lambda below captures it alongside pageName.
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "GridPagingTestPage";

            // RunTest supplies the WebDriver; every browser interaction in this test happens
            // inside this callback.
            WebTestRunner.RunTest(driver =>
            {
                HomePage HomePage = new HomePage(driver, folderID, pageName);
                // Waits up to two seconds for the portal spinner before looking up components.
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                // The same component id is used again in the second test and its finally block, so
                // all three must change together.
                var reportViewer = HomePage.GetComponentByID<ReportViewerPart>("c60432f2-4414-42dd-a5b2-dd41ae0857ea");
                // Switching the view mode reloads the viewer, so the spinner wait follows before
                // any grid reads.
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewer.ReportViewer.WaitUntilSpinnerGone();

                // Both arguments are evaluated before Assert runs, so GetDataRowsCount is called
                // after the polling wait of up to four seconds. The message therefore shows the
                // count at that moment, even when the check passes.
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match when rows per page is set to two. Expected row count: 2 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );

                // The argument 2 is passed through to HasPagingControlsDisplayed as is.
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPagingControlsDisplayed(2),
                        $"Fail : RVSP : Pagination controls not displayed"

                    );

                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(1),
                        $"Fail : RVSP : First page is not active by default"
                );
                // Sets two rows per page, which the later expectations rely on: five rows split
                // into pages holding rows 1-2, 3-4 and 5-5. The checks above already expect two
                // rows on page one.
                reportViewer.ReportViewer.RowsPerPage=2;

                string expectedColumnValueForFirstPage = "Alice";
                string expectedColumnValueForFirstPage2 = "Bob";
                // Holds the page-one names and is reused for the checks after Previous and after
                // FirstPage.
                string[] expectedPageTwoValues = { expectedColumnValueForFirstPage, expectedColumnValueForFirstPage2 };
				string firstNameColumn = "First Name";
                // Takes the column name, 0, the expected names in display order, a failure message
                // and 5, all passed through unchanged.
                reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, expectedPageTwoValues, $"Fail : Column '" + firstNameColumn + "' values not matching for first page", 5);
                // On page one with two per page, the first row is 1, the last is 2, and the total
                // is 5.
                reportViewer.ReportViewer.assertPagingText("Showing 1-2 of 5", $"Fail : Pagination text is not matching with expected text on first page");

                // Next moves from page 1 to page 2; the grid reloads, hence the spinner wait
                // before reading rows.
                reportViewer.ReportViewer.NavigateGridPage(GridNavigation.Next);
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                string exptectedColumnValueForFirstpageWhenNavigatedAfterClickingNextButton = "Carol";
                string expectedColumnValueForFirstpageWhenNavigatedAfterClickingNextButton = "David";
                // The two locals differ by one letter, so this array is "Carol" followed by
                // "David".
                string[] expectedPageTwoValuesWhenNavigatedAfterClickingNextButton = { exptectedColumnValueForFirstpageWhenNavigatedAfterClickingNextButton, expectedColumnValueForFirstpageWhenNavigatedAfterClickingNextButton };
                reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, expectedPageTwoValuesWhenNavigatedAfterClickingNextButton, $"Fail : " + firstNameColumn + " column values not matching for second page when clicked on the next button of the page bar", 5);

                // Page 2 holds rows 3 and 4, so two rows are expected again.
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match when rows when navigating via next page button. Expected row count: 2 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(2),
                        $"Fail : RVSP : Second page is not active when navigated to it by using Next button"
                );
                // Page 2 covers rows (2-1)*2+1 = 3 through 2*2 = 4 of 5.
                reportViewer.ReportViewer.assertPagingText("Showing 3-4 of 5", $"Fail : RVSP : Pagination text is not matching with expected text on second page");

                // Previous returns from page 2 to page 1, so the page-one names are expected
                // again.
                reportViewer.ReportViewer.NavigateGridPage(GridNavigation.Previous);
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, expectedPageTwoValues, $"Fail : Column '" + firstNameColumn + "' values not matching for first page when navigating from second page using previous button of the page bar", 5);
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(1),
                        $"Fail : RVSP : first page is not active when navigated to it by using Previous button"
                );

                // Jumps by clicking the page number rather than a Next or Last button, which
                // exercises the numbered links.
                reportViewer.ReportViewer.NavigateToGridPageNumber(3);
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                // The last page holds one row, since 5 = 2 + 2 + 1.
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match when navigating to last page when clicked on the page number directly on the page, Expected row count: 1 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );
                string expectedColumnValueForLastPage = "Carol";
                // This single-name array is checked both here and after the LastPage button below.
                string[] expectedValuesForLastPage = { expectedColumnValueForLastPage };
                reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, expectedValuesForLastPage, $"Fail : " + firstNameColumn + " column values not matching for third page", 5);
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(3),
                        $"Fail : RVSP : Third page is not active when navigated to it by clicking on its link"
                );

                // From page 3, FirstPage jumps straight back to page 1 without passing page 2.
                reportViewer.ReportViewer.NavigateGridPage(GridNavigation.FirstPage);
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, expectedPageTwoValues, $"Fail : Column '" + firstNameColumn + "' values not matching for first page when navigating from third page using first page button of the page bar", 5);
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match on the first page. Expected row count: 2 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );

                // Uses GridPage.FirstPage instead of the number 1, checking the enum form of
                // HasPageActive.
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(GridPage.FirstPage),
                        $"Fail : RVSP : First page is not active when navigated to it by clicking on its link"
                );
                // From page 1, LastPage jumps directly to page 3.
                reportViewer.ReportViewer.NavigateGridPage(GridNavigation.LastPage);
                // The active-page check here runs before the spinner wait on the following line.
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(GridPage.LastPage),
                        $"Fail : RVSP : third page is not active when navigated to it by clicking on its link"
                );
                // Waits for the reload before reading column values of the last page.
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, expectedValuesForLastPage, $"Fail : " + firstNameColumn + " column values not matching for third page when navigating from first page to last page directly via last page button of the page bar", 5);
                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match on the last page. Expected row count: 1 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );
                // On page 3 the range starts and ends at row 5, giving "5-5 of 5".
                reportViewer.ReportViewer.assertPagingText("Showing 5-5 of 5", $"Fail : RVSP : Pagination text is not matching with expected text on second page");

                FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(GridPage.LastPage),
                        $"Fail : RVSP : Last page is not active when navigated to it by clicking on its link"
                );
            });
        }

        /// <summary>
        /// Checks how search interacts with pagination: a search that leaves one row hides the
        /// paging controls, clearing restores the paged view, and a search that leaves several rows
        /// keeps it.
        /// </summary>
        [Test]
        public void PaginationWithSearch()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "GridPagingTestPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage HomePage = new HomePage(driver, folderID, pageName);
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                var reportViewer = HomePage.GetComponentByID<ReportViewerPart>("c60432f2-4414-42dd-a5b2-dd41ae0857ea");
                // Here the spinner wait comes before the mode switch. The polling row-count check
                // below allows up to four seconds for the grid to show.
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The finally block runs even when an assertion throws, so the viewer is reset
                // whether or not the checks pass.
                try
                {
                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match when rows per page is set to two. Expected row count: 2 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );

                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPagingControlsDisplayed(2),
                        $"Fail : RVSP : Pagination controls not displayed"
                    );

                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(1),
                        $"Fail : RVSP : First page is not active by default"
                    );

                    string firstNameColumn = "First Name";
                    string[] expectedValues = { "Alice", "Bob" };
                    // Confirms page one before searching, so the search results below are compared
                    // against a known starting state.
                    reportViewer.ReportViewer.GridView.AssertColumnValues(
                        firstNameColumn,
                        0,
                        expectedValues,
                        $"Fail : " + firstNameColumn + " column values not matching for first page",
                        5
                    );

                    // Searching "Alice" leaves one matching row, which fits on a single page.
                    reportViewer.ReportViewer.ReportHeader.SearchAndEnter("Alice");
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match after searching as 'Alice'. Expected row count: 1 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );
                    reportViewer.ReportViewer.GridView.AssertColumnValues(
                        firstNameColumn,
                        0,
                        new string[] { "Alice" },
                        $"Fail : Column '" + firstNameColumn + "' values not matching for first page after searching with the valid value",
                        5
                    );

                    // HasPagingControlsDisplayed(5) is asserted false here, because one row needs
                    // no paging bar.
                    FrameworkUnitTestAssertion.Assert(
                        !reportViewer.ReportViewer.HasPagingControlsDisplayed(5),
                        $"Fail : RVSP : Pagination Controls should not be displayed as there is only one page"
                        );

                    // No spinner wait follows ClearSearch. The polling row-count check of up to
                    // four seconds covers the reload back to two rows on page one.
                    reportViewer.ReportViewer.ReportHeader.ClearSearch();
                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match after clearing the searched value. Expected row count: 2 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );

                    // Searching "False" still matches several rows. The test expects page one to
                    // show "Alice" and "Bob" and two pages in total.
                    reportViewer.ReportViewer.ReportHeader.SearchAndEnter("False");
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                        $"Fail: RVSP : Data row count does not match after searching as 'False'. Expected row count: 2 but getting: {reportViewer.ReportViewer.GridView.GetDataRowsCount()}"
                    );
                    reportViewer.ReportViewer.GridView.AssertColumnValues(
                        firstNameColumn,
                        0,
                        new string[] { "Alice", "Bob" },
                        $"Fail : " + firstNameColumn + " column values not matching for first page after seaching as 'False'.",
                        5
                    );

                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPagingControlsDisplayed(2),
                        $"Fail : RVSP : Pagination Controls should be displayed as there are total 3 pages"
                        );

                    // The page count is checked separately from control visibility, so a bar with
                    // the wrong number of pages still fails.
                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasExpectedNumbersOfPages(2),
                        $"Fail : RVSP : Actual number of pages not equal to expected 2 number."
                        );

                    FrameworkUnitTestAssertion.Assert(
                        reportViewer.ReportViewer.HasPageActive(1),
                        $"Fail : RVSP : First page is not active by default"
                        );
                }
                finally
                {
                    // Resets the viewer through the configuration menu opened from the header
                    // icon, undoing the search and other settings made above.
                    reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The component is fetched again by the same id, so later calls use the
                    // element found after the reset rather than one located before it.
                    reportViewer = HomePage.GetComponentByID<ReportViewerPart>("c60432f2-4414-42dd-a5b2-dd41ae0857ea");
                    // Puts the freshly fetched viewer back into grid mode after the reset.
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }             
    }
}
