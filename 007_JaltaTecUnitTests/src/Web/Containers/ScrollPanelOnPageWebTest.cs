using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// The category attribute groups this fixture under page controls and layouts.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    class ScrollPanelOnPageWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Fails the fixture early when Selenium is not configured, so no test tries to open a
            // browser session without it.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /*7. Add scroll panel
        -> Style>Appearance>All Settings: Add border, background color and background image, Alignment=Center, Size=500x500
        -> Page Preview shows: Panel rendered on page with border, specified background color and background image placed in center of panel.
        -> font should be applied correctly as per desing settings
        -> Add labels to child container of the panel
        -> external style should be applied correctly to scroll panel.
        */
        [Test]
        public void FormattingTestOfScrollPanelscsc()
        {
            // The test body runs after login, and autologout: true ends the session when the body
            // finishes.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Element lookups in this test wait up to 60 seconds for the page to render before
                // giving up.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                //get scroll panel on page by Id
                IWebElement scrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=7fa7f589-ce70-4410-89d6-fbd4fef4ae0c]:visible");

                // Each check goes through exceptions.Execute, so one failed assertion does not
                // stop the later ones. The collected failures are reported together by
                // exceptions.Assert at the end.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(scrollPanel, "Failed : 'Scroll Panel' not found on page."));

                //check border value applied on panel
                string borderWidth = scrollPanel.GetCssValue("border-width");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(borderWidth == "5px", string.Format("Border-width is not applied correctly on 'Scroll Panel', expected:'5px', but getting:{0}", borderWidth)));

                //check border-color value applied on panel
                string borderColor = scrollPanel.GetCssValue("border-color");
                // AssertColorOfElement returns a bool rather than throwing. Its result is captured
                // here and asserted inside Execute, so a colour mismatch is collected like the
                // other failures.
                bool isColorMatched = WebElementHelper.AssertColorOfElement(borderColor, "rgb(0, 112, 192)");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(isColorMatched, $"Border-color is not applied correctly on 'Scroll Panel', expected:'rgb(0, 112, 192)', but getting:{borderColor}"));

                //check background-color value applied on panel
                string backgroundColor = scrollPanel.GetCssValue("background-color");
                // isColorMatched is reused. The lambda on the next line reads it after this
                // reassignment, and Execute runs the lambda at that point, so it checks the
                // background colour rather than the border colour.
                isColorMatched = WebElementHelper.AssertColorOfElement(backgroundColor, "rgb(255, 242, 204)");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(isColorMatched, string.Format("Background-color is not applied correctly on 'Scroll Panel', expected:'rgb(255, 242, 204, 1)', but getting:{0}", backgroundColor)));

                //check background-size of image applied on 'Scroll panel'
                IWebElement image = waitableDriver.GetElementByCssSelector("[data-component-id=002b27e4-ec8b-4555-bc47-a403e8a63c38]");
                // The background size is read through a helper that is given the driver, rather
                // than through GetCssValue like background-repeat below. The exact string "100%
                // 100%" is then required.
                string backgroundSize = WebElementHelper.GetBackgroundSizeOfImage(driver,image);
                // The comparison is an exact, case-sensitive string match, so an equivalent value
                // written differently fails.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("100% 100%"),
                 $"Fail : Background size of image on scroll panel not matched. Expected background-size is '100% 100%' and actual background-size is '{backgroundSize}'"));

                //check background repeat of image on scroll panel
                string backgroundRepeat = image.GetCssValue("background-repeat");
                // "no-repeat" must match exactly. A value such as "no-repeat no-repeat" fails.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"),
                $"Fail : Image get repeated in background on 'Horizontal Split Panel'. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeat}'"));

                //get vertical split inside horizontal-split panel on page by Id
                IWebElement horizontalSplitV0AlignedImage = waitableDriver.GetElementByCssSelector("[data-component-id=6612ceb5-3f6f-471b-9ee6-87517709e43b]");

                //get vertical split inside horizontal-split panel on page by Id
                IWebElement verticalSplitV0AlignedImage = waitableDriver.GetElementByCssSelector("[data-component-id=66f870e9-1904-498c-9273-4d77d5bc4b1c]");

                //get horizontal Split2 inside vertical-split panel on page by Id
                IWebElement horizontalSplitV100AlignedImage = waitableDriver.GetElementByCssSelector("[data-component-id=e71d7a26-7f48-4df5-b303-dfbb99369b35]");

                //gt background-postion property of center of scroll-panel
                string centerBackgroundPosition = WebElementHelper.GetCenterBackgrounPosition(driver);

                //Align Image at center with vertical and horizontal align value as Center,Center respectively.
                WebElementHelper.TestHorizontalAndVerticalAlignedImage(horizontalSplitV0AlignedImage, exceptions, centerBackgroundPosition);

                //Align Image with vertical and horizontal align value as Left,Top respecivity.
                WebElementHelper.TestHorizontalAndVerticalAlignedImage(verticalSplitV0AlignedImage, exceptions, "0% 0%");

                //Align Image with vertical and horizontal align value as Right,Bottom respecivity.
                WebElementHelper.TestHorizontalAndVerticalAlignedImage(horizontalSplitV100AlignedImage, exceptions, "100% 100%");

                // Assert all exceptions at once.
                exceptions.Assert();

            });
        }

        /* 8. Scrollbar test
          -> Add scroll panel
          -> Style>Appearance>All Settings: Size = 500x200
          -> Add canvas to panel: set size = to 0x0
          -> Page Preview shows: Scrollbar rendered on scroll panel
                                 But scroll-bar not rendered if child container 's size is less than the size of scroll panel.*/
        [Test]
        public void ScrollBarTestOfScrollPanel()
        {
            // Same login, navigation and collect-then-assert pattern as the formatting test.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                // Get Scroll-panel's size
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=caf6021f-43ee-4c71-b9d1-db74dee52f8b]:visible");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Scroll panel not found on page.'"));

                // Size gives rendered whole pixels, including the 5px border checked in the
                // formatting test. A 500x200 design setting is expected to come out as exactly 500
                // and 200.
                int scrollPanelWidth = parentScrollPanel.Size.Width;
                int scrollPanelHeight = parentScrollPanel.Size.Height;

                //Vertify inserted size on scroll panel
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(scrollPanelWidth.Equals(500), "Width of 'Scroll Panel' not match. Expected is '500' and getting '{0}'", scrollPanelWidth));
                // Expected height is 200, from the panel's 500x200 design size.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(scrollPanelHeight.Equals(200), $"Height of 'Scroll Panel' not match. Expected is '200' and getting '{scrollPanelHeight}'"));

                //get 'Canvas' child container's width and height
                IWebElement canvas = waitableDriver.GetElementByCssSelector("[data-component-id=5c502e29-2d5b-4b64-b263-2ffb2f900d68]");
                // The canvas's rendered size is compared with the panel's size below to infer both
                // scrollbars.
                int childCanvasWidth = canvas.Size.Width;
                int childCanvasHeight = canvas.Size.Height;

                //vertify overflow property of scroll panel
                string overflowMode = driver.ExecuteScript("return $('[data-component-id=caf6021f-43ee-4c71-b9d1-db74dee52f8b] .dp-scrollbox').css('overflow')") as string;
                // The overflow mode is read from the inner '.dp-scrollbox' element through jQuery
                // on the page, not from the panel element itself. If the script returns anything
                // other than a string, the 'as string' cast gives null, the comparison with "auto"
                // is false, and the check fails instead of throwing.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(overflowMode == "auto", "Failed : Scroll Bar is not apply to parent scroll panel"));

                //if horizontal-scrollbar applied on scroll panel or not when 'Canvas' as child container?
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childCanvasWidth > scrollPanelWidth, "Failed : Horizontal Scroll Bar is not apply to parent scroll panel when 'Canvas' as child container."));
                // The scrollbar is inferred from sizes only: the child must be strictly larger
                // than the panel on both axes. With the canvas at 550x400, as
                // CanvasInsideScrollPanelTest expects for the same element, inside a 500x200
                // panel, both checks pass: 550 > 500 and 400 > 200.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childCanvasHeight > scrollPanelHeight, "Failed : Vertical Scroll Bar is not apply to parent scroll panel when 'Canvas' as child container."));

                // Assert all exceptions at once.
                exceptions.Assert();
            });
        }

        // Check nested scroll-panel rendered on page or not
        [Test]
        public void NestedScrollPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                // Get Scroll-panel's size
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=7fa7f589-ce70-4410-89d6-fbd4fef4ae0c]:visible");

                // Execute records a missing panel, but the size reads below still run on whatever
                // the lookup returned.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Parent Scroll Panel' not found on page."));

                //width and get height of 'Parent Scroll Panel'
                int parentScrollPanelWidth = parentScrollPanel.Size.Width;
                int parentScrollPanelHeight = parentScrollPanel.Size.Height;
                // The parent panel must be exactly 500x200. Its id is the same panel the
                // formatting test checks for border and colours.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(parentScrollPanelWidth.Equals(500), $"width is not applied correctly on 'Parent Scroll Panel', expected:'500px', but getting:{parentScrollPanelWidth}px"));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(parentScrollPanelHeight.Equals(200), $"height is not applied correctly on 'Parent Scroll Panel' expected:'200px', but getting:{parentScrollPanelHeight}px"));

                //Find Child scroll-panel on 'Parent Scroll Panel'
                IWebElement childScrollPanel = waitableDriver.GetElementByCssSelector(parentScrollPanel, "[data-component-id=8c9ca6fe-f4ec-4500-ab00-cb77dd378126]");
                // The child is looked up inside the parent element, so a panel with the same id
                // elsewhere on the page does not satisfy this check.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(childScrollPanel, "Failed : 'Child Scroll Panel' not found inside 'Parent Scroll Panel'."));

                //get width and get height of 'Child Scroll Panel'
                int childScrollPanelWidth = childScrollPanel.Size.Width;
                int childScrollPanelHeight = childScrollPanel.Size.Height;
                // The child panel is 200 wide inside a 500-wide parent, so it fits horizontally.
                // Only the exact 200x200 size is checked.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childScrollPanelWidth.Equals(200), $"width is not applied correctly on 'Child Scroll Panel' inside of 'Parent Scroll Panel', expected:'200px', but getting:{childScrollPanelWidth}px"));
                // Failures in this test are collected with Execute like the others.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childScrollPanelHeight.Equals(200), string.Format($"height is not applied correctly on 'Child Scroll Panel' expected:'200px' inside of 'Parent Scroll Panel', but getting:{childScrollPanelHeight}px")));
                exceptions.Assert();
            });
        }

        // Check Grid rendered on scroll-panel or not
        [Test]
        public void GridInsideScrollPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                // Get Scroll-panel's size
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=6612ceb5-3f6f-471b-9ee6-87517709e43b]:visible");

                // The grid's parent panel is the same element used for the centre-aligned
                // background image in the formatting test.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Parent Scroll Panel' not found on page."));

                //width and get height of 'Parent Scroll Panel'
                int parentScrollPanelWidth = parentScrollPanel.Size.Width;
                int parentScrollPanelHeight = parentScrollPanel.Size.Height;

                //Find Grid-container on 'Parent Scroll Panel'
                IWebElement gridContainer = waitableDriver.GetElementByCssSelector(parentScrollPanel, "[data-component-id=ee724ee8-e571-4d31-8e54-54c4da913285]");
                // The lookup is scoped to the parent panel, so the grid must be its descendant.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(gridContainer, "Failed : 'Grid' not found inside 'Parent Scroll Panel'."));

                int gridContainerWidth = gridContainer.Size.Width;
                int gridContainerHeight = gridContainer.Size.Height;

                // The grid is expected to be 300x300. The vertical check is strict, so the grid's
                // height must be more than the panel's height.
                AssertSizeOfChildContainers(waitableDriver, parentScrollPanel, gridContainer, exceptions,300, 300, "Grid");

                //if vertical-scrollbar applied on scroll panel or not?
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
                    parentScrollPanelHeight < gridContainerHeight,
                    "Failed : Vertical Scroll Bar is not apply to parent scroll panel when 'Grid' as child container."));
                exceptions.Assert();
            });
        }

        // Check Vertical Stack rendered on scroll-panel or not
        [Test]
        public void VerticalStackInsideScrollPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                // Get Scroll-panel's size
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=66f870e9-1904-498c-9273-4d77d5bc4b1c]:visible");

                // The stack's parent panel is the same element used for the left/top aligned image
                // in the formatting test.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Parent Scroll Panel' not found on page."));

                //width and get height of 'Parent Scroll Panel'
                int parentScrollPanelWidth = parentScrollPanel.Size.Width;
                int parentScrollPanelHeight = parentScrollPanel.Size.Height;

                //Find Vertical-Stack on 'Parent Scroll Panel'
                IWebElement verticalStack = waitableDriver.GetElementByCssSelector(parentScrollPanel, "[data-component-id=1d61a648-ee05-4a26-b7a7-7f30395ef516]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(verticalStack, "Failed : 'Vertical Stack' not found inside 'Parent Scroll Panel'."));

                int verticalStackWidth = verticalStack.Size.Width;
                int verticalStackHeight = verticalStack.Size.Height;

                // The vertical stack is expected to be 300x200. The check uses <=, so a stack
                // exactly as tall as the panel, for example 200 against 200, still passes.
                AssertSizeOfChildContainers(waitableDriver, parentScrollPanel, verticalStack, exceptions,300,200, "Vertical Stack");

                //if vertical-scrollbar applied on scroll panel or not?
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
                    parentScrollPanelHeight <= verticalStackHeight,
                    "Failed : Vertical Scroll Bar is not apply to parent scroll panel when 'Vertical Stack' as child container."));
                exceptions.Assert();
            });
        }

        // Check Horizontal Stack rendered on scroll-panel or not
        [Test]
        public void HorizontalStackInsideScrollPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                // Get Scroll-panel's size
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=e71d7a26-7f48-4df5-b303-dfbb99369b35]:visible");

                // The stack's parent panel is the same element used for the right/bottom aligned
                // image in the formatting test.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Parent Scroll Panel' not found on page."));

                //width and get height of 'Parent Scroll Panel'
                int parentScrollPanelWidth = parentScrollPanel.Size.Width;
                int parentScrollPanelHeight = parentScrollPanel.Size.Height;

                //Find Horizontal-Stack on 'Parent Scroll Panel'
                IWebElement horizontalStack = waitableDriver.GetElementByCssSelector(parentScrollPanel, "[data-component-id=12dacc66-a684-434b-9a7a-be3d24db18d0]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalStack, "Failed : 'Horizontal Stack' not found inside 'Parent Scroll Panel'."));

                //width and height of 'Horizontal Stack'
                int horizontalStackWidth = horizontalStack.Size.Width;
                int horizontalStackHeight = horizontalStack.Size.Height;

                // The horizontal stack is expected to be 550x200. Both scrollbar checks below use
                // <=, so equal sizes pass.
                AssertSizeOfChildContainers(waitableDriver, parentScrollPanel, horizontalStack, exceptions,550,200, "Horizontal Stack");

                //if horizontal-scrollbar applied on scroll panel or not?
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
                    parentScrollPanelWidth <= horizontalStackWidth,
                    "Failed : Horizontal Scroll Bar is not apply to parent scroll panel when 'Horizontal Stack' as child container."));

                //if vertical-scrollbar applied on scroll panel or not?
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
                    parentScrollPanelHeight <= horizontalStackHeight,
                    "Failed : Vertical Scroll Bar is not apply to parent scroll panel when 'Horizontal Stack' as child container."));
                exceptions.Assert();
            });
        }

        // Check Canvas child on scroll-panel as expected size 
        [Test]
        public void CanvasInsideScrollPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                //get scroll panel on page by Id
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=caf6021f-43ee-4c71-b9d1-db74dee52f8b]:visible");

                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Parent Scroll Panel' not found on page."));

                //get 'Canvas' child container of scroll panel
                IWebElement canvas = waitableDriver.GetElementByCssSelector(parentScrollPanel, "[data-component-id=5c502e29-2d5b-4b64-b263-2ffb2f900d68]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(canvas, "Failed : 'Canvas' not found inside 'Parent Scroll Panel'."));

                // The canvas must render at 550x400. The same canvas's size is used for the
                // scrollbar checks in ScrollBarTestOfScrollPanel.
                AssertSizeOfChildContainers(waitableDriver, parentScrollPanel, canvas, exceptions,550,400, "Canvas");
                exceptions.Assert();
            });
        }

        // Check tab container child on scroll-panel as expected size 
        [Test]
        public void TabContainerInsideScrollPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                //Navigate to ScrollPanelPage
                NavigateToScrollPanelPage(driver);

                //Intialize ExceptionHolder
                ExceptionHolder exceptions = new ExceptionHolder();

                //get scroll panel on page by Id
                IWebElement parentScrollPanel = waitableDriver.GetElementByCssSelector("[data-component-id=002b27e4-ec8b-4555-bc47-a403e8a63c38]:visible");

                // The tab container's parent is the element whose background size and repeat are
                // checked in the formatting test.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentScrollPanel, "Failed : 'Parent Scroll Panel' not found on page."));
                //width and get height of 'Parent Scroll Panel'
                int parentScrollPanelWidth = parentScrollPanel.Size.Width;
                int parentScrollPanelHeight = parentScrollPanel.Size.Height;

                //get 'Tab Container'child containers of scroll panel
                IWebElement tabContainer = waitableDriver.GetElementByCssSelector(parentScrollPanel, "[data-component-id='08bef522-aaa2-4cc3-8a0c-7bcd2bd4e023']");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Failed : 'Tab Container' not found inside 'Parent Scroll Panel'."));

                //width and height of 'Tab Container'
                int tabContainerWidth = tabContainer.Size.Width;
                int tabContainerHeight = tabContainer.Size.Height;


                // The tab container is expected to be 550x200. Its width and height are compared
                // with the panel's below using <=.
                AssertSizeOfChildContainers(waitableDriver, parentScrollPanel, tabContainer, exceptions,550,200, "Tab Container");

                //if horizontal-scrollbar applied on scroll panel?
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
                    parentScrollPanelWidth <= tabContainerWidth,
                    "Failed : Horizontal Scroll Bar is not apply to parent scroll panel when 'Tab Container' as child container."));

                // Requires the tab container to be at least as tall as the panel.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
                    parentScrollPanelHeight <= tabContainerHeight,
                    "Failed : Vertical Scroll Bar is not apply to parent scroll panel when 'Tab Container' as child container."));
                exceptions.Assert();
            });
        }

        private void NavigateToScrollPanelPage(RemoteWebDriver driver)
        {
            // The page is reached by constructing HomePage with the page id and the page name
            // "ScrollPanelOnPage". Every test calls this before it looks up any element.
            HomePage homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", "ScrollPanelOnPage");
        }

        /// <summary>
        /// Checks that a child container rendered with exactly the expected width and height in
        /// pixels. Failures are added to the caller's ExceptionHolder instead of being thrown, so
        /// the caller decides when they are reported.
        /// </summary>
        private void AssertSizeOfChildContainers(WebDriverWait waitableDriver, IWebElement parentScrollPanel, IWebElement childContainer, ExceptionHolder exceptions, int expectedWidth,int expectedHeight, string childContainerName)
        {
            // A missing child is recorded here before its size is read.
            exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(childContainer, $"Failed : '{childContainerName}' not found on inside 'Parent Scroll Panel'."));

            // The size is read once and captured, so the failure message shows the same value that
            // was compared.
            int childContainerWidth = childContainer.Size.Width;
            int childContainerHeight = childContainer.Size.Height;

            // Width and height are checked separately, so a wrong width does not hide a wrong
            // height.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childContainerWidth.Equals(expectedWidth), $"width is not applied correctly on '{childContainerName}' inside of 'Parent Scroll Panel', expected:'{expectedWidth}px', but getting:{childContainerWidth}px"));
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childContainerHeight.Equals(expectedHeight), $"height is not applied correctly on '{childContainerName}' inside of 'Parent Scroll Panel', expected:'{expectedHeight}px', but getting:{childContainerHeight}px"));
        }
    }
}
