/*
 * Browser tests that open a page holding several vertical split panels, drag their splitters, and
 * check the measured sizes and styles of the panels and of the containers nested in them. Each
 * test runs as a callback that WebTestRunner.LoginUserAndRunTest hands a driver. The callback
 * opens the page through LoginAndSelectPage, then finds elements by data-component-id, section id
 * or component name through a WebDriverWait. Most checks are wrapped in exception.Execute, and
 * each test ends with one exception.Assert() call. The two measuring helpers look elements up and
 * read their sizes afresh on every call, so calling them right after a drag checks the new layout
 * with the same ExceptionHolder as the test.
 */
using TorveNor.Utilities.FrameworkUnitTests;

using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

using NUnit.Framework;
using System;
using System.Drawing;

using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Containers
{
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class VerticalSplitPanelOnPageWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit runs this once before any test in the fixture, so every test can assume the
            // Selenium setup check has already been made.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SplitterAdjustmentTest()
        {
            // The whole test body is a callback given the driver. Nothing here starts or closes
            // the browser itself.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The element lookups below are all called on this wait object, which has a
                // 60-second timeout, rather than on the bare driver.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ExceptionHolder exception = new ExceptionHolder();
                // The page must be opened before any lookup, because every selector below targets
                // components on that page.
                LoginAndSelectPage(waitableDriver, driver, exception, "VerticalSplitPanelOnPage");

                string verticalSplitPanelQuery = "[data-component-id='15a24b88-1216-4eca-b699-426f86c55bf5']";
                var verticalSplitPanel = waitableDriver.GetElementByCssSelector(verticalSplitPanelQuery);
                Actions keyboardOperations = new Actions(driver);

                // Selectors use jQuery-style ':eq(n)' positions, which count from zero, so
                // ':eq(0)' is the upper cell of the split panel and ':eq(1)' is the lower one.
                var firstPanelElement = waitableDriver.GetElementByCssSelector("[data-component-id='15a24b88-1216-4eca-b699-426f86c55bf5'] .dp-split-vertical__cell:eq(0)");
                // The heights are captured before any drag and stay the baseline for all four
                // comparisons in this test. Later reads do not overwrite them.
                int originalFirstPanelSizeHeight = firstPanelElement.Size.Height;

                var secondPanelElement = waitableDriver.GetElementByCssSelector("[data-component-id='15a24b88-1216-4eca-b699-426f86c55bf5'] .dp-split-vertical__cell:eq(1)");
                int originalSecondPanelSizeHeight = secondPanelElement.Size.Height;

                var verticalSplitter = waitableDriver.GetElementByCssSelector("[data-component-id='15a24b88-1216-4eca-b699-426f86c55bf5'] .dp-split-vertical__splitter");


                // A positive Y offset moves the splitter down the page, so the upper cell should
                // grow and the lower one shrink. For example, 300/300 before the drag should give
                // a larger first and a smaller second height after it.
                keyboardOperations.Click(verticalSplitter).DragAndDropToOffset(verticalSplitter, 0, 100).Perform();

                // Size is read again after Perform so that the post-drag layout is measured. The
                // originals from before the drag are left untouched for comparison.
                int currentSizeOfFirstPanelHeight = firstPanelElement.Size.Height;
                int currentSizeOfSecondPanelHeight = secondPanelElement.Size.Height;

                exception.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfFirstPanelHeight > originalFirstPanelSizeHeight, $"Fail : Current height of first panel should be greater than original height of first panel. Original height is '{originalFirstPanelSizeHeight}' and current height is '{currentSizeOfFirstPanelHeight}'"));
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfSecondPanelHeight < originalSecondPanelSizeHeight, $"Fail : Current height of second panel should be less than original height of second panel. Original height is '{originalSecondPanelSizeHeight}' and current height is '{currentSizeOfSecondPanelHeight}'"));

                // This offset counts from where the splitter sits after the first drag, not from
                // its starting place. The net move is 100 - 150 = -50, so the upper cell should
                // now be smaller than its original height and the lower cell larger, which is the
                // reverse of the first pair of checks.
                keyboardOperations.DragAndDropToOffset(verticalSplitter, 0, -150).Perform();

                currentSizeOfFirstPanelHeight = firstPanelElement.Size.Height;
                currentSizeOfSecondPanelHeight = secondPanelElement.Size.Height;


                exception.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfFirstPanelHeight < originalFirstPanelSizeHeight, $"Fail : Current height of first panel should be less than original height of first panel. Original height is '{originalFirstPanelSizeHeight}' and current height is '{currentSizeOfFirstPanelHeight}'"));
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfSecondPanelHeight > originalSecondPanelSizeHeight, $"Fail : Current height of second panel should be greater than original height of second panel. Original height is '{originalSecondPanelSizeHeight}' and current height is '{currentSizeOfSecondPanelHeight}'"));
                // This is the last call of the test, after all four Execute-wrapped height checks.
                exception.Assert();
            });
        }

        [Test]
        public void FormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ExceptionHolder exception = new ExceptionHolder();
                LoginAndSelectPage(waitableDriver, driver, exception, "VerticalSplitPanelOnPage");

                // This uses a different split panel on the same page, the one that carries the
                // styling under test.
                var verticalSplitPanel = waitableDriver.GetElementByCssSelector($"[data-component-id='d687f83e-732c-4e49-9beb-a5a0ada822a7']");
                // GetCssValue returns the computed style, and colors come back in 'rgba(r, g, b,
                // a)' form. The comparisons are exact string matches, so spacing and the alpha
                // value must match exactly. Only the top border is checked.
                string borderColor = verticalSplitPanel.GetCssValue("border-top-color");
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(borderColor == "rgba(128, 0, 0, 1)", $"Border-Top-Color is not applied correctly." + $"expected:'rgba(128, 0, 0, 1)', but getting:{borderColor}"));

                string borderWidth = verticalSplitPanel.GetCssValue("border-top-width");
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(borderWidth == "5px", $"Border-Width is not applied correctly." + $"expected:'5px', but getting:{borderWidth}"));

                string backgroundColor = verticalSplitPanel.GetCssValue("background-color");
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundColor == "rgba(146, 208, 80, 1)", $"BackGround-color is not applied correctly." + $"expected:'rgba(146, 208, 80, 1)', but getting:{backgroundColor}"));
                exception.Assert();
            });
        }

        [Test]
        public void OtherContainersInsideVerticalSplitPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ExceptionHolder exception = new ExceptionHolder();

                LoginAndSelectPage(waitableDriver, driver, exception, "VerticalSplitPanelOnPage");

                // The outer panel's height is read once here, before any drag. The sum checks
                // further down compare against this single value.
                var firstVerticalSplitPanel = waitableDriver.GetElementByCssSelector("[data-component-id='2d276c1d-19b3-4195-a8ba-301202fab264']");
                int heightOfVerticalSplitPanel = firstVerticalSplitPanel.Size.Height;

                // The panel selectors are kept as strings so ContainerSizeAfterDagging can look
                // the cells up again after each drag instead of reusing sizes read before it.
                string firstPanelQuery = "[data-component-id='2d276c1d-19b3-4195-a8ba-301202fab264'] .dp-split-vertical__cell:eq(0)";
                var firstPanelOfVerticalSplitPanel = waitableDriver.GetElementByCssSelector("[data-component-id='2d276c1d-19b3-4195-a8ba-301202fab264'] .dp-split-vertical__cell:eq(0)");
                int heightOfFirstPanelOfVerticalSplitPanel = firstPanelOfVerticalSplitPanel.Size.Height;

                string secondPanelQuery = "[data-component-id='2d276c1d-19b3-4195-a8ba-301202fab264'] .dp-split-vertical__cell:eq(1)";
                var secondPanelOfVerticalSplitPanel = waitableDriver.GetElementByCssSelector("[data-component-id='2d276c1d-19b3-4195-a8ba-301202fab264'] .dp-split-vertical__cell:eq(1)");
                int heightOfSecondPanelOfVerticalSplitPanel = secondPanelOfVerticalSplitPanel.Size.Height;

                // The grid is looked up with the first cell as the first argument. It is expected
                // to fill that cell, so its height must equal the cell's height before any drag.
                var firstGrid = waitableDriver.GetElementByCssSelector(firstPanelOfVerticalSplitPanel, "[data-component-id='5f8afa39-5200-4270-a185-7b6bd944bab3']");
                int heightOfGrid = firstGrid.Size.Height;
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(heightOfGrid.Equals(heightOfFirstPanelOfVerticalSplitPanel),
                    $"Fail : Height of grid before dragging not matched with height of first panel of vertical split panel. Height of grid is '{heightOfGrid}' and height of first panel of vertical split panel is '{heightOfFirstPanelOfVerticalSplitPanel}'"));

                // This checks the grid's rows and columns before any drag. The same check runs
                // again after each of the two drags below.
                GridAdjustmentBeforeAndAfterDragging(waitableDriver, exception);
                
                var secondTabContainer = waitableDriver.GetElementByCssSelector(secondPanelOfVerticalSplitPanel, "[data-component-id='0a87b828-b8a6-4f09-8ee0-3ea2d2b973f1']");
                int heightOfTabConatiner = secondTabContainer.Size.Height;
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(heightOfTabConatiner.Equals(heightOfSecondPanelOfVerticalSplitPanel),
                    $"Fail : Height of tab container before dragging not matched with height of second panel of vertical split panel. Height of tab container is '{heightOfTabConatiner}' and height of second panel of vertical split panel is '{heightOfSecondPanelOfVerticalSplitPanel}'"));

                // The first tab's text block is checked without clicking, so that tab's content
                // must already be present when the page loads.
                var tabA = waitableDriver.GetElementByCssSelector(secondTabContainer, "a:eq(0)");
                var firstTextBlock= waitableDriver.GetElementByCssSelector("section#22ef537b-c376-4672-a602-771c38e121a4");
                exception.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstTextBlock, $"Fail : Text block not found on first tab of tab container"));

                var tabB = waitableDriver.GetElementByCssSelector(secondTabContainer, "a:eq(1)");
                // This check runs directly rather than through exception.Execute.
                FrameworkUnitTestAssertion.AssertNotNull(tabB, $"Fail : Unable to find 'Tab B' on tab container");
                // The standard DOM scrollIntoView(true) lines Tab B's top up with the viewport
                // before it is clicked.
                driver.ExecuteScript("arguments[0].scrollIntoView(true)", tabB);
                tabB.Click();
                // Each text block is looked up only after its own tab has been clicked, so every
                // lookup depends on the preceding click.
                var secondTextBlock = waitableDriver.GetElementByCssSelector("section#4eb9fadc-cd06-4c18-b7f8-410a428dd77f");
                exception.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondTextBlock, $"Fail : Text block not found on second tab of tab container"));

                var tabC = waitableDriver.GetElementByCssSelector(secondTabContainer, "a:eq(2)");
                tabC.Click();
                var thirdTextBlock = waitableDriver.GetElementByCssSelector("section#4e35da8c-6a4d-4c1b-ba66-04fba48965aa");
                exception.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdTextBlock, $"Fail : Text block not found on third tab of tab container"));

                var verticalSplitter = waitableDriver.GetElementByCssSelector("[data-component-id='2d276c1d-19b3-4195-a8ba-301202fab264'] .dp-split-vertical__splitter");
                int heightOfVerticalSplitter = verticalSplitter.Size.Height;
                // All three terms are heights measured before any drag. The grid and tab container
                // should tile the panel with the splitter between them, for example 295 + 295 + 10
                // = 600 for a 600-pixel panel.
                int totalHeightOfContainersInsideVerticalSplitPanel = heightOfGrid + heightOfTabConatiner + heightOfVerticalSplitter;

                exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfContainersInsideVerticalSplitPanel.Equals(heightOfVerticalSplitPanel),
                    $"Fail : Height of vertical split panel is '{heightOfVerticalSplitPanel}' and total height of containers inside vertical split panel is '{totalHeightOfContainersInsideVerticalSplitPanel}'"));

                // This is the same sum using the two cells instead of their contents. Since each
                // container's height was checked against its cell's height, both sums should equal
                // the panel height.
                int totalHeightOfPanelsWithSplitterOfVerticalSplitPanel = heightOfFirstPanelOfVerticalSplitPanel + heightOfSecondPanelOfVerticalSplitPanel + heightOfVerticalSplitter;
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfPanelsWithSplitterOfVerticalSplitPanel.Equals(heightOfVerticalSplitPanel),
                    $"Fail : Height of vertical split panel is '{heightOfVerticalSplitPanel}' and total height of panels  and spliiter of vertical split panel is '{totalHeightOfPanelsWithSplitterOfVerticalSplitPanel}'"));

                Actions keyboardOperations = new Actions(driver);
                // The drag sequence is +100 and then -150 from the new position, the same as in
                // SplitterAdjustmentTest. After each move the nested containers must still fill
                // their cells, and the grid must still add up.
                keyboardOperations.Click(verticalSplitter).DragAndDropToOffset(verticalSplitter, 0, 100).Perform();
                // 'table.dp-grid' and '.dp-container-tabs' are looked up inside the re-found upper
                // and lower cells, and their heights must match those cells after the move.
                ContainerSizeAfterDagging(waitableDriver, exception, firstPanelQuery, secondPanelQuery, "table.dp-grid", "Grid", ".dp-container-tabs", "Tab Container");
                GridAdjustmentBeforeAndAfterDragging(waitableDriver, exception);
                keyboardOperations.DragAndDropToOffset(verticalSplitter, 0, -150).Perform();
                ContainerSizeAfterDagging(waitableDriver, exception, firstPanelQuery, secondPanelQuery, "table.dp-grid", "Grid", ".dp-container-tabs", "Tab Container");
                GridAdjustmentBeforeAndAfterDragging(waitableDriver, exception);

                // This second vertical split panel holds a horizontal stack and a vertical stack
                // instead of a grid and tabs.
                var secondVerticalSplitPanel = waitableDriver.GetElementByCssSelector("[data-component-id=86528336-bc80-46db-929e-5a34d3c01330]");
                int heightOfSecondVerticalSplitPanel = secondVerticalSplitPanel.Size.Height;

                // These are full selector strings, not ids, despite the parameter names they are
                // later passed into.
                string firstPanelOfSecondVerticalSplitPanelQuery = "[data-component-id=86528336-bc80-46db-929e-5a34d3c01330] .dp-split-vertical__cell:eq(0)";
                var firstPanelOfSecondVerticalSplitPanel = waitableDriver.GetElementByCssSelector(firstPanelOfSecondVerticalSplitPanelQuery);
                int heightOfFirstPanelOfSecondVerticalSplitPanel = firstPanelOfSecondVerticalSplitPanel.Size.Height;

                string secondPanelOfSecondVerticalSplitPanelQuery = "[data-component-id=86528336-bc80-46db-929e-5a34d3c01330] .dp-split-vertical__cell:eq(1)";
                var secondPanelOfSecondVerticalSplitPanel = waitableDriver.GetElementByCssSelector(secondPanelOfSecondVerticalSplitPanelQuery);
                int heightOfSecondPanelOfSecondVerticalSplitPanel = secondPanelOfSecondVerticalSplitPanel.Size.Height;

                var verticalSplitterOfSecondVerticalSplitPanel = waitableDriver.GetElementByCssSelector("[data-component-id=86528336-bc80-46db-929e-5a34d3c01330] .dp-split-vertical__splitter");
                int heightOfVerticalSplitterOfSecondVerticalSplitPanel = verticalSplitterOfSecondVerticalSplitPanel.Size.Height;

                // The sum is panel cells plus splitter against the panel height, measured before
                // this panel's splitter is dragged.
                int totalHeightOfPanelsWithSplitterOSecondfVerticalSplitPanel = heightOfFirstPanelOfSecondVerticalSplitPanel + heightOfSecondPanelOfSecondVerticalSplitPanel + heightOfVerticalSplitterOfSecondVerticalSplitPanel;
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfPanelsWithSplitterOSecondfVerticalSplitPanel.Equals(heightOfSecondVerticalSplitPanel),
                    $"Fail : Height of second vertical split panel is '{heightOfSecondVerticalSplitPanel}' and total height of panels and spliiter of second vertical split panel is '{totalHeightOfPanelsWithSplitterOSecondfVerticalSplitPanel}'"));

                var horizontalStack = waitableDriver.GetElementByCssSelector("[data-component-id=866c9546-b7a3-4b83-a71c-02270ed3d876]");
                int widthOfHorizontalStack = horizontalStack.Size.Width;
                int heightOfHorizontalStack = horizontalStack.Size.Height;

                // Some items are found by section id anywhere on the page, and others by component
                // name with the stack as the first argument.
                var firstElementInHorizontalStack = waitableDriver.GetElementByCssSelector($"section#fc39aacb-c939-4849-91e1-e9a5050b9170");
                var secondElementInHorizontalStack = waitableDriver.GetElementByCssSelector(horizontalStack, $"div[data-component-name='FolderDataTextBoxPart']");
                var thirdElementInHorizontalStack = waitableDriver.GetElementByCssSelector("section#a344c9ad-371c-4e3b-af1e-74511a56fe42");
                var fourthElementInHorizontalStack = waitableDriver.GetElementByCssSelector("section#473e42a4-b865-47b8-8840-551fd7188869");
                var fifthElementInHorizontalStack = waitableDriver.GetElementByCssSelector(horizontalStack, "div[data-component-name='ImagePart']");
                // The five item widths are summed and compared with the stack's own width. For
                // example, 5 × 200 = 1000 against a stack of 600 passes, meaning the items are
                // wider than the stack that holds them.
                int totalWidthOfElementsInHorizontalStack = firstElementInHorizontalStack.Size.Width + secondElementInHorizontalStack.Size.Width
                    + thirdElementInHorizontalStack.Size.Width + fourthElementInHorizontalStack.Size.Width + fifthElementInHorizontalStack.Size.Width;

                // The check is strictly greater than, so contents that exactly fit the stack width
                // fail it.
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfElementsInHorizontalStack > widthOfHorizontalStack,
                    $"Fail : Horizontal scroll bar is expected. Total width is {totalWidthOfElementsInHorizontalStack} and actual is {widthOfHorizontalStack}"));

                var verticalStack = waitableDriver.GetElementByCssSelector($"[data-component-id=296b78fc-4966-4113-98bf-3e6481adceea]");
                int heightOfVerticalStack = verticalStack.Size.Height;

                var firstElementInVerticalStack = waitableDriver.GetElementByCssSelector("section#b187f761-5646-4573-8813-c6edd8fac1f6");
                int heightOfFirstElementInVerticalStack = firstElementInVerticalStack.Size.Height;

                var secondElementInVerticalStack = waitableDriver.GetElementByCssSelector("section#d0005087-f46f-48fb-974d-7319d5b617c0");
                int heightOfSecondElementInVerticalStack = secondElementInVerticalStack.Size.Height;

                var thirdElementInVerticalStack = waitableDriver.GetElementByCssSelector("section#89575b82-8689-4589-b067-35efc796cfa2");
                int heightOfThirdElementInVerticalStack = thirdElementInVerticalStack.Size.Height;

                var fourthElementInVerticalStack = waitableDriver.GetElementByCssSelector(verticalStack, "div[data-component-name='RichTextPart']");
                int heightOfFourthElementInVerticalStack = fourthElementInVerticalStack.Size.Height;

                var fifthElementInVerticalStack = waitableDriver.GetElementByCssSelector("section#1068d9eb-85fd-4e6b-9198-2b3b2db5dd24");
                int heightOfFifthElementInVerticalStack = fifthElementInVerticalStack.Size.Height;
                // The vertical stack passes when its five item heights add up to more than its own
                // height. For example, 5 × 120 = 600 against a 400-pixel stack passes.
                int totalHeightOfControlsInsideVerticalStack = heightOfFirstElementInVerticalStack + heightOfSecondElementInVerticalStack + heightOfThirdElementInVerticalStack + heightOfFourthElementInVerticalStack + heightOfFifthElementInVerticalStack;

                exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfControlsInsideVerticalStack > heightOfVerticalStack,
                    $"Fail : Their should be a scroll bar. Total height of controls inside vertical stack is '{totalHeightOfControlsInsideVerticalStack}' and height of vertical stack is '{heightOfVerticalStack}'"));

                // The stacks' own heights, not their contents, are summed here with the splitter.
                // They must tile the second panel exactly, even though their contents overflow.
                int totalHeightOfContainersInsideSecondVerticalSplitPanel = heightOfHorizontalStack + heightOfVerticalStack + heightOfVerticalSplitterOfSecondVerticalSplitPanel;
                exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfContainersInsideSecondVerticalSplitPanel.Equals(heightOfSecondVerticalSplitPanel),
                    $"Fail : Height of second vertical split panel is '{heightOfSecondVerticalSplitPanel}' and total height of containers inside second vertical split panel is '{totalHeightOfContainersInsideSecondVerticalSplitPanel}'"));

                // The same splitter is clicked and then dragged +100, and after the check it is
                // dragged -150 from that new position. The Actions object from the first panel is
                // reused, and each Perform runs only the actions chained before it.
                keyboardOperations.Click(verticalSplitterOfSecondVerticalSplitPanel).DragAndDropToOffset(verticalSplitterOfSecondVerticalSplitPanel, 0, 100).Perform();
                ContainerSizeAfterDagging(waitableDriver, exception, firstPanelOfSecondVerticalSplitPanelQuery, secondPanelOfSecondVerticalSplitPanelQuery, "[data-component-id=866c9546-b7a3-4b83-a71c-02270ed3d876]", "Horizontal stack", "[data-component-id=296b78fc-4966-4113-98bf-3e6481adceea]", "Vertical stack");
                keyboardOperations.DragAndDropToOffset(verticalSplitterOfSecondVerticalSplitPanel, 0, -150).Perform();
                ContainerSizeAfterDagging(waitableDriver, exception, firstPanelOfSecondVerticalSplitPanelQuery, secondPanelOfSecondVerticalSplitPanelQuery, "[data-component-id=866c9546-b7a3-4b83-a71c-02270ed3d876]", "Horizontal stack", "[data-component-id=296b78fc-4966-4113-98bf-3e6481adceea]", "Vertical stack");
                // This single final call follows every Execute-wrapped check in this long test,
                // including those made inside the helpers.
                exception.Assert();
            });
        }

        /// <summary>
        /// Each call re-finds both cells from their selectors and then finds each nested container
        /// through its cell. It checks that each container's height equals its cell's height, so it
        /// fits any split panel whose cells are each filled by one container. The name strings are
        /// used only in failure messages. The first four arguments must come from the calling test,
        /// so results are collected in that test's ExceptionHolder.
        /// </summary>
        private void ContainerSizeAfterDagging(WebDriverWait waitableDriver, ExceptionHolder exception, string idOfFirstPanel, string idOfSecondPanel, string firstNestedContainerQuery, string firstContainerName, string secondNestedContainerQuery, string secondContainerName)
        {
            // The cell is looked up here rather than passed in, so its size reflects the layout
            // after the caller's latest drag.
            var firstPanelOfVerticalSplitPanel = waitableDriver.GetElementByCssSelector(idOfFirstPanel);
            int heightOfFirstPanelOfVerticalSplitPanel = firstPanelOfVerticalSplitPanel.Size.Height;

            var firstContainer = waitableDriver.GetElementByCssSelector(firstPanelOfVerticalSplitPanel, firstNestedContainerQuery);
            int heightOfFirstContainer = firstContainer.Size.Height;
            exception.Execute(() => FrameworkUnitTestAssertion.Assert(heightOfFirstContainer.Equals(heightOfFirstPanelOfVerticalSplitPanel),
                $"Fail : Height of '{firstContainerName}' container after dragging top to bottom not matched with height of 'first panel of vertical split panel'. Height of '{firstContainerName}' is '{heightOfFirstContainer}' and height of 'first panel of vertical split panel' is '{heightOfFirstPanelOfVerticalSplitPanel}'"));

            var secondPanelOfVerticalSplitPanel = waitableDriver.GetElementByCssSelector(idOfSecondPanel);
            int heightOfSecondPanelOfVerticalSplitPanel = secondPanelOfVerticalSplitPanel.Size.Height;
            var secondContainer = waitableDriver.GetElementByCssSelector(secondPanelOfVerticalSplitPanel, secondNestedContainerQuery);
            int heightOfSecondConatiner = secondContainer.Size.Height;
            exception.Execute(() => FrameworkUnitTestAssertion.Assert(heightOfSecondConatiner.Equals(heightOfSecondPanelOfVerticalSplitPanel),
                $"Fail : Height of '{secondContainerName}' after dragging top to bottom not matched with height of 'second panel of vertical split panel'. Height of '{secondContainerName}' is '{heightOfSecondConatiner}' and height of 'second panel of vertical split panel' is '{heightOfSecondPanelOfVerticalSplitPanel}'"));
        }

        /// <summary>
        /// The grid's component id is fixed, so this only measures the grid in the first cell of
        /// the first split panel. Every call re-measures, which makes it usable both before and
        /// after a drag.
        /// </summary>
        void GridAdjustmentBeforeAndAfterDragging(WebDriverWait waitableDriver, ExceptionHolder exception)
        {
            string gridQuery = "[data-component-id='5f8afa39-5200-4270-a185-7b6bd944bab3']";
            var grid = waitableDriver.GetElementByCssSelector($"{gridQuery}");
            int heightOfGrid = grid.Size.Height;
            int widthOfGrid = grid.Size.Width;

            // Cells are taken along the diagonal, (0,0), (1,1) and (2,2), so one cell supplies
            // each column's width and each row's height. Column 1 and row 1 are the ones named
            // resizable.
            var firstNonResizableColumn = waitableDriver.GetElementByCssSelector($"{gridQuery}>table>tr:eq(0)>td:eq(0)");
            int widthOfFirstNonResizableColumn = firstNonResizableColumn.Size.Width;

            var secondResizableColumn = waitableDriver.GetElementByCssSelector($"{gridQuery}>table>tr:eq(1)>td:eq(1)");
            int widthOfSecondResizableColumnOfGridContainer = secondResizableColumn.Size.Width;

            var thirdNonResizableColumn = waitableDriver.GetElementByCssSelector($"{gridQuery}>table>tr:eq(2)>td:eq(2)");
            int widthOfThirdNonResizableColumn = thirdNonResizableColumn.Size.Width;
            // The three column widths must add up to the grid's width. For example, 100 + 250 +
            // 100 = 450 must equal a grid 450 pixels wide.
            int totalWidthOfControlsInsideGrid = widthOfFirstNonResizableColumn + widthOfSecondResizableColumnOfGridContainer + widthOfThirdNonResizableColumn;

            exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfControlsInsideGrid.Equals(widthOfGrid),
                $"Fail : Expected width is '{totalWidthOfControlsInsideGrid}' and actual is '{widthOfGrid}'"));

            // The resizable width is derived by subtracting the two fixed columns from the summed
            // total and then compared with the measured middle width. With the numbers above, 450
            // - 100 - 100 = 250.
            int expectedResizableColumnWidth = totalWidthOfControlsInsideGrid - widthOfFirstNonResizableColumn - widthOfThirdNonResizableColumn;
            exception.Execute(() => FrameworkUnitTestAssertion.Assert(expectedResizableColumnWidth.Equals(widthOfSecondResizableColumnOfGridContainer),
                $"Fail : Expected resizable width is '{expectedResizableColumnWidth}' and actual is '{widthOfSecondResizableColumnOfGridContainer}'"));

            // The rows are measured as whole <tr> elements, unlike the columns, which are measured
            // through single cells.
            var firstNonResizableRow = waitableDriver.GetElementByCssSelector($"{gridQuery} >table>tr:eq(0)");
            int heightOfFirstNonResizableRow = firstNonResizableRow.Size.Height;

            var secondResizableRow = waitableDriver.GetElementByCssSelector($"{gridQuery} >table>tr:eq(1)");
            int heightOfSecondResizableRowOfGridContainer = secondResizableRow.Size.Height;

            var thirdNonResizableRow = waitableDriver.GetElementByCssSelector($"{gridQuery} >table>tr:eq(2)");
            int heightOfthirdNonResizableRow = thirdNonResizableRow.Size.Height;
            // The three row heights must add up to the grid's height. For example, 40 + 200 + 40 =
            // 280 for a 280-pixel grid, which also equals its cell's height per the test's earlier
            // check.
            int totalHeightOfControlsInsideGrid = heightOfFirstNonResizableRow + heightOfSecondResizableRowOfGridContainer + heightOfthirdNonResizableRow;

            exception.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfControlsInsideGrid.Equals(heightOfGrid),
                $"Fail : Expected height is '{totalHeightOfControlsInsideGrid}' and actual is '{heightOfGrid}'"));

            // As with the columns, the two fixed rows are subtracted from the summed total to get
            // the expected height of the middle row. With the numbers above, 280 - 40 - 40 = 200.
            int expectedResizableRowHeight = totalHeightOfControlsInsideGrid - heightOfFirstNonResizableRow - heightOfthirdNonResizableRow;
            exception.Execute(() => FrameworkUnitTestAssertion.Assert(expectedResizableRowHeight.Equals(heightOfSecondResizableRowOfGridContainer),
                $"Fail : Expected resizable height is '{expectedResizableRowHeight}' and actual is '{heightOfSecondResizableRowOfGridContainer}'"));
        }

        /// <summary>
        /// Every test calls this before its first element lookup. The page is identified by the
        /// name passed in, and all three tests pass the same name.
        /// </summary>
        private void LoginAndSelectPage(WebDriverWait waitableDriver, RemoteWebDriver driver, ExceptionHolder exception, string pageName)
        {
            // All the page opening happens in the HomePage constructor, which gets the driver, a
            // fixed identifier string and the page name. The object itself is not kept.
            var homePage = new JaltaTec.UnitTests.Web.PageModels.HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", pageName);
        }
    }
}
