/*
 * Browser tests that log in, open the page holding the horizontal stack containers, and check
 * their layout by measuring rendered elements through Selenium. Each test builds a 60-second
 * WebDriverWait, opens the page through GoToPage, and finds elements by component id, section id
 * or component name. It then compares sums of child widths or heights with the container's own
 * size, or compares computed CSS strings with fixed values. Every comparison goes through an
 * ExceptionHolder's Execute, and the holder's Assert is called once at the end of each test body.
 * The tests share no state: each builds its own wait and holder inside the callback passed to
 * WebTestRunner.LoginUserAndRunTest.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// Files the fixture under the "Page Controls" / "Page Layouts" category of the framework's
    /// test grouping, next to NUnit's own TestFixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class HorizontalStackOnPageWebTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once before any test in this fixture, so the Selenium
        /// configuration check happens once rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs before any browser session is opened by the tests below, so a missing Selenium
            // setup is met here and not midway through a page interaction.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        /// <summary>
        /// Compares the summed widths of children with the width of each of five horizontal stacks,
        /// one per children size mode placed on the page.
        /// </summary>
        [Test]
        public void ChildrenSizeModeTest()
        {
            // The lambda receives the driver for the logged-in session; all lookups, clicks and
            // measurements in this test run against that driver.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Every element lookup below goes through this wait, so a slow render is waited on
                // for up to 60 seconds before a lookup gives up.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // navigate to a Page
                GoToPage(wait, driver, "HorizontalStackOnPage");

                // Collects the results of the checks wrapped in Execute; the single
                // exceptions.Assert() at the end of the lambda is the step that closes them out,
                // so every width check below is evaluated even when an earlier one does not hold.
                ExceptionHolder exceptions = new ExceptionHolder();

                // The interpolated braces insert a string literal, so this selector is exactly the
                // same as writing the component id directly, as some lookups below do.
                var firstHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"bcbd5fcd-3873-4adc-a697-e3defd20da8a"}']");
                // Size is a System.Drawing.Size of whole pixels, so every sum and comparison in
                // this file is integer arithmetic on rendered sizes.
                var widthOfFirstHorizontalStackWithChildrenSizeModeScroll = firstHorizontalStack.Size.Width;

                // controls that should be inside first horizontal which has children size mode as scroll.
                var folderDataTextBoxPartInsideFirstHStack = wait.GetElementByCssSelector($"section#{"f524159a-4706-4c85-a362-b6865a2c07a4"}");
                // This lookup is scoped to the first stack and matched by component name, while
                // the surrounding lookups search the whole page by section id; the element found
                // here is a FolderDataTextBoxPart, whatever the variable name says.
                var imageInsideFirstHStack = wait.GetElementByCssSelector(firstHorizontalStack, $"[data-component-name='FolderDataTextBoxPart']");
                var image1InsideFirstHStack = wait.GetElementByCssSelector("section#81013e16-ae3a-4be3-8eb2-b6ac568d9fba");
                var image2InsideFirstHStack = wait.GetElementByCssSelector("section#e1e4a856-9c90-4ebc-aeaf-51dae370a09b");
                var image3InsideFirstHStack = wait.GetElementByCssSelector("section#60bd978d-3715-45e3-b833-b5067976b1ea");
                // Also scoped to the first stack; it picks an ImagePart by component name, in
                // addition to the three images found by section id.
                var imagePartInsideFirstHStack = wait.GetElementByCssSelector(firstHorizontalStack, "[data-component-name='ImagePart']");
                // Adds the widths of all six children measured above; with the scroll mode, the
                // children are expected to keep their own widths even when these add up to more
                // than the stack.
                var totalWidthOfElementsInFirstHorizontalStack = folderDataTextBoxPartInsideFirstHStack.Size.Width + imageInsideFirstHStack.Size.Width +
                    image1InsideFirstHStack.Size.Width + image2InsideFirstHStack.Size.Width + image3InsideFirstHStack.Size.Width + imagePartInsideFirstHStack.Size.Width;
                // Holds only when the children overflow the stack. For example, six children of
                // 150 px give 900, which must exceed a stack width such as 800.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfElementsInFirstHorizontalStack > widthOfFirstHorizontalStackWithChildrenSizeModeScroll,
                    $"Fail : Horizontal scroll bar is expected. Total width is {totalWidthOfElementsInFirstHorizontalStack} and actual is {widthOfFirstHorizontalStackWithChildrenSizeModeScroll}"));

                // controls that should be inside second horizontal stack which has children size mode as None.
                var secondHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"aea0a631-9f18-4c79-ac58-a409369f0fd2"}']");
                // The second stack has children size mode None; the variable name carries "Scroll"
                // but it holds this stack's width.
                var widthOfSecondHorizontalStackWithChildrenSizeModeScroll = secondHorizontalStack.Size.Width;
                // Scoped to the second stack so that a RichTextPart elsewhere on the page is not
                // picked up.
                var richTextPartInsideSecondHStack = wait.GetElementByCssSelector(secondHorizontalStack, "[data-component-name='RichTextPart']");
                var folderDataTextBoxPartInsideSecondHStack = wait.GetElementByCssSelector("section#c3bd2c74-13e1-4f09-8a15-b1dd38cf238f");
                var totalWidthOfElementsInSecondHorizontalStack = richTextPartInsideSecondHStack.Size.Width + folderDataTextBoxPartInsideSecondHStack.Size.Width;
                // Strictly less: the two children must leave room inside the stack. A sum equal to
                // the stack width fails here, unlike the third stack's check.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfElementsInSecondHorizontalStack < widthOfSecondHorizontalStackWithChildrenSizeModeScroll,
                    $"Fail : No horizontal scroll bar is expected. Total width is {totalWidthOfElementsInSecondHorizontalStack} and actual is {widthOfSecondHorizontalStackWithChildrenSizeModeScroll}"));

                // controls that should be inside third horizontal stack which has child size mode as Expand then scroll.
                var thirdHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"c8ba0cd8-be37-4e4d-b794-40e2fd805a78"}']");
                // The third stack uses the Expand then Scroll mode and holds two children, which
                // are expected to fit.
                var widthOfThirdHorizontalStackWithChildrenSizeModeExpandThenScroll = thirdHorizontalStack.Size.Width;
                var folderDataTextBoxPartInsideThirdHStack= wait.GetElementByCssSelector($"section#{"9b867809-747c-4501-b5a9-e00c69e360d8"}");
                // The selector is narrowed to a div carrying the ImagePart name, inside the third
                // stack only.
                var imageInsideThirdHStack = wait.GetElementByCssSelector(thirdHorizontalStack, "div[data-component-name='ImagePart']");
                var totalWidthOfElementsInThirdHorizontalStack = folderDataTextBoxPartInsideThirdHStack.Size.Width + imageInsideThirdHStack.Size.Width;
                // Uses <= because children that expand to fill the stack can sum exactly to its
                // width. For example, 400 + 400 against an 800 px stack passes.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfElementsInThirdHorizontalStack <= widthOfThirdHorizontalStackWithChildrenSizeModeExpandThenScroll,
                    $"Fail : No horizontal scroll bar is expected. Total width is {totalWidthOfElementsInThirdHorizontalStack} and actual is {widthOfThirdHorizontalStackWithChildrenSizeModeExpandThenScroll}"));

                // controls that should be inside fourth horizontal stack which has child size mode as Expand then scroll.
                var fourthHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"90eecb9f-d5d7-4504-aa9d-6c2356868338"}']");
                // The fourth stack uses the same Expand then Scroll mode as the third, but has
                // four children, enough to exceed its width.
                var widthOfFourthHorizontalStackWithChildrenSizeModeExpandThenScroll = fourthHorizontalStack.Size.Width;
                var image1InsideFourthHStack = wait.GetElementByCssSelector($"section#{"3fab188b-c38b-41ee-994f-5eec87f836f2"}");
                var folderDataTextBoxPartInsideFourthHStack = wait.GetElementByCssSelector("section#1dca3418-14dc-453e-aacb-d1a9639c70ea");
                var image2InsideFourthHStack = wait.GetElementByCssSelector("section#3cd08d84-14d7-40ad-b0b7-6fc8e3329f16");
                // The fourth child is found inside the fourth stack by component name; the other
                // three are found page-wide by section id.
                var imagePartInsideFourthHStack = wait.GetElementByCssSelector(fourthHorizontalStack, "div[data-component-name='ImagePart']");
                // The sum of the four children measured above; for this mode the expectation flips
                // from fitting to overflowing once the children need more than the stack offers.
                var totalWidthOfElementsInFourthHorizontalStack = image1InsideFourthHStack.Size.Width + folderDataTextBoxPartInsideFourthHStack.Size.Width +
                    image2InsideFourthHStack.Size.Width + imagePartInsideFourthHStack.Size.Width;
                // Holds only when the four children need more width than the stack has, which is
                // the scroll half of Expand then Scroll.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfElementsInFourthHorizontalStack > widthOfFourthHorizontalStackWithChildrenSizeModeExpandThenScroll,
                    $"Fail : Horizontal scroll bar is expected. Total width is {totalWidthOfElementsInFourthHorizontalStack} and actual is {widthOfFourthHorizontalStackWithChildrenSizeModeExpandThenScroll}"));

                // controls that should be inside fifth horizontal stack which has child size mode as Fit to Children.
                var fifthHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"8081bb13-ad04-4771-b3c4-d16720d8c040"}']");
                // The fifth stack uses Fit to Children, so its own width is expected to match the
                // space its children take.
                var widthOfFifthHorizontalStackWithChildrenSizeModeFitToChildren = fifthHorizontalStack.Size.Width;
                // The three images in the fifth stack are measured by their section elements,
                // which already span their whole cells.
                var image1InsideFifthHStack = wait.GetElementByCssSelector($"section#{"6a2a7091-bd5d-4531-94bb-be258889ad18"}");
                var image2InsideFifthHStack = wait.GetElementByCssSelector($"section#{"4276e8fc-b0c9-4140-bfea-ec0bec09868f"}");
                var image3InsideFifthHStack = wait.GetElementByCssSelector($"section#{"d2a4b754-dd0a-4a96-ab25-5e50e4ae133a"}");
                // Picks the second stack cell of the fifth stack; ":eq" is the jQuery extension
                // and counts from 0, so ":eq(1)" is the second cell.
                var cellOfRichTextPartInsideFifthHStack = wait.GetElementByCssSelector("[data-component-id='8081bb13-ad04-4771-b3c4-d16720d8c040'] .dp-stack-horizontal__cell:eq(1)");
                // The computed value arrives as a string such as "11px"; stripping "px" leaves
                // "11" for Convert.ToInt32 below. A fractional value such as "11.5" would make
                // Convert.ToInt32 throw a FormatException.
                var leftPaddingOfCellRichText = cellOfRichTextPartInsideFifthHStack.GetCssValue("padding-left").Replace("px", "");
                var rightPaddingOfCellRichText = cellOfRichTextPartInsideFifthHStack.GetCssValue("padding-right").Replace("px", "");
                // The RichTextPart's own box excludes the cell's padding, so its width alone would
                // undercount the cell.
                var richTextPartInsideFifthHStack = wait.GetElementByCssSelector(fifthHorizontalStack, "div[data-component-name='RichTextPart']");
                var widthOfRichTextPartInsideFifthStack = richTextPartInsideFifthHStack.Size.Width;
                // Rebuilds the width of the rich text cell from the part and its paddings. For
                // example, a 200 px part with "5px" on each side gives 200 + 5 + 5 = 210.
                var widthOfCellRichTextPartInsideFifthHStack = widthOfRichTextPartInsideFifthStack + Convert.ToInt32(leftPaddingOfCellRichText) + Convert.ToInt32(rightPaddingOfCellRichText);
                // Mixes section widths for the images with the rebuilt cell width for the rich
                // text, so each child is counted at its full cell footprint.
                var totalWidthOfElementsInFifthHorizontalStack = image1InsideFifthHStack.Size.Width + widthOfCellRichTextPartInsideFifthHStack +
                    image2InsideFifthHStack.Size.Width + image3InsideFifthHStack.Size.Width;
                // Allows a 2 px difference for rounding. For example, images of 100, 100 and 100
                // plus a 210 px cell give 510, and a 511 px stack passes because |510 - 511| = 1
                // <= 2.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(totalWidthOfElementsInFifthHorizontalStack - widthOfFifthHorizontalStackWithChildrenSizeModeFitToChildren) <= 2,
                    $"Fail :No horizontal scroll bar is expected. Total width is {totalWidthOfElementsInFifthHorizontalStack} and actual is {widthOfFifthHorizontalStackWithChildrenSizeModeFitToChildren}"));

                // Called once after every check above has run through Execute.
                exceptions.Assert();
            });
        }

        /// <summary>
        /// Checks the border, background and cell padding that are applied to one horizontal stack,
        /// by reading computed CSS values.
        /// </summary>
        [Test]
        public void FormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // navigate to a Page
                GoToPage(wait, driver, "HorizontalStackOnPage");

                ExceptionHolder exceptions = new ExceptionHolder();

                // This stack is separate from the ones in ChildrenSizeModeTest and carries the
                // formatting under test.
                var horizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"39ea1722-8131-4bab-8600-54aa0a07cdb7"}']");
                // Browsers report computed colors in rgb or rgba form rather than as the value
                // typed in the designer, so the expected strings below use the rgba form.
                var borderTopColor = horizontalStack.GetCssValue("border-top-color");
                // Exact string equality: a browser reporting "rgb(128, 0, 0)" without the alpha
                // part would not match.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopColor == "rgba(128, 0, 0, 1)", $"Border color is not applied correctly. Expected:'rgba(128, 0, 0, 1)', getting:{borderTopColor}"));

                // Only the top edge is read for style, width and color; the other three borders
                // are not checked.
                var borderTopStyle = horizontalStack.GetCssValue("border-top-style");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopStyle == "solid", $"border-top-style is not applied correctly. Expected:'solid', getting:{borderTopStyle}"));

                var borderTopWidth = horizontalStack.GetCssValue("border-top-width");
                // Compared as the full string with its unit, so "5px" must match exactly.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopWidth == "5px", $"border-top-width is not applied correctly. Expected:'5px', getting:{borderTopWidth}"));

                var backgroundColor = horizontalStack.GetCssValue("background-color");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundColor == "rgba(255, 255, 0, 1)",$"BackGround-color is not applied correctly.expected:'rgba(255, 255, 0, 1)', but getting:{backgroundColor}"));
                
                // The padding lives on the div wrapping the RichTextPart, which the script reaches
                // with jQuery's parent('div'); the lambda hands back whatever element the script
                // returns.
                var cellOfHorizontalStack = wait.UntilWithoutTimeout(d =>
                {
                    // The as cast gives null when the driver cannot run scripts, and the ?. then
                    // skips the call, so the lambda returns null rather than throwing.
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // "[0]" unwraps the jQuery result to a DOM element, which Selenium returns as
                    // an IWebElement; an empty match yields undefined, which arrives as null.
                    return (IWebElement)(js?.ExecuteScript($"return $(\"[data-component-id='39ea1722-8131-4bab-8600-54aa0a07cdb7'] [data-component-name='RichTextPart']\").parent('div')[0]"));
                });

                // All four sides are expected to read "11px"; each is checked by its own Execute
                // so one wrong side does not hide the others.
                var paddingTop = cellOfHorizontalStack.GetCssValue("padding-top");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(paddingTop == "11px", $"Padding-Top is not applied correctly. Expected:'11px', actual:{paddingTop}"));

                var paddingBottom = cellOfHorizontalStack.GetCssValue("padding-bottom");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(paddingBottom == "11px", $"padding-bottom is not applied correctly. Expected:'11px', actual:{paddingBottom}"));

                var paddingLeft = cellOfHorizontalStack.GetCssValue("padding-left");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(paddingLeft == "11px", $"padding-left is not applied correctly. Expected:'11px', actual:{paddingLeft}"));

                var paddingRight = cellOfHorizontalStack.GetCssValue("padding-right");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(paddingRight == "11px", $"padding-right is not applied correctly. Expected:'11px', actual:{paddingRight}"));

                // Closes the test after the four border and background checks and the four padding
                // checks have all run.
                exceptions.Assert();
            });
        }
        
        /// <summary>
        /// Measures grids, a vertical stack and a nested horizontal stack placed inside horizontal
        /// stacks, and also moves a grid container to a second page and back.
        /// </summary>
        [Test]
        public void OtherContainersInsideHorizontalStackTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // navigate to a Page
                GoToPage(wait, driver, "HorizontalStackOnPage");

                ExceptionHolder exceptions = new ExceptionHolder();


                // The outer stack whose width is later compared with the grid plus the vertical
                // stack it contains.
                var firstHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"2600482c-c0b1-4b22-905f-76894f3f05c3"}']");
                var widthOfFirstHorizontalStack = firstHorizontalStack.Size.Width;

                // controls that should be inside grid container with resizable layout.
                var gridCid = "fd981d62-05c2-4b54-906b-88a53a805168";
                // The grid's id is inserted without quotes in these selectors, unlike the quoted
                // attribute values used elsewhere.
                var gridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}]");
                var heightOfGrid = gridContainer.Size.Height;
                var widthOfGrid = gridContainer.Size.Width;
                // Selectors mix counting bases: ":eq(0)" is 0-based and takes the first row, while
                // ":nth-child(2)" is 1-based and takes the second row, so each column is measured
                // in a different row.
                var firstFixedColumnOfGridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}] tr:eq(0) td.dp-grid__cell:eq(0)");
                var widthOfFirstFixedColumnOfGridContainer = firstFixedColumnOfGridContainer.Size.Width;
                var secondResizableColumnOfGridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}] tr:nth-child(2) td.dp-grid__cell:eq(1)");
                var widthOfSecondResizableColumnOfGridContainer = secondResizableColumnOfGridContainer.Size.Width;
                var thirdFixedColumnOfGridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}] tr:nth-child(3) td.dp-grid__cell:eq(2)");
                var widthOfThirdFixedColumnOfGridContainer = thirdFixedColumnOfGridContainer.Size.Width;
                // The three column widths are expected to fill the grid's width, with the
                // resizable column taking whatever the fixed columns leave.
                var totalWidthOfControlsInsideGrid = widthOfFirstFixedColumnOfGridContainer + widthOfSecondResizableColumnOfGridContainer + widthOfThirdFixedColumnOfGridContainer;
                // Allows 2 px of rounding between the summed columns and the grid. For example,
                // 100 + 300 + 100 = 500 passes against a 501 px grid.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(totalWidthOfControlsInsideGrid - widthOfGrid) <= 2, $"Fail : Expected width is '{totalWidthOfControlsInsideGrid}' and actual is '{widthOfGrid}'"));
                // Derives the resizable width as total minus the two fixed columns. With 100, 300
                // and 100 the total is 500, and 500 - 100 - 100 = 300.
                var expectedResizableColumnWidth = totalWidthOfControlsInsideGrid - widthOfFirstFixedColumnOfGridContainer - widthOfThirdFixedColumnOfGridContainer;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expectedResizableColumnWidth - widthOfSecondResizableColumnOfGridContainer) <= 2, 
                    $"Fail : Expected resizable width is '{expectedResizableColumnWidth}' and actual is '{widthOfSecondResizableColumnOfGridContainer}'"));

                // Row heights follow the same scheme as the columns: rows one and three are fixed,
                // and row two is resizable.
                var firstFixedRowOfGridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}] tr:eq(0)");
                var heightOfFirstFixedRowOfGridContainer = firstFixedRowOfGridContainer.Size.Height;
                var secondResizableRowOfGridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}] tr:nth-child(2)");
                var heightOfSecondResizableRowOfGridContainer = secondResizableRowOfGridContainer.Size.Height;
                var thirdFixedRowOfGridContainer = wait.GetElementByCssSelector($"[data-component-id={gridCid}] tr:nth-child(3)");
                var heightOfThirdFixedRowOfGridContainer = thirdFixedRowOfGridContainer.Size.Height;
                var totalHeightOfControlsInsideGrid = heightOfFirstFixedRowOfGridContainer + heightOfSecondResizableRowOfGridContainer + heightOfThirdFixedRowOfGridContainer;
                // The three row heights are expected to make up the grid's height within 2 px.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(totalHeightOfControlsInsideGrid - heightOfGrid) <= 2, $"Fail : Expected height is '{totalHeightOfControlsInsideGrid}' and actual is '{heightOfGrid}'"));
                // For example, rows of 40, 120 and 40 give 200, and 200 - 40 - 40 = 120 is
                // compared with the measured middle row.
                var expectedResizableRowHeight = totalHeightOfControlsInsideGrid - heightOfFirstFixedRowOfGridContainer - heightOfThirdFixedRowOfGridContainer;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expectedResizableRowHeight - heightOfSecondResizableRowOfGridContainer) <= 2, 
                    $"Fail : Expected resizable height is '{expectedResizableRowHeight}' and actual is '{heightOfSecondResizableRowOfGridContainer}'"));

                // controls that should be inside vertical stack.
                var verticalStack = wait.GetElementByCssSelector($"[data-component-id='{"258dcd1e-5ffe-4b8c-a721-8c44026643e8"}']");
                // Both dimensions are read: the width feeds the outer stack check below, and the
                // height feeds the scroll check.
                var widthOfVerticalStack = verticalStack.Size.Width;
                var heightOfVerticalStack = verticalStack.Size.Height;
                var image1InsideVerticalStack= wait.GetElementByCssSelector($"section#{"aba434c9-7ca0-4732-8b31-d2b7b1842698"}");
                var heightOfImage1InsideVerticalStack = image1InsideVerticalStack.Size.Height;
                var image2InsideVerticalStack = wait.GetElementByCssSelector($"section#{"e1456baf-da7f-4b1e-8605-5fad2724ccfd"}");
                var heightOfImage2InsideVerticalStack = image2InsideVerticalStack.Size.Height;
                var image3InsideVerticalStack = wait.GetElementByCssSelector($"section#{"caa04c6d-707e-4cd9-9080-3f479c2cd3a1"}");
                var heightOfImage3InsideVerticalStack = image3InsideVerticalStack.Size.Height;
                // Found inside the vertical stack by the RichTextPart name; the variable name says
                // FolderDataTextBox, but the selector decides what is measured.
                var folderDataTextBoxInsideVerticalStack = wait.GetElementByCssSelector(verticalStack, "[data-component-name='RichTextPart']");
                var heightOfFolderDataTextBoxInsideVerticalStack = folderDataTextBoxInsideVerticalStack.Size.Height;
                var image4InsideVerticalStack = wait.GetElementByCssSelector($"section#{"05365c9d-e5ce-4fdf-b885-a292ab5108dd"}");
                var heightOfImage4InsideVerticalStack = image4InsideVerticalStack.Size.Height;
                // The five children's heights are stacked vertically, so their sum is the space
                // the stack would need without scrolling.
                var totalHeightOfControlsInsideVerticalStack = heightOfImage1InsideVerticalStack + heightOfImage2InsideVerticalStack + heightOfImage3InsideVerticalStack +
                    heightOfFolderDataTextBoxInsideVerticalStack + heightOfImage4InsideVerticalStack;
                // Holds only when the children are taller than the stack, for example 5 × 100 =
                // 500 against a 300 px stack.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfControlsInsideVerticalStack > heightOfVerticalStack, $"Fail : Their should be a scroll bar. Total height of controls inside vertical stack is '{totalHeightOfControlsInsideVerticalStack}' and height of vertical stack is '{heightOfVerticalStack}'"));

                // one test for checking horizontal stack inside another horizontal stack
                var totalWidthOfContainerInsideFirstHorizontalStack = widthOfGrid + widthOfVerticalStack;
                // The tolerance here is 1 px, tighter than the 2 px used for the grid. For
                // example, a 500 px grid plus a 300 px vertical stack must come within 1 px of the
                // outer stack's width.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(totalWidthOfContainerInsideFirstHorizontalStack - widthOfFirstHorizontalStack) <= 1, 
                    $"Fail : Width of first horizontal stack not matched with total width of container inside first horizontal stack. Total width of containers inside first horizontal stack '{totalWidthOfContainerInsideFirstHorizontalStack}' and width of first horizontal stack is '{widthOfFirstHorizontalStack}'"));

                // The second outer stack holds a grid container and another horizontal stack side
                // by side.
                var secondHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='{"8a0c155f-c79a-4c08-99d7-462ac98b5b2b"}']");
                var widthOfSecondHorizontalStack = secondHorizontalStack.Size.Width;
                // Scoped to the second stack, so it only matches the grid placed there.
                var gridContainerInsideSecondHorizontalStack = wait.GetElementByCssSelector(secondHorizontalStack, $"[data-component-id='{"c9b365cd-af32-408f-8e1f-76e00633157c"}']");
                var widthOfGridContainerInsideSecondHorizontalStack = gridContainerInsideSecondHorizontalStack.Size.Width;
                // The ":eq" indexes count links inside the grid container from 0; the first link
                // is located but not clicked.
                var firstElementInGridContainerInsideSecondHorizontalStack = wait.GetElementByCssSelector(gridContainerInsideSecondHorizontalStack, $"a:eq(0)");
                // Found page-wide by section id and not used in any check; only the lookup runs.
                var fourthElementInGridContainerInsideSecondHorizontalStack = wait.GetElementByCssSelector($"section#{"e65e3882-beb4-4958-8c17-73bcff6f7b5f"}");
                // The second link inside the grid container; clicking it moves the container to
                // its next page.
                var secondElementInGridContainerInsideSecondHorizontalStack = wait.GetElementByCssSelector(gridContainerInsideSecondHorizontalStack, $"a:eq(1)");
                // go to next page in grid container.
                secondElementInGridContainerInsideSecondHorizontalStack.Click();
                // Locating a FolderDataTextBoxPart inside the grid after the click stands as the
                // sign that the next page loaded; nothing compares its values.
                var thirdElementInGridContainerInsideSecondHorizontalStack = wait.GetElementByCssSelector(gridContainerInsideSecondHorizontalStack, $"div[data-component-name='FolderDataTextBoxPart']");
                // go back to main page to check elemnets on main page can be accessed.
                var fourthElementInGridContainerInSecondHorizontalStack = wait.GetElementByCssSelector(gridContainerInsideSecondHorizontalStack, $"a:eq(2)");
                // The third link takes the grid container back to its main page; the order
                // matters, because the submit button looked up next belongs to that main page.
                fourthElementInGridContainerInSecondHorizontalStack.Click();
                // submit button on main page should be seen on again going back from another page.
                var submitButtonOnGridContainerInsideSecondHorizontalStack = wait.GetElementByCssSelector(gridContainerInsideSecondHorizontalStack , $"button[type='submit']");

                // The stack nested in the second outer stack; its width feeds both the overflow
                // check and the outer width sum.
                var horizontalStackInsideSecondHorizontalStack = wait.GetElementByCssSelector($"[data-component-id='2f7dd14e-6e7e-456d-907f-2705a7814eb9']");
                var widthOfHorizontalStackInsideSecondHorizontalStack = horizontalStackInsideSecondHorizontalStack.Size.Width;
                // Found page-wide by section id; the other two children are scoped to the nested
                // stack by component name.
                var image1InsideHorizontalStackInsideSecondHorizontalStack = wait.GetElementByCssSelector($"section#{"4bef0b34-7515-4363-9207-2677fed0e8ca"}");
                var widthOfImage1InsideHorizontalStackInsideSecondHorizontalStack = image1InsideHorizontalStackInsideSecondHorizontalStack.Size.Width;
                var richTextPartInsideHorizontalStackInsideSecondHorizontalStack = wait.GetElementByCssSelector(horizontalStackInsideSecondHorizontalStack, $"[data-component-name='RichTextPart']");
                var widthOfRichTextPartInsideHorizontalStackInsideSecondHorizontalStack = richTextPartInsideHorizontalStackInsideSecondHorizontalStack.Size.Width;
                var image2InsideHorizontalStackInsideSecondHorizontalStack = wait.GetElementByCssSelector(horizontalStackInsideSecondHorizontalStack, $"[data-component-name='ImagePart']");
                var widthOfImage2InsideHorizontalStackInsideSecondHorizontalStack = image2InsideHorizontalStackInsideSecondHorizontalStack.Size.Width;
                // The sum of the nested stack's three children, which are expected to overflow it,
                // as in the first stack of ChildrenSizeModeTest.
                var totalWidthOfControlsInsideChildHorizontalStack = widthOfImage1InsideHorizontalStackInsideSecondHorizontalStack + widthOfRichTextPartInsideHorizontalStackInsideSecondHorizontalStack + widthOfImage2InsideHorizontalStackInsideSecondHorizontalStack;
                // Holds only when the children need more width than the nested stack, for example
                // 150 + 300 + 150 = 600 against a 500 px stack.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfControlsInsideChildHorizontalStack > widthOfHorizontalStackInsideSecondHorizontalStack, $"Fail : Horizontal scroll bar is expected. Total width is {totalWidthOfControlsInsideChildHorizontalStack} and actual is {widthOfHorizontalStackInsideSecondHorizontalStack}"));
         
                // The grid and the nested stack are expected to fill the second outer stack side
                // by side, within 1 px.
                var totalWidthOfContainerInsideSecondHorizontalStack = widthOfGridContainerInsideSecondHorizontalStack + widthOfHorizontalStackInsideSecondHorizontalStack;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(totalWidthOfContainerInsideSecondHorizontalStack - widthOfSecondHorizontalStack) <= 1, 
                    $"Fail : Width of second horizontal stack not matched with total width of container inside second horizontal stack. Total width of containers inside second horizontal stack '{totalWidthOfContainerInsideSecondHorizontalStack}' and width of second horizontal stack is '{widthOfSecondHorizontalStack}'"));

                // Runs once after every check in this test has gone through Execute.
                exceptions.Assert();
            });
        }

        /// <summary>
        /// Builds a HomePage from the driver, a fixed id and the page name, and does not keep the
        /// object; whatever the HomePage constructor does is the only effect of this call. The
        /// waitableDriver parameter is passed in by every test but not read here.
        /// </summary>
        private void GoToPage(WebDriverWait waitableDriver, RemoteWebDriver driver, string pageName)
        {
            // navigate to the page
            var homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", pageName);
                        
        }
    }
}
