/*
 * Browser tests that drive report viewer components in grid mode and assert on their preview
 * panels, their paging bar, and on moving and resizing columns. Each test runs its body through
 * WebTestRunner.RunTest with a RemoteWebDriver. It opens a portal page by constructing a HomePage
 * from a folder id and page name, waits for the portal spinner, then looks up ReportViewerPart
 * components by fixed id and switches each to ReportViewMode.Grid before any GridView call. The
 * two column tests change grid settings that are kept across page loads, check them after visiting
 * the List page and coming back, and reset the component in a finally block. The preview and
 * paging tests do not move or resize columns and have no cleanup step.
 */
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Puts the fixture under three category names. NUnit finds the [Test] methods below through
    /// the [TestFixture] attribute.
    /// </summary>
    [FrameworkUnitTestCategoryAttribute("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder id shared by ColumnInterchangeTest and ResizeColumnTest, which both open their
        /// pages in this folder. The preview and paging tests pass a different folder id inline.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Checks the outside preview panel on a page with two viewers: one with a default-sized
        /// panel that shows actions, and one with a given size and no actions. A row is selected in
        /// the first viewer so its panel text and actions can be asserted. After that, each panel's
        /// size and action visibility are compared with fixed expected values.
        /// </summary>
        [Test]
        public void RowSummaryViewAsOutSidePreviewPanelTest()
        {
            // RunTest hands the driver to this delegate, and all browser work in the test happens
            // inside it.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The constructor is followed at once by a spinner wait, so constructing the
                // HomePage is what opens the page. The wait keeps the component lookups from
                // running while the portal is still loading.
                HomePage homePage = new HomePage(driver, "282b9b58-d074-11e8-b12c-e0d55e9239a6", "OutsideRowSummaryView");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Each viewer is switched to grid mode right after lookup, because every later
                // call in this test goes through ReportViewer.GridView.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("d80886d0-93c6-442b-b441-b53728089fe5");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart rowSummaryViewPart = homePage.GetComponentByID<ReportViewerPart>("18458bfb-0c54-4f14-9581-861578ac3559");
                rowSummaryViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Asserting column values.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Bike Name", 0, new string[] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Fail: Column values for 'BikeName' column is not matching.", 2, false);

                // Select Row
                reportViewerPart.ReportViewer.GridView.SelectRowById("2");

                // The expected text is five lines joined by \r\n, one line per field of the row
                // with id 2. It names Yamaha, one of the four bikes asserted in the column check
                // above.
                string expectedOutSidePreviewPanalInput = "Bike Id is: de2386e4-a737-11e7-9c02-902b34b41aa4\r\nBike Name is:- Yamaha\r\nBike Model is:- SCR 950\r\nManufacturing Year Of Bike is:-2016\r\nBike Price Is:-  8,700.00";
                // A row is selected only in the first viewer, so only that viewer's panel content
                // is asserted. The second viewer is checked for size and actions alone.
                reportViewerPart.ReportViewer.GridView.AssertPreviewPanelData(PreviewPanelMode.OutSide, expectedOutSidePreviewPanalInput);

                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide),
                    "Fail : Actions on preview panel is not displayed, even after passing true to its 'Show Action' property.");

                // The panel size is read through its Height and compared with 200 for the first
                // viewer. The same variables are reused below with 250 for the second viewer.
                int expectedWidthOfPanal = 200;
                int actualWidthOfPanal = reportViewerPart.ReportViewer.GridView.GetOutSidePanelSize().Height;
                FrameworkUnitTestAssertion.Assert(
                    actualWidthOfPanal == expectedWidthOfPanal,
                    $"Fail : Default width of outsidePanelWithDefaultHeightAndAction is not matching, Expected '{expectedWidthOfPanal}' but Getting '{actualWidthOfPanal}'.");

                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide),
                    "Fail : Actions on preview panel is not displayed, even after passing true to its 'Show Action' property.");

                // The second viewer is set up with its own size and no actions, so 250 is expected
                // here and the action check that follows is negated.
                actualWidthOfPanal = rowSummaryViewPart.ReportViewer.GridView.GetOutSidePanelSize().Height;
                expectedWidthOfPanal = 250;
                FrameworkUnitTestAssertion.Assert(
                   actualWidthOfPanal == expectedWidthOfPanal,
                   $"Fail : Default width of outsidePanelWithGivenHeightAndNoAction is not matching, Expected '{expectedWidthOfPanal}' but Getting '{actualWidthOfPanal}'.");

                // This negated check passes only when the action panel is not shown for the viewer
                // that has actions turned off.
                FrameworkUnitTestAssertion.Assert(
                    !rowSummaryViewPart.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide),
                    "Fail : Actions on preview panel is displayed, even after passing false to its 'Show Action' property.");
            });
        }

        /// <summary>
        /// Checks that a grid showing its preview panel in each of four modes (right side, outside,
        /// inline, tooltip) still has a working paging bar. Each of the four blocks below follows
        /// the same order: panel mode shown, paging controls present, two pages listed, go to page
        /// 2, page 2 active, and then the Bike Name values on page 2.
        /// </summary>
        [Test]
        public void PreviewPanelWithPaginationBarTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, "282b9b58-d074-11e8-b12c-e0d55e9239a6", "PaginationBarTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Four separate viewers sit on one page, one for each preview mode. Each is put in
                // grid mode before its block uses GridView.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("d0b1d563-22d1-4280-99b4-a4d747830a4e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart inLinePreviewPart = homePage.GetComponentByID<ReportViewerPart>("124ce105-a72a-43ec-8e88-18e95d151fc9");
                inLinePreviewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart outSidePreviewPart = homePage.GetComponentByID<ReportViewerPart>("89619ee4-b7dd-46b5-a58a-ef8c5c5f8221");
                outSidePreviewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart toolTipPreviewPart = homePage.GetComponentByID<ReportViewerPart>("124f8671-1894-4399-ac2b-97a3642fefe8");
                toolTipPreviewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;


                // Data validation from 'RightSidePreviewPanel'
                FrameworkUnitTestAssertion.Assert(
                     reportViewerPart.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide),
                     "Fail : Expected preview panel mode as right side, but it is not displayed in right side Mode.");

                // Every block passes the same 2 to HasPagingControlsDisplayed and to
                // HasExpectedNumbersOfPages.
                FrameworkUnitTestAssertion.Assert(
                     reportViewerPart.ReportViewer.HasPagingControlsDisplayed(2),
                     "Fail: Pagination bar is not displayed on reportViewerWithRightSidePreviewPanel ");

                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.HasExpectedNumbersOfPages(2),
                    "Fail: On pagination bar of reportViewerWithRightSidePreviewPanel not getting expected number of pages as '2'");

                // Navigation has to come before HasPageActive(2) and the page 2 column check.
                // Without it, the active page would not be the one those two checks expect.
                reportViewerPart.ReportViewer.NavigateToGridPageNumber(2);

                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.HasPageActive(2),
                    "Fail: After navigating to second page from pagination bar of reportViewerWithRightSidePreviewPanel expected second page to active but it is not.");

                // Only two rows are expected, which is the content of page 2 of the two-page grid.
                // The same two values are expected for all four viewers.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("bike name", 0, new string[] { "Yamaha", "Kawasaki" },
                    "Fail: Expected values of bike name column is not present on second page of reportViewerWithRightSidePreviewPanel.", 2, false);


                // Data validation from 'OutSidePreviewPanel'
                FrameworkUnitTestAssertion.Assert(
                     outSidePreviewPart.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide),
                     "Fail : Expected preview panel mode as out side, but it is not displayed in out side Mode.");

                // Same sequence as the right side block, applied to the viewer whose panel is
                // outside the grid.
                FrameworkUnitTestAssertion.Assert(
                     outSidePreviewPart.ReportViewer.HasPagingControlsDisplayed(2),
                     "Fail: Pagination bar is not displayed on reportViewerWithOutSidePreviewPanel ");

                FrameworkUnitTestAssertion.Assert(
                    outSidePreviewPart.ReportViewer.HasExpectedNumbersOfPages(2),
                    "Fail: On pagination bar of reportViewerWithOutSidePreviewPanel not getting expected number of pages as '2'");

                outSidePreviewPart.ReportViewer.NavigateToGridPageNumber(2);

                FrameworkUnitTestAssertion.Assert(
                    outSidePreviewPart.ReportViewer.HasPageActive(2),
                    "Fail: After navigating to second page from pagination bar of reportViewerWithOutSidePreviewPanel expected second page to active but it is not.");

                outSidePreviewPart.ReportViewer.GridView.AssertColumnValues("bike name", 0, new string[] { "Yamaha", "Kawasaki" },
                    "Fail: Expected values of bike name column is not present on second page of reportViewerWithOutSidePreviewPanel.", 2, false);


                // Data validation from 'InLinePreviewPanel'
                FrameworkUnitTestAssertion.Assert(
                     inLinePreviewPart.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.InLine),
                     "Fail : Expected preview panel mode as inline, but it is not displayed in inline Mode.");

                // Same sequence again, for the viewer whose preview opens inline in the grid.
                FrameworkUnitTestAssertion.Assert(
                     inLinePreviewPart.ReportViewer.HasPagingControlsDisplayed(2),
                     "Fail: Pagination bar is not displayed on reportViewerWithInLinePreviewPanel ");

                FrameworkUnitTestAssertion.Assert(
                    inLinePreviewPart.ReportViewer.HasExpectedNumbersOfPages(2),
                    "Fail: On pagination bar of reportViewerWithInLinePreviewPanel not getting expected number of pages as '2'");

                inLinePreviewPart.ReportViewer.NavigateToGridPageNumber(2);

                FrameworkUnitTestAssertion.Assert(
                    inLinePreviewPart.ReportViewer.HasPageActive(2),
                    "Fail: After navigating to second page from pagination bar of reportViewerWithInLinePreviewPanel expected second page to active but it is not.");

                inLinePreviewPart.ReportViewer.GridView.AssertColumnValues("bike name", 0, new string[] { "Yamaha", "Kawasaki" },
                    "Fail: Expected values of bike name column is not present on second page of reportViewerWithInLinePreviewPanel.", 2, false);


                // Data validation from 'ToolTipPreviewPanel'
                toolTipPreviewPart.ReportViewer.GridView.SelectRowById("1");

                // The tooltip block selects row 1 before asserting the panel mode. The other three
                // blocks assert their mode with no row selected.
                FrameworkUnitTestAssertion.Assert(
                     toolTipPreviewPart.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.ToolTip),
                     "Fail : Expected preview panel mode as tool tip, but it is not displayed in tooltip Mode.");

                FrameworkUnitTestAssertion.Assert(
                     toolTipPreviewPart.ReportViewer.HasPagingControlsDisplayed(2),
                     "Fail: Pagination bar is not displayed on reportViewerWithToolTipPreviewPanel ");

                FrameworkUnitTestAssertion.Assert(
                    toolTipPreviewPart.ReportViewer.HasExpectedNumbersOfPages(2),
                    "Fail: On pagination bar of reportViewerWithToolTipPreviewPanel not getting expected number of pages as '2'");

                // The row selected above does not change the paging steps, which match the other
                // three blocks.
                toolTipPreviewPart.ReportViewer.NavigateToGridPageNumber(2);

                FrameworkUnitTestAssertion.Assert(
                    toolTipPreviewPart.ReportViewer.HasPageActive(2),
                    "Fail: After navigating to second page from pagination bar of reportViewerWithToolTipPreviewPanel expected second page to active but it is not.");

                toolTipPreviewPart.ReportViewer.GridView.AssertColumnValues("bike name", 0, new string[] { "Yamaha", "Kawasaki" },
                    "Fail: Expected values of bike name column is not present on second page of reportViewerWithToolTipPreviewPanel.", 2, false);
            });
        }

        /// <summary>
        /// Swaps the first two grid columns by dragging and checks that names and cell values
        /// follow the move. It also checks that reset is offered and that the new order survives
        /// leaving for the List page and returning. The finally block resets the component however
        /// the try block ends.
        /// </summary>
        [Test]
        public void ColumnInterchangeTest()
        {
            // These locals are captured by the delegate and reused in the finally block to reopen
            // the same page.
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "PageForColumnInterchange";

            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportView = homePage.GetComponentByID<ReportViewerPart>("a363c5ed-ad23-4477-86a8-311d8e0ae8c2");
                reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Both load checks run before any column is read, so a page that did not load
                // fails here with its own message instead of as a value mismatch.
                FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.IsReportViewerPartLoaded(),
                    "PageForColumnInterchange is not loaded");
                FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View");

                // Positions are zero-based. Character starts at 0 and Char Name at 1, which are
                // the first two entries of initialColumnPosition.
                string firstColumnName = "Character";
                int firstColumnPosition = 0;
                string secondColumnName = "Char Name";
                int secondColumnPosition = 1;
                string[] initialColumnPosition = { "Character", "Char Name", "Entity Folder Id", "Created By", "Id", "Created On Date" };
                // This order differs from the initial one only in its first two entries. The other
                // four columns keep their places.
                string[] afterInterchangingPosition = { "Char Name", "Character", "Entity Folder Id", "Created By", "Id", "Created On Date" };

                // Both arrays have 33 entries and line up by index, so each row holds a symbol and
                // its name, for example ')' with 'Right parenthesis' and '(' with 'Left
                // parenthesis'. The trailing comma in each initializer is allowed in C# and adds
                // no element. The escaped literals stand for one backslash and one double quote.
                string[] expectedValuesOfColumnOne = {")", "*", "Sp ace", "+", "!", ",", "-", ".", "/", ":", ";", "<", "=", ">", "?", "@", "[", "\\", "]", "\"",
                    "^", "#", "_", "$", "`", "%", "{", "&", "|", "}", "'", "~", "(", };
                string[] expectedValuesOfColumnTwo = {"Right parenthesis", "Asterisk", "Space", "Plus", "Exclamation", "Comma", "Minus", "Full stop", "Slash", "Colon", "Semicolon", 
                    "Less than", "Equal sign", "Greater than", "Question mark", "At sign", "Left bracket", "Back slash", "Right bracket", "Double Quote", "Caret", "Hash", "Underscore",
                    "Dollar", "Grave accent (backtick)", "Percent", "Left brace", "Ampersand", "Vertical bar", "Right brace", "Single quote", "Tilde", "Left parenthesis",};

                // Confirms the starting order before anything is moved. If an earlier run left the
                // layout swapped, this assertion fails before MoveColumn runs.
                FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.GridView.HasExpectedColumnNames(initialColumnPosition),
                    "Fail : RVSP - Grid view Column names from loaded report viewer is not matching with expected values");

                // Before changing column position column data is matching with initial loaded report data
                reportView.ReportViewer.GridView.AssertColumnValues(firstColumnName, firstColumnPosition, expectedValuesOfColumnOne,
                    "Fail : RVSP - '" + firstColumnName + "' Column data values not matching with expected values", 2, false);
                reportView.ReportViewer.GridView.AssertColumnValues(secondColumnName, secondColumnPosition, expectedValuesOfColumnTwo,
                    "Fail : RVSP - '" + secondColumnName + "' Column data values not matching with expected values", 2, false);

                // Every step that changes the saved layout is inside try, so the finally block
                // restores the default order even when an assertion here throws.
                try
                {
                    // Moves Character from position 0 to position 1. For two adjacent columns this
                    // is a swap: "Character, Char Name" becomes "Char Name, Character", as
                    // afterInterchangingPosition expects.
                    reportView.ReportViewer.GridView.MoveColumn(firstColumnName, firstColumnPosition, secondColumnPosition);

                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.HasExpectedColumnNames(afterInterchangingPosition),
                        "Fail: RVSP - Grid view Column names not matching with expected values after interchanging column position");

                    // Each column is checked at its new position after the move. The cell
                    // values are expected to follow the column, matched by name, so the expected
                    // arrays are the same ones used before the move.
                    reportView.ReportViewer.GridView.AssertColumnValues(firstColumnName, secondColumnPosition, expectedValuesOfColumnOne,
                        "Fail : RVSP - '" + firstColumnName + "' Column data values not matching with expected values", 2, false);
                    // Char Name is now read at position 0, while Character was read at position 1
                    // just above.
                    reportView.ReportViewer.GridView.AssertColumnValues(secondColumnName, firstColumnPosition, expectedValuesOfColumnTwo,
                        "Fail : RVSP - '" + secondColumnName + "' Column data values not matching with expected values", 2, false);

                    // Reset setting should be enabled after changing the column position
                    reportView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // An enabled reset option shows that the grid recorded the move as a change
                    // from its default settings.
                    FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                    "Fail : Reset setting option is not enabled after changing column position");

                    // The configuration icon is clicked a second time after the check, before the
                    // test navigates away.
                    reportView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    //Interchanged column settings should be retained after navigating back and forth
                          
                    // Navigated to the 'List' page
                    homePage = new HomePage(driver, "b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46", "List");
                    // Going to the List page and then reopening this page means the swapped order
                    // seen afterwards has to come from stored settings, not from the current page
                    // state.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart listReportView = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    listReportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The List page only gets a load check. Its viewer is set to grid mode, but no
                    // values are read from it.
                    FrameworkUnitTestAssertion.Assert(
                        listReportView.ReportViewer.IsReportViewerPartLoaded(),
                        "List page is not loaded on 'Form Controls' folder");

                    // Navigated back to the 'PageForColumnInterchange' Page
                    homePage = new HomePage(driver, folderID, pageName);
                    // Reopening the page gives new HomePage and ReportViewerPart objects, so the
                    // component is looked up again and put back in grid mode.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    reportView = homePage.GetComponentByID<ReportViewerPart>("a363c5ed-ad23-4477-86a8-311d8e0ae8c2");
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.IsReportViewerPartLoaded(),
                    "PageForColumnInterchange is not loaded");
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                    // Expecting the swapped order here, and not the initial one, is what shows the
                    // move was kept across navigation.
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.HasExpectedColumnNames(afterInterchangingPosition),
                        "Fail: RVSP - Interchanged column position and navigating back and forth resets the column position");
                }
                
                finally
                {
                    // Resetting to the initial column positions, since other tests use the same component.
                    homePage = new HomePage(driver, folderID, pageName);
                    // A fresh HomePage is built no matter which page the try block reached, so the
                    // reset always runs on the column interchange component.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    reportView = homePage.GetComponentByID<ReportViewerPart>("a363c5ed-ad23-4477-86a8-311d8e0ae8c2");
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // ClickOnConfigurationIcon returns the object whose Reset is called, so
                    // opening the menu and resetting happen in one chained call.
                    reportView.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

                    // Reloading the component after the reset and showing it in grid mode.
                    reportView = homePage.GetComponentByID<ReportViewerPart>("a363c5ed-ad23-4477-86a8-311d8e0ae8c2");
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                }
            });
        }

        /// <summary>
        /// Widens and then narrows one grid column by dragging, and checks its width after each
        /// drag and after visiting the List page and coming back. It then confirms that reset is
        /// enabled, and that once reset has run, the option is disabled again.
        /// </summary>
        [Test]
        public void ResizeColumnTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "ColumnResizingAtRuntime";
            // The component id is held in a local because the component is looked up five times:
            // at start, after returning, after the reset, and twice in cleanup.
            string componentId = "99b7b4ef-a5e4-4e5d-a131-5a7b62335a82";

            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportView = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // This test also waits for the viewer's own spinner after switching to grid mode,
                // which the column interchange test does not do.
                reportView.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.IsReportViewerPartLoaded(),
                    "ColumnResizingAtRuntime Page not loaded");
                FrameworkUnitTestAssertion.Assert(
                    reportView.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View");

                string columnName = "Last Name";
                // Last Name is addressed by this name and position 1 in every width read and
                // resize call.
                int columnPosition = 1;
                try
                {
                    // Initial size of the given column
                    int initialSize = reportView.ReportViewer.GridView.GetColumnWidth(columnName, columnPosition);

                    // Widths are asserted as fixed values. A +200 drag is expected to give 300 and
                    // the later -100 drag to give 200, so the test relies on the column starting
                    // near 100 wide.
                    reportView.ReportViewer.GridView.ResizeColumn(columnName, columnPosition, 200);

                    int sizeAfterIncreasing = reportView.ReportViewer.GridView.GetColumnWidth(columnName, columnPosition);

                    // The comparison goes through HasSizeNearToExpextedSize instead of ==, unlike
                    // the panel sizes in the first test, which use exact equality.
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.HasSizeNearToExpextedSize(sizeAfterIncreasing, 300),
                        $"Fail: After {columnName} size increased '{columnName}' column width is wrong, Expected: '300' and Actual: '{sizeAfterIncreasing}'");

                    // The negative offset drags the column edge back by 100, so 300 - 100 gives
                    // the expected 200.
                    reportView.ReportViewer.GridView.ResizeColumn(columnName, columnPosition, -100);

                    // The variable named for the increase is reused for the width after the
                    // decrease and again after navigation.
                    sizeAfterIncreasing = reportView.ReportViewer.GridView.GetColumnWidth(columnName, columnPosition);

                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.HasSizeNearToExpextedSize(sizeAfterIncreasing, 200),
                        $"Fail: After {columnName} size decreased '{columnName}' column width is wrong, Expected: '200'  and Actual: '{sizeAfterIncreasing}'");

                    // Navigated to the 'List' page
                    homePage = new HomePage(driver, "b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46", "List");
                    // This wait is ten seconds, longer than the five used when opening the resize
                    // page. The List viewer is waited on but not asserted on.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    ReportViewerPart listReportView = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    listReportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    listReportView.ReportViewer.WaitUntilSpinnerGone();

                    // Reopening the resize page from scratch means the width read next has to come
                    // from stored settings.
                    homePage = new HomePage(driver, folderID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    reportView = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportView.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.IsReportViewerPartLoaded(),
                        "ColumnResizingAtRuntime Page not loaded after navigating from the list page");
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                    sizeAfterIncreasing = reportView.ReportViewer.GridView.GetColumnWidth(columnName, columnPosition);

                    // Still expecting 200, and not the starting width, shows that the runtime
                    // resize was stored.
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.HasSizeNearToExpextedSize(sizeAfterIncreasing, 200),
                        $"Fail: Changing column width and navigating to another page and return back to the deseried page changes the column width which was changed at the runtime. Expected: '200' and Actual: '{sizeAfterIncreasing}'");

                    // Reset setting should be enabled after changing the column width
                    reportView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // Reset is expected to be available because the stored width now differs from
                    // the default.
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                        "Fail: Reset icon is disable even after changing column width at the runtime.");

                    // Reset follows the earlier icon click directly, with no second click in
                    // between.
                    reportView.ReportViewer.ReportHeader.Reset();

                    reportView.ReportViewer.WaitUntilSpinnerGone();
                    // The viewer is looked up again after the reset and its spinner wait, then set
                    // to grid mode before the load checks.
                    reportView = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.IsReportViewerPartLoaded(),
                        $"'{pageName}' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(
                        reportView.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                    // With the width back at its default, the reset option is expected to be
                    // disabled, so the check below is negated.
                    reportView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    FrameworkUnitTestAssertion.Assert(
                        !reportView.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                        $"Fail: Reset icon is expected to be disabled after clicking on it, but still displayed as enabled");
                }
                finally
                {
                    // Runs whether the try block finished or threw. The page is reopened from
                    // scratch, so cleanup does not depend on the page or menu state that a failure
                    // left behind.
                    homePage = new HomePage(driver, folderID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    reportView = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The reset call below comes only after the viewer's spinner is gone.
                    reportView.ReportViewer.WaitUntilSpinnerGone();

                    //Reset back to original in finally block just in case changes are left
                    reportView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();

                    //Ensure the report still loads
                    reportView = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    // The last lookup and grid switch run after the reset, leaving the component
                    // shown as a grid.
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }


            });
        }
    }
}
