using System;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Holds all Report viewer tests.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportViewerTest
    {
        /// <summary>
        /// Test pagination bar on all views on Report viewer.
        /// </summary>
        [Test]
        public void PaginationBarOnAllViewsTest()
        {
            // Each test gets its own driver from the runner. The lambda holds the whole scenario,
            // so any assertion that throws ends the test at that point. The steps run in a fixed
            // order, and every page check assumes the page that the previous step left active.
            WebTestRunner.RunTest(
                (driver) =>
                {
                    // Both tests open the same form and look up the same report viewer ID. So they
                    // share one report, and any search or page state left behind by one test can
                    // be seen by the other.
                    HomePage homePage = new HomePage
                        (
                        driver: driver,
                        formId: "a2f90638-e183-11e7-b04a-902b34bb47a3",                      
                        testName: "PageHavingReportWithPaginationOnAllViews"
                        );

                    // Get Report viewer control.
                    ReportViewerPart reportViewer =
                        homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");

                    // By Default render in data view.
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Assert grid view is loaded by default.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.IsViewLoaded(),
                        message: "Fail : Report viewer with data view is not loaded, by default");

                    // Assert pgination bar is displaying.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                        message: "Fail : Pagination Bar is not displayed on data view.");

                    // Assert first page of pagination is active.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.Pagination.IsPageActive(1, 5),
                        message: "Fail : First page on pagination bar is not active on report viewwe with data view.");

                    // Switching view from Grid to Blurb.
                    // Assert navigation to rich text view is successfull.
                    // Assert rich text view is displaying.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewer);

                    // Assert rich text view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.BlurbView.IsViewLoaded(),
                        message: "Fail : Report viewer with rich text view is not loaded, after changing made at run time from data view.");

                    // Assert pagination bar is displaying on rich text view.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.BlurbView.Pagination.IsPaginationBarDisaplyed(),
                        message: "Fail : Pagination Bar is not displayed on rich text view,after changing made at run time from data view.");

                    // Assert first page of pagination is active.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.BlurbView.Pagination.IsPageActive(1, 5),
                        message: "Fail : First page on pagination bar is not active on report viewwe with rich text view.");


                    // Switching view from Blurb to Text.
                    // Assert navigation to Text view is successfull.
                    // Assert Text view is displaying.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewer);

                    // Assert text list view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.TextView.IsViewLoaded(),
                        message: "Fail : Report viewer with text list view is not loaded, after changing made at run time from rich text view.");

                    // Assert pagination bar is displaying on text list view.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.TextView.Pagination.IsPaginationBarDisaplyed(),
                        message: "Fail : Pagination Bar is not displayed on text list view,after changing made at run time from rich text view.");

                    // Assert first page of pagination is active.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.TextView.Pagination.IsPageActive(1, 5),
                        message: "Fail : First page on pagination bar is not active on report viewwe with text list view.");


                    // Switching view from Text to Matrix.
                    // Assert navigation to Matrix view is successfull.
                    // Assert Matrix view is displaying.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Matrix, reportViewer);

                    // Assert matrix view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.MatrixView.IsViewLoaded(),
                        message: "Fail : Report viewer with matrix view is not loaded, after changing made at run time from text list view.");

                    // Assert pagination bar is not loaded on Matrix view.
                    FrameworkUnitTestAssertion.Assert(
                        condition: !reportViewer.ReportViewer.MatrixView.Pagination.IsPaginationBarLoaded(),
                        message: "Fail : Pagination Bar is loaded on matrix view,after changing made at run time from text list view.");

                    // Switching view from Matrix to Cells.
                    // Assert navigation to layout based view is successfull.
                    // Assert layout based view is displaying.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewer);

                    // Assert layout based view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.CellView.IsViewLoaded(),
                        message: "Fail : Report viewer with layout based view is not loaded, after changing made at run time from matrix view.");

                    // Assert pagination bar is displaying on layout based view.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.CellView.Pagination.IsPaginationBarDisaplyed(),
                        message: "Fail : Pagination Bar is not displayed on layout based view,after changing made at run time from matrix view.");

                    // Assert first page of pagination is active.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.CellView.Pagination.IsPageActive(1, 5),
                        message: "Fail : First page on pagination bar is not active on report viewwe with layout based view.");


                    // Cell view don't have navigation button on pagination bar.
                    // i chose to click on page number 5 for cell view.
                    reportViewer.ReportViewer.CellView.Pagination.ClickOnPageNumber(5);
                    // Wait till page loading completes.
                    reportViewer.WaitUntilSpinnerGone();

                    // Assert page 5 is current active page.
                    FrameworkUnitTestAssertion.Assert(
                      condition: reportViewer.ReportViewer.CellView.Pagination.IsPageActive(5, 5),
                      message: "Fail : 5th page on pagination bar is not active on report viewer with layout based view, when clicking on 5th page number.");

                    // Assert browser title. when clicking on page number 5.
                    string expectedBrowserTitle = "Decisions Studio";
                    // The title is read after the page change. This checks that moving to another
                    // page does not replace or reload the whole browser page, which would change
                    // its title.
                    string actualBrowserTitle = homePage.WindowTitle();
                    // The title is compared with ordinary string equality. So any change in the
                    // title's text or casing fails the test, even when paging worked.
                    FrameworkUnitTestAssertion.Assert(
                        condition: actualBrowserTitle == expectedBrowserTitle,
                        message: "Fail: Browser window title does not matched. Expected is '" + expectedBrowserTitle + "' and actual is '" + actualBrowserTitle + "'.");

                    // Current active page is 5.
                    // Now, when switching view to grid view, page should not get change, and 
                    // pagination bar should  active page should be 5.
                    // Switching view from layout based to data.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);

                    // Assert data view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.IsViewLoaded(),
                        message: "Fail : Report viewer with data view is not loaded, after changing made at run time from layout based view.");

                    // Assert page 5 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.GridView.Pagination.IsPageActive(5, 5),
                     message: "Fail : 5th page on pagination bar is not active on report viewer with data view when switching mode from layout based view.");

                    // Current active page is 5, so 
                    // when switching view to Text view, page should stay 5
                    // and no error shold occur and page navigation shold hold properly.
                    // Switching view from data to text.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewer);

                    // Assert page is switched and text list view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.TextView.IsViewLoaded(),
                        message: "Fail : Report viewer with text list view is not loaded, after changing made at run time from data view.");

                    // Assert page 5 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.TextView.Pagination.IsPageActive(5, 5),
                     message: "Fail : 5th page on pagination bar is not active on report viewer with text list view when switching mode from data view.");

                    // Switching view from text to Blurb.
                    // Assert navigation to Blurb view is successfull.
                    // Assert Blurb view is displaying.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewer);

                    // Assert page is switched and rich text view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.BlurbView.IsViewLoaded(),
                        message: "Fail : Report viewer with rich text view is not loaded, after changing made at run time from text list view.");

                    // Assert page 5 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.BlurbView.Pagination.IsPageActive(5, 5),
                     message: "Fail : 5th page on pagination bar is not active on report viewer with rich text view when switching mode from text list view.");


                    // Click on next navigation button and Assert 6th page has become active.
                    reportViewer.ReportViewer.BlurbView.Pagination.ClickOnNavigationButton(NavigationButton.Next);

                    // Assert page number 6 has become active.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.BlurbView.Pagination.IsPageActive(6, 5),
                     message: "Fail : 6th page on pagination bar is not active on report viewer with rich text view, when clicking on next button.");

                    // Assert browser title. when clicking on next.
                    expectedBrowserTitle = "Decisions Studio";
                    // Same title check as after the page 5 click. Here it confirms that the Next
                    // button also changes the page within the viewer and does not navigate the
                    // browser away.
                    actualBrowserTitle = homePage.WindowTitle();
                    // Both title checks compare against the same fixed text. If the expected title
                    // ever changes, both places need updating.
                    FrameworkUnitTestAssertion.Assert(
                        condition: actualBrowserTitle == expectedBrowserTitle,
                        message: "Fail: Browser window title does not matched. Expected is '" + expectedBrowserTitle + "' and actual is '" + actualBrowserTitle + "'.");


                    // Page number 6 has become active.
                    // Now, when switching view to grid view, 6th page should not get change, and 
                    // pagination bar's 6th page should be active page.
                    // Switching view from Blurb to data.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);

                    // Assert data view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.IsViewLoaded(),
                        message: "Fail : Report viewer with data view is not loaded, after changing made at run time from rich text view.");

                    // Assert page 6 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.GridView.Pagination.IsPageActive(6, 5),
                     message: "Fail : 6th page on pagination bar is not active on report viewer with data view when switching mode from rich text view.");

                    // 6th page is active page as it was navigated from Blurb to data.
                    // Now, when switching view to Cell view, page should not get change.
                    // and 6th page should be active page.     
                    // Switching view from data to cell.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewer);

                    // Assert page is not switched and layout based view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.CellView.IsViewLoaded(),
                        message: "Fail : Report viewer with layout based view is not loaded, after changing made at run time from rich text view.");

                    // Assert page 6 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.CellView.Pagination.IsPageActive(6, 5),
                     message: "Fail : 5th page on pagination bar is not active on report viewer with layout based view when switching mode from rich text view.");

                    // 6th page is active page as it was navigated from cell view.
                    // Now, when switching view to Text view, page should not get change.
                    // and 6th page should be active page.
                    // Switching view from Cells to Text.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewer);

                    // Assert page is not switched and Text view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.TextView.IsViewLoaded(),
                        message: "Fail : Report viewer with text list view is not loaded, after changing made at run time from layout based view.");

                    // Assert page 6 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.TextView.Pagination.IsPageActive(6, 5),
                     message: "Fail : 6th page on pagination bar is not active on report viewer with text list view when switching mode from layout based view.");

                    // Click on last navigation button and Assert last 11th page is active.
                    reportViewer.ReportViewer.TextView.Pagination.ClickOnNavigationButton(NavigationButton.Last);

                    // Assert page number 11 has become active.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.TextView.Pagination.IsPageActive(11, 5),
                     message: "Fail : 11th page on pagination bar is not active on report viewer with text list view, when clicking on last button.");

                    // Page number 11 has become active.
                    // Now, when switching view to cell view, Page should not get change, and 
                    // pagination bar's 11th page should be active page.
                    // Switching view from text to cell view.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewer);

                    // Assert layout based view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.CellView.IsViewLoaded(),
                        message: "Fail : Report viewer with layout based view is not loaded, after changing made at run time from text list view.");

                    // Assert page 11 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.CellView.Pagination.IsPageActive(11, 5),
                     message: "Fail : 11th page on pagination bar is not active on report viewer with layout based view when switching mode from text list view.");

                    // 11th page is active page, now, when switching view to rich text view, 
                    // Page should not get change, and pagination bar's 11th page should be active page.
                    // Switching view from cells to Blurb.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewer);

                    // Assert page is switched and rich text view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.BlurbView.IsViewLoaded(),
                        message: "Fail : Report viewer with rich text view is not loaded, after changing made at run time from layout based view.");

                    // Assert page 11 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.BlurbView.Pagination.IsPageActive(11, 5),
                     message: "Fail : 11th page on pagination bar is not active on report viewer with rich text view when switching mode from layout based view.");

                    // 11th page is the current active page for pagination bar, now, when switching view to data view, 
                    // should not get change, and pagination bar's 11th page should be active page.
                    // Switching view from Blurb to data view.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);

                    // Assert data view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.IsViewLoaded(),
                        message: "Fail : Report viewer with data view is not loaded, after changing made at run time from rich text view.");

                    // Assert page 11 is the current active page.
                    FrameworkUnitTestAssertion.Assert(
                     condition: reportViewer.ReportViewer.GridView.Pagination.IsPageActive(11, 5),
                     message: "Fail : 11th page on pagination bar is not active on report viewer with data view when switching mode from rich text view.");
                }
                , driverCapabilities: null
                );
        }

        /// <summary>
        /// Test search with pagination bar on all views on Report viewer.
        /// </summary>
        [Test]
        public void SearchWithPaginationBarOnAllViewsTest()
        {
            // This scenario changes state that is saved with the report: the search text, and
            // later a reset through the header dialog. For that reason its body is wrapped in
            // try/finally, so the report is always reset at the end.
            WebTestRunner.RunTest(
                (driver) =>
                {
                    // Same form and report viewer as the pagination test. The expected rows and
                    // page counts below depend on the data that this report returns.
                    HomePage homePage = new HomePage
                        (
                        driver: driver,
                        formId: "a2f90638-e183-11e7-b04a-902b34bb47a3",
                        testName: "PageHavingReportWithPaginationOnAllViews"
                        );

                    // Get Report viewer control.
                    ReportViewerPart reportViewer =
                        homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");

                    // By Default render in data view.
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Assert data view is loaded.
                    FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.IsViewLoaded(),
                        message: "Fail : Report viewer with data view is not loaded, by default");
                    // Everything after the search has to sit inside this try, because any failed
                    // assertion throws and would otherwise leave the report filtered. The finally
                    // block below depends on that to restore the report.
                    try
                    {
                        // Assert pgination bar is displaying.
                        FrameworkUnitTestAssertion.Assert(
                        condition: reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                        message: "Fail : Pagination Bar is not displayed on data view.");

                        // This will ensure Grid has all come data.
                        reportViewer.ReportViewer.GridView.AssertColumnValues
                            (
                            columnName: "Character",
                            columnIndex: 1,
                            expectedText: new string[]
                            {
                                ")",
                                "*",
                                "Sp ace"
                            },
                             
                            errMessage: "FAil : Not getting expceted values for column Character on report viewer with grid view.",
                            waitTimeInSecond: 2,
                            hasPagination: false
                            );

                        // Search for 'as'.
                        reportViewer.ReportViewer.ReportHeader.SearchAndEnter("as");
                        // The search reloads the rows, so the pagination checks below must wait
                        // for the spinner. Without the wait they could read the unfiltered bar and
                        // its old page count.
                        reportViewer.ReportViewer.WaitUntilSpinnerGone();

                        // Assert pagination bar is loaded now after search.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarLoaded(),
                            message: "Fail: Report has total 4 rows then also pagination bar is not displayed on report viewer with grid view when search for 'as' on report ");

                        // Assert on page 1, right clccount is 4 check.
                        reportViewer.ReportViewer.GridView.Pagination.AssertPaginationTextWithWait(
                            expectedText: "Showing 1-3  of 4",
                            errMessage: "Fail:Expected pagination text is not showing on page 1 of pagination bar after search.",
                            waitTimeInSecond: 5
                        );

                        // This will ensure Grid has all come data.
                        reportViewer.ReportViewer.GridView.AssertColumnValues
                            (
                            columnName: "Character",
                            columnIndex: 1,
                            expectedText: new string[]
                            {
                                "*",
                                "/",
                                "\\"
                            },

                            errMessage: "Fail : Not getting expceted values for column Character on report viewer with grid view on first page when search for 'as' on report.",
                            waitTimeInSecond: 2,
                            hasPagination: false
                            );

                        // Click last button and assert pagination bar is active at last page number
                        reportViewer.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Last);


                        // Assert pagination bar is loaded on Last page also.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarLoaded(),
                            message: "Fail: report has total 23 rows then also pagination bar is not displayed on report viewer with grid view which has 'Char Name Contains: a' runtime filter");

                        // Assert Second page of pagination is active.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.GridView.Pagination.IsPageActive(2, 5),
                            message: "Fail: On pagination second page is not active on report viewer when search for 'as' on report on clicked on last navigation button.");

                        // Assert expected pagination text.
                        reportViewer.ReportViewer.GridView.Pagination.AssertPaginationTextWithWait(
                            expectedText: "Showing 4-4  of 4",
                            errMessage: "Fail:Expected pagination text is not showing on page 2 of pagination bar when navigating to last page after search.",
                            waitTimeInSecond: 5
                        );

                        // This will ensure Grid has all come data.
                        reportViewer.ReportViewer.GridView.AssertColumnValues
                            (
                            columnName: "Character",
                            columnIndex: 1,
                            expectedText: new string[]
                            {
                                "#"
                            },

                            errMessage: "Fail : Not getting expceted values for column Character on report viewer with grid view on second page when search for 'as' on report.",
                            waitTimeInSecond: 2,
                            hasPagination: false
                            );

                        // Switching view from Grid to Blurb.
                        // Assert navigation to rich text view is successfull.
                        // Assert rich text view is displaying.
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewer);

                        // Assert rich text view is loaded.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.BlurbView.IsViewLoaded(),
                            message: "Fail : Report viewer with rich text view is not loaded, after changing made at run time from data view.");

                        // Assert second page on pagination is active on Blurb on Switching.
                        FrameworkUnitTestAssertion.Assert(
                         condition: reportViewer.ReportViewer.BlurbView.Pagination.IsPageActive(2, 5),
                         message: "Fail : 2nd page on pagination bar is not active on report viewer with rich text view when switching mode from data view.");

                        // This will ensure rich text view has all come data, on content after switch.
                        reportViewer.ReportViewer.BlurbView.AssertExpectedRowValues
                           (
                           expectedText: new string[]
                           {
                                "Hash #"
                           },

                           errMessage: "Fail : Not getting expceted values for column Character on report viewer with Richtext view on second page when search for 'as' on report and switchong view at runtime.",
                           waitTimeInSecond: 2
                           );

                        // Switching view from Blurb to Text.
                        // Assert navigation to Text view is successfull.
                        // Assert Text view is displaying.
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewer);

                        // Assert text list view is loaded.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.TextView.IsViewLoaded(),
                            message: "Fail : Report viewer with  text list view is not loaded, after changing made at run time from rich text view.");

                        // Assert second page on pagination is active on Text on Switching.
                        FrameworkUnitTestAssertion.Assert(
                         condition: reportViewer.ReportViewer.TextView.Pagination.IsPageActive(2, 5),
                         message: "Fail : 2nd page on pagination bar is not active on report viewer with  text list view when switching mode from rich text view.");

                        // This will ensure text list view has all come data on content after switch.
                        reportViewer.ReportViewer.TextView.AssertExpectedRowValues
                           (
                           expectedText: new string[]
                           {
                                "Hash #"
                           },

                           errMessage: "Fail : Not getting expceted values for column Character on report viewer with text list view on second page when search for 'as' on report and switchong view at runtime.",
                           waitTimeInSecond: 2
                           );

                        // Switching view from Text to Cells.
                        // Assert navigation to layout based view is successfull.
                        // Assert layout based view is displaying.
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewer);

                        // Assert layout based view is loaded.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.CellView.IsViewLoaded(),
                            message: "Fail : Report viewer with layout based view is not loaded, after changing made at run time from text list view.");

                        // Assert second page on pagination is active on Cells on Switching.
                        FrameworkUnitTestAssertion.Assert(
                         condition: reportViewer.ReportViewer.CellView.Pagination.IsPageActive(2, 5),
                         message: "Fail : 2nd page on pagination bar is not active on report viewer with layout based view when switching mode from text list view.");

                        // This will ensure layout based view has all come data on content after switch.
                        reportViewer.ReportViewer.CellView.AssertExpectedRowValues
                           (
                           expectedText: new string[]
                           {
                                "Hash\r\n#"
                           },

                           errMessage: "Fail : Not getting expceted values for column Character on report viewer with layout based view on second page when search for 'as' on report and switchong view at runtime.",
                           waitTimeInSecond: 2
                           );

                        // Clear the search and now search @.
                        reportViewer.ReportViewer.ReportHeader.ClearSearch();
                        // The clear and the new search each start their own reload. Waiting after
                        // each one keeps the "@" search from being typed into a header that is
                        // still refreshing. It also keeps the row check from seeing rows that the
                        // "as" filter left behind.
                        reportViewer.WaitUntilSpinnerGone();
                        // Unlike the "as" search, this one is run while the layout based view is
                        // active. The checks that follow switch views afterwards, so they show
                        // that the filter stays in force across view changes and is not applied
                        // only to the view it was typed in.
                        reportViewer.ReportViewer.ReportHeader.SearchAndEnter("@");
                        // After this the report holds a single row. So from here on every view is
                        // expected to hide its pagination bar rather than show page 1.
                        reportViewer.WaitUntilSpinnerGone();

                        // Assert layout based view is loaded after search.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.CellView.IsViewLoaded(),
                            message: "Fail : Report viewer with layout based view is not loaded, when search for '@' on report.");

                        // This will ensure layout based view has all come data on content after search and came only one row.
                        reportViewer.ReportViewer.CellView.AssertExpectedRowValues
                           (
                           expectedText: new string[]
                           {
                                "At sign\r\n@"
                           },

                           errMessage: "Fail : Not getting expceted values for column Character on report viewer with layout based view when search for '@' on report.",
                           waitTimeInSecond: 2
                           );

                        // Assert pagination bar is not displayed, as only one page has come.
                        FrameworkUnitTestAssertion.Assert(
                         condition: !reportViewer.ReportViewer.CellView.Pagination.IsPaginationBarDisaplyed(),
                         message: "Fail: Report has only one row then also pagination bar is displayed on report viewer with layout based view when search for '@' on report ");

                        // On switching rich text view should also come with filter.
                        // Switching view from layout based view to rich text view.
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewer);

                        // Assert rich text view is loaded.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.BlurbView.IsViewLoaded(),
                            message: "Fail : Report viewer with rich text view is not loaded, after changing made at run time from layout based view.");

                        // Assert pagination bar is not displayed, as only one page has come.
                        FrameworkUnitTestAssertion.Assert(
                            condition: !reportViewer.ReportViewer.BlurbView.Pagination.IsPaginationBarDisaplyed(),
                            message: "Fail: Report has only one row then also pagination bar is displayed on report viewer with rich text view when search for '@' on report ");                

                        // This will ensure rich text view has all come data on content after switch and came only one row.
                        reportViewer.ReportViewer.BlurbView.AssertExpectedRowValues
                           (
                           expectedText: new string[]
                           {
                                "At sign @"
                           },

                           errMessage: "Fail : Not getting expceted values for column Character on report viewer with rich text view on when search for '@' on report and switching view at runtime.",
                           waitTimeInSecond: 2
                           );

                        // On switching grid view should also come with filter.
                        // Switching view from rich text view to grid view.
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);

                        // Assert data view is loaded.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.GridView.IsViewLoaded(),
                            message: "Fail : Report viewer with data view is not loaded, after changing made at run time from rich text view.");


                        // Assert pagination bar is not displayed, as only one page has come.
                        FrameworkUnitTestAssertion.Assert(
                         condition: !reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                         message: "Fail: Report has only one row then also pagination bar is displayed on report viewer with data view when search for '@' on report ");

                        // This will ensure Grid has the filtered row after switch.
                        reportViewer.ReportViewer.GridView.AssertColumnValues(
                            columnName: "Character",
                            columnIndex: 1,
                            expectedText: new string[]
                            {
                                "@"
                            },
                             
                            errMessage: "Fail : Not getting expceted values for column Character on report viewer with data view when search for '@' on report and switching view at runtime.",
                            waitTimeInSecond: 2
                            );

                        // On switching text list view should also come with filter.
                        // Switching view from data view to text list view.
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewer);

                        // Assert text list view is loaded.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.TextView.IsViewLoaded(),
                            message: "Fail : Report viewer with text list view is not loaded, after changing made at run time from Data view.");

                        // Assert pagination bar is not displayed, as only one page has come.
                        FrameworkUnitTestAssertion.Assert(
                         condition: !reportViewer.ReportViewer.TextView.Pagination.IsPaginationBarDisaplyed(),
                         message: "Fail: Report has only one row then also pagination bar is displayed on report viewer with text list view when search for '@' on report ");

                        // This will ensure text list view has the filtered row after switch.
                        reportViewer.ReportViewer.TextView.AssertExpectedRowValues(
                            expectedText: new string[]
                            {
                                "At sign @"
                            },
                            errMessage: "Fail : Not getting expceted values for column Character on report viewer with text list view when search for '@' on report and switching view at runtime.",
                            waitTimeInSecond: 2
                            );

                        // Click on header configuration icon.
                        reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                        // Get and Assert Dialog opened.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),
                            message: "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header"
                            );

                        // Reset report.
                        reportViewer.ReportViewer.ReportHeader.Reset();

                        // Wait till gone.
                        homePage.WaitUntilSpinnerGone();

                        // Get report viewer again.
                        // Assert pageination is also reset with report, and reportviewer has all row.
                        reportViewer =
                            homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");

                        // Render in text view.
                        reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Text;

                        // Check text view is loaded and pagination is displayed and page no 1 is active.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.TextView.IsViewLoaded(),
                            message: "Fail : After resetting report, Report viewer with text view is not loaded");

                        // The reset must bring back the full row set. A bar on page 1 shows both
                        // that the filter is gone and that the page kept across views went back to
                        // the start.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.TextView.Pagination.IsPaginationBarDisaplyed(),
                            message: "Fail : After resetting report, Pagination Bar is not displayed on text view.");

                        // Page 1 is checked here, not 2. Before the reset, the last page of the
                        // "as" search was page 2, and the view switches that followed did not move
                        // it. Page 1 therefore proves the reset cleared the saved page as well.
                        FrameworkUnitTestAssertion.Assert(
                            condition: reportViewer.ReportViewer.TextView.Pagination.IsPageActive(1, 5),
                            message: "Fail: After resetting report, On pagination first page is not active on report viewer.");
                    }
                    // Taking finally to revert the changes done for search and even when something fails.
                    finally
                    {
                        // Runs on success and on failure, so the search text and view mode left by
                        // this test do not carry into the next run against the same saved report.
                        // It uses the viewer captured after the reset when the try block got that
                        // far, and otherwise the viewer found at the start.
                        CommonReportViewTest.ResetReport(reportViewer.ReportViewer);
                    }
                }
                , driverCapabilities: null
                );
        }
    }
}
