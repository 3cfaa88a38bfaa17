/*
 * Browser tests for horizontal split panels placed on pages, driven through Selenium WebDriver
 * under NUnit. Each test hands a lambda to WebTestRunner.LoginUserAndRunTest, opens a named page
 * through LoginAndSelectPage, finds elements by component id or class, and then checks sizes,
 * computed CSS values or the effect of dragging a splitter. Checks are passed to an
 * ExceptionHolder through Execute, and a single exceptions.Assert() closes each test, so one test
 * can report several failures at once. Two private helpers share the repeated checks: one compares
 * a panel's size with the container inside it, and the other reads background repeat and position.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// The two category strings group this fixture with the page-control and page-layout tests for
    /// the test framework's own filtering.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    internal class HorizontalSplitPanelOnPageWebTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once, before any test in this fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium configuration once here rather than in each of the many tests
            // below.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks the panel's fixed 500 x 300 size, then drags the splitter right and left and
        /// checks that the two cells change width in opposite directions.
        /// </summary>
        [Test]
        public void DragSplitterPositionTestOFHorizontalSplitPanelOnPage()
        {
            // Each test body runs as a lambda that is given the driver; the trailing null and true
            // are passed through to the runner unchanged.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Every element lookup below is called on this wait, so each lookup is bounded by
                // this 60-second limit instead of failing at once while the page is still
                // rendering.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel On Page");
                // Collects the results of the checks passed to Execute; the final
                // exceptions.Assert() reports them together.
                ExceptionHolder exceptions = new ExceptionHolder();

                // The panel is found by its data-component-id attribute, so this test depends on
                // the configured page keeping that exact component.
                IWebElement horizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=9c1f008f-b7ec-4b34-a792-3b41584b6d6f]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanel, $"Fail : Horizontal split panel is not found on page"));
                // Width and height are copied into locals here because the lambdas below read
                // them, and the failure messages report the measured value.
                int horizontalSplitPanelWidth = horizontalSplitPanel.Size.Width;
                int horizontalSplitPanelHeight = horizontalSplitPanel.Size.Height;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalSplitPanelWidth.Equals(500), $"Fail : Width of 'Horizontal split panel' not matched, expected width is '500px' getting width is'{horizontalSplitPanelWidth}'"));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalSplitPanelHeight.Equals(300), $"Fail : Height of 'Horizontal split panel' not matched, expected Height is '300px' getting height is'{horizontalSplitPanelHeight}'"));

                // The jQuery-style :eq(n) suffix picks the nth match, counting from zero, so cell
                // 0 is the left pane and cell 1 is the right pane.
                IWebElement firstPanelOfHorizontalSplitelement = wait.GetElementByCssSelector(horizontalSplitPanel, ".dp-split-horizontal__cell:eq(0)");
                int originalFirstPanelSizeWidth = firstPanelOfHorizontalSplitelement.Size.Width;

                IWebElement secondPanelOfHorizontalSplitPanel = wait.GetElementByCssSelector(horizontalSplitPanel, ".dp-split-horizontal__cell:eq(1)");
                int originalSecondPanelSizeWidth = secondPanelOfHorizontalSplitPanel.Size.Width;

                IWebElement horizontalSplitter = wait.GetElementByCssSelector(horizontalSplitPanel, ".dp-split-horizontal__splitter");
                Actions action = new Actions(driver);
                // Dragging the splitter 100 px to the right should give width to the first cell
                // and take it from the second. For example, a 250/250 split would become about
                // 350/150.
                action.Click(horizontalSplitter).DragAndDropToOffset(horizontalSplitter, 100, 0).Perform();
                // Size is read again from the browser after Perform, so these values show the
                // layout after the drag and not the widths stored earlier.
                int currentSizeOfFirstPanelWidth = firstPanelOfHorizontalSplitelement.Size.Width;
                int currentSizeOfSecondPanelWidth = secondPanelOfHorizontalSplitPanel.Size.Width;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((currentSizeOfFirstPanelWidth > originalFirstPanelSizeWidth), $"Fail : Current width of first panel should be greater than original width of first panel. Original width is '{originalFirstPanelSizeWidth}' and current width is '{currentSizeOfFirstPanelWidth}'"));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((currentSizeOfSecondPanelWidth < originalSecondPanelSizeWidth), $"Fail : Current width of second panel should be less than original width of second panel. Original width is '{originalSecondPanelSizeWidth}' and current width is '{currentSizeOfSecondPanelWidth}'"));

                // This drag starts from the already moved splitter, so the net move is +100 − 150
                // = −50 px from the original position. That is why the checks below expect the
                // first cell to be narrower than at the start and the second to be wider.
                action.DragAndDropToOffset(horizontalSplitter, -150, 0).Perform();
                currentSizeOfFirstPanelWidth = firstPanelOfHorizontalSplitelement.Size.Width;
                currentSizeOfSecondPanelWidth = secondPanelOfHorizontalSplitPanel.Size.Width;
                // Both comparisons use the widths taken before any drag, not those from after the
                // first drag.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((currentSizeOfFirstPanelWidth < originalFirstPanelSizeWidth), $"Fail : Current width of first panel should be less than original width of first panel. Original width is '{originalFirstPanelSizeWidth}' and current width is '{currentSizeOfFirstPanelWidth}'"));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((currentSizeOfSecondPanelWidth > originalSecondPanelSizeWidth), $"Fail : Current width of second panel should be greater than original width of second panel. Original width is '{originalSecondPanelSizeWidth}' and current width is '{currentSizeOfSecondPanelWidth}'"));

                // Searching only inside the first cell confirms that its button content is still
                // there after resizing.
                IWebElement saveButtonElement = wait.GetElementByCssSelector(firstPanelOfHorizontalSplitelement, "button");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(saveButtonElement, "Fail : Save Button element not found on the horizontal split panel."));

                // The label is searched only inside the second cell, so a label that has moved
                // elsewhere counts as not found.
                IWebElement labelElement = wait.GetElementByCssSelector(secondPanelOfHorizontalSplitPanel, "[data-component-id=00aca931-7ac4-44ea-86fb-10292c70e3bb]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(labelElement, "Fail : label element not found on the horizontal split panel."));

                // Raises the failures gathered above, if any.
                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks the computed styling of the split panel (background colour and left border) and
        /// the background-image settings of four containers on the same page.
        /// </summary>
        [Test]
        public void FormattingTestOfHorizontalSplitPanelOnPage()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel On Page");
                ExceptionHolder exceptions = new ExceptionHolder();

                IWebElement horizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=9c1f008f-b7ec-4b34-a792-3b41584b6d6f]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanel, $"Fail : Horizontal split panel is not found on page"));

                // GetCssValue returns the browser's computed value, so colours come back in
                // rgba(r, g, b, a) form, whatever notation the page uses.
                string backgroundColor = horizontalSplitPanel.GetCssValue("background-color");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((backgroundColor == "rgba(191, 228, 255, 1)"), $"Background color is not applied correctly on 'Horizontal Split Panel', expected:'rgba(191, 228, 255, 1)', but getting:{backgroundColor}"));

                // Only the left border side is read, and it stands for the whole border; the
                // colour and width checks here do not cover the other sides.
                string borderColor = horizontalSplitPanel.GetCssValue("border-left-color");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((borderColor == "rgba(128, 0, 0, 1)"), $"Border-color is not applied correctly on 'Horizontal Split Panel', expected:'rgba(128, 0, 0, 1)', but getting:{borderColor}"));

                string borderWidth = horizontalSplitPanel.GetCssValue("border-left-width");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((borderWidth == "5px"), $"Border-width is not applied correctly on 'Horizontal Split Panel', expected:'5px', but getting:{borderWidth}"));

                // This container carries the background image whose size and repeat settings are
                // checked next.
                IWebElement imageContainerOfBackground = wait.GetElementByCssSelector("[data-component-id=2e60ac07-bfcd-40b8-b848-8e3b366b1c5d]");
                // Background size is read through a helper that takes the driver, rather than
                // through GetCssValue as the other properties are.
                string backgroundSize = WebElementHelper.GetBackgroundSizeOfImage(driver, imageContainerOfBackground);
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("100% 100%"), $"Fail : Background size of image on horizontal split panel not matched. Expected background-size is '100% 100%' and actual background-size is '{backgroundSize}'"));

                string backgroundRepeat = imageContainerOfBackground.GetCssValue("background-repeat");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"), $"Fail : Image get repeated in background on 'Horizontal Split Panel'. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeat}'"));

                IWebElement horizontalSPandVerticalStack = wait.GetElementByCssSelector("[data-component-id=6aa8bea6-2f1a-41f3-b982-7ce2e15c5760]");
                IWebElement canvasContainer = wait.GetElementByCssSelector("[data-component-id=480450b9-5cd3-4f57-968d-3922baad2738]");
                IWebElement searchContainer = wait.GetElementByCssSelector("[data-component-id=f1f3aa61-8ac0-4cbb-ac2a-89fc409efdb4]");
                // The expected centre position comes from a helper instead of a literal. It is the
                // value compared against the canvas container below.
                string centerOfBackgroundPosition = WebElementHelper.GetCenterBackgrounPosition(driver);

                // In CSS, "0% 0%" puts the image at the top-left corner and "100% 100%" at the
                // bottom-right. The three containers therefore cover top-left, centre and
                // bottom-right alignment.
                this.TestHorizontalAndVerticalAlignedImage(horizontalSPandVerticalStack, exceptions, "0% 0%");
                this.TestHorizontalAndVerticalAlignedImage(canvasContainer, exceptions, centerOfBackgroundPosition);
                this.TestHorizontalAndVerticalAlignedImage(searchContainer, exceptions, "100% 100%");
                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a grid fills the first pane of an outer split panel that also holds a nested
        /// split panel, both before and after the outer splitter is dragged.
        /// </summary>
        [Test]
        public void NestedHorizontalSplitPanelWithGridTestOnPage()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                IWebElement parentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=c96395c7-2684-408d-b2c4-9c31abb12781]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentHorizontalSplitPanel, $"Fail : Parent Horizontal split panel is not found on page"));

                // This pane is picked by its data-index attribute within the parent component, not
                // by the :eq cell index used elsewhere.
                IWebElement firstPanelOfParentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=c96395c7-2684-408d-b2c4-9c31abb12781] div[data-index='1']");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstPanelOfParentHorizontalSplitPanel, $"Fail : First panel of parent Horizontal split panel is not found on page"));

                // table.dp-grid is searched anywhere under the parent, so the first grid found is
                // the one measured against the pane.
                IWebElement gridInsideHorizontalSplitPanel = wait.GetElementByCssSelector(parentHorizontalSplitPanel, "table.dp-grid");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(gridInsideHorizontalSplitPanel, "Fail : grid container not found inside parent 'Horizontal split panel'"));

                // Passing false only selects the wording of the failure message; the size check
                // itself is the same.
                this.TestContainerSizeInsideHorizontalSplitPanel(firstPanelOfParentHorizontalSplitPanel, gridInsideHorizontalSplitPanel, "Grid", exceptions, false);

                IWebElement childHorizontalSplitPanel = wait.GetElementByCssSelector(parentHorizontalSplitPanel, "[data-component-id=ee9213fb-b083-461a-9f91-62660797a602]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(childHorizontalSplitPanel, "Failed : 'Child horizontal split panel' not found in 'Parent horizontal split panel'"));

                // The :contains('First Panel') filter matches by visible text, so the lookup also
                // depends on the label's caption.
                IWebElement labelChildHorizontalSplitPanel = wait.GetElementByCssSelector(childHorizontalSplitPanel, "[data-component-id='bc0636b2-9e49-4be3-9b64-e1d419b27305'] .silver-text-block:contains('First Panel')");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(labelChildHorizontalSplitPanel, "Failed : 'Label' element not found in first panel of 'child horizontal split panel'"));

                // The nested child split panel sits inside this parent, so its splitter also
                // matches the splitter class. :eq(1) takes the second match in document order,
                // which is the one this test drags.
                IWebElement parentHorizontalSplitPanelSplitter = wait.GetElementByCssSelector("[data-component-id=c96395c7-2684-408d-b2c4-9c31abb12781] .dp-split-horizontal__splitter:eq(1)");
                Actions action = new Actions(driver);
                action.Click(parentHorizontalSplitPanelSplitter).DragAndDropToOffset(parentHorizontalSplitPanelSplitter, 150, 0).Perform();
                // After the 150 px drag, the same grid must still match the pane within one pixel.
                // This shows that the content follows the resize.
                this.TestContainerSizeInsideHorizontalSplitPanel(firstPanelOfParentHorizontalSplitPanel, gridInsideHorizontalSplitPanel, "Grid", exceptions, true);

                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a vertical stack and a horizontal stack each fill their pane of one split
        /// panel, before and after the splitter is moved 150 px to the left.
        /// </summary>
        [Test]
        public void VerticalAndHorizontalStackTestInsideHorizontalSplitPanel()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                IWebElement parentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=aa35927f-34d0-454f-b202-7b09f38a386a]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentHorizontalSplitPanel, $"Failed : Parent Horizontal split panel is not found on page"));

                // The cells are looked up under the parent element; the stacks themselves are
                // found page-wide by component id.
                IWebElement firstPanelOfParentHorizontalSplitPanel = wait.GetElementByCssSelector(parentHorizontalSplitPanel, ".dp-split-horizontal__cell:eq(0)");

                IWebElement verticalStack = wait.GetElementByCssSelector("[data-component-id=75b199d5-efb2-4b42-83c7-9e04b8d43394]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(verticalStack, "Failed : 'Vertical stack' not found in 'Parent horizontal split panel'"));

                this.TestContainerSizeInsideHorizontalSplitPanel(firstPanelOfParentHorizontalSplitPanel, verticalStack, "Vertical Stack", exceptions, false);

                IWebElement secondPanelOfParentHorizontalSplitPanel = wait.GetElementByCssSelector(parentHorizontalSplitPanel, ".dp-split-horizontal__cell:eq(1)");
                IWebElement horizontalStack = wait.GetElementByCssSelector("[data-component-id=e6a78b4c-2151-4f81-a7ba-c01dbe75d6c6]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalStack, "Failed : 'Horizontal stack' not found in 'Parent horizontal split panel'"));
                // The true flag only adds "after adjust scroll position" to the failure messages
                // of this call.
                this.TestContainerSizeInsideHorizontalSplitPanel(secondPanelOfParentHorizontalSplitPanel, horizontalStack, "Horizontal Stack", exceptions, true);

                IWebElement parentHorizontalSplitPanelSplitter = wait.GetElementByCssSelector(parentHorizontalSplitPanel, ".dp-split-horizontal__splitter");
                Actions action = new Actions(driver);
                // Moving the splitter left shrinks the first pane. The four checks that follow
                // need both stacks to resize with their panes.
                action.Click(parentHorizontalSplitPanelSplitter).DragAndDropToOffset(parentHorizontalSplitPanelSplitter, -150, 0).Perform();
                this.TestContainerSizeInsideHorizontalSplitPanel(firstPanelOfParentHorizontalSplitPanel, verticalStack, "Vertical Stack", exceptions, false);
                this.TestContainerSizeInsideHorizontalSplitPanel(secondPanelOfParentHorizontalSplitPanel, horizontalStack, "Horizontal Stack", exceptions, true);

                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a canvas fills the first pane of a split panel and still shows its label.
        /// </summary>
        [Test]
        public void CanvasTestInsideHorizontalSplitPanel()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                // The cell selector is scoped by the split panel's component id, which keeps it
                // from matching cells of other split panels on this page.
                IWebElement firstPanelOfHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=36ac5a7a-1d54-403f-b052-c8b7c612b8f1] .dp-split-horizontal__cell:eq(0)");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstPanelOfHorizontalSplitPanel, "Failed : first panel of horizontal split panel not found on page"));

                IWebElement canvasContainer = wait.GetElementByCssSelector(firstPanelOfHorizontalSplitPanel, "[data-component-id=f9b48de0-f6e0-4ad5-8063-20c2c859ad66]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(canvasContainer, $"Failed, 'Canvas' not found inside first panel of Parent Horizontal split panel"));

                // Canvas and pane must agree within one pixel in both width and height.
                this.TestContainerSizeInsideHorizontalSplitPanel(firstPanelOfHorizontalSplitPanel, canvasContainer, "Canvas", exceptions, false);

                // The label must sit inside the canvas element and carry the text 'Canvas Label';
                // either condition failing makes the lookup fail.
                IWebElement labelElement = wait.GetElementByCssSelector(canvasContainer, "[data-component-id='0f611505-256c-439c-938b-1ae48323e452'] .silver-text-block:contains('Canvas Label')");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(labelElement, "'Label' element not found inside canvas container."));

                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a header container fills the second pane of a split panel and contains a
        /// text input.
        /// </summary>
        [Test]
        public void HeaderContainerTestInsideHorizontalSplitPanel()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                // Here the pane is reached directly by its own component id, not through a :eq
                // cell index.
                IWebElement secondPanelOfHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=c7bafa0a-14ff-4876-b4de-f7c2868763df]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondPanelOfHorizontalSplitPanel, "Failed : second panel of horizontal split panel not found on page"));

                IWebElement headerContainer = wait.GetElementByCssSelector(secondPanelOfHorizontalSplitPanel, ".dp-header-panel");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(headerContainer, "Failed, 'Header container' not found inside second panel of Parent Horizontal split panel"));

                // The header panel must match the pane's full height as well as its width, within
                // one pixel each.
                this.TestContainerSizeInsideHorizontalSplitPanel(secondPanelOfHorizontalSplitPanel, headerContainer, "Header Container", exceptions, false);

                IWebElement textboxElement = wait.GetElementByCssSelector(headerContainer, "input[type='text']");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textboxElement, "'TextBox' element not found inside 'Header container'."));

                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a tab container's width equals that of the element holding it, before and
        /// after the outer splitter is dragged 100 px to the right.
        /// </summary>
        [Test]
        public void TabContainerTestInsideHorizontalSplitPanel()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                IWebElement parentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=aa35927f-34d0-454f-b202-7b09f38a386a]");

                IWebElement firstPanelOfHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=75b199d5-efb2-4b42-83c7-9e04b8d43394]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstPanelOfHorizontalSplitPanel, "Failed : first panel of horizontal split panel not found on page"));
                // Only widths are compared in this test, and they must be exactly equal, with no
                // one-pixel tolerance.
                int actualFirstPanelWidth = firstPanelOfHorizontalSplitPanel.Size.Width;

                IWebElement tabContainer = wait.GetElementByCssSelector(firstPanelOfHorizontalSplitPanel, "[data-component-id='e62d7a1a-e7d6-4f26-87f2-c1f10b8d38da']");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Failed, 'Tab container' not found inside first panel of Parent Horizontal split panel"));
                int actualTabcontainerWidth = tabContainer.Size.Width;
                // This check calls FrameworkUnitTestAssertion directly, outside
                // exceptions.Execute, so its result is not gathered with the held failures.
                FrameworkUnitTestAssertion.Assert(actualFirstPanelWidth.Equals(actualTabcontainerWidth), $"Fail: Width of first panel of horizontal split panel and tab container inside horizontal split panel does not matched. It should be equal. Tab Container width : {actualTabcontainerWidth} and First panel of horizontal split panel width : {actualFirstPanelWidth}");

                IWebElement parentHorizontalSplitPanelSplitter = wait.GetElementByCssSelector(parentHorizontalSplitPanel, ".dp-split-horizontal__splitter");
                Actions action = new Actions(driver);
                // The splitter is looked up on the split panel fetched earlier in this test, which
                // has no not-null check of its own.
                action.Click(parentHorizontalSplitPanelSplitter).DragAndDropToOffset(parentHorizontalSplitPanelSplitter, 100, 0).Perform();

                actualFirstPanelWidth = firstPanelOfHorizontalSplitPanel.Size.Width;
                actualTabcontainerWidth = tabContainer.Size.Width;
                FrameworkUnitTestAssertion.Assert(actualFirstPanelWidth.Equals(actualTabcontainerWidth), $"Fail: After moving the splitter width of first panel of horizontal split panel and tab container inside horizontal split panel does not matched. It should be equal. Tab Container width : {actualTabcontainerWidth} and First panel of horizontal split panel width : {actualFirstPanelWidth}");

                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a vertical split panel nested in the second pane of a horizontal one fills
        /// that pane.
        /// </summary>
        [Test]
        public void VerticalSplitPanelInsideHorizontalSplitPanel()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                IWebElement parentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=c96395c7-2684-408d-b2c4-9c31abb12781]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentHorizontalSplitPanel, "Failed : 'Parent horizontal split panel' not found on page"));

                // The child combinators (>) limit the match to the parent's own cells, so cells of
                // split panels nested deeper are not counted by :eq(1).
                IWebElement secondPanelOfParentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=c96395c7-2684-408d-b2c4-9c31abb12781] > .dp-split-horizontal > .dp-split-horizontal__cell:eq(1)");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondPanelOfParentHorizontalSplitPanel, "Failed : unable to find second panel in 'Parent horizontal split panel'"));

                // The vertical split panel is searched anywhere under the parent, not only inside
                // the second cell.
                IWebElement verticalSplitPanel = wait.GetElementByCssSelector(parentHorizontalSplitPanel, "[data-component-id=0aed359f-94f1-4547-b89f-9ae88f8258f7]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(verticalSplitPanel, "Failed : unable to find vertical split panel inside second panel of 'Parent horizontal split panel'"));

                this.TestContainerSizeInsideHorizontalSplitPanel(secondPanelOfParentHorizontalSplitPanel, verticalSplitPanel, "Vertical split panel", exceptions, false);

                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Checks that a child split panel fills the first pane of its parent and that a tab
        /// container fills the second pane.
        /// </summary>
        [Test]
        public void NestedHorizontalSplitPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.LoginAndSelectPage(driver, "HorizontalSplitPanel with Multiple Containers");
                ExceptionHolder exceptions = new ExceptionHolder();

                IWebElement parentHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=5dd71133-edb3-4997-bf8c-409f9de83082]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentHorizontalSplitPanel, "Failed : 'Parent horizontal split panel' not found on page"));

                // The selector starts with a child combinator relative to the parent element, so
                // only the parent's own direct cells count. This matters here because the child
                // split panel inside has cells with the same class.
                IWebElement firstPanelOfParentContainer = wait.GetElementByCssSelector(parentHorizontalSplitPanel, ">.dp-split-horizontal>.dp-split-horizontal__cell:eq(0)");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstPanelOfParentContainer, "Failed : unable to find first panel of 'parent horizontal split panel'."));
                // The child panel is looked up page-wide by component id; the size check below
                // shows whether it fills the first pane.
                IWebElement childHorizontalSplitPanel = wait.GetElementByCssSelector("[data-component-id=327e4d51-67c7-471e-8cc3-33e44ecdbae1]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(childHorizontalSplitPanel, "Failed : 'Child horizontal split panel' not found on page."));
                this.TestContainerSizeInsideHorizontalSplitPanel(firstPanelOfParentContainer, childHorizontalSplitPanel, "Child Horizontal Split Panel", exceptions, false);

                IWebElement secondPanelOfParentContainer = wait.GetElementByCssSelector(parentHorizontalSplitPanel, ">.dp-split-horizontal>.dp-split-horizontal__cell:eq(1)");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondPanelOfParentContainer, "Failed : unable to find second panel of 'parent horizontal split panel'"));

                // The *= operator matches any data-component-id that contains this id, not only an
                // exact match.
                IWebElement tabContainer = wait.GetElementByCssSelector("[data-component-id*='cabe59aa-f9ad-4b46-b47d-f948514e80db']");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Failed : 'Tab Container' not found in second panel of 'Parent horizontal split panel'."));
                this.TestContainerSizeInsideHorizontalSplitPanel(secondPanelOfParentContainer, tabContainer, "Tab Container", exceptions, false);

                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstPanelOfParentContainer, "Failed : unable to find first panel of ''parent horizontal split panel."));
                exceptions.Assert();
            }, null, true);
        }

        /// <summary>
        /// Every test calls this method before any element lookup, so the named page must be on
        /// screen once it returns.
        /// </summary>
        private void LoginAndSelectPage(RemoteWebDriver driver, string pageName)
        {
            // Builds a HomePage from the driver, a fixed id string and the page name. The instance
            // is not kept, so only the constructor call matters here.
            HomePage homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", pageName);
        }

        /// <summary>
        /// Shared by the formatting test for each image container. The parameter name
        /// notwithstanding, the element passed in is a container inside the split panel.
        /// </summary>
        private void TestHorizontalAndVerticalAlignedImage(IWebElement horizontalSplitPanel, ExceptionHolder exceptions, string expectedBackgroundPosition)
        {
            string backgroundRepeatValueOfHorizontalSplitPanel = horizontalSplitPanel.GetCssValue("background-repeat");
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundRepeatValueOfHorizontalSplitPanel.Equals("no-repeat"), $"Fail : Image get repeated in background of 'Horizontal split panel'. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeatValueOfHorizontalSplitPanel}'"));

            // The computed background-position string is compared exactly, so "0% 0%" and "left
            // top" would not be treated as the same value.
            string expectedBackgroundPositionOfHorizontalSplitPanel = horizontalSplitPanel.GetCssValue("background-position");
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(expectedBackgroundPositionOfHorizontalSplitPanel.Equals(expectedBackgroundPosition), $"Fail : Expected background-position of 'Horizontal split panel' is '{expectedBackgroundPosition}' and actual is '{expectedBackgroundPositionOfHorizontalSplitPanel}'"));
        }

        /// <summary>
        /// Both branches make the same two checks; isAfterAdjustScroll only changes the failure
        /// message text.
        /// </summary>
        private void TestContainerSizeInsideHorizontalSplitPanel(IWebElement panelOFHorizontalSplitPanel, IWebElement childContainer, string containerName, ExceptionHolder exceptions, bool isAfterAdjustScroll)
        {
            int panelWidth = panelOFHorizontalSplitPanel.Size.Width;
            int panelHeight = panelOFHorizontalSplitPanel.Size.Height;
            int containerWidth = childContainer.Size.Width;
            int containerHeight = childContainer.Size.Height;
            // Width and height each pass if the two sizes differ by at most one pixel. This
            // absorbs rounding: for example, a 249 px pane and a 250 px container pass, while 247
            // and 250 fail.
            if (isAfterAdjustScroll)
            {
                // Size is read once before the branch, so the caller must finish any drag before
                // calling this method.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((Math.Abs(panelWidth - containerWidth) <= 1), $"{containerName} is not properly adjust in 'Parent horizontal split panel' after adjust scroll position, Expected width '{panelWidth}' and getting width'{containerWidth}'"));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((Math.Abs(panelHeight - containerHeight) <= 1), $"{containerName} is not properly adjust in 'Parent horizontal split panel' after adjust scroll position, Expected width '{panelHeight}' and getting width'{containerHeight}'"));
            }
            else
            {
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((Math.Abs(panelWidth - containerWidth) <= 1), $"{containerName} is not properly adjust in 'Parent horizontal split panel' Expected width '{panelWidth}' and getting width'{containerWidth}'"));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert((Math.Abs(panelHeight - containerHeight) <= 1), $"{containerName} is not properly adjust in 'Parent horizontal split panel' Expected width '{panelHeight}' and getting width'{containerHeight}'"));
            }
        }
    }
}
