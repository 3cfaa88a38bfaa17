/*
 * Browser tests that log in, open one page of canvas containers and check what the browser
 * actually renders: element sizes, computed CSS values and nested content. Each test runs inside
 * WebTestRunner.LoginUserAndRunTest, builds its own 60-second WebDriverWait, opens the page
 * through GoToPage, then finds elements by component id or section id and reads their sizes. Most
 * checks are wrapped in one ExceptionHolder per test, and its Assert is called once as the last
 * step, while the tab-name checks assert directly. Overflow is judged by comparing the summed
 * sizes of inner elements with the container's own size, not by reading scroll bars.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// The three tests share no fields; each builds its own wait and ExceptionHolder and reopens
    /// the page, so they can run in any order.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class CanvasContainerOnPageWebTest
    {
        /// <summary>
        /// OneTimeSetUp makes NUnit run the Selenium configuration check once before the first test
        /// in the fixture, not once per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleCanvasContainerTestOnPage()
        {
            // The lambda gets the driver from the runner and holds the whole test, so every lookup
            // below uses that one driver.
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    // Every lookup made through waitableDriver in this test is bounded by this
                    // 60-second wait.
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    GoToPage(driver);

                    // This one holder instance is shared by every Execute call below and by the
                    // closing Assert.
                    ExceptionHolder exceptionHolder = new ExceptionHolder();

                    string canvasContainerId = "5b8cb007-d21d-4e8c-8aba-36fd1ed7d8aa";
                    var firstCanvasContainer = waitableDriver.GetElementByCssSelector
                        ($"[data-component-id={canvasContainerId}]");
                    // The canvas width is captured right after the lookup and is later compared
                    // with the width of the root grid's first column.
                    int widthOfCanvasContainer = firstCanvasContainer.Size.Width;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstCanvasContainer, 
                        $"Fail : Canvas container not found on the page."));

                    string rootGridContainerId = "2a223908-0548-4815-be14-7839d92e9f4e";
                    var rootGridContainer = waitableDriver.GetElementByCssSelector
                        ($"[data-component-id={rootGridContainerId}]");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(rootGridContainer, 
                        "Fail : Root grid container not found on the page."));

                    // Polls a jQuery query until it yields an element. Drivers that cannot run
                    // JavaScript always yield null.
                    var firstColumn = waitableDriver.UntilWithoutTimeout(
                        (d) =>
                        {
                            if (d is IJavaScriptExecutor)
                            {
                                var firstContainer = (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(
                                    $"return $('[data-component-id={rootGridContainerId}]').find('tr td:first')[0]");
                                return firstContainer;
                            }

                            return null;
                        });
                    int widthOfFirstColumnOfRootContainer = firstColumn.Size.Width;
                    // Exact pixel equality is required. For example, a canvas 300 wide and a first
                    // column 300 wide passes, while 298 against 300 fails, and the message names
                    // the column width as the expected value.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(widthOfCanvasContainer.Equals(widthOfFirstColumnOfRootContainer),
                        $"Fail : Expected width is '{widthOfFirstColumnOfRootContainer}' and actual width is '{widthOfCanvasContainer}'."));

                    // The text block is looked up on the whole page by its section id, not inside
                    // the canvas element.
                    var textBlock = waitableDriver.GetElementByCssSelector("section#4ccd66f8-135d-40fe-bbe7-9f7f1a31bbc5");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textBlock, 
                        "Fail : Text block inside first canvas container not found."));

                    // This lookup is scoped to firstCanvasContainer, so an IncrementalSearchPart
                    // elsewhere on the page does not satisfy it.
                    var incrementalSearchPart = waitableDriver.GetElementByCssSelector(firstCanvasContainer, 
                        "div[data-component-name='IncrementalSearchPart']");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(incrementalSearchPart, 
                        "Fail : Incremental search part inside first canvas container not found."));

                    // GetCssValue returns the computed style, so the expected strings below must
                    // match the browser's own output exactly, such as "10px" for the width.
                    string borderTopStyle = firstCanvasContainer.GetCssValue("border-top-style");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopStyle == "solid",
                        $"Border-Top-Style is not applied correctly. Expected:'solid', but getting:{borderTopStyle}"));

                    string borderTopColor = firstCanvasContainer.GetCssValue("border-top-color");
                    // The browser reports colors in rgba(r, g, b, a) form, so the expected colors
                    // are written that way and not as hex.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopColor == "rgba(128, 0, 0, 1)",
                        $"Border-Top-Color is not applied correctly. Expected:'rgba(128, 0, 0, 1)', but getting:{borderTopColor}"));

                    string borderTopWidth = firstCanvasContainer.GetCssValue("border-top-width");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopWidth == "10px",
                        $"Border-Top-Width is not applied correctly. Expected:'10px', but getting:{borderTopWidth}"));

                    string backgroundColor = firstCanvasContainer.GetCssValue("background-color");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundColor == "rgba(255, 204, 204, 1)",
                        $"BackGround-color is not applied correctly. Expected:'rgba(255, 204, 204, 1)', but getting:{backgroundColor}"));

                    // Settles all the checks collected above in one call. It must stay last so
                    // that every Execute call comes before it.
                    exceptionHolder.Assert();
                });
        }

        [Test]
        public void CanvasContainerOverflowTest()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    // The holder is created before the page is opened here, which makes no
                    // difference because nothing feeds it until the first check.
                    ExceptionHolder exceptionHolder = new ExceptionHolder();
                    GoToPage(driver);

                    string firstCanvasId = "bcd2e5f4-a139-428b-9310-ce66659bdad5";
                    var firstCanvas = waitableDriver.GetElementByCssSelector($"[data-component-id={firstCanvasId}]");
                    // Only the height matters for the first canvas, which is expected to overflow
                    // vertically.
                    int heightOfFirstCanvas = firstCanvas.Size.Height;

                    // Both columns are found page-wide by component id, while the two parts below
                    // are scoped to firstCanvas.
                    var firstColumnInFirstCanvas = waitableDriver.GetElementByCssSelector("[data-component-id=16bad789-72bf-4d1a-a27c-3a534888255b]");
                    int heightOfFirstColumnInFirstCanvas = firstColumnInFirstCanvas.Size.Height;

                    var secondColumnInFirstCanvas = waitableDriver.GetElementByCssSelector("[data-component-id=eddaf0a3-092c-4c9b-96be-336f7385cfd4]");
                    int heightOfSecondColumnInFirstCanvas = secondColumnInFirstCanvas.Size.Height;

                    var imagePart = waitableDriver.GetElementByCssSelector(firstCanvas, "div[data-component-name='ImagePart']");
                    int heightOfImagePart = imagePart.Size.Height;

                    var richTextPart = waitableDriver.GetElementByCssSelector(firstCanvas, "div[data-component-name='RichTextPart']");
                    int heightOfRichTextPart = richTextPart.Size.Height;

                    // For example, columns of 120 and 80 plus parts of 150 and 60 total 410.
                    // Against a canvas 300 high, 410 > 300 passes, and any total at or below the
                    // canvas height fails.
                    int totalHeightOfControlsInsideFirstCanvas = heightOfFirstColumnInFirstCanvas + heightOfSecondColumnInFirstCanvas
                        + heightOfImagePart + heightOfRichTextPart;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalHeightOfControlsInsideFirstCanvas > heightOfFirstCanvas),
                        $"Fail : Their should be a vertical scroll bar. Total height of controls inside canvas is '{totalHeightOfControlsInsideFirstCanvas}'" +
                        $" and height of canvas is '{heightOfFirstCanvas}'"));

                    // The second canvas is checked on width, for horizontal overflow, by the same
                    // summing approach.
                    string secondCanvasId = "e35faf27-b727-4eff-a8b3-d19ef724fe19";
                    var secondCanvas = waitableDriver.GetElementByCssSelector($"[data-component-id={secondCanvasId}]");
                    int widtdhOfSecondCanvas = secondCanvas.Size.Width;

                    var firstColumnInSecondCanvas = waitableDriver.GetElementByCssSelector("section#39cf2be5-a003-4848-8ff3-0836dd2c1474");
                    int widthOfFirstColumnInSecondCanvas = firstColumnInSecondCanvas.Size.Width;

                    var secondColumnInSecondCanvas = waitableDriver.GetElementByCssSelector("section#9b622494-2045-43db-bf9f-de5e972d8d73");
                    int widthOfSecondColumnInSecondCanvas = secondColumnInSecondCanvas.Size.Width;

                    var imagePartInSecondCanvas = waitableDriver.GetElementByCssSelector(secondCanvas, "div[data-component-name='ImagePart']");
                    int widthOfImagePartInSecondCanvas = imagePartInSecondCanvas.Size.Width;

                    // This lookup is scoped to secondCanvas, like the surrounding values.
                    var richTextPartInSecondCanvas = waitableDriver.GetElementByCssSelector(secondCanvas, "div[data-component-name='RichTextPart']");
                    int widthOfRichTextPartInSecondCanvas = richTextPartInSecondCanvas.Size.Width;

                    // For example, widths of 200, 200, 150 and 100 total 650. A second canvas 500
                    // wide passes, and a total of 500 or less fails because the comparison is
                    // strict.
                    int totalWidthOfControlsInsideSecondCanvas = widthOfFirstColumnInSecondCanvas + widthOfSecondColumnInSecondCanvas +
                        widthOfImagePartInSecondCanvas + widthOfRichTextPartInSecondCanvas;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalWidthOfControlsInsideSecondCanvas > widtdhOfSecondCanvas),
                        $"Fail : Their should be a horizontal scroll bar. Total width of controls inside secons canvas is '{totalWidthOfControlsInsideSecondCanvas}'" +
                        $" and width of second canvas is '{widtdhOfSecondCanvas}'"));

                    exceptionHolder.Assert();
                });
        }

        [Test]
        public void OtherContainersInsideCanvasContainerTest()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    ExceptionHolder exceptionHolder = new ExceptionHolder();
                    GoToPage(driver);

                    // The canvas container is only checked for presence, and it later scopes the
                    // lookup for the tab container.
                    string canvasContainerId = "b223a058-dcb1-44cc-b5a6-47810b263b5a";
                    var canvasContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={canvasContainerId}]");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(canvasContainer,
                        $"Fail : Canvas container not found on the page."));

                    // Start checking Grid container properties.
                    string gridContainerId = "b69a3958-cc5d-4257-ab04-1a8ba55df5f5";
                    // The grid is found page-wide, and both its height and width are kept for the
                    // sum checks that follow.
                    var gridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}]");
                    int heightOfGridInsideCanvas = gridContainer.Size.Height;
                    int widthOfGridInsideCanvas = gridContainer.Size.Width;

                    // Each column width is taken from a cell in a different row: row 0 cell 0, row
                    // 1 cell 1 and row 2 cell 2. All three are jQuery :eq indexes, which count
                    // from zero.
                    var firstColumnOfGridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}] tr:eq(0) td:eq(0)");
                    int widthOfFirstColumnOfGridContainer = firstColumnOfGridContainer.Size.Width;

                    // nth-child counts from 1, so nth-child(2) selects the same second row that
                    // :eq(1) would. The cell index eq(1) is zero-based.
                    var secondColumnOfGridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}] table>tr:nth-child(2) td:eq(1)");
                    int widthOfSecondResizableColumnOfGridContainer = secondColumnOfGridContainer.Size.Width;

                    var thirdColumnOfGridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}] tr:eq(2) td:eq(2)");
                    int widthOfThirdColumnOfGridContainer = thirdColumnOfGridContainer.Size.Width;

                    int totalWidthOfControlsInsideGrid = widthOfFirstColumnOfGridContainer + widthOfSecondResizableColumnOfGridContainer
                        + widthOfThirdColumnOfGridContainer;
                    // For example, columns of 150, 350 and 100 must add up to exactly 600 when the
                    // grid is 600 wide. Any rounding difference fails the check.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfControlsInsideGrid.Equals(widthOfGridInsideCanvas),
                        $"Fail : Expected width is '{totalWidthOfControlsInsideGrid}' and actual is '{widthOfGridInsideCanvas}'"));

                    // The middle column is expected to absorb whatever the fixed outer columns
                    // leave. For example, 600 - 150 - 100 = 350 must equal the measured middle
                    // width.
                    int expectedResizableColumnWidth = widthOfGridInsideCanvas - widthOfFirstColumnOfGridContainer - widthOfThirdColumnOfGridContainer;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedResizableColumnWidth.Equals(widthOfSecondResizableColumnOfGridContainer),
                        $"Fail : Expected resizable width is '{expectedResizableColumnWidth}' and actual is '{widthOfSecondResizableColumnOfGridContainer}'"));

                    // Row heights use :eq(0) to :eq(2), which are zero-based like the column cells
                    // above.
                    var firstRowOfGridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}] tr:eq(0)");
                    int heightOfFirstRowOfGridContainer = firstRowOfGridContainer.Size.Height;

                    var secondRowOfGridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}] tr:eq(1)");
                    int heightOfSecondResizableRowOfGridContainer = secondRowOfGridContainer.Size.Height;

                    var thirdRowOfGridContainer = waitableDriver.GetElementByCssSelector($"[data-component-id={gridContainerId}] tr:eq(2)");
                    int heightOfThirdRowOfGridContainer = thirdRowOfGridContainer.Size.Height;

                    int totalHeightOfControlsInsideGrid = heightOfFirstRowOfGridContainer + heightOfSecondResizableRowOfGridContainer
                        + heightOfThirdRowOfGridContainer;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfControlsInsideGrid.Equals(heightOfGridInsideCanvas),
                        $"Fail : Expected height is '{totalHeightOfControlsInsideGrid}' and actual is '{heightOfGridInsideCanvas}'"));

                    // For example, a grid 400 high with a first row of 50 and a third row of 80
                    // expects the middle row to be 400 - 50 - 80 = 270.
                    int expectedResizableRowHeight = heightOfGridInsideCanvas - heightOfFirstRowOfGridContainer - heightOfThirdRowOfGridContainer;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedResizableRowHeight.Equals(heightOfSecondResizableRowOfGridContainer),
                        $"Fail : Expected resizable height is '{expectedResizableRowHeight}' and actual is '{heightOfSecondResizableRowOfGridContainer}'"));

                    // Start checking Tab container properties.
                    var tabConatinerInsideCanvas = waitableDriver.GetElementByCssSelector(canvasContainer, "[data-component-id='0f210c36-044c-49a9-b748-5de7b50576ce']");
                    // The tab container is looked up inside canvasContainer, so this also checks
                    // that it is nested in the canvas.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabConatinerInsideCanvas,
                        "Fail : Tab container inside canvas not found."));

                    // The tab names are read once, before any tab is selected. The three existence
                    // checks below all test this same list.
                    var allTabs = WebTestsHelper.GetAllTabsFromTabContainer(tabConatinerInsideCanvas);

                    // Check existence of Tab A
                    bool isTabAExist = allTabs.Any(x => x == "Tab A");
                    // This check bypasses exceptionHolder, so a missing tab ends the test here and
                    // the collected checks are never reported.
                    FrameworkUnitTestAssertion.Assert(isTabAExist, "Fail: 'Tab A' is not present in the tab container");

                    // A tab is selected before its text block is searched for, because the block
                    // looked up next belongs to that tab.
                    WebTestsHelper.SelectTabFromTabCotnainer(waitableDriver, tabConatinerInsideCanvas, "Tab A");

                    var textBlockInTabConatinerA = waitableDriver.GetElementByCssSelector("section#4562faee-58b6-4197-a366-f971475cc3ae");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textBlockInTabConatinerA,
                        "Fail : Text block not found on first tab of tab container"));

                    // Check existence of Tab B
                    isTabAExist = allTabs.Any(x => x == "Tab B");
                    // The same variable isTabAExist is reused for the Tab B result, and a missing
                    // Tab B again ends the test at once.
                    FrameworkUnitTestAssertion.Assert(isTabAExist, "Fail: 'Tab B' is not present in the tab container");

                    // Selecting Tab B comes before the lookup of the second text block, in the
                    // same order as for Tab A.
                    WebTestsHelper.SelectTabFromTabCotnainer(waitableDriver, tabConatinerInsideCanvas, "Tab B");

                    var textBlockInTabConatinerB = waitableDriver.GetElementByCssSelector("section#28d5d8b2-f015-44cc-b8d7-96ed8d810b14");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textBlockInTabConatinerB,
                        "Fail : Text block not found on second tab of tab container"));

                    // Check existence of Tab C
                    isTabAExist = allTabs.Any(x => x == "Tab C");
                    // As with A and B, this is a direct assert that stops the test if Tab C is
                    // absent from the list read earlier.
                    FrameworkUnitTestAssertion.Assert(isTabAExist, "Fail: 'Tab C' is not present in the tab container");

                    WebTestsHelper.SelectTabFromTabCotnainer(waitableDriver, tabConatinerInsideCanvas, "Tab C");

                    var textBlockInTabConatinerC = waitableDriver.GetElementByCssSelector("section#6e298f25-20bb-415d-aa16-06e90636db06");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textBlockInTabConatinerC,
                        "Fail : Text block not found on third tab of tab container"));

                    // Check horizontal properties of horizontal stack.
                    var firstHorizontalStack = waitableDriver.GetElementByCssSelector(
                        $"[data-component-id='283e7755-5c7d-451f-811c-490fe1b0b6a9']");
                    // The horizontal stack's width is the bound that the summed widths of its
                    // contents must exceed.
                    int widthOfHorizontalStack = firstHorizontalStack.Size.Width;

                    var firstColumnOfHorizontalStack = waitableDriver.GetElementByCssSelector(
                        $"section#2a134b7e-f616-41d6-9bc6-ad6861c39df9");
                    int widthOfHorizontalStackFirstColumn = firstColumnOfHorizontalStack.Size.Width;

                    // The parts are scoped to firstHorizontalStack, while the columns are found
                    // page-wide by section id.
                    var incrementalSearchPart = waitableDriver.GetElementByCssSelector(
                        firstHorizontalStack,
                        $"div[data-component-name='FolderDataTextBoxPart']");
                    int widthOfHorizontalStackFirstPart = incrementalSearchPart.Size.Width;

                    var secondColumnOfHorizontalStack = waitableDriver.GetElementByCssSelector("section#98e94a55-9629-4e44-b880-8d132a87f232");
                    int widthOfHorizontalStackSecondColumn = secondColumnOfHorizontalStack.Size.Width;

                    var thirdColumnOfHorizontalStack = waitableDriver.GetElementByCssSelector("section#016689d9-6f28-476a-8d81-3a73e947fe1c");
                    int widthOfHorizontalStackThirdColumn = thirdColumnOfHorizontalStack.Size.Width;

                    var secondPartOfHorizontalStack = waitableDriver.GetElementByCssSelector(
                        firstHorizontalStack,
                        $"div[data-component-name='ImagePart']");
                    int widthOfHorizontalStackSecondPart = secondPartOfHorizontalStack.Size.Width;

                    // For example, widths of 100, 180, 100, 100 and 120 total 600. Against a stack
                    // 400 wide, the check passes because 600 > 400.
                    int totalWidthOfElementsInHorizontalStack = widthOfHorizontalStackFirstColumn + widthOfHorizontalStackFirstPart
                        + widthOfHorizontalStackSecondColumn + widthOfHorizontalStackThirdColumn
                        + widthOfHorizontalStackSecondPart;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalWidthOfElementsInHorizontalStack > widthOfHorizontalStack),
                       $"Fail : Horizontal scroll bar is expected. Total width is {totalWidthOfElementsInHorizontalStack} and actual is {widthOfHorizontalStack}"));

                    // Check vertical properties of vertical stack.
                    var firstVerticalStack = waitableDriver.GetElementByCssSelector(
                        $"[data-component-id='3c7b3e71-8387-4ffd-b64c-07b6887ea8e7']");
                    // The vertical stack is checked on height, mirroring the horizontal stack
                    // check on width.
                    int heightOfVerticalStack = firstVerticalStack.Size.Height;

                    var firstRowOfVerticalStack = waitableDriver.GetElementByCssSelector("section#d2513423-3526-49ec-bd3f-aed557f69717");
                    int heightOfVerticalStackFirstRow = firstRowOfVerticalStack.Size.Height;

                    var secondRowOfVerticalStack = waitableDriver.GetElementByCssSelector("section#75ac69cf-692d-4815-907b-caa7362fa3d3");
                    int heightOfVerticalStackSecondRow = secondRowOfVerticalStack.Size.Height;

                    var thirdRowOfVerticalStack = waitableDriver.GetElementByCssSelector("section#7fa92d5f-5494-4912-a444-617fc9b50ace");
                    int heightOfVerticalStackThirdRow = thirdRowOfVerticalStack.Size.Height;

                    var firstPartOfVerticalStack = waitableDriver.GetElementByCssSelector(
                        firstVerticalStack,
                        $"div[data-component-name='RichTextPart']");
                    int heightOfVerticalStackFirstPart = firstPartOfVerticalStack.Size.Height;

                    // The fourth row is read after the part, but the sum below does not depend on
                    // that order.
                    var forthRowOfVerticalStack = waitableDriver.GetElementByCssSelector("section#f6c7e3df-dc14-4651-8a63-74de1a908220");
                    int heightOfVerticalStackForthRow = forthRowOfVerticalStack.Size.Height;

                    // For example, rows of 80, 80 and 80, a part of 150 and a fourth row of 80
                    // total 470. Against a stack 300 high, 470 > 300 passes.
                    int totalHeightOfControlsInsideVerticalStack = heightOfVerticalStackFirstRow + heightOfVerticalStackSecondRow
                        + heightOfVerticalStackThirdRow + heightOfVerticalStackFirstPart
                        + heightOfVerticalStackForthRow;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalHeightOfControlsInsideVerticalStack > heightOfVerticalStack),
                        $"Fail : Their should be a vertical scroll bar. Total height of controls inside vertical stack is '{totalHeightOfControlsInsideVerticalStack}'" +
                        $" and height of vertical stack is '{heightOfVerticalStack}'"));

                    // All collected stack, grid and tab-content checks are settled here as the
                    // final step.
                    exceptionHolder.Assert();
                });

        }

        /// <summary>
        /// Nothing is done with the page object after it is built, so the page visit depends
        /// entirely on constructing HomePage with this id and page name.
        /// </summary>
        private void GoToPage(RemoteWebDriver driver)
        {
            HomePage view = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", "CanvasContainerOnPage");
        }

    }
}
