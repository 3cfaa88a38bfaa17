/*
 * Selenium browser tests that check how a vertical stack container lays out and styles its
 * children on test pages. Each test passes a delegate to WebTestRunner.LoginUserAndRunTest, which
 * supplies a RemoteWebDriver. The delegate wraps that driver in a 60-second WebDriverWait, opens a
 * page through GoToPage, finds elements by their data-component-id attribute or element id, and
 * then compares rendered sizes or computed CSS values. The grid and background-image tests
 * delegate their repeated checks to the private static helpers at the end of the class. The tests
 * share no state apart from the one-time Selenium check that runs before any of them.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// Groups these tests under page controls and page layouts for the framework's own test
    /// reporting, in addition to NUnit's fixture attribute below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class VerticalStackOnPageWebTest
    {
        /// <summary>
        /// Runs once before every test in the fixture, so a missing Selenium setup is caught before
        /// any test tries to log in.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Checks four stack containers, each set up with a different children size mode, by
        /// comparing each container's rendered height with the summed heights of its children.
        /// </summary>
        [Test]
        public void ChildrenSizeModeTest()
        {
            // Everything inside the delegate runs with the logged-in driver that
            // LoginUserAndRunTest hands in; the wait built from it is what the GetElement
            // extension calls receive.
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver) {
                var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToPage(driver, "VerticalStackOnPageTest");
                // Finds the inner vertical stack element inside the component; the assertion that
                // follows only confirms that the stack was found before any sizes are read.
                var varticalStack = waitableDriver.GetElementByCssSelector("[data-component-id=3e760ce4-1906-47d0-9ac9-92db435e957d] .dp-stack-vertical",false);
                FrameworkUnitTestAssertion.AssertNotNull(varticalStack, string.Format("Unable to find varticalStack with ChildrenSizeMode 'scroll', getting:{0}", varticalStack));

                // FitChildren case: the container has to be strictly taller than its button plus
                // its label. For example, a 40px button and a 20px label need a container of at
                // least 61px to pass.
                var fitChildrenHeight =waitableDriver.GetElementByCssSelector("[data-component-id=f01cbc23-959f-4062-b726-500fe2b821e2]",false).Size.Height;
                var buttonHeight = driver.FindElement(By.Id("a8ba3e86-f486-48ae-a666-45ed3680b36f")).Size.Height;
                var labelHeight = driver.FindElement(By.Id("0364ecbd-c860-41b5-ac79-ff653229e67f")).Size.Height;
                var isScrollableFitChildren = fitChildrenHeight > buttonHeight + labelHeight;
                FrameworkUnitTestAssertion.Assert(isScrollableFitChildren, "In Vertical Stack with ChildSizeMode 'Scroll' all the controls should be render to its default size.");

                // Scroll case: five children are measured here, two of them found by their
                // data-requested-height attribute rather than by id.
                var scrollChildrenHeight = waitableDriver.GetElementByCssSelector("[data-component-id=3e760ce4-1906-47d0-9ac9-92db435e957d]", true).Size.Height;
                var buttonHeight2 = driver.FindElement(By.Id("f4807bfb-011b-4765-8caa-ff9f622f2a37")).Size.Height;
                var base2Height = waitableDriver.GetElementByCssSelector("[data-component-id=3e760ce4-1906-47d0-9ac9-92db435e957d] div[data-requested-height='65']",true).Size.Height;
                var base3Height = waitableDriver.GetElementByCssSelector("[data-component-id=3e760ce4-1906-47d0-9ac9-92db435e957d] div[data-requested-height='66']",true).Size.Height;
                var labelHeight2 = driver.FindElement(By.Id("ad7be2b2-3b3c-4545-b7db-0557233042d1")).Size.Height;
                var dropDownHeight = driver.FindElement(By.Id("53624cf1-05c1-4461-83ef-9afc16ff9e38")).Size.Height;
                // The check passes when the container is no taller than the sum of its children,
                // which means the content overflows and needs a scrollbar; an equal height also
                // passes.
                var scrollableScroll = scrollChildrenHeight <= buttonHeight2 + base2Height + base3Height + labelHeight2 + dropDownHeight;
                FrameworkUnitTestAssertion.Assert(scrollableScroll, "An scrollBar is expected, when ChildrenSizeMode is 'Scroll' and number of controls are more then the space available in Vartical Stack.");

                // ExpandChildrenThenScroll case: the children should stretch to fill the stack.
                var expandedScroll = waitableDriver.GetElementByCssSelector("[data-component-id=6385c9b3-7f1e-48c5-a942-0ba7c2159929]", false).Size.Height;
                var gridLableHeight = driver.FindElement(By.Id("2e56f021-1732-49cf-beb3-803cff020ee2")).Size.Height;
                var nameTextBox = driver.FindElement(By.Id("c856c4a2-f53b-4adc-912e-ed15348f82fb")).Size.Height;
                // The container only has to be at least as tall as its grid label plus its name
                // text box, so an exact fit still passes.
                var expandedScrollScrollable = expandedScroll >= gridLableHeight + nameTextBox;
                FrameworkUnitTestAssertion.Assert(expandedScrollScrollable, "Controls in Vartical Stack with ExpandChildrenThenScroll should be expanded and fill the entire space of VerticalStack.");

                // Second FitChildren container: its height has to exceed the sum of its two
                // buttons, so it contains them without scrolling.
                var fitChildren = waitableDriver.GetElementByCssSelector("[data-component-id=b2291539-2f6e-4585-abd3-bca773071128]", false).Size.Height;
                var largeButtonHeight2 = driver.FindElement(By.Id("d4d564e0-8152-4c99-a254-77aa3a79e297")).Size.Height;
                var button3 = driver.FindElement(By.Id("b00319f7-ce4d-4167-a6d0-4abd33d2b326")).Size.Height;
                var fitChildrenScrollable = fitChildren > largeButtonHeight2 + button3;
                FrameworkUnitTestAssertion.Assert(fitChildrenScrollable, "There must no scrollBar present if ChildrenSizeMode is FitChildren.");
            });
        }
        /// <summary>
        /// Reads computed CSS values from the vertical stack and compares most of them as exact
        /// strings, so any change in the browser's formatting of units will fail these checks.
        /// </summary>
        [Test]
        public void FormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver) {
                var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToPage(driver, "VerticalStackOnPageTest");
                // This is the same component as the scroll stack in ChildrenSizeModeTest, but here
                // the outer component element is used, because that element carries the border and
                // background.
                var varticalStack = waitableDriver.GetElementByCssSelector("[data-component-id=3e760ce4-1906-47d0-9ac9-92db435e957d]", false);
                var borderStyle = varticalStack.GetCssValue("border-style");
                FrameworkUnitTestAssertion.Assert(borderStyle == "solid", string.Format("Border-Style is not applied correctly.expected:'solid', but getting:{0}", borderStyle));
                var borderColor = varticalStack.GetCssValue("border-color");
                // Colors go through AssertColorOfElement instead of a string comparison, since
                // WebDriver may report a computed color as rgba(...) rather than rgb(...). The
                // variable name is reused for the background-color check further down.
                var isExpectedWidthMatches = WebElementHelper.AssertColorOfElement(borderColor, "rgb(0, 132, 180)");
                FrameworkUnitTestAssertion.Assert(isExpectedWidthMatches, string.Format("Border-Color is not applied correctly.expected:'rgba(0,132,180)', but getting:{0}", borderColor));

                // The shorthand comes back as a single value such as "10px" only when all four
                // sides have the same width, so a difference on any one side fails this check.
                var borderWidth = varticalStack.GetCssValue("border-width");
                FrameworkUnitTestAssertion.Assert(borderWidth == "10px", string.Format("Border-Width is not applied correctly.expected:'10px', but getting:{0}", borderWidth));

                var borderRadius = varticalStack.GetCssValue("border-radius");
                FrameworkUnitTestAssertion.Assert(borderRadius == "5px", string.Format("Border-Radius is not applied correctly.expected:'5px', but getting:{0}", borderRadius));

                var borderBackGroundColor = varticalStack.GetCssValue("background-color");
                isExpectedWidthMatches = WebElementHelper.AssertColorOfElement(borderBackGroundColor, "rgb(191, 144, 0)");
                FrameworkUnitTestAssertion.Assert(isExpectedWidthMatches, string.Format("BackGround-color is not applied correctly.expected:'rgba(191, 144, 0, 1)', but getting:{0}", borderBackGroundColor));

                // Padding is read from a cell of a different stack component. The expected values
                // are 11px on the top, bottom and right and 5px on the left.
                var cell = waitableDriver.GetElementByCssSelector("[data-component-id=5f587203-d6c4-4af9-a902-5dc9b974c03c] .dp-stack-vertical__cell", false);
                var paddingTop = cell.GetCssValue("padding-top");
                FrameworkUnitTestAssertion.Assert(paddingTop == "11px", string.Format("Padding-Top is not applied correctly. Expected:'11px', getting:{0}",paddingTop));

                var paddingBottom = cell.GetCssValue("padding-bottom");
                FrameworkUnitTestAssertion.Assert(paddingBottom == "11px", string.Format("padding-bottom is not applied correctly. Expected:'11px', getting:{0}", paddingBottom));

                var paddingLeft = cell.GetCssValue("padding-left");
                FrameworkUnitTestAssertion.Assert(paddingLeft == "5px", string.Format("padding-left is not applied correctly. Expected:'5px', getting:{0}", paddingLeft));

                var paddingRight = cell.GetCssValue("padding-right");
                FrameworkUnitTestAssertion.Assert(paddingRight == "11px", string.Format("padding-right is not applied correctly. Expected:'11px', getting:{0}", paddingRight));

            });
        }
        /// <summary>
        /// Checks overflow along both axes: a child that is taller than its stack, a fit-children
        /// stack that matches its button's width, and a grid that is at least as wide as its
        /// parent.
        /// </summary>
        [Test]
        public void CheckdifferentScenarioOfHeightWidth()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver) {
                var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToPage(driver, "VerticalStackOnPageTest");
                // The stack has to be strictly shorter than the text box it contains, which shows
                // that the text box overflows vertically.
                var varticalStackHeight = waitableDriver.GetElementByCssSelector("[data-component-id=6e067424-b863-4e70-95a6-76be3c605b62]", false).Size.Height;
                var textBoxHeight = waitableDriver.GetElementById("672be36d-c33b-4c65-b48f-a46838129be9", false).Size.Height;
                FrameworkUnitTestAssertion.Assert(varticalStackHeight < textBoxHeight,"Vertical stack is not working correctly.An scrollBAr is expected if the height of control in vertical stack is more then the height of vertical stack.");
                // This is the same FitChildren component and button as in ChildrenSizeModeTest.
                // Their widths have to be exactly equal, with no tolerance.
                var fitChildrenWidth = waitableDriver.GetElementByCssSelector("[data-component-id=f01cbc23-959f-4062-b726-500fe2b821e2]", false).Size.Width;
                var buttonWith = driver.FindElement(By.Id("a8ba3e86-f486-48ae-a666-45ed3680b36f")).Size.Width;
                FrameworkUnitTestAssertion.Assert(fitChildrenWidth == buttonWith, "Vertical stack is not working correctly.No scrollBar is expected even if the width of control in vertical stack is more then the width of vertical stack.");
                // The grid component and its parent are compared by width. The failure message
                // prints the parent's measured width next to a fixed expected width of 500px.
                var gridWith = waitableDriver.GetElementByCssSelector("[data-component-id=ab09ea96-9952-4015-bfa2-6ff123d4db48]", false).Size.Width;
                var gridParentWith = waitableDriver.GetElementByCssSelector("[data-component-id=3f6190cf-af84-4be8-b00b-f869a0324c65]", false).Size.Width;
                FrameworkUnitTestAssertion.Assert(gridWith >= gridParentWith, String.Format("Grid is not rendered correctly inside vertical stack.Expexted width:'500px', getting:{0}",gridParentWith));
            });
        }
        /// <summary>
        /// Verifies a 3x3 grid inside the vertical stack. Two rows and two columns have fixed
        /// sizes, and the remaining row and column take whatever space the grid has left.
        /// </summary>
        [Test]
        public void GridInsideVerticalStack()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(driver, "VerticalStackOnPageTest");
                // Each row and cell check runs through this holder, and the call to
                // exceptions.Assert() at the end of the delegate is where the test reports its
                // result.
                var exceptions = new ExceptionHolder();
                IWebElement grid = waitableDriver.GetElementByCssSelector("[data-component-id=3f6190cf-af84-4be8-b00b-f869a0324c65]", false);

                // Rows have fixed heights of 30 and 40; the third height is whatever is left of
                // the grid's rendered height. For example, a 300px-tall grid gives 300 - 30 - 40 =
                // 230.
                var row1Height = 30;
                var row2Height = 40;
                var row3Height = grid.Size.Height - row1Height - row2Height;

                var col1Width = 70;
                var col2Width = 160;
                // Columns work the same way: for a grid 400px wide, 400 - 70 - 160 = 170.
                var col3Width = grid.Size.Width - col1Width - col2Width;

                // First row (index 0) is 30px high; its middle column (index 1) is the one that
                // takes the remaining width, and the last column is 160px.
                IWebElement row1 = AssertRowHeight(waitableDriver, grid, 0, row1Height, exceptions);
                AssertCellSize(waitableDriver, row1, 0, 0, new Size(col1Width, row1Height),exceptions);
                AssertCellSize(waitableDriver, row1, 1, 0, new Size(col3Width, row1Height), exceptions);
                AssertCellSize(waitableDriver, row1, 2, 0, new Size(col2Width, row1Height), exceptions);
                
                // Row index 1 is the one that takes the remaining height, so the fixed 40px row
                // sits at index 2.
                IWebElement row2 = AssertRowHeight(waitableDriver, grid, 1, row3Height, exceptions);
                AssertCellSize(waitableDriver, row2, 0, 1, new Size(col1Width, row3Height), exceptions);
                AssertCellSize(waitableDriver, row2, 1, 1, new Size(col3Width, row3Height), exceptions);
                AssertCellSize(waitableDriver, row2, 2, 1, new Size(col2Width, row3Height), exceptions);

                IWebElement row3 = AssertRowHeight(waitableDriver, grid, 2, row2Height, exceptions);
                AssertCellSize(waitableDriver, row3, 0, 2, new Size(col1Width, row2Height), exceptions);
                AssertCellSize(waitableDriver, row3, 1, 2, new Size(col3Width, row2Height), exceptions);
                AssertCellSize(waitableDriver, row3, 2, 2, new Size(col2Width, row2Height), exceptions);

                // The row and cell checks above only go through the holder; this call is the
                // single point where the test reports the outcome of all of them.
                exceptions.Assert();
            });
        }
        /// <summary>
        /// Compares the heights of a stack and of the canvas it contains: the stack must be no
        /// taller than the canvas. The local names say width, but the values read are heights.
        /// </summary>
        [Test]
        public void CanvasInsideVerticalStack()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(driver, "VerticalStackOnPageTest");
                var verticalStackContainingCanvas = waitableDriver.GetElementByCssSelector("[data-component-id=211d68f2-cf5b-4198-971e-4371d4fb2a5e]", false);
                FrameworkUnitTestAssertion.AssertNotNull(verticalStackContainingCanvas, "Unable To find Vertical Stack containing canvas");

                // This overload takes the stack element as its first argument, so the canvas is
                // looked up with that element as the starting point.
                var canvasInsideVerticalStack = waitableDriver.GetElementByCssSelector(verticalStackContainingCanvas, "[data-component-id=0f6a439e-0d2e-4626-87b3-16f4398861c3]", false);
                FrameworkUnitTestAssertion.AssertNotNull(canvasInsideVerticalStack, "Unable To find canvas inside vertical stack");

                var vertivalStackWidth = verticalStackContainingCanvas.Size.Height;
                var canvasWidth = canvasInsideVerticalStack.Size.Height;
                var verticalStackWidthFitting = vertivalStackWidth <= canvasWidth;

                FrameworkUnitTestAssertion.Assert(verticalStackWidthFitting, "In Vertical Stack canvas container is not correctly rendered.");
            });
        }
        /// <summary>
        /// Checks a horizontal stack and a vertical stack nested inside an outer vertical stack,
        /// covering both their sizes and their border styling.
        /// </summary>
        [Test]
        public void HorizontalAndVerticalStackInsideVerticalStack()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToPage(driver, "VerticalStackOnPageTest");

                var verticalStackTotalHeight = waitableDriver.GetElementByCssSelector("[data-component-id=79ba1417-ec31-4ecb-bc07-cecda7854094]", false);
                FrameworkUnitTestAssertion.AssertNotNull(verticalStackTotalHeight, "Unable To find Vertical Stack containing horizontal and vertical stack");

                var horizontalStackInVerticalStack = waitableDriver.GetElementByCssSelector("[data-component-id=69c1d151-9db4-4ea2-b265-5af562bf8aa4]", false);
                FrameworkUnitTestAssertion.AssertNotNull(horizontalStackInVerticalStack, "Unable To find Horizontal Stack inside Vertical Stack");

                var verticalStackInVerticalStack = waitableDriver.GetElementByCssSelector("[data-component-id=ab7d6ecc-dba8-4593-b5bd-661e5bba5777]", false);
                FrameworkUnitTestAssertion.AssertNotNull(verticalStackInVerticalStack, "Unable To find Vertical Stack inside vertical stack");

                var totalHeight = verticalStackTotalHeight.Size.Height;
                var horizontalHeight = horizontalStackInVerticalStack.Size.Height;
                var verticalHeight = verticalStackInVerticalStack.Size.Height;
                // The outer stack must be no taller than its two nested stacks added together, so
                // its content fills it or overflows it.
                var combinedHeightFitting = totalHeight <= horizontalHeight + verticalHeight;
                FrameworkUnitTestAssertion.Assert(combinedHeightFitting, "Horizontal and vertical stack are not correctly rendered inside vertical stack.");

                var horizontalWidth = horizontalStackInVerticalStack.Size.Width;
                var button1 = driver.FindElement(By.Id("94ac7445-4823-49b3-ba75-a2a68b5fd357")).Size.Width;
                var button2 = driver.FindElement(By.Id("437930c5-0477-41f8-a60e-eaf8f2afca71")).Size.Width;
                var button3 = driver.FindElement(By.Id("7b99c925-7d4d-4373-9de6-a3d068895b05")).Size.Width;
                // The horizontal stack must be no wider than its three buttons added together;
                // this comparison is measured in widths, not heights.
                var buttonCombinedWidthFitting = horizontalWidth <= button1 + button2 + button3;
                FrameworkUnitTestAssertion.Assert(buttonCombinedWidthFitting, "In horizontal stack controls are not correctly rendered.");

                var horizontalBorderColor = horizontalStackInVerticalStack.GetCssValue("border-color");
                var isExpectedBorderColorMatches = WebElementHelper.AssertColorOfElement(horizontalBorderColor, "rgb(255, 255, 102)");
                FrameworkUnitTestAssertion.Assert(isExpectedBorderColorMatches, string.Format("Border-Color of horizontal stack inside vertical stack is not applied correctly. Expected:'rgb(255, 255, 102)', but getting:{0}", horizontalBorderColor));

                var horizontalBorderWidth = horizontalStackInVerticalStack.GetCssValue("border-width");
                FrameworkUnitTestAssertion.Assert(horizontalBorderWidth == "5px", string.Format("Border-Width of horizontal stack inside vertical stack is not applied correctly. Expected:'5px', but getting:{0}", horizontalBorderWidth));

                var horizontalBorderRadius = horizontalStackInVerticalStack.GetCssValue("border-radius");
                FrameworkUnitTestAssertion.Assert(horizontalBorderRadius == "6px", string.Format("Border-radius of horizontal stack inside vertical stack is not applied correctly. Expected:'6px', but getting:{0}", horizontalBorderRadius));

                // The label component's height is the upper bound for the nested vertical stack's
                // height.
                var horizontalLabelHeight = waitableDriver.GetElementByCssSelector("[data-component-id=6bb8573c-cac7-453c-bdb5-58027839b3cd]", false).Size.Height;
                var isVerticalCombinedHeightCorrect = verticalHeight <= horizontalLabelHeight;
                FrameworkUnitTestAssertion.Assert(isVerticalCombinedHeightCorrect, "In vertical stack controls are not correctly rendered.");
                
                var verticalBorderColor = verticalStackInVerticalStack.GetCssValue("border-color");
                isExpectedBorderColorMatches = WebElementHelper.AssertColorOfElement(verticalBorderColor, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(isExpectedBorderColorMatches, string.Format("Border-Color of vertical stack inside vertical stack is not applied correctly. Expected:'rgb(55, 255, 146)', but getting:{0}", verticalBorderColor));

                var verticalBorderWidth = verticalStackInVerticalStack.GetCssValue("border-width");
                FrameworkUnitTestAssertion.Assert(verticalBorderWidth == "5px", string.Format("Border-Width of verticalal stack inside vertical stack is not applied correctly. Expected:'5px', but getting:{0}", verticalBorderWidth));

                var verticalBorderRadius = verticalStackInVerticalStack.GetCssValue("border-radius");
                FrameworkUnitTestAssertion.Assert(verticalBorderRadius == "5px", string.Format("Border-radius of verticalal stack inside vertical stack is not applied correctly. Expected:'5px', but getting:{0}", verticalBorderRadius));

            });
        }
        /// <summary>
        /// Uses a separate page and checks six stack containers for a non-repeating background
        /// image at an expected position; one of them is also checked for a stretched background
        /// size.
        /// </summary>
        [Test]
        public void VerticalStackWithBackgroundAsImage()
        {
            WebTestRunner.LoginUserAndRunTest(driver => {
                var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(driver, "VerticalStackWithBackgroundImage");
                // The loading indicator's selector is passed in before anything is measured, so
                // that styles are read only after this visibility check.
                WebElementHelper.CheckVisibility(waitableDriver,"div.loading");
                // The centered position string is fetched from the driver once and then reused as
                // the expected value for the three centered containers.
                var bacgroundPosition = WebElementHelper.GetCenterBackgrounPosition(driver);

                TestBackgroundImageOfVerticalStack(waitableDriver, "2ffdf43d-ab07-4c31-9030-9310c785b13c", bacgroundPosition);
                // Only this container has its background-size checked. The value must be exactly
                // "100% 100%" as returned by GetBackgroundSizeOfImage.
                var bgImageElement = waitableDriver.GetElementByCssSelector("[data-component-id='2ffdf43d-ab07-4c31-9030-9310c785b13c']", false);
                FrameworkUnitTestAssertion.AssertNotNull(bgImageElement, "Fail : Vertical stack with stretched background image not found on the page.");
                var bgImageSize = WebElementHelper.GetBackgroundSizeOfImage(driver, bgImageElement);
                FrameworkUnitTestAssertion.Assert(bgImageSize.Equals("100% 100%"), $"Fail : Background size of background image of vertical stack not matched. Expected background-size is '100% 100%' and actual background-size is '{bgImageSize}'");

                TestBackgroundImageOfVerticalStack(waitableDriver, "063277a2-f2cd-414d-883a-69e7844c3774", bacgroundPosition);

                TestBackgroundImageOfVerticalStack(waitableDriver, "c60f7143-fa5c-46d6-894f-1f9c9c909a4c", bacgroundPosition);

                TestBackgroundImageOfVerticalStack(waitableDriver, "6996b469-a66c-4b48-9173-b321ab7a6aca", bacgroundPosition);

                // The last two containers expect corner positions written as literal percentage
                // strings instead of the centered value fetched from the driver.
                TestBackgroundImageOfVerticalStack(waitableDriver, "8ad3a0da-c3fa-4168-8b5e-ef7604ce4fa4", "0% 0%");

                TestBackgroundImageOfVerticalStack(waitableDriver, "67e9c1e1-803b-474d-bd43-9b5409214574", "100% 100%");
            });
        }

        /// <summary>
        /// Compares the height of a stack with the height of the tab container inside it: the stack
        /// must be no taller than the tab container.
        /// </summary>
        [Test]
        public void TabContainerInsideVerticalstack()
        {
            WebTestRunner.LoginUserAndRunTest(driver => {
                var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToPage(driver, "VerticalStackOnPageTest");

                // Only the height is kept from each element found, so the not-null checks below
                // are applied to those numeric values, not to the elements themselves.
                var verticalStackContainingTC = waitableDriver.GetElementByCssSelector("[data-component-id=92ce3b07-6274-4d7f-a193-59aff40545c7]", false).Size.Height;
                FrameworkUnitTestAssertion.AssertNotNull(verticalStackContainingTC, "Unable to find Vertical Stack with Tab Container");
                
                var tabContainer = waitableDriver.GetElementByCssSelector("[data-component-id='c9d43133-d45d-4ea6-89b8-802c2ae27cbb']", false).Size.Height;
                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find tab container inside vertical stack");

                // A tab container as tall as, or taller than, its stack counts as correctly
                // rendered.
                var isTabContainerRenderedCorrectly = verticalStackContainingTC <= tabContainer;
                FrameworkUnitTestAssertion.Assert(isTabContainerRenderedCorrectly, "Tab Conainer control is not rendered properly inside vertical stack.");
            });
        }
        /// <summary>
        /// The HomePage instance is not kept, so whatever navigation to the named page takes place
        /// has to happen inside its constructor. The fixed id argument is the same for every page
        /// this fixture opens.
        /// </summary>
        private void GoToPage(RemoteWebDriver driver, string pageName)
        {
            var homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", pageName);
        }

        /// <summary>
        /// Finds the zero-based row rowNo in the grid's table and checks that its height is within
        /// 1px of the expected value. Both checks are routed through the shared holder.
        /// </summary>
        private static IWebElement AssertRowHeight(WebDriverWait waitableDriver, IWebElement gridContainer, int rowNo, double expectedHeight, ExceptionHolder exceptions) {
            // The selector uses an :eq() index, so rows are counted in document order starting at
            // 0.
            var row = waitableDriver.GetElementByCssSelector(gridContainer, $">table>tr:eq({rowNo})", false);
            exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(row, $"Fail: Grid container row with index '{rowNo}' does not found inside vertical stack."));
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expectedHeight - row.Size.Height) <= 1, $"Grid Row({rowNo}) height is not equal to expected, Expected:{expectedHeight}, Found:{row.Size.Height}"));
            // The row is returned whatever the checks found, so the caller can go on to check the
            // cells of that row.
            return row;
        }

        /// <summary>
        /// Finds the zero-based cell colNo in a row and checks its size against the expected size.
        /// rowNo is used only in the failure message.
        /// </summary>
        private static IWebElement AssertCellSize(WebDriverWait waitableDriver, IWebElement row, int colNo, int rowNo, Size expected, ExceptionHolder exceptions) {
            var col = waitableDriver.GetElementByCssSelector(row, $">td:eq({colNo})", false);
            exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(col, $"Fail: Grid container column with index '{colNo}' does not found inside vertical stack."));
            // The height is allowed to differ by up to 5px and the width by up to 1px. For
            // example, with an expected size of 70x30, a 71x34 cell passes but a 72x30 cell fails.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expected.Height - col.Size.Height) <= 5 && Math.Abs(expected.Width - col.Size.Width) <= 1, $"Grid Column({colNo}), Row({rowNo})  is not equal to expected, Expected:{{{expected}}}, Found:{{{col.Size}}}"));
            return col;
        }

        /// <summary>
        /// Checks one container by its data-component-id: the background must not repeat, and the
        /// background position must match the expected string exactly.
        /// </summary>
        private static void TestBackgroundImageOfVerticalStack(WebDriverWait waitableDriver, string containerId, string expectedBackgroundPosition)
        {
            var vertivalStackContainer = waitableDriver.GetElementByCssSelector($"[data-component-id='{containerId}']", false);
            var backgroundRepeat = vertivalStackContainer.GetCssValue("background-repeat");
            // string.Equals is an exact, case-sensitive comparison, so any difference in spacing
            // or casing in the computed value fails the check.
            FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"), $@"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeat}'");
            var vertivalStackBackgroundPosition = vertivalStackContainer.GetCssValue("background-position");
            // The expected position is either the value fetched from the driver or a literal such
            // as "0% 0%", so both must use the same formatting as the computed value.
            FrameworkUnitTestAssertion.Assert(vertivalStackBackgroundPosition.Equals(expectedBackgroundPosition), $"Fail : Expected background-position is '{expectedBackgroundPosition}' and actual is '{vertivalStackBackgroundPosition}'");
        }
    }
}
